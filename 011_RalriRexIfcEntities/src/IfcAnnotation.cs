/*
 * Adds no record attributes to IfcProduct; its only addition is a lazily built inverse list of
 * spatial-containment relationships, which is never read from or written to its own STEP record.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcAnnotation : IfcProduct
	{
		public IfcAnnotation()
		{
		}

		protected List<IfcRelContainedInSpatialStructure> _ContainedInStructure;

		public List<IfcRelContainedInSpatialStructure> ContainedInStructure
		{
			get
			{
				// While importing, the list comes from the import file through the RelatedElements
				// attribute name; otherwise it is a new empty list. Either way it is kept for
				// later gets.
				if (_ContainedInStructure == null)
				{
					if (RalriRexRoot.ImportingStepFile)
					{
						_ContainedInStructure = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelContainedInSpatialStructure>(this, "RelatedElements");
					}							
					else
					{
						_ContainedInStructure = new List<IfcRelContainedInSpatialStructure>();
					}
				}
				return _ContainedInStructure;
			}
			set
			{
				_ContainedInStructure = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			base.ParceStepRepresentation(ifcFile);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
		}//GenerateStepRepresentation
	}
}
