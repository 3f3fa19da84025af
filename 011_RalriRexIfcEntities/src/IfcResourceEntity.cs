/*
 * Converts a set of IFC entities to and from their positional STEP records through IfcStepFile.
 * Each class keeps its attributes in protected fields behind plain properties. Its parse override
 * first lets the base class consume the inherited attributes, then reads its own in schema order
 * by advancing the shared _AttributeNo counter. Its generate override writes the same fields in
 * the same order after the base has written its own. Some list properties are inverse attributes,
 * which are never written and which, on first access, are either rebuilt from the file being
 * imported or started empty.
 */
using System.Collections.Generic;
using FebGui;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Occurrence entity whose only own attribute is an optional engine type, held as a nullable
    /// enum so that an unset value in the record stays null.
    /// </summary>
    public class IfcEngine : IfcEnergyConversionDevice
    {
        protected IfcEngineTypeEnum? _PredefinedType;
        public IfcEngineTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        /// <summary>
        /// Resetting _AttributeNo to 1 before the base call takes effect only at the top of the
        /// chain. Each base override resets the counter and advances it past its own attributes, so
        /// when the base returns, the counter already points at the first IfcEngine position.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile); 
            // The result of GetNullableEnumItem is cast to the nullable enum, so an absent value
            // stays null rather than becoming one of the enum members.
            _PredefinedType = (IfcEngineTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEngineTypeEnum.EXTERNALCOMBUSTION);
        }

        /// <summary>
        /// Writing after the base keeps the output order equal to the parse order. _AttributeNo is
        /// not reset here, so numbering continues from the value the base leaves.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Type-object counterpart of IfcEngine, where PredefinedType is a non-nullable enum instead of
    /// an optional one.
    /// </summary>
    public class IfcEngineType : IfcEnergyConversionDeviceType
    {
        /// <summary>
        /// NOTDEFINED is the value held by a type built in code or not yet parsed.
        /// ParceStepRepresentation overwrites it with whatever GetEnumItem returns.
        /// </summary>
        protected IfcEngineTypeEnum _PredefinedType = IfcEngineTypeEnum.NOTDEFINED;
        public IfcEngineTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Unlike the nullable read on IfcEngine, this uses GetEnumItem with a plain cast, so
            // the field always ends up holding an enum member and never null.
            _PredefinedType = (IfcEngineTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEngineTypeEnum.EXTERNALCOMBUSTION);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Same layout as IfcEngine: one optional predefined type, read with GetNullableEnumItem after
    /// the inherited IfcEnergyConversionDevice attributes.
    /// </summary>
    public class IfcEvaporativeCooler : IfcEnergyConversionDevice
    {
        protected IfcEvaporativeCoolerTypeEnum? _PredefinedType;
        public IfcEvaporativeCoolerTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcEvaporativeCoolerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEvaporativeCoolerTypeEnum.DIRECTEVAPORATIVERANDOMMEDIAAIRCOOLER);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Type-object counterpart of IfcEvaporativeCooler, with a required enum that defaults to
    /// NOTDEFINED until it is parsed.
    /// </summary>
    public class IfcEvaporativeCoolerType : IfcEnergyConversionDeviceType
    {
        protected IfcEvaporativeCoolerTypeEnum _PredefinedType = IfcEvaporativeCoolerTypeEnum.NOTDEFINED;
        public IfcEvaporativeCoolerTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcEvaporativeCoolerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEvaporativeCoolerTypeEnum.DIRECTEVAPORATIVERANDOMMEDIAAIRCOOLER);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Occurrence entity with one optional evaporator type after the inherited attributes. A null
    /// value means the record left it unset.
    /// </summary>
    public class IfcEvaporator : IfcEnergyConversionDevice
    {
        protected IfcEvaporatorTypeEnum? _PredefinedType;
        public IfcEvaporatorTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcEvaporatorTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEvaporatorTypeEnum.DIRECTEXPANSION);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
   
    /// <summary>
    /// Type-object counterpart of IfcEvaporator, with the same required-enum pattern as the other
    /// type classes here.
    /// </summary>
    public class IfcEvaporatorType : IfcEnergyConversionDeviceType
    {
        protected IfcEvaporatorTypeEnum _PredefinedType= IfcEvaporatorTypeEnum.NOTDEFINED;
        public IfcEvaporatorTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcEvaporatorTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEvaporatorTypeEnum.DIRECTEXPANSION);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Process occurrence with four own attributes after those of IfcProcess: two optional enums, a
    /// label and a reference to an IfcEventTime.
    /// </summary>
    public class IfcEvent : IfcProcess
    {
        protected IfcEventTypeEnum? _PredefinedType;
        public IfcEventTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        protected IfcEventTriggerTypeEnum? _EventTriggerType;
        public IfcEventTriggerTypeEnum? EventTriggerType
        {
            get { return _EventTriggerType; }
            set { _EventTriggerType = value; }
        }

        protected IfcLabel _UserDefinedEventTriggerType;
        public IfcLabel UserDefinedEventTriggerType
        {
            get { return _UserDefinedEventTriggerType; }
            set { _UserDefinedEventTriggerType = value; }
        }

        protected IfcEventTime _EventOccurenceTime;
        public IfcEventTime EventOccurenceTime
        {
            get { return _EventOccurenceTime; }
            set { _EventOccurenceTime = value; }
        }

        /// <summary>
        /// Positions are relative to the base. If IfcProcess used n positions, PredefinedType is
        /// read at n+1, EventTriggerType at n+2, UserDefinedEventTriggerType at n+3 and
        /// EventOccurenceTime at n+4. Swapping two reads would bind each field to its neighbour's
        /// value.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcEventTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEventTypeEnum.STARTEVENT);
            _EventTriggerType = (IfcEventTriggerTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEventTriggerTypeEnum.EVENTRULE);
            // GetTypedItem reads a simple defined-type value in place, unlike the next line.
            _UserDefinedEventTriggerType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // GetReferenceItem treats this attribute as a link to another entity record and
            // returns that entity as an IfcEventTime.
            _EventOccurenceTime = ifcFile.GetReferenceItem<IfcEventTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the four attributes in exactly the order they are parsed, so a round trip keeps
        /// each value at its position.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EventTriggerType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UserDefinedEventTriggerType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The referenced IfcEventTime is written with the same RepresentAttribute call used
            // for simple values.
            ifcFile.RepresentAttribute(_EventOccurenceTime, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Scheduling-time entity that adds four date values after those of IfcSchedulingTime, always
    /// in the order Actual, Early, Late, Schedule.
    /// </summary>
    public class IfcEventTime : IfcSchedulingTime
    {
        protected IfcDateTime _ActualDate;
        public IfcDateTime ActualDate
        {
            get { return _ActualDate; }
            set { _ActualDate = value; }
        }

        protected IfcDateTime _EarlyDate;
        public IfcDateTime EarlyDate
        {
            get { return _EarlyDate; }
            set { _EarlyDate = value; }
        }

        protected IfcDateTime _LateDate;
        public IfcDateTime LateDate
        {
            get { return _LateDate; }
            set { _LateDate = value; }
        }

        protected IfcDateTime _ScheduleDate;
        public IfcDateTime ScheduleDate
        {
            get { return _ScheduleDate; }
            set { _ScheduleDate = value; }
        }

        /// <summary>
        /// All four dates use GetTypedItem&lt;IfcDateTime&gt;, so they are read as simple values
        /// and not as references.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _ActualDate = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _EarlyDate = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LateDate = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ScheduleDate = ifcFile.GetTypedItem<IfcDateTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// The output order must match the parse order above, or the dates would trade places on
        /// the next read.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_ActualDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EarlyDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LateDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ScheduleDate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);

        }
    }

    /// <summary>
    /// Type-object counterpart of IfcEvent. Both enums are non-nullable and start at NOTDEFINED,
    /// while the label and the inherited attributes behave as on the occurrence.
    /// </summary>
    public class IfcEventType : IfcTypeProcess
    {
        protected IfcEventTypeEnum _PredefinedType = IfcEventTypeEnum.NOTDEFINED;
        public IfcEventTypeEnum PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        protected IfcEventTriggerTypeEnum _EventTriggerType = IfcEventTriggerTypeEnum.NOTDEFINED;
        public IfcEventTriggerTypeEnum EventTriggerType
        {
            get { return _EventTriggerType; }
            set { _EventTriggerType = value; }
        }

        protected IfcLabel _UserDefinedEventTriggerType;
        public IfcLabel UserDefinedEventTriggerType
        {
            get { return _UserDefinedEventTriggerType; }
            set { _UserDefinedEventTriggerType = value; }
        }

        /// <summary>
        /// The enums go through GetEnumItem with plain casts, so after parsing both fields hold
        /// enum members. The label is read as a typed item.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _PredefinedType = (IfcEventTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEventTypeEnum.STARTEVENT);
            _EventTriggerType = (IfcEventTriggerTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcEventTriggerTypeEnum.EVENTRULE);
            _UserDefinedEventTriggerType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_EventTriggerType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UserDefinedEventTriggerType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Abstract base for named property collections: a name, a description and a set of IfcProperty
    /// references follow the IfcPropertyAbstraction attributes.
    /// </summary>
    public abstract class IfcExtendedProperties : IfcPropertyAbstraction
    {
        protected IfcIdentifier _Name;
        public IfcIdentifier Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        protected IfcText _Description;
        public IfcText Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// The getter creates an empty list on first use, so callers can add items without a null
        /// check.
        /// </summary>
        protected List<IfcProperty> _Properties;
        public List<IfcProperty> Properties
        {
            get
            {
                if (_Properties == null)
                {
                    _Properties = new List<IfcProperty>();
                }
                return _Properties;
            }
            set { _Properties = value; }
        }

        /// <summary>
        /// The parse assigns the Properties list wholesale, so items added through the getter
        /// before parsing are replaced by the list GetSetOfReferenceItems returns.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _Name = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Description = ifcFile.GetTypedItem<IfcText>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Properties = ifcFile.GetSetOfReferenceItems<IfcProperty>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Description, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The set is written from the _Properties field directly, not through the lazy getter.
            ifcFile.RepresentSetOf<IfcProperty>(_Properties, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

    /// <summary>
    /// Root of the external-information chain. Its parse sets the counter to 1 without calling
    /// further up, and its generate writes nothing, so subclasses begin their own attributes at
    /// position 1.
    /// </summary>
    public abstract class IfcExternalInformation : RalriRexBaseObject
    { 
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
        }
        
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
        }

    }
    
    /// <summary>
    /// Adds no attributes. Parse and generate only delegate, so the record holds just the
    /// attributes handled by IfcExternalReference.
    /// </summary>
    public class IfcExternallyDefinedHatchStyle : IfcExternalReference
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }

    /// <summary>
    /// Same as IfcExternallyDefinedHatchStyle: a distinct entity type with the inherited
    /// IfcExternalReference layout and nothing more.
    /// </summary>
    public class IfcExternallyDefinedSurfaceStyle : IfcExternalReference
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }

    /// <summary>
    /// Another attribute-free subclass of IfcExternalReference. Only its entity type differs from
    /// its siblings.
    /// </summary>
    public class IfcExternallyDefinedTextFont : IfcExternalReference
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }

    /// <summary>
    /// Abstract reference to outside information, storing location, identification and name at the
    /// first three positions, plus an inverse list of relationships that point at it.
    /// </summary>
    public abstract class IfcExternalReference : RalriRexBaseObject
    {
        protected IfcURIReference _Location;
        public IfcURIReference Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        protected IfcIdentifier _Identification;
        public IfcIdentifier Identification
        {
            get { return _Identification; }
            set { _Identification = value; }
        }

        protected IfcLabel _Name;
        public IfcLabel Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Inverse attribute: the relationships whose RelatingReference is this object. It is
        /// derived, so GenerateStepRepresentation never writes it.
        /// </summary>
        protected List<IfcExternalReferenceRelationship> _ExternalReferenceForResources;
        public List<IfcExternalReferenceRelationship> ExternalReferenceForResources
        {
            get
            {
                if (_ExternalReferenceForResources == null)
                {
                    // During a STEP import, the list is built by GenerateInverseAttributeSet from
                    // records whose "RelatingReference" attribute points at this object, so the
                    // string must match that property name on IfcExternalReferenceRelationship.
                    // Outside an import an empty list is made instead. In either case the first
                    // list is cached in the field and returned on every later access.
                    if (RalriRexRoot.ImportingStepFile)
                        _ExternalReferenceForResources = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcExternalReferenceRelationship>(this, "RelatingReference");
                    else
                        _ExternalReferenceForResources = new List<IfcExternalReferenceRelationship>();
                }
                return _ExternalReferenceForResources;
            }
            set { _ExternalReferenceForResources = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // This parse does not call the base class, so positions start at 1 here and none of
            // RalriRexBaseObject's parse logic runs.
            _AttributeNo = 1;
            // With the counter at 1, Location is read at position 1, Identification at 2 and Name
            // at 3.
            _Location = ifcFile.GetTypedItem<IfcURIReference>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Identification = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Name = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// This method does not call the base and does not reset _AttributeNo, so the three
        /// attributes are numbered from whatever the counter holds on entry.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            ifcFile.RepresentAttribute(_Location, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Identification, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Name, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Relationship that ties one IfcExternalReference to a set of resource objects. Its
    /// RelatingReference is the attribute the inverse list on IfcExternalReference is built from.
    /// </summary>
    public class IfcExternalReferenceRelationship : IfcResourceLevelRelationship
    {
        protected IfcExternalReference _RelatingReference;
        public IfcExternalReference RelatingReference
        {
            get { return _RelatingReference; }
            set { _RelatingReference = value; }
        }

        /// <summary>
        /// Created empty on first access so callers can fill it. Parsing replaces it with the list
        /// read from the record.
        /// </summary>
        protected List<IfcResourceObjectSelect> _RelatedResourceObjects;
        public List<IfcResourceObjectSelect> RelatedResourceObjects
        {
            get
            {
                if (_RelatedResourceObjects == null )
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
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The relating side is read first, after the IfcResourceLevelRelationship attributes,
            // and the related set follows it.
            _RelatingReference = ifcFile.GetReferenceItem<IfcExternalReference>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // GetSetOfSelectItems is used because the members are of a select type, so entries may
            // belong to different entity classes.
            _RelatedResourceObjects = ifcFile.GetSetOfSelectItems<IfcResourceObjectSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_RelatingReference, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The related objects are written as a set at the position after RelatingReference,
            // mirroring the parse.
            ifcFile.RepresentSetOf<IfcResourceObjectSelect>(_RelatedResourceObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

    }

    /// <summary>
    /// External spatial element with an optional predefined type and an inverse list of the space
    /// boundaries that refer to it.
    /// </summary>
    public class IfcExternalSpatialElement : IfcExternalSpatialStructureElement
    {
        protected IfcExternalSpatialElementTypeEnum? _PredefinedType;
        public IfcExternalSpatialElementTypeEnum? PredefinedType
        {
            get { return _PredefinedType; }
            set { _PredefinedType = value; }
        }

        protected List<IfcRelSpaceBoundary> _BoundedBy;
        public List<IfcRelSpaceBoundary> BoundedBy
        {
            get
            {
                if (_BoundedBy == null)
                {
                    // During import, the boundaries are gathered from IfcRelSpaceBoundary records
                    // whose "RelatingSpace" attribute points here; otherwise an empty list is
                    // created. The first result stays cached, and the list is not written out.
                    if (RalriRexRoot.ImportingStepFile)
                        _BoundedBy = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelSpaceBoundary>(this, "RelatingSpace");
                    else
                        _BoundedBy = new List<IfcRelSpaceBoundary>();
                } 
                return _BoundedBy; 
            }
            set { _BoundedBy = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The optional type is read after every attribute of
            // IfcExternalSpatialStructureElement and its ancestors.
            _PredefinedType = (IfcExternalSpatialElementTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcExternalSpatialElementTypeEnum.EXTERNAL);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }


    /// <summary>
    /// Abstract layer with no attributes of its own. Its overrides only reset the counter and
    /// delegate to IfcSpatialElement.
    /// </summary>
    public abstract class IfcExternalSpatialStructureElement : IfcSpatialElement
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }

    /// <summary>
    /// Swept solid that adds an extrusion direction, read as a reference to an IfcDirection record,
    /// and a depth value after the IfcSweptAreaSolid attributes.
    /// </summary>
    public class IfcExtrudedAreaSolid : IfcSweptAreaSolid
    {
        protected IfcDirection _ExtrudedDirection;
        public IfcDirection ExtrudedDirection
        {
            get { return _ExtrudedDirection; }
            set { _ExtrudedDirection = value; }
        }

        /// <summary>
        /// Depth starts as an explicit conversion of 0 for objects built in code. Parsing
        /// overwrites it with the record value.
        /// </summary>
        protected IfcPositiveLengthMeasure _Depth = (IfcPositiveLengthMeasure)0;
        public IfcPositiveLengthMeasure Depth
        {
            get { return _Depth; }
            set { _Depth = value; }
        }

        /// <summary>
        /// Example: if the IfcSweptAreaSolid parse uses two positions, the counter returns at 3, so
        /// ExtrudedDirection is read at 3 and Depth at 4.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _ExtrudedDirection = ifcFile.GetReferenceItem<IfcDirection>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Depth = ifcFile.GetTypedItem<IfcPositiveLengthMeasure>(_StepId, _AttributeNo++, ref _StepRepresentation);

        }

        /// <summary>
        /// The direction and then the depth are written after the base, using the same order as the
        /// parse.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {

            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_ExtrudedDirection, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Depth, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Tapered extrusion that adds a second profile for the far end after every attribute of
    /// IfcExtrudedAreaSolid.
    /// </summary>
    public class IfcExtrudedAreaSolidTapered : IfcExtrudedAreaSolid
    {
        protected IfcProfileDef _EndSweptArea;
        public IfcProfileDef EndSweptArea
        {
            get { return _EndSweptArea; }
            set { _EndSweptArea = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Read after the parent's Depth, so in the example given for IfcExtrudedAreaSolid it
            // is at position 5.
            _EndSweptArea = ifcFile.GetReferenceItem<IfcProfileDef>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_EndSweptArea, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Topological face built from a set of bounds, with an inverse list of texture maps that are
    /// mapped onto it.
    /// </summary>
    public class IfcFace : IfcTopologicalRepresentationItem
    {
        /// <summary>
        /// Created empty on first access. The parse replaces it with the set read from the record.
        /// </summary>
        protected List<IfcFaceBound> _Bounds;
        public List<IfcFaceBound> Bounds
        {
            get
            {
                if (_Bounds == null)
                    _Bounds = new List<IfcFaceBound>();
                return _Bounds; 
            }
            set { _Bounds = value; }
        }

        protected List<IfcTextureMap> _HasTextureMaps;
        public List<IfcTextureMap> HasTextureMaps
        {
            get
            {
                if (_HasTextureMaps == null)
                {
                    // During import, the texture maps are collected from IfcTextureMap records
                    // whose "MappedTo" attribute refers to this face; otherwise an empty list is
                    // created. The first list is cached, and it is never written.
                    if (RalriRexRoot.ImportingStepFile)
                        _HasTextureMaps = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcTextureMap>(this, "MappedTo");
                    else 
                        _HasTextureMaps = new List<IfcTextureMap>();
                }
                return _HasTextureMaps;
            }
            set { _HasTextureMaps = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The bounds are this class's only stored attribute, read as a set of references after
            // the IfcTopologicalRepresentationItem attributes.
            _Bounds = ifcFile.GetSetOfReferenceItems<IfcFaceBound>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentSetOf<IfcFaceBound>(_Bounds, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }
    
    /// <summary>
    /// Surface model holding a set of connected face sets. The set is its only own attribute.
    /// </summary>
    public class IfcFaceBasedSurfaceModel : IfcGeometricRepresentationItem
    {
        /// <summary>
        /// Lazily created empty for callers that build a model in code. Parsing replaces it with
        /// the list from the record.
        /// </summary>
        protected List<IfcConnectedFaceSet> _FbsmFaces;
        public List<IfcConnectedFaceSet> FbsmFaces
        {
            get
            {
                if (_FbsmFaces == null)
                {
                        _FbsmFaces = new List<IfcConnectedFaceSet>();
                }
                return _FbsmFaces;
            }
            set { _FbsmFaces = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            _FbsmFaces = ifcFile.GetSetOfReferenceItems<IfcConnectedFaceSet>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentSetOf<IfcConnectedFaceSet>(_FbsmFaces, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

    }

    /// <summary>
    /// Face bound pairing a loop reference with a boolean orientation. Both are read after the
    /// inherited attributes.
    /// </summary>
    public class IfcFaceBound : IfcTopologicalRepresentationItem
    {
        protected IfcLoop _Bound;
        public IfcLoop Bound
        {
            get { return _Bound; }
            set { _Bound = value; }
        }

        /// <summary>
        /// Holds an explicit false until parsing reads the record's boolean.
        /// </summary>
        protected IfcBoolean _Orientation = (IfcBoolean)false;
        public IfcBoolean Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The loop is a reference to another entity, while the orientation on the next line is
            // a simple typed value.
            _Bound = ifcFile.GetReferenceItem<IfcLoop>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Orientation = ifcFile.GetTypedItem<IfcBoolean>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_Bound, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Orientation, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
    /// <summary>
    /// Outer bound of a face with no attributes of its own, so its record has the same layout as
    /// IfcFaceBound: the inherited attributes, then Bound and Orientation.
    /// </summary>
    public class IfcFaceOuterBound : IfcFaceBound
    {
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
        }
    }
   
}
