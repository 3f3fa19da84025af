/*
 * Holds a second-level space boundary that can point at one matching boundary, and lazily lists
 * the boundaries that point back at it. Parsing and generating each let the inherited first-level
 * boundary logic handle the leading attributes first. They then read or write
 * CorrespondingBoundary at the next position of the shared _AttributeNo counter, so reading and
 * writing use the same slot.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    /// <summary>
    /// Second level boundary surface of a space.
    /// It inherits the first level boundary attributes and
    /// relates the boundary with the corresponding boundary
    /// found at the next adjacent space, through an explicit
    /// relationship.
    /// </summary>
    public class IfcRelSpaceBoundary2ndLevel : IfcRelSpaceBoundary1stLevel
    {
        /// <summary>
        /// Outgoing link to one other boundary; it is null until parsed or set.
        /// </summary>
        protected IfcRelSpaceBoundary2ndLevel _CorrespondingBoundary;
        public IfcRelSpaceBoundary2ndLevel CorrespondingBoundary
        {
            get
            {
                return _CorrespondingBoundary;
            }
            set
            {
                _CorrespondingBoundary = value;
            }
        }

        protected List<IfcRelSpaceBoundary2ndLevel> _Corresponds;
        public List<IfcRelSpaceBoundary2ndLevel> Corresponds
        {
            get
            {
                // The list is built only on the first read and then cached. If that read happens
                // while no import is running, the empty list stays and is returned on later reads,
                // unless the setter replaces it.
                if (_Corresponds == null)
                {
                    // The name passed is the attribute declared above, which ties this list to the
                    // CorrespondingBoundary of other instances in the file being imported.
                    if (RalriRexRoot.ImportingStepFile)
                    {
                        _Corresponds = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelSpaceBoundary2ndLevel>(this, "CorrespondingBoundary");
                    }
                    else
                    {
                        _Corresponds = new List<IfcRelSpaceBoundary2ndLevel>();
                    }
                }
                return _Corresponds;
            }
            set
            {
                _Corresponds = value;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            // The counter is set before the base call, and the inherited attributes use the first
            // slots. For example, if they end at slot 7, CorrespondingBoundary is read from slot
            // 8.
            _AttributeNo = 1; //follows post increment
            base.ParceStepRepresentation(ifcFile);
            _CorrespondingBoundary = ifcFile.GetReferenceItem<IfcRelSpaceBoundary2ndLevel>(_StepId, _AttributeNo++, ref _StepRepresentation);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            // Written after the inherited attributes so its position matches the slot read in
            // ParceStepRepresentation.
            ifcFile.RepresentAttribute(_CorrespondingBoundary, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
