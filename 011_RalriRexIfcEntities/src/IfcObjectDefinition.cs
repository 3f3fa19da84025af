/*
 * Abstract base for object definitions that adds no STEP attributes of its own, so its conversion
 * methods just reset the counter and delegate. Its role is to expose seven inverse relationship
 * lists: assignments, nesting in both directions, declaring context, aggregation in both
 * directions and associations. Each list is created on first access, from ImportStepFile while a
 * STEP file is importing or as an empty list otherwise. It is then kept in its field and returned
 * on later calls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcObjectDefinition : IfcRoot
    {
        #region Attributes

        #endregion
        #region Inverse Relationships

        /// <summary>
        /// Null means the list is not yet built; the getter fills it once, and every later get
        /// returns the same list.
        /// </summary>
        protected List<IfcRelAssigns> _HasAssignments;
        public List<IfcRelAssigns> HasAssignments {
            get
            {
                if (_HasAssignments == null)
                {
                    // The string names the forward attribute of the relationship type and is
                    // passed with this object to GenerateInverseAttributeSet.
                    if (ImportingStepFile)
                        _HasAssignments = ImportStepFile.GenerateInverseAttributeSet<IfcRelAssigns>(this, "RelatedObjects");
                    else
                        _HasAssignments = new List<IfcRelAssigns>();
                }

                return _HasAssignments;
            }
            set
            {
                // Assigning a list replaces the cached one outright; assigning null causes the
                // next get to rebuild it.
                _HasAssignments = value ;
            }
        }

        protected List<IfcRelNests> _Nests;
        public List<IfcRelNests> Nests {
            get
            {
                if (_Nests == null)
                {
                    // Nests and IsNestedBy use the same relationship type and differ only in the
                    // attribute name passed: RelatedObjects here, RelatingObject below.
                    if (ImportingStepFile)
                        _Nests = ImportStepFile.GenerateInverseAttributeSet<IfcRelNests>(this, "RelatedObjects");
                    else
                        _Nests = new List<IfcRelNests>();
                }

                return _Nests;
            }
            set
            {
                _Nests = value ;
            }
        }

        protected List<IfcRelNests> _IsNestedBy;
        public List<IfcRelNests> IsNestedBy {
            get
            {
                if (_IsNestedBy == null)
                {
                    if (ImportingStepFile)
                        _IsNestedBy = ImportStepFile.GenerateInverseAttributeSet<IfcRelNests>(this, "RelatingObject");
                    else
                        _IsNestedBy = new List<IfcRelNests>();
                }

                return _IsNestedBy;
            }
            set
            {
                _IsNestedBy = value ;
            }
        }

        protected List<IfcRelDeclares> _HasContext;
        public List<IfcRelDeclares> HasContext {
            get
            {
                if (_HasContext == null)
                {
                    // RelatedDefinitions is the name passed for declare relationships, unlike the
                    // RelatedObjects or RelatingObject names used by the other six lists.
                    if (ImportingStepFile)
                        _HasContext = ImportStepFile.GenerateInverseAttributeSet<IfcRelDeclares>(this, "RelatedDefinitions");
                    else
                        _HasContext = new List<IfcRelDeclares>();
                }

                return _HasContext;
            }
            set
            {
                _HasContext = value ;
            }
        }

        protected List<IfcRelAggregates> _IsDecomposedBy;
        public List<IfcRelAggregates> IsDecomposedBy {
            get
            {
                if (_IsDecomposedBy == null)
                {
                    // Aggregation follows the nesting pattern: IsDecomposedBy passes
                    // RelatingObject, while Decomposes passes RelatedObjects.
                    if (ImportingStepFile)
                        _IsDecomposedBy = ImportStepFile.GenerateInverseAttributeSet<IfcRelAggregates>(this, "RelatingObject");
                    else
                        _IsDecomposedBy = new List<IfcRelAggregates>();
                }

                return _IsDecomposedBy;
            }
            set
            {
                _IsDecomposedBy = value ;
            }
        }

        protected List<IfcRelAggregates> _Decomposes;
        public List<IfcRelAggregates> Decomposes {
            get
            {
                if (_Decomposes == null)
                {
                    if (ImportingStepFile)
                        _Decomposes = ImportStepFile.GenerateInverseAttributeSet<IfcRelAggregates>(this, "RelatedObjects");
                    else
                        _Decomposes = new List<IfcRelAggregates>();
                }

                return _Decomposes;
            }
            set
            {
                _Decomposes = value ;
            }
        }

        protected List<IfcRelAssociates> _HasAssociations;
        public List<IfcRelAssociates> HasAssociations {
            get
            {
                if (_HasAssociations == null)
                {
                    if (ImportingStepFile)
                        _HasAssociations = ImportStepFile.GenerateInverseAttributeSet<IfcRelAssociates>(this, "RelatedObjects");
                    else
                        _HasAssociations = new List<IfcRelAssociates>();
                }

                return _HasAssociations;
            }
            set
            {
                _HasAssociations = value ;
            }
        }

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // With no own attributes, the counter rests after the base call where the inherited
            // reads left it, ready for a subclass's first read.
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            // Only delegates; this class writes nothing of its own.
            base.GenerateStepRepresentation(ifcFile);
        }
        #endregion
        #region Constructors
        protected IfcObjectDefinition() {

        }
        #endregion
    }
}
