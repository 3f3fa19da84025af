/*
 * Holds a spherical surface's radius for STEP records. The base class handles the inherited
 * attributes first, and the radius always takes the position that follows them, both when reading
 * and when writing.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcSphericalSurface : IfcElementarySurface {
		#region _______________________________ Attributes
		public IfcPositiveLengthMeasure Radius {
			get { return _Radius; }
			set { _Radius = value; }
		}
		/// <summary>
		/// Begins as 0.0 through the measure type's conversion from double until a parse or the
		/// setter replaces it.
		/// </summary>
		protected IfcPositiveLengthMeasure _Radius = 0.0;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			this._Radius = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++,ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._Radius, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
