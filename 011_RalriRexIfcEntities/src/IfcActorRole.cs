/*
 * Has no IFC entity base, so its role enum, user-defined role label and description are read from
 * and written to a STEP record starting at position 1. The list of external-reference
 * relationships pointing at this role is not part of the record; it is filled on first access from
 * the import file while importing, or left empty.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcActorRole : RalriRexBaseObject
	{
		public IfcActorRole()
		{
		}

		/// <summary>
		/// Starts as BUILDINGOWNER; parsing replaces it with whatever GetEnumItem returns.
		/// </summary>
		protected IfcRoleEnum _Role = IfcRoleEnum.BUILDINGOWNER;

		protected IfcLabel _UserDefinedRole;

		protected IfcText _Description;

		protected List<IfcExternalReferenceRelationship> _HasExternalReference;

		public IfcRoleEnum Role
		{
			get
			{
				return _Role;

			}
			set
			{
				_Role = value;
			}
		}
		public IfcLabel UserDefinedRole
		{
			get
			{
				return _UserDefinedRole;

			}
			set
			{
				_UserDefinedRole = value;
			}
		}
		public IfcText Description
		{
			get
			{
				return _Description;

			}
			set
			{
				_Description = value;
			}
		}
		public List<IfcExternalReferenceRelationship> HasExternalReference
		{
			get
			{
				if (_HasExternalReference == null)
				{
					if (RalriRexRoot.ImportingStepFile)
					{
						_HasExternalReference = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatedResourceObjects");
					}							
					else
					{
						_HasExternalReference = new List<IfcExternalReferenceRelationship>();
					}
				}
				return _HasExternalReference;
			}
			set
			{
				_HasExternalReference = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			// No base call comes first, so Role is attribute 1, UserDefinedRole 2 and Description
			// 3.
			_Role = (IfcRoleEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcRoleEnum.SUPPLIER);
			_UserDefinedRole = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			// This method does not reset _AttributeNo, so it must already be 1 or the three
			// attributes are written at the wrong positions.
			ifcFile.RepresentAttribute(_Role, _StepId, _AttributeNo++, ref _StepRepresentation); // Role
			ifcFile.RepresentAttribute(_UserDefinedRole, _StepId, _AttributeNo++, ref _StepRepresentation); // UserDefinedRole
			ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation); // Description
		}//GenerateStepRepresentation
	}
}
