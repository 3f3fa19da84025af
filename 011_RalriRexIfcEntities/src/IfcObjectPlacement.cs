/*
 * Abstract placement base with no STEP attributes; its conversion overrides only reset the counter
 * or do nothing. It exposes two lazily built inverse lists: one of products built through
 * ObjectPlacement and one of local placements built through PlacementRelTo. Each is filled from
 * ImportStepFile during an import, or left empty otherwise.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public abstract class IfcObjectPlacement : RalriRexBaseObject
    {
        #region Attributes

        #endregion
        #region Inverse Relationships

        protected List<IfcProduct> _PlacesObject;
        public List<IfcProduct> PlacesObject {
            get
            {
                // Built once per object: a null field triggers the import query or an empty list,
                // and the result is cached.
                if (_PlacesObject == null)
                {
                    if (ImportingStepFile)
                        _PlacesObject = ImportStepFile.GenerateInverseAttributeSet<IfcProduct>(this, "ObjectPlacement");
                    else
                        _PlacesObject = new List<IfcProduct>();
                }

                return _PlacesObject;
            }
            set
            {
                _PlacesObject = value ;
            }
        }

        protected List<IfcLocalPlacement> _ReferencedByPlacements;
        public List<IfcLocalPlacement> ReferencedByPlacements {
            get
            {
                if (_ReferencedByPlacements == null)
                {
                    if (ImportingStepFile)
                        _ReferencedByPlacements = ImportStepFile.GenerateInverseAttributeSet<IfcLocalPlacement>(this, "PlacementRelTo");
                    else
                        _ReferencedByPlacements = new List<IfcLocalPlacement>();
                }

                return _ReferencedByPlacements;
            }
            set
            {
                _ReferencedByPlacements = value ;
            }
        }

        #endregion
        #region Step Input/Output
        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // No base call and no reads; the reset still leaves the counter at 1 for anything
            // reading after this call.
            _AttributeNo = 1;
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
        }
        #endregion
        #region Constructors
        protected IfcObjectPlacement() {

        }
        #endregion
    }
}
