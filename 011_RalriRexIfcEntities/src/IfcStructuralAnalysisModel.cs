/*
 * Represents a structural analysis model. It holds a required analysis type, an orientation
 * placement, sets of load groups and result groups, and a shared placement. Parsing reads these
 * five attributes in a fixed order after the base class has consumed the inherited positions, and
 * generation writes them in exactly the same order. The two set properties hand out an empty list
 * whenever their field is null, but parse and generate work on the fields directly.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities {
	public class IfcStructuralAnalysisModel : IfcSystem {
		#region _______________________________ Attributes
		/// <summary>
		/// The field is non-nullable and keeps NOTDEFINED until a parse or the setter assigns a
		/// value.
		/// </summary>
		protected IfcAnalysisModelTypeEnum _PredefinedType = IfcAnalysisModelTypeEnum.NOTDEFINED;

		public IfcAnalysisModelTypeEnum PredefinedType {
			get { return _PredefinedType; }
			set { _PredefinedType = value; }
		}

		public IfcAxis2Placement3D OrientationOf2DPlane {
			get { return _OrientationOf2DPlane; }
			set { _OrientationOf2DPlane = value; }
		}
		protected IfcAxis2Placement3D _OrientationOf2DPlane;

		public List<IfcStructuralLoadGroup> LoadedBy {
			// Creates the list on first read, so callers can add to it without a null check. A
			// later setter call can put null back.
			get {
				if (this._LoadedBy == null) {
					this._LoadedBy = new List<IfcStructuralLoadGroup>();
				}
				return _LoadedBy;
			}
			set { _LoadedBy = value; }
		}
		protected List<IfcStructuralLoadGroup> _LoadedBy;

		public List<IfcStructuralResultGroup> HasResults {
			get {
				if (this._HasResults == null) {
					this._HasResults = new List<IfcStructuralResultGroup>();
				}
				return _HasResults;
			}
			set { _HasResults = value; }
		}
		protected List<IfcStructuralResultGroup> _HasResults;

		public IfcObjectPlacement SharedPlacement {
			get { return _SharedPlacement; }
			set { _SharedPlacement = value; }
		}
		protected IfcObjectPlacement _SharedPlacement;
		#endregion

		/// <summary>
		/// Example: with the counter at k after the base call, PredefinedType takes k,
		/// OrientationOf2DPlane k+1, LoadedBy k+2, HasResults k+3 and SharedPlacement k+4.
		/// </summary>
		public override void ParceStepRepresentation(IfcStepFile ifcFile) {
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			this._PredefinedType = (IfcAnalysisModelTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++,ref _StepRepresentation, IfcAnalysisModelTypeEnum.IN_PLANE_LOADING_2D);
			this._OrientationOf2DPlane = ifcFile.GetReferenceItem<IfcAxis2Placement3D>(_StepId, _AttributeNo++,ref _StepRepresentation);
			// Both sets are assigned straight from the file's set reads, and any list that was
			// there before is replaced.
			this._LoadedBy = ifcFile.GetSetOfReferenceItems<IfcStructuralLoadGroup>(_StepId, _AttributeNo++,ref _StepRepresentation);
			this._HasResults = ifcFile.GetSetOfReferenceItems<IfcStructuralResultGroup>(_StepId, _AttributeNo++,ref _StepRepresentation);
			this._SharedPlacement = ifcFile.GetReferenceItem<IfcObjectPlacement>(_StepId, _AttributeNo++,ref _StepRepresentation);
		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile) {
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(this._PredefinedType, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._OrientationOf2DPlane, _StepId, _AttributeNo++,ref _StepRepresentation);
			// The backing fields are passed rather than the properties, so a set that was never
			// parsed or read is passed as null rather than as an empty list.
			ifcFile.RepresentSetOf<IfcStructuralLoadGroup>(this._LoadedBy, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentSetOf<IfcStructuralResultGroup>(this._HasResults, _StepId, _AttributeNo++,ref _StepRepresentation);
			ifcFile.RepresentAttribute(this._SharedPlacement, _StepId, _AttributeNo++,ref _StepRepresentation);
		}
	}
}
