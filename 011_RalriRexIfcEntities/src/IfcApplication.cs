/*
 * Records which application produced data: a developer organization plus version, full name and
 * identifier values. It has no entity base, so its four attributes take STEP positions 1 to 4, and
 * parsing and generation must walk them in the same order.
 */
using System;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
	public class IfcApplication : RalriRexBaseObject
	{
		public IfcApplication()
		{
		}

		protected IfcOrganization _ApplicationDeveloper;

		protected IfcLabel _Version;

		protected IfcLabel _ApplicationFullName;

		protected IfcIdentifier _ApplicationIdentifier;

		public IfcOrganization ApplicationDeveloper
		{
			get
			{
				return _ApplicationDeveloper;

			}
			set
			{
				_ApplicationDeveloper = value;
			}
		}
		public IfcLabel Version
		{
			get
			{
				return _Version;

			}
			set
			{
				_Version = value;
			}
		}
		public IfcLabel ApplicationFullName
		{
			get
			{
				return _ApplicationFullName;

			}
			set
			{
				_ApplicationFullName = value;
			}
		}
		public IfcIdentifier ApplicationIdentifier
		{
			get
			{
				return _ApplicationIdentifier;

			}
			set
			{
				_ApplicationIdentifier = value;
			}
		}

		public override void ParceStepRepresentation(IfcStepFile ifcFile)
		{
			_AttributeNo = 1;
			// The developer is a reference to another record, resolved through GetReferenceItem,
			// while the other three are simple typed values.
			_ApplicationDeveloper = ifcFile.GetReferenceItem<IfcOrganization>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_Version = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ApplicationFullName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
			_ApplicationIdentifier = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
		} //ParceStepRepresentation

		public override void GenerateStepRepresentation(IfcStepFile ifcFile)
		{
			// After ParceStepRepresentation the counter stands at 5, so it must be set back to 1
			// before this runs; this method does not reset it.
			ifcFile.RepresentAttribute(_ApplicationDeveloper, _StepId, _AttributeNo++, ref _StepRepresentation); // ApplicationDeveloper
			ifcFile.RepresentAttribute(_Version, _StepId, _AttributeNo++, ref _StepRepresentation); // Version
			ifcFile.RepresentAttribute(_ApplicationFullName, _StepId, _AttributeNo++, ref _StepRepresentation); // ApplicationFullName
			ifcFile.RepresentAttribute(_ApplicationIdentifier, _StepId, _AttributeNo++, ref _StepRepresentation); // ApplicationIdentifier
		}//GenerateStepRepresentation
	}
}
