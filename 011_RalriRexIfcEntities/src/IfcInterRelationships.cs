/*
 * Converts IFC relationship entities between objects and their STEP file form. Each class stores
 * the ends of one relationship in fields behind plain properties. ParceStepRepresentation resets
 * the shared _AttributeNo counter, lets the base chain read the inherited attributes, then reads
 * its own attributes by position, advancing the counter once per attribute.
 * GenerateStepRepresentation calls base first and then writes the same fields in the same order.
 * Both methods therefore depend on the field order matching between them and on base running
 * first. List properties create an empty list on first read.
 */
using System;
using System.Collections.Generic;
using RalriRex.StepFile;
namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Relates one IfcSpace to a set of IfcCovering objects. Its two own attributes come right
    /// after those read by IfcRelConnects: the single space first, then the set.
    /// </summary>
    public class IfcRelCoversSpaces : IfcRelConnects
    {
        protected IfcSpace _RelatingSpace;
        /// <summary>
        /// Stays null until the getter, the setter or parsing assigns it.
        /// GenerateStepRepresentation passes this field, not the property, so the lazy creation
        /// below never affects what is written.
        /// </summary>
        protected List<IfcCovering> _RelatedCoverings;

        public IfcSpace RelatingSpace
        {
            get { return _RelatingSpace; }
            set { _RelatingSpace = value; }
        }

        public List<IfcCovering> RelatedCoverings
        {
            get
            {
                // Creating the list on first read lets callers Add without a null check. A null
                // assigned through the setter is replaced by a fresh empty list on the next read.
                if (_RelatedCoverings == null) { _RelatedCoverings = new List<IfcCovering>(); }
                return _RelatedCoverings;
            }
            set { _RelatedCoverings = value; }
        }

        /// <summary>
        /// Setting _AttributeNo to 1 before calling base makes the base chain start at the first
        /// attribute. When base returns, the counter points at this entity's first own attribute.
        /// For example, if the base leaves it at 5, RelatingSpace reads position 5,
        /// RelatedCoverings reads 6, and the counter ends at 7. _StepRepresentation is passed by
        /// ref, so each reader call can replace it.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            _RelatingSpace = ifcFile.GetReferenceItem<IfcSpace>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The post-increments fix the positions, so swapping these two lines would read the
            // set position into the space and the space position into the set. Assigning the
            // parsed list replaces any list handed out earlier by the getter.
            _RelatedCoverings = ifcFile.GetSetOfReferenceItems<IfcCovering>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// This method does not reset _AttributeNo itself. It continues from the value the base
        /// chain leaves, so the two fields are written after the inherited attributes, in the order
        /// the parser reads them.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            ifcFile.RepresentAttribute(_RelatingSpace, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The raw field is passed, so a list that was never read, set or parsed reaches
            // RepresentSetOf as null rather than empty.
            ifcFile.RepresentSetOf<IfcCovering>(_RelatedCoverings, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

    /// <summary>
    /// Relates one IfcContext to a set of definitions. The set holds the select type
    /// IfcDefinitionSelect rather than an entity type, which is why it goes through the select-set
    /// reader.
    /// </summary>
    public class IfcRelDeclares : IfcRelationship
    {
        protected IfcContext _RelatingContext;
        protected List<IfcDefinitionSelect> _RelatedDefinitions;

        public IfcContext RelatingContext
        {
            get { return _RelatingContext; }
            set { _RelatingContext = value; }
        }

        public List<IfcDefinitionSelect> RelatedDefinitions
        {
            get
            {
                if (_RelatedDefinitions == null) { _RelatedDefinitions = new List<IfcDefinitionSelect>(); }
                return _RelatedDefinitions;
            }
            set { _RelatedDefinitions = value; }
        }

        /// <summary>
        /// RelatingContext is read first, then RelatedDefinitions, each at the position right after
        /// IfcRelationship's attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelationship*/
            _RelatingContext = ifcFile.GetReferenceItem<IfcContext>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // GetSetOfSelectItems is used here, while entity-typed sets elsewhere in this file use
            // GetSetOfReferenceItems. The element type of the list must stay IfcDefinitionSelect
            // for the two to match.
            _RelatedDefinitions = ifcFile.GetSetOfSelectItems<IfcDefinitionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelationship*/
            ifcFile.RepresentAttribute(_RelatingContext, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The field is passed directly, bypassing the lazy getter, in the same position the
            // parser read it from.
            ifcFile.RepresentSetOf<IfcDefinitionSelect>(_RelatedDefinitions, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

    /// <summary>
    /// This abstract parent of IfcRelNests and IfcRelProjectsElement adds no attributes. Its
    /// overrides only reset the counter and forward to IfcRelationship.
    /// </summary>
    public abstract class IfcRelDecomposes : IfcRelationship
    {
        /// <summary>
        /// With a protected constructor, only derived classes can create instances.
        /// </summary>
        protected IfcRelDecomposes() { }

        /// <summary>
        /// This resets _AttributeNo to 1 again after the subclass already did. Because nothing is
        /// read here, a subclass's first own attribute lands exactly where IfcRelationship stops.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelationship*/
        }

        /// <summary>
        /// Nothing is written after the base output, so subclass attributes follow
        /// IfcRelationship's directly.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelationship*/
        }
    }

    /// <summary>
    /// Pass-through parent of the four IfcRelDefinesBy classes below. It contributes no attributes,
    /// so their own attributes start right after IfcRelationship's.
    /// </summary>
    public abstract class IfcRelDefines : IfcRelationship
    {
        protected IfcRelDefines() { }

        /// <summary>
        /// Same double reset as in IfcRelDecomposes: the subclass sets 1, this override sets 1
        /// again, then IfcRelationship consumes its attributes.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelationship*/
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelationship*/
        }
    }

    /// <summary>
    /// Relates a set of objects to one relating object. Here the set comes first and the single
    /// reference second, the reverse of IfcRelCoversSpaces and IfcRelDeclares.
    /// </summary>
    public class IfcRelDefinesByObject : IfcRelDefines
    {
        protected List<IfcObject> _RelatedObjects;
        protected IfcObject _RelatingObject;
        public List<IfcObject> RelatedObjects
        {
            get
            {
                // Same lazy creation as the other list properties: the first read after a null
                // field allocates and keeps an empty list.
                if (_RelatedObjects == null) { _RelatedObjects = new List<IfcObject>(); }
                return _RelatedObjects;
            }
            set { _RelatedObjects = value; }
        }

        public IfcObject RelatingObject
        {
            get { return _RelatingObject; }
            set { _RelatingObject = value; }
        }

        /// <summary>
        /// Reads RelatedObjects at the first own position and RelatingObject at the next one.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelDefines*/
            _RelatedObjects = ifcFile.GetSetOfReferenceItems<IfcObject>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Reading this second matters: the relating object sits one position after the related
            // set, so reordering would swap a set and a single reference.
            _RelatingObject = ifcFile.GetReferenceItem<IfcObject>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Mirrors the parser's order, set first and then the single object, so a parsed instance
        /// writes its attributes back in the same positions.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelDefines*/
            ifcFile.RepresentSetOf<IfcObject>(_RelatedObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RelatingObject, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Attaches one property definition, held as the select type IfcPropertySetDefinitionSelect, to
    /// a set of object definitions.
    /// </summary>
    public class IfcRelDefinesByProperties : IfcRelDefines
    {
        protected List<IfcObjectDefinition> _RelatedObjects;
        protected IfcPropertySetDefinitionSelect _RelatingPropertyDefinition;
        public List<IfcObjectDefinition> RelatedObjects
        {
            get
            {
                if (_RelatedObjects == null) { _RelatedObjects = new List<IfcObjectDefinition>(); }
                return _RelatedObjects;
            }
            set { _RelatedObjects = value; }
        }

        public IfcPropertySetDefinitionSelect RelatingPropertyDefinition
        {
            get { return _RelatingPropertyDefinition; }
            set { _RelatingPropertyDefinition = value; }
        }
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelDefines*/
            _RelatedObjects = ifcFile.GetSetOfReferenceItems<IfcObjectDefinition>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Because the field is a select type, GetSelectItem is used rather than
            // GetReferenceItem, which reads the entity-typed references elsewhere in this file.
            _RelatingPropertyDefinition = ifcFile.GetSelectItem<IfcPropertySetDefinitionSelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }


        /// <summary>
        /// Writes the set first and then the select value. RepresentAttribute gets the same two
        /// boolean arguments here as it does for entity references.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelDefines*/
            ifcFile.RepresentSetOf<IfcObjectDefinition>(_RelatedObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RelatingPropertyDefinition, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Relates a set of property set definitions to one IfcPropertySetTemplate, with the set in the
    /// first own position and the template in the second.
    /// </summary>
    public class IfcRelDefinesByTemplate : IfcRelDefines
    {
        protected List<IfcPropertySetDefinition> _RelatedPropertySets;
        protected IfcPropertySetTemplate _RelatingTemplate;
        public List<IfcPropertySetDefinition> RelatedPropertySets
        {
            get
            {
                if (_RelatedPropertySets == null) { _RelatedPropertySets = new List<IfcPropertySetDefinition>(); }
                return _RelatedPropertySets;
            }
            set { _RelatedPropertySets = value; }
        }

        public IfcPropertySetTemplate RelatingTemplate
        {
            get { return _RelatingTemplate; }
            set { _RelatingTemplate = value; }
        }

        /// <summary>
        /// Both reads come after the base chain, which resets the counter and reads the
        /// IfcRelationship attributes first.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelDefines*/
            _RelatedPropertySets = ifcFile.GetSetOfReferenceItems<IfcPropertySetDefinition>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The template reference is one position after the set. Only single references use
            // GetReferenceItem; sets use GetSetOfReferenceItems.
            _RelatingTemplate = ifcFile.GetReferenceItem<IfcPropertySetTemplate>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelDefines*/
            ifcFile.RepresentSetOf<IfcPropertySetDefinition>(_RelatedPropertySets, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RelatingTemplate, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Assigns one IfcTypeObject to a set of IfcObject instances. RelatedObjects is the first own
    /// attribute and RelatingType the second.
    /// </summary>
    public class IfcRelDefinesByType : IfcRelDefines
    {
        protected List<IfcObject> _RelatedObjects;
        protected IfcTypeObject _RelatingType;
        public List<IfcObject> RelatedObjects
        {
            get
            {
                if (_RelatedObjects == null) { _RelatedObjects = new List<IfcObject>(); }
                return _RelatedObjects;
            }
            set { _RelatedObjects = value; }
        }

        public IfcTypeObject RelatingType
        {
            get { return _RelatingType; }
            set { _RelatingType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelDefines*/
            _RelatedObjects = ifcFile.GetSetOfReferenceItems<IfcObject>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatingType = ifcFile.GetReferenceItem<IfcTypeObject>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Same order as parsing: the set first, then the type reference.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelDefines*/
            ifcFile.RepresentSetOf<IfcObject>(_RelatedObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RelatingType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Pairs one IfcOpeningElement with one IfcElement. Both ends are single references, so this
    /// class has no list property and no lazy creation.
    /// </summary>
    public class IfcRelFillsElement : IfcRelConnects
    {
        protected IfcOpeningElement _RelatingOpeningElement;
        protected IfcElement _RelatedBuildingElement;
        public IfcOpeningElement RelatingOpeningElement
        {
            get { return _RelatingOpeningElement; }
            set { _RelatingOpeningElement = value; }
        }

        public IfcElement RelatedBuildingElement
        {
            get { return _RelatedBuildingElement; }
            set { _RelatedBuildingElement = value; }
        }



        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            _RelatingOpeningElement = ifcFile.GetReferenceItem<IfcOpeningElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The opening is read first, then the element. GenerateStepRepresentation writes them
            // in the same order.
            _RelatedBuildingElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            ifcFile.RepresentAttribute(_RelatingOpeningElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedBuildingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Relates a set of control elements to one flow element, with the set in the first own
    /// position.
    /// </summary>
    public class IfcRelFlowControlElements : IfcRelConnects
    {
        protected List<IfcDistributionControlElement> _RelatedControlElements;
        protected IfcDistributionFlowElement _RelatingFlowElement;
        public List<IfcDistributionControlElement> RelatedControlElements
        {
            get
            {
                if (_RelatedControlElements == null) { _RelatedControlElements = new List<IfcDistributionControlElement>(); }
                return _RelatedControlElements;
            }
            set { _RelatedControlElements = value; }
        }

        public IfcDistributionFlowElement RelatingFlowElement
        {
            get { return _RelatingFlowElement; }
            set { _RelatingFlowElement = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            _RelatedControlElements = ifcFile.GetSetOfReferenceItems<IfcDistributionControlElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The flow element reference is read one position after the control element set.
            _RelatingFlowElement = ifcFile.GetReferenceItem<IfcDistributionFlowElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            ifcFile.RepresentSetOf<IfcDistributionControlElement>(_RelatedControlElements, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RelatingFlowElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Carries five own attributes in this order: two element references, a connection geometry
    /// reference, an identifier and a nullable flag. Parser and writer both follow that order.
    /// </summary>
    public class IfcRelInterferesElements : IfcRelConnects
    {
        protected IfcElement _RelatingElement;
        protected IfcElement _RelatedElement;
        protected IfcConnectionGeometry _InterferenceGeometry;
        protected IfcIdentifier _InterferenceType;
        /// <summary>
        /// A Nullable field can hold null as well as true or false. A null returned by
        /// GetNullableBoolItem is kept rather than turned into false.
        /// </summary>
        protected Nullable<bool> _ImpliedOrder;

        public IfcElement RelatingElement
        {
            get { return _RelatingElement; }
            set { _RelatingElement = value; }
        }

        public IfcElement RelatedElement
        {
            get { return _RelatedElement; }
            set { _RelatedElement = value; }
        }

        public IfcConnectionGeometry InterferenceGeometry
        {
            get { return _InterferenceGeometry; }
            set { _InterferenceGeometry = value; }
        }

        public IfcIdentifier InterferenceType
        {
            get { return _InterferenceType; }
            set { _InterferenceType = value; }
        }

        public Nullable<bool> ImpliedOrder
        {
            get { return _ImpliedOrder; }
            set { _ImpliedOrder = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            _RelatingElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The geometry is read as a reference like the two elements before it.
            _InterferenceGeometry = ifcFile.GetReferenceItem<IfcConnectionGeometry>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // IfcIdentifier is a typed value, not an entity, so it goes through GetTypedItem.
            _InterferenceType = ifcFile.GetTypedItem<IfcIdentifier>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ImpliedOrder = ifcFile.GetNullableBoolItem(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the five fields in parse order after the base output.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            ifcFile.RepresentAttribute(_RelatingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_InterferenceGeometry, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_InterferenceType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The Nullable<bool> is boxed to pass it to RepresentAttribute, and an empty Nullable
            // boxes to a null reference.
            ifcFile.RepresentAttribute(_ImpliedOrder, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

    }

    /// <summary>
    /// Under IfcRelDecomposes, the single relating object is read first and the related set second,
    /// the reverse of the IfcRelDefines subclasses.
    /// </summary>
    public class IfcRelNests : IfcRelDecomposes
    {
        protected IfcObjectDefinition _RelatingObject;
        protected List<IfcObjectDefinition> _RelatedObjects;
        public IfcObjectDefinition RelatingObject
        {
            get { return _RelatingObject; }
            set { _RelatingObject = value; }
        }

        public List<IfcObjectDefinition> RelatedObjects
        {
            get
            {
                if (_RelatedObjects == null) { _RelatedObjects = new List<IfcObjectDefinition>(); }
                return _RelatedObjects;
            }
            set { _RelatedObjects = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelDecomposes*/
            _RelatingObject = ifcFile.GetReferenceItem<IfcObjectDefinition>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The related set is one position after the relating object. Assigning it replaces any
            // list the getter handed out before parsing.
            _RelatedObjects = ifcFile.GetSetOfReferenceItems<IfcObjectDefinition>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelDecomposes*/
            ifcFile.RepresentAttribute(_RelatingObject, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf<IfcObjectDefinition>(_RelatedObjects, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

    /// <summary>
    /// Links one IfcElement to one IfcFeatureElementAddition. Both are single references read after
    /// the IfcRelDecomposes chain.
    /// </summary>
    public class IfcRelProjectsElement : IfcRelDecomposes
    {
        protected IfcElement _RelatingElement;
        protected IfcFeatureElementAddition _RelatedFeatureElement;
        public IfcElement RelatingElement
        {
            get { return _RelatingElement; }
            set { _RelatingElement = value; }
        }

        public IfcFeatureElementAddition RelatedFeatureElement
        {
            get { return _RelatedFeatureElement; }
            set { _RelatedFeatureElement = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelDecomposes*/
            _RelatingElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The feature element is read one position after RelatingElement and written in the
            // same place.
            _RelatedFeatureElement = ifcFile.GetReferenceItem<IfcFeatureElementAddition>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelDecomposes*/
            ifcFile.RepresentAttribute(_RelatingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedFeatureElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Relates a set of IfcProduct instances to one IfcSpatialElement. The set is the first own
    /// attribute.
    /// </summary>
    public class IfcRelReferencedInSpatialStructure : IfcRelConnects
    {
        protected List<IfcProduct> _RelatedElements;
        protected IfcSpatialElement _RelatingStructure;
        public List<IfcProduct> RelatedElements
        {
            get
            {
                if (_RelatedElements == null) { _RelatedElements = new List<IfcProduct>(); }
                return _RelatedElements;
            }
            set { _RelatedElements = value; }
        }

        public IfcSpatialElement RelatingStructure
        {
            get { return _RelatingStructure; }
            set { _RelatingStructure = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            _RelatedElements = ifcFile.GetSetOfReferenceItems<IfcProduct>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The spatial element sits one position after the product set.
            _RelatingStructure = ifcFile.GetReferenceItem<IfcSpatialElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            ifcFile.RepresentSetOf<IfcProduct>(_RelatedElements, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_RelatingStructure, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Links two IfcProcess instances with an optional lag time, a nullable sequence enum and a
    /// label, read and written in that order.
    /// </summary>
    public class IfcRelSequence : IfcRelConnects
    {
        protected IfcProcess _RelatingProcess;
        protected IfcProcess _RelatedProcess;
        protected IfcLagTime _TimeLag;
        /// <summary>
        /// This field is nullable, so unlike the enum fields of IfcRelSpaceBoundary it can be left
        /// null instead of holding a NOTDEFINED default.
        /// </summary>
        protected Nullable<IfcSequenceEnum> _SequenceType;
        protected IfcLabel _UserDefinedSequenceType;

        public IfcProcess RelatingProcess
        {
            get { return _RelatingProcess; }
            set { _RelatingProcess = value; }
        }

        public IfcProcess RelatedProcess
        {
            get { return _RelatedProcess; }
            set { _RelatedProcess = value; }
        }

        public IfcLagTime TimeLag
        {
            get { return _TimeLag; }
            set { _TimeLag = value; }
        }

        public Nullable<IfcSequenceEnum> SequenceType
        {
            get { return _SequenceType; }
            set { _SequenceType = value; }
        }

        public IfcLabel UserDefinedSequenceType
        {
            get { return _UserDefinedSequenceType; }
            set { _UserDefinedSequenceType = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            _RelatingProcess = ifcFile.GetReferenceItem<IfcProcess>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedProcess = ifcFile.GetReferenceItem<IfcProcess>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // TimeLag is read as an entity reference, between the two processes and the enum.
            _TimeLag = ifcFile.GetReferenceItem<IfcLagTime>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // GetNullableEnumItem returns an object that is cast to IfcSequenceEnum?, and a null
            // result leaves SequenceType null. IfcSequenceEnum.START_START is the enum argument
            // handed to the reader.
            _SequenceType = (IfcSequenceEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcSequenceEnum.START_START);
            // UserDefinedSequenceType is last, directly after SequenceType, and is read through
            // GetTypedItem as a typed label.
            _UserDefinedSequenceType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            ifcFile.RepresentAttribute(_RelatingProcess, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedProcess, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_TimeLag, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            // The nullable enum is boxed for the call, so an empty SequenceType reaches
            // RepresentAttribute as null.
            ifcFile.RepresentAttribute(_SequenceType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_UserDefinedSequenceType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Relates one IfcSystem to a set of IfcSpatialElement instances, with the single system in the
    /// first own position.
    /// </summary>
    public class IfcRelServicesBuildings : IfcRelConnects
    {
        protected IfcSystem _RelatingSystem;
        protected List<IfcSpatialElement> _RelatedBuildings;
        public IfcSystem RelatingSystem
        {
            get { return _RelatingSystem; }
            set { _RelatingSystem = value; }
        }

        public List<IfcSpatialElement> RelatedBuildings
        {
            get
            {
                if (_RelatedBuildings == null) { _RelatedBuildings = new List<IfcSpatialElement>(); }
                return _RelatedBuildings;
            }
            set { _RelatedBuildings = value; }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            _RelatingSystem = ifcFile.GetReferenceItem<IfcSystem>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The set is read one position after the system. Writing follows the same order.
            _RelatedBuildings = ifcFile.GetSetOfReferenceItems<IfcSpatialElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            ifcFile.RepresentAttribute(_RelatingSystem, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf<IfcSpatialElement>(_RelatedBuildings, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
    }

    /// <summary>
    /// Links a space boundary select value to an element, with connection geometry and two enum
    /// classifications. IfcRelSpaceBoundary1stLevel extends it by one attribute.
    /// </summary>
    public class IfcRelSpaceBoundary : IfcRelConnects
    {
        protected IfcSpaceBoundarySelect _RelatingSpace;
        protected IfcElement _RelatedBuildingElement;
        protected IfcConnectionGeometry _ConnectionGeometry;
        /// <summary>
        /// NOTDEFINED holds until parsing or the setter replaces it, so an instance built in code
        /// and never parsed writes NOTDEFINED for both enums.
        /// </summary>
        protected IfcPhysicalOrVirtualEnum _PhysicalOrVirtualBoundary = IfcPhysicalOrVirtualEnum.NOTDEFINED;
        protected IfcInternalOrExternalEnum _InternalOrExternalBoundary = IfcInternalOrExternalEnum.NOTDEFINED;
        public IfcSpaceBoundarySelect RelatingSpace
        {
            get { return _RelatingSpace; }
            set { _RelatingSpace = value; }
        }

        public IfcElement RelatedBuildingElement
        {
            get { return _RelatedBuildingElement; }
            set { _RelatedBuildingElement = value; }
        }

        public IfcConnectionGeometry ConnectionGeometry
        {
            get { return _ConnectionGeometry; }
            set { _ConnectionGeometry = value; }
        }

        public IfcPhysicalOrVirtualEnum PhysicalOrVirtualBoundary {
            get { return _PhysicalOrVirtualBoundary; }
            set { _PhysicalOrVirtualBoundary = value; }
        }

        public IfcInternalOrExternalEnum InternalOrExternalBoundary {
            get { return _InternalOrExternalBoundary; }
            set { _InternalOrExternalBoundary = value; }
        }

        /// <summary>
        /// Reads five own attributes in order: select value, element, geometry,
        /// physical-or-virtual, internal-or-external. A subclass's first attribute is only correct
        /// if all five advance the counter.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            _RelatingSpace = ifcFile.GetSelectItem<IfcSpaceBoundarySelect>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedBuildingElement = ifcFile.GetReferenceItem<IfcElement>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _ConnectionGeometry = ifcFile.GetReferenceItem<IfcConnectionGeometry>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The object from GetEnumItem is cast to a non-nullable enum, so a null result would
            // throw at the cast. PHYSICAL and INTERNAL are the enum arguments handed to the reader
            // for each field.
            _PhysicalOrVirtualBoundary = (IfcPhysicalOrVirtualEnum) ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcPhysicalOrVirtualEnum.PHYSICAL);
            _InternalOrExternalBoundary = (IfcInternalOrExternalEnum) ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcInternalOrExternalEnum.INTERNAL);
        }

        /// <summary>
        /// Writes the same five fields in parse order. Each enum is written as whatever value it
        /// currently holds, including the NOTDEFINED default.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelConnects*/
            ifcFile.RepresentAttribute(_RelatingSpace, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatedBuildingElement, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_ConnectionGeometry, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_PhysicalOrVirtualBoundary, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_InternalOrExternalBoundary, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }

    /// <summary>
    /// Adds a ParentBoundary reference. InnerBoundaries is neither parsed nor written. Its contents
    /// come from the import file, keyed by this object and the name ParentBoundary.
    /// </summary>
    public class IfcRelSpaceBoundary1stLevel : IfcRelSpaceBoundary
    {
        protected IfcRelSpaceBoundary1stLevel _ParentBoundary;
        protected List<IfcRelSpaceBoundary1stLevel> _InnerBoundaries;
        public IfcRelSpaceBoundary1stLevel ParentBoundary
        {
            get { return _ParentBoundary; }
            set { _ParentBoundary = value; }
        }


        /// <summary>
        /// The list is built on first read and then cached. If that read happens while
        /// RalriRexRoot.ImportingStepFile is true, the list comes from GenerateInverseAttributeSet.
        /// Otherwise it is an empty list that stays in place even if an import starts later, unless
        /// the setter replaces it.
        /// </summary>
        public List<IfcRelSpaceBoundary1stLevel> InnerBoundaries
        {
            get
            {
                if (_InnerBoundaries == null)
                {
                    // The property name is passed as a string literal, so renaming ParentBoundary
                    // would not update this argument.
                    if (RalriRexRoot.ImportingStepFile) { _InnerBoundaries = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelSpaceBoundary1stLevel>(this, "ParentBoundary"); }
                    else { _InnerBoundaries = new List<IfcRelSpaceBoundary1stLevel>(); }
                }
                return _InnerBoundaries;
            }
            set { _InnerBoundaries = value; }
        }

        /// <summary>
        /// ParentBoundary is read after the base's five attributes. For example, if RelatingSpace
        /// was read at position 5, the base uses 5 through 9 and ParentBoundary is read at 10,
        /// leaving the counter at 11.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            /*IfcRelSpaceBoundary*/
            _ParentBoundary = ifcFile.GetReferenceItem<IfcRelSpaceBoundary1stLevel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Only ParentBoundary is written after the base output. InnerBoundaries never appears in
        /// the generated representation.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            /*IfcRelSpaceBoundary*/
            ifcFile.RepresentAttribute(_ParentBoundary, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
