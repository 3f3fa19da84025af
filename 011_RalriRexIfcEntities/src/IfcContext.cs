using System.Collections.Generic;

using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    ///     Defines the context of a project or project library, including its representation contexts and units.
    /// </summary>
    public abstract class IfcContext : IfcObjectDefinition
    {
        // optional
        // IfcLabel
        protected IfcLabel _ObjectType;
        /// <summary>
        ///     An additional label that may be used to designate a specific use, where such use is not defined by subtypes
        ///     of IfcContext, and not part of the enumerated type IfcProjectOrderTypeEnum.
        /// </summary>
        public IfcLabel ObjectType
        {
            get { return _ObjectType; }
            set { _ObjectType = value; }
        }

        // optional
        // IfcLabel
        protected IfcLabel _LongName;
        /// <summary>
        ///     The common Name by which the project is referred. While not an official identifier, it is the name that is
        ///     used by humans as the normal means of identifying the project, and as such it needs to be exchanged. The
        ///     LongName may have linguistic variants, using MultiLanguage support.
        /// </summary>
        public IfcLabel LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }

        // optional
        // IfcLabel
        protected IfcLabel _Phase;
        /// <summary>
        ///     The project phase in which the project elements are created. This Phase may be inherited by any element
        ///     within the spatial structure  of the project, but may be overridden for a specific element.
        /// </summary>
        public IfcLabel Phase
        {
            get { return _Phase; }
            set { _Phase = value; }
        }

        // optional
        protected List<IfcRepresentationContext> _RepresentationContexts;

        /// <summary>
        ///     Defines whether the IfcContext considers a geometric representation.
        /// </summary>
        public List<IfcRepresentationContext> RepresentationContexts
        {
            // Never returns null. An empty list is created on first access, even without an
            // import.
            get
            {
                if (_RepresentationContexts == null)
                {
                    _RepresentationContexts = new List<IfcRepresentationContext>();
                }
                return _RepresentationContexts;
            }
            set { _RepresentationContexts = value; }
        }

        // optional
        // IfcUnitAssignment
        protected IfcUnitAssignment _UnitsInContext;
        /// <summary>
        ///     Defines whether the IfcContext considers units of measure.
        /// </summary>
        public IfcUnitAssignment UnitsInContext
        {
            get { return _UnitsInContext; }
            set { _UnitsInContext = value; }
        }

        // optional
        protected List<IfcRelDefinesByProperties> _IsDefinedBy;

        public List<IfcRelDefinesByProperties> IsDefinedBy
        {
            // Built once on first access. During an import it is gathered from the relationships
            // in the file that list this context among their related objects. Otherwise it starts
            // empty.
            get
            {
                if (_IsDefinedBy == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _IsDefinedBy = RalriRexRoot.ImportStepFile
                            .GenerateInverseAttributeSet<IfcRelDefinesByProperties>(this, "RelatedObjects");
                    }
                    else
                    {
                        _IsDefinedBy = new List<IfcRelDefinesByProperties>();
                    }
                }
                return _IsDefinedBy;
            }
            set { _IsDefinedBy = value; }
        }

        // optional
        protected List<IfcRelDeclares> _Declares;

        /// <summary>
        ///     Inverse relationship for definitions related to this context.
        /// </summary>
        public List<IfcRelDeclares> Declares
        {
            // Lazily gathered during an import from the declaring relationships that name this
            // context. Otherwise it starts as an empty list.
            get
            {
                if (_Declares == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _Declares = RalriRexRoot.ImportStepFile
                            .GenerateInverseAttributeSet<IfcRelDeclares>(this, "RelatingContext");
                    }
                    else
                    {
                        _Declares = new List<IfcRelDeclares>();
                    }
                }
                return _Declares;
            }
            set { _Declares = value; }
        }

        /// <summary>
        /// The counter is reset before the base call. The five context attributes follow the
        /// inherited ones in this order: type, long name, phase, representation contexts, units.
        /// </summary>
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            _ObjectType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _LongName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _Phase = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // Replaces any list created earlier by the getter with the set read from the file.
            _RepresentationContexts = ifcFile.GetSetOfReferenceItems<IfcRepresentationContext>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _UnitsInContext = ifcFile.GetReferenceItem<IfcUnitAssignment>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        /// <summary>
        /// Writes the five attributes in parse order. The inverse lists are not written, because
        /// they are derived from relationships.
        /// </summary>
        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            ifcFile.RepresentAttribute(_ObjectType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_LongName, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_Phase, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentSetOf(_RepresentationContexts, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentAttribute(_UnitsInContext, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
