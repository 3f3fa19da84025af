/*
 * Load case that adds a list of self-weight ratio coefficients to a load group. The list is read
 * and written as one set attribute after the inherited load group attributes. The property gives
 * an empty list whenever the field is null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStructuralLoadCase : IfcStructuralLoadGroup {
		#region _______________________________ Attributes
		public List<IfcRatioMeasure> SelfWeightCoefficients {
			get {
				// This lazy creation lets callers add coefficients without a null check. The
				// setter can still store null, and a later read then replaces it with a fresh
				// list.
				if (this._SelfWeightCoefficients == null) {
					this._SelfWeightCoefficients = new List<IfcRatioMeasure>();
				}
				return _SelfWeightCoefficients;
			}
			set { _SelfWeightCoefficients = value; }
		}
		protected List<IfcRatioMeasure> _SelfWeightCoefficients;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// A typed set read, since the items are measures rather than references, and it
			// replaces any list that was there before.
			this._SelfWeightCoefficients = ifcFile.GetSetOfTypedItems<IfcRatioMeasure>(_StepId, _AttributeNo++,ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			// The backing field is passed, so a list that was never parsed or read goes out as
			// null.
			ifcFile.RepresentSetOf<IfcRatioMeasure>(this._SelfWeightCoefficients, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
