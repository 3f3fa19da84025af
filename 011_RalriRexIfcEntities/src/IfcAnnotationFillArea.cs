/*
 * Describes a fill area by one outer boundary curve and a set of inner boundary curves, stored in
 * that order after the inherited attributes on both read and write.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAnnotationFillArea : IfcGeometricRepresentationItem
	{
		public IfcAnnotationFillArea()
		{
		}

		protected IfcCurve _OuterBoundary;

		protected List<IfcCurve> _InnerBoundaries;

		public IfcCurve OuterBoundary
		{
			get
			{
				return _OuterBoundary;

			}
			set
			{
				_OuterBoundary = value;
			}
		}
		public List<IfcCurve> InnerBoundaries
		{
			get
			{
				// Lazily creates an empty list for building in code; parsing replaces it with the
				// reader's set.
				if (_InnerBoundaries == null)
				{
					_InnerBoundaries = new List<IfcCurve>();
				}
				return _InnerBoundaries;

			}
			set
			{
				_InnerBoundaries = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
			// The outer boundary takes the first free position and the inner boundaries the next;
			// GenerateStepRepresentation writes them in the same order.
			_OuterBoundary = ifcFile.GetReferenceItem<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_InnerBoundaries = ifcFile.GetSetOfReferenceItems<IfcCurve>(_StepId, _AttributeNo++, ref _StepRepresentation);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_OuterBoundary, _StepId, _AttributeNo++, ref _StepRepresentation); // OuterBoundary
			ifcFile.RepresentSetOf(_InnerBoundaries, _StepId, _AttributeNo++, ref _StepRepresentation); // InnerBoundaries
		}//GenerateStepRepresentation
	}
}
