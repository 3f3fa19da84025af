/*
 * Records who owns an object and how it was last changed: the owning and last modifying user and
 * application, state, change action, and the last modified and creation timestamps. Like
 * IfcOrganization, it derives from RalriRexBaseObject and calls no base parser, so its eight
 * attributes take counter values 1 to 8. The parser and generator walk them in one fixed order,
 * and both must change together if an attribute is added or moved.
 */
using System.Xml.Serialization;
using RalriRex.StepFile;


namespace RalriRex.IfcEntities
{
    public class IfcOwnerHistory : RalriRexBaseObject
    {
        protected IfcPersonAndOrganization _OwningUser = null;
        protected IfcApplication _OwningApplication = null;
        /// <summary>
        /// State and ChangeAction are nullable, so an unset value is distinguishable from every
        /// enum member.
        /// </summary>
        protected IfcStateEnum? _State = null;
        protected IfcChangeActionEnum? _ChangeAction = null;
        protected IfcTimeStamp _LastModifiedDate = null;
        protected IfcPersonAndOrganization _LastModifyingUser = null;
        protected IfcApplication _LastModifyingApplication = null;
        /// <summary>
        /// CreationDate starts at zero while LastModifiedDate starts null, so a fresh object has a
        /// creation value to write but no last modification.
        /// </summary>
        protected IfcTimeStamp _CreationDate = (IfcTimeStamp)0L;

        public IfcPersonAndOrganization OwningUser
        {
            get { return _OwningUser;}
            set { _OwningUser = value;}
        }
        public IfcApplication OwningApplication
        {
            get { return _OwningApplication;}
            set { _OwningApplication = value;}
        }
        public IfcStateEnum? State
        {
            get { return _State;}
            set { _State = value;}
        }
        public IfcChangeActionEnum? ChangeAction
        {
            get { return _ChangeAction;}
            set { _ChangeAction = value;}
        }
        public IfcTimeStamp LastModifiedDate
        {
            get { return _LastModifiedDate;}
            set { _LastModifiedDate = value;}
        }
        public IfcPersonAndOrganization LastModifyingUser
        {
            get { return _LastModifyingUser;}
            set { _LastModifyingUser = value;}
        }
        public IfcApplication LastModifyingApplication
        {
            get { return _LastModifyingApplication;}
            set { _LastModifyingApplication = value;}
        }
        public IfcTimeStamp CreationDate
        {
            get { return _CreationDate;}
            set { _CreationDate = value;}
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile )
        {
            _AttributeNo = 1; // offset for inheiritance

            // Order traced: OwningUser 1, OwningApplication 2, State 3, ChangeAction 4,
            // LastModifiedDate 5, LastModifyingUser 6, LastModifyingApplication 7, CreationDate 8.
            _OwningUser = (ifcFile.GetReferenceItem<IfcPersonAndOrganization>(_StepId, _AttributeNo++, ref _StepRepresentation));
            _OwningApplication = (ifcFile.GetReferenceItem<IfcApplication>(_StepId, _AttributeNo++, ref _StepRepresentation));
            // The as-casts give null when the item is null or not the expected enum, so these two
            // fields may remain unset after parsing.
            _State = ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcStateEnum.READWRITE) as IfcStateEnum?;
            _ChangeAction = ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcChangeActionEnum.NOCHANGE) as IfcChangeActionEnum?;
            _LastModifiedDate = ifcFile.GetTypedItem<IfcTimeStamp>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LastModifyingUser = (ifcFile.GetReferenceItem<IfcPersonAndOrganization>(_StepId, _AttributeNo++, ref _StepRepresentation));
            _LastModifyingApplication = (ifcFile.GetReferenceItem<IfcApplication>(_StepId, _AttributeNo++, ref _StepRepresentation));
            // Whatever this read returns replaces the zero default.
            _CreationDate = ifcFile.GetTypedItem<IfcTimeStamp>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Writes the eight fields in the parse order, with the same flags for every attribute.
            ifcFile.RepresentAttribute(_OwningUser, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_OwningApplication, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_State, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_ChangeAction, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_LastModifiedDate, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_LastModifyingUser, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_LastModifyingApplication, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
            ifcFile.RepresentAttribute(_CreationDate, _StepId, _AttributeNo++, ref _StepRepresentation,false, true);
        }
    }
}
