/*
 * Load configuration that pairs a set of loads or results with a set of length positions. After
 * the base load's Name, Values is read and written at the next STEP position and Locations at the
 * one after. Both properties create an empty list on first read when their field is null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStructuralLoadConfiguration : IfcStructuralLoad {
		#region _______________________________ Attributes
		public List<IfcStructuralLoadOrResult> Values {
			get {
				// The list is created only while the field is null. The setter may replace it,
				// including with null.
				if (this._Values == null) {
					this._Values = new List<IfcStructuralLoadOrResult>();
				}
				return _Values;
			}
			set { _Values = value; }
		}
		protected List<IfcStructuralLoadOrResult> _Values;

		public List<IfcLengthMeasure> Locations {
			get {
				if (this._Locations == null) {
					this._Locations = new List<IfcLengthMeasure>();
				}
				return _Locations;
			}
			set { _Locations = value; }
		}
		protected List<IfcLengthMeasure> _Locations;
		#endregion

		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// Values are object references, so this is a reference set read. Locations, which hold
			// measures, uses a typed set read.
			this._Values = ifcFile.GetSetOfReferenceItems<IfcStructuralLoadOrResult>(_StepId, _AttributeNo++,ref _StepRepresentation);
			// Example: Name is at 1 from the base, Values at 2, Locations at 3, and the counter
			// ends at 4.
			this._Locations = ifcFile.GetSetOfTypedItems<IfcLengthMeasure>(_StepId, _AttributeNo++,ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			// The fields rather than the properties are passed, so an untouched set goes out as
			// null. The two calls keep the parse order: Values, then Locations.
			ifcFile.RepresentSetOf<IfcStructuralLoadOrResult>(this._Values, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentSetOf<IfcLengthMeasure>(this._Locations, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
