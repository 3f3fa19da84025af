/*
 * Abstract base for addresses that reads and writes three attributes of its own, an optional
 * purpose enum, a description and a user-defined purpose label, starting at STEP position 1 with
 * no base attributes before them. Two inverse lists, of persons and of organizations linked
 * through their Addresses attribute, are not part of the record; each is built lazily on first
 * get, from the import file while one is being imported and as an empty list otherwise.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public abstract class IfcAddress : RalriRexBaseObject
	{
		protected IfcAddress()
		{
		}

		protected IfcAddressTypeEnum? _Purpose;

		protected IfcText _Description;

		protected IfcLabel _UserDefinedPurpose;

		protected List<IfcPerson> _OfPerson;

		protected List<IfcOrganization> _OfOrganization;

		public IfcAddressTypeEnum? Purpose
		{
			get
			{
				return _Purpose;

			}
			set
			{
				_Purpose = value;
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
		public IfcLabel UserDefinedPurpose
		{
			get
			{
				return _UserDefinedPurpose;

			}
			set
			{
				_UserDefinedPurpose = value;
			}
		}
		public List<IfcPerson> OfPerson
		{
			get
			{
				// Caches the first result: if read before an import starts it stays an empty list,
				// until it is set to null and rebuilt on the next get.
				if (_OfPerson == null)
				{
					if (RalriRexRoot.ImportingStepFile)
					{
						_OfPerson = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcPerson>(this, "Addresses");
					}							
					else
					{
						_OfPerson = new List<IfcPerson>();
					}
				}
				return _OfPerson;
			}
			set
			{
				_OfPerson = value;
			}
		}
		public List<IfcOrganization> OfOrganization
		{
			get
			{
				// Same lookup as OfPerson, but on IfcOrganization records, with the same attribute
				// name, Addresses.
				if (_OfOrganization == null)
				{
					if (RalriRexRoot.ImportingStepFile)
					{
						_OfOrganization = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcOrganization>(this, "Addresses");
					}							
					else
					{
						_OfOrganization = new List<IfcOrganization>();
					}
				}
				return _OfOrganization;
			}
			set
			{
				_OfOrganization = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			_Purpose = (IfcAddressTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcAddressTypeEnum.OFFICE);
			_Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_UserDefinedPurpose = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			ifcFile.RepresentAttribute(_Purpose, _StepId, _AttributeNo++, ref _StepRepresentation); // Purpose
			ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation); // Description
			ifcFile.RepresentAttribute(_UserDefinedPurpose, _StepId, _AttributeNo++, ref _StepRepresentation); // UserDefinedPurpose
		}//GenerateStepRepresentation
	}
}
