/*
 * Abstract base for objects that adds an object type label to the STEP record after the inherited
 * attributes, plus four inverse relationship lists. Each list is built lazily on first access.
 * While a STEP file is being imported, it asks ImportStepFile to build the set from this object
 * and the name of the relationship's forward attribute. Otherwise it starts empty, and either way
 * the result is cached in its field.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcObject : IfcObjectDefinition
    {
        #region Attributes

        protected IfcLabel _ObjectType;
        public IfcLabel ObjectType {
            get
            {
                return _ObjectType;
            }
            set {
                _ObjectType = value;
            }
        }
        #endregion
        #region Inverse Relationships

        /// <summary>
        /// Cached after the first get; assigning null through the setter makes the next get build
        /// it again.
        /// </summary>
        protected List<IfcRelDefinesByObject> _IsDeclaredBy;
        public List<IfcRelDefinesByObject> IsDeclaredBy {
            get
            {
                if (_IsDeclaredBy == null)
                {
                    // The branch depends on ImportingStepFile only at first access; once filled,
                    // the list is returned as is, even if importing has since ended.
                    if (ImportingStepFile)
                        _IsDeclaredBy = ImportStepFile.GenerateInverseAttributeSet<IfcRelDefinesByObject>(this, "RelatedObjects");
                    else
                        _IsDeclaredBy = new List<IfcRelDefinesByObject>();
                }

                return _IsDeclaredBy;
            }
            set
            {
                _IsDeclaredBy = value ;
            }
        }

        protected List<IfcRelDefinesByObject> _Declares;
        public List<IfcRelDefinesByObject> Declares {
            get
            {
                if (_Declares == null)
                {
                    // Same relationship type as IsDeclaredBy, but the set is built through
                    // RelatingObject instead of RelatedObjects.
                    if (ImportingStepFile)
                        _Declares = ImportStepFile.GenerateInverseAttributeSet<IfcRelDefinesByObject>(this, "RelatingObject");
                    else
                        _Declares = new List<IfcRelDefinesByObject>();
                }

                return _Declares;
            }
            set
            {
                _Declares = value ;
            }
        }

        protected List<IfcRelDefinesByType> _IsTypedBy;
        public List<IfcRelDefinesByType> IsTypedBy {
            get
            {
                if (_IsTypedBy == null)
                {
                    // Builds type relationships through their RelatedObjects attribute, as
                    // IsDefinedBy does for property relationships.
                    if (ImportingStepFile)
                        _IsTypedBy = ImportStepFile.GenerateInverseAttributeSet<IfcRelDefinesByType>(this, "RelatedObjects");
                    else
                        _IsTypedBy = new List<IfcRelDefinesByType>();
                }

                return _IsTypedBy;
            }
            set
            {
                _IsTypedBy = value ;
            }
        }

        protected List<IfcRelDefinesByProperties> _IsDefinedBy;
        public List<IfcRelDefinesByProperties> IsDefinedBy {
            get
            {
                if (_IsDefinedBy == null)
                {
                    if (ImportingStepFile)
                        _IsDefinedBy = ImportStepFile.GenerateInverseAttributeSet<IfcRelDefinesByProperties>(this, "RelatedObjects");
                    else
                        _IsDefinedBy = new List<IfcRelDefinesByProperties>();
                }

                return _IsDefinedBy;
            }
            set
            {
                _IsDefinedBy = value ;
            }
        }
        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The object type label is the first attribute after those read by the base call.
            _ObjectType = ifcFile.GetTypedItem<IfcLabel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written at the same position the parse reads it from.
            ifcFile.RepresentAttribute(_ObjectType, _StepId, _AttributeNo++, ref _StepRepresentation);
        }
        #endregion
        #region Constructors
        protected IfcObject() {

        }
        #endregion
    }
}
