/*
 * Provides the shared base for spatial elements: a long name label in the STEP record plus three
 * inverse relationship lists. Each list is built lazily by its getter: from the import file's
 * inverse set while an import is running, otherwise as an empty list, and then cached. Subclasses
 * such as IfcSpatialStructureElement and IfcSpatialZone call this class's parse and write first,
 * so LongName always precedes their own attributes.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcSpatialElement : IfcProduct
    {
        #region Attributes

        /// <summary>
        /// The only attribute this class adds to the record; subclasses read their own attributes
        /// after it.
        /// </summary>
        protected IfcLabel _LongName;

        public IfcLabel LongName
        {
            get { return _LongName; }
            set { _LongName = value; }
        }

        /// <summary>
        /// Containment relationships for this element; built on first access and cached, not read
        /// from this element's record.
        /// </summary>
        protected List<IfcRelContainedInSpatialStructure> _ContainsElements;
        public List<IfcRelContainedInSpatialStructure> ContainsElements
        {
            get
            {
                // Null means not built yet, and each of the three lists checks this before
                // building.
                if (_ContainsElements == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // During import the set comes from the step file for this element under
                        // the RelatingStructure attribute name.
                        _ContainsElements = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelContainedInSpatialStructure>(this, "RelatingStructure");
                    }
                    else
                    {
                        // Outside import an empty list is cached; because it is cached, a later
                        // import does not refill it unless the setter resets the field to null.
                        _ContainsElements = new List<IfcRelContainedInSpatialStructure>();
                    }
                }
                return _ContainsElements;
            }
            set { _ContainsElements = value; }
        }

        /// <summary>
        /// Systems servicing this element, following the same lazy, cached pattern.
        /// </summary>
        protected List<IfcRelServicesBuildings> _ServicedBySystems;
        public List<IfcRelServicesBuildings> ServicedBySystems
        {
            get
            {
                if (_ServicedBySystems == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        // Unlike the other two lists, this one uses the RelatedBuildings attribute
                        // name.
                        _ServicedBySystems = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelServicesBuildings>(this, "RelatedBuildings");
                    }
                    else
                    {
                        _ServicedBySystems = new List<IfcRelServicesBuildings>();
                    }
                }
                return _ServicedBySystems;
            }
            set { _ServicedBySystems = value; }
        }

        /// <summary>
        /// Referencing relationships, keyed on RelatingStructure like ContainsElements.
        /// </summary>
        protected List<IfcRelReferencedInSpatialStructure> _ReferencesElements;
        public List<IfcRelReferencedInSpatialStructure> ReferencesElements
        {
            get
            {
                if (_ReferencesElements == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _ReferencesElements = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelReferencedInSpatialStructure>(this, "RelatingStructure");
                    }
                    else
                    {
                        _ReferencesElements = new List<IfcRelReferencedInSpatialStructure>();
                    }
                }
                return _ReferencesElements;
            }
            set { _ReferencesElements = value; }
        }

        #endregion

        #region IfcStep

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            // The base reads the inherited attributes first and advances the counter.
            base.ParceStepRepresentation(ifcFile);

            // LongName takes the next position; this is the only value this class reads from the
            // record.
            _LongName = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_LongName, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
    }
}
