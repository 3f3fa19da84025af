using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	/// <summary>
	/// IfcResourceApprovalRelationship defines a relationship that assigns, or associates, a project resource to an approval.
	/// NOTE: This relationship is used when defining an approval for an event in the planning process.
	/// </summary>
	public class IfcResourceApprovalRelationship : IfcResourceLevelRelationship
	{
		/// <summary>
		/// Related resources come before the approval in this record, unlike the constraint
		/// relationship, which puts its single reference first.
		/// </summary>
		protected List<IfcResourceObjectSelect> _RelatedResourceObjects;
		protected IfcApproval _RelatingApproval;
		
		/// <summary>
		/// This identifies one or more resources (defined through resource scheduling), which are associated with the approval.
		/// </summary>
		public List<IfcResourceObjectSelect> RelatedResourceObjects
		{
			// Created empty on first read so callers can add items without a null check.
			get
			{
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

		/// <summary>
		/// This identifies the approval with which the resource relationship, is associated.
		/// </summary>
		public IfcApproval RelatingApproval
		{
			get
			{
				return _RelatingApproval;
			}
			
			set
			{
				_RelatingApproval = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			// Reset before the base call; the inherited Name and Description take positions 1 and
			// 2, so these read from 3.
			_AttributeNo = 1; //follows post increment
			base.ParceStepRepresentation(ifcFile);
			// A set of select values, read with GetSetOfSelectItems since members may be of
			// different types.
			_RelatedResourceObjects = ifcFile.GetSetOfSelectItems<IfcResourceObjectSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_RelatingApproval = ifcFile.GetReferenceItem<IfcApproval>(_StepId, _AttributeNo++, ref _StepRepresentation);

		}

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			base.GenerateStepRepresentation(ifcFile);
			// Write order matches the read order: the set first, then the approval.
			ifcFile.RepresentSetOf<IfcResourceObjectSelect>(_RelatedResourceObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
			ifcFile.RepresentAttribute(_RelatingApproval, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
		}
	}
}
