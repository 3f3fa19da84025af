/*
 * A building element covering whose only own STEP attribute is an optional predefined type.
 * CoversSpaces and CoversElements are inverse relations that are not parsed or written. They are
 * filled on first read from the file being imported, or left empty when no import is running. Once
 * built, each list is cached in its field until null is assigned again.
 */
using System.Collections.Generic;
using RalriRex.StepFile;

namespace RalriRex.IfcEntities
{
    public class IfcCovering : IfcBuildingElement
    {
        protected IfcCoveringTypeEnum? _PredefinedType;
        protected List<IfcRelCoversSpaces> _CoversSpaces;
        protected List<IfcRelCoversBldgElements> _CoversElements;

        public IfcCoveringTypeEnum? PredefinedType { set { _PredefinedType = value; } get { return _PredefinedType; } }
        /// <summary>
        /// This gathers the IfcRelCoversSpaces records whose RelatedCoverings includes this
        /// covering, and stores the list so later reads skip the lookup.
        /// </summary>
        public List<IfcRelCoversSpaces> CoversSpaces
        {
            set { _CoversSpaces = value; }

            get
            {
                if (_CoversSpaces == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                        _CoversSpaces = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelCoversSpaces>(this, "RelatedCoverings");
                    else
                        _CoversSpaces = new List<IfcRelCoversSpaces>();
                }
                return _CoversSpaces;
            }
        }
        /// <summary>
        /// It uses the same attribute name as CoversSpaces but a different relationship type, so
        /// only the generic argument decides which relationships are returned.
        /// </summary>
        public List<IfcRelCoversBldgElements> CoversElements
        {
            set { _CoversElements = value; }

            get
            {
                if (_CoversElements == null)
                {
                    if (RalriRexRoot.ImportingStepFile)
                        _CoversElements = RalriRexRoot.ImportStepFile.GenerateInverseAttributeSet<IfcRelCoversBldgElements>(this, "RelatedCoverings");
                    else
                        _CoversElements = new List<IfcRelCoversBldgElements>();
                }
                return _CoversElements;
            }
        }

        public override void ParceStepRepresentation(IfcStepFile ifcFile)
        {
            _AttributeNo = 1;
            base.ParceStepRepresentation(ifcFile);
            // The cast to the nullable enum lets an empty attribute leave PredefinedType null.
            _PredefinedType = (IfcCoveringTypeEnum?)ifcFile.GetNullableEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcCoveringTypeEnum.CEILING);
        }

        public override void GenerateStepRepresentation(IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);
            ifcFile.RepresentAttribute(_PredefinedType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }
    }
}
