/*
 * Holds a sphere primitive's radius for STEP files. Parsing lets the base class read the inherited
 * attributes first and then reads the radius at the next position. Generation writes them back in
 * that same order.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcSphere : IfcCsgPrimitive3D {
		#region _______________________________ Attributes
		public IfcPositiveLengthMeasure Radius {
			get { return _Radius; }
			set { _Radius = value; }
		}
		/// <summary>
		/// Starts as 0.0 through the measure type's conversion from double, and the parsed value
		/// replaces it.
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
