/*
 * Holds a set of faces and exchanges it with a STEP record as one reference-set attribute after
 * those of the topological base chain. Subclasses such as the closed shell rely on this class for
 * all of their attributes.
 */
using System.Collections.Generic;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// IfcConnectedFaceSet, ifc data type ENTITY. 
    /// </summary>
    public class IfcConnectedFaceSet : IfcTopologicalRepresentationItem
    {
        protected List<IfcFace> _CfsFaces = null;

        /// <summary>
        /// The getter never returns null; a missing list is replaced by a new empty one on read.
        /// </summary>
        public List<IfcFace> CfsFaces
        {
            get
            {
                if (_CfsFaces == null)
                {
                    _CfsFaces = new List<IfcFace>();
                }
                return _CfsFaces;
            }

            set { _CfsFaces = value; }
        }

        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // Replaces the list with the face entities referenced at this position in the record.
            _CfsFaces = ifcFile.GetSetOfReferenceItems<IfcFace>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // The field is passed directly, so a face list never read or parsed is handed over as
            // null.
            ifcFile.RepresentSetOf(_CfsFaces, _StepId, _AttributeNo++, ref _StepRepresentation);
        }

    }
}
