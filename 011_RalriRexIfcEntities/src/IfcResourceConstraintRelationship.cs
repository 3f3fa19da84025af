using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// IfcResourceConstraintRelationship defines a relationship that associates a project resource to a constraint.
	/// NOTE: This relationship is used when defining a constraint for an event in the planning process.
	/// </summary>
	public class IfcResourceConstraintRelationship : IfcResourceLevelRelationship
	{
	    /// <summary>
	    /// The constraint precedes the related resources in this record; the read and write order
	    /// below follows that.
	    /// </summary>
	    protected IfcConstraint _RelatingConstraint;
		protected List<IfcResourceObjectSelect> _RelatedResourceObjects;
		
		/// <summary>
		/// This identifies the constraint to which the resource relationship is related.
		/// </summary>
		public IfcConstraint RelatingConstraint
		{
			get
			{
				return _RelatingConstraint;
			}
			
			set
			{
				_RelatingConstraint = value;
			}
		}

		/// <summary>
		/// This identifies one or more project resources, which are related to the relationship between resources and constraints.
		/// </summary>
		public List<IfcResourceObjectSelect> RelatedResourceObjects
		{
			get
			{
				// Created empty on first read so callers can add items without a null check.
				if(_RelatedResourceObjects == null)
				{
					_RelatedResourceObjects = new List<IfcResourceObjectSelect>();
				}
				return _RelatedResourceObjects;
			}
			
			set
			{
				_RelatedResourceObjects = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Reset before the base call; the inherited attributes take the first positions.
			_AttributeNo = 1; //follows post increment
			base.ParceStepRepresentation(ifcFile);
			// Single reference first, then the set; swapping them would misread both.
			_RelatingConstraint = ifcFile.GetReferenceItem<IfcConstraint>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_RelatedResourceObjects = ifcFile.GetSetOfSelectItems<IfcResourceObjectSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);

		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			ifcFile.RepresentAttribute(_RelatingConstraint, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
			// The set is written with RepresentSetOf, after the constraint, matching the read
			// order.
			ifcFile.RepresentSetOf<IfcResourceObjectSelect>(_RelatedResourceObjects, _StepId, _AttributeNo++, ref _StepRepresentation);

		}
	}
}
