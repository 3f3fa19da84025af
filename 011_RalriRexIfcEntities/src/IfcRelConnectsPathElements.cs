using System.Collections.Generic;
namespace RalriRex.IfcEntities
{
    ///<summary>Defines a non-physical connection of two elements.</summary>
    ///<remarks>
    /// Allows definition of logical connections among building elements or building service elements including e.g. HVAC, piping and electrical distribution.
    ///<para/>
    /// Note explicit attributes:
    /// [1] <see cref="IfcRoot.GlobalId"/>;
    /// [2] <see cref="IfcRoot.OwnerHistory"/>;
    /// [3] <see cref="IfcRoot.Name"/>;
    /// [4] <see cref="IfcRoot.Description"/>;
    /// [5] <see cref="IfcRelConnectsElements.ConnectionGeometry"/>;
    /// [6] <see cref="IfcRelConnectsElements.RelatingElement"/>;
    /// [7] <see cref="IfcRelConnectsElements.RelatedElement"/>;
    /// [8] <see cref="RelatingPriorities"/>;
    /// [9] <see cref="RelatedPriorities"/>;
    /// [10]<see cref="RelatedConnectionType"/>;
    /// [11]<see cref="RelatingConnectionType"/>;
    ///
    /// Relationship is a subtype of <b>IfcRelConnectsElements</b>
    /// </remarks>
    public class IfcRelConnectsPathElements : IfcRelConnectsElements
    {
        /// <summary>
        /// Each index value is related to the Element at the corresponding index position in attribute RelatingElement,
        /// the lowest index values having the highest priority.
        /// </summary>
        protected List<IfcInteger> _RelatingPriorities;

        /// <summary>
        /// Each index value is related to the Element at the corresponding index position in attribute RelatedElement,
        /// the lowest index values having the highest priority
        /// </summary>
        protected List<IfcInteger> _RelatedPriorities;

        /// <summary>Defines the connection type of the path between both ending elements.</summary>
        protected IfcConnectionTypeEnum _RelatedConnectionType = IfcConnectionTypeEnum.NOTDEFINED;

        /// <summary>Defines the connection type of the path between both ending elements.</summary>
        protected IfcConnectionTypeEnum _RelatingConnectionType = IfcConnectionTypeEnum.NOTDEFINED;

        #region Properties

        /// <summary>
        /// Each index value is related to the Element at the corresponding index position in attribute RelatingElement,
        /// the lowest index values having the highest priority.
        /// </summary>
        public List<IfcInteger> RelatingPriorities
        {
            get
            {
                if (_RelatingPriorities == null)
                {
                    _RelatingPriorities = new List<IfcInteger>();
                }

                return _RelatingPriorities;
            }
            set => _RelatingPriorities = value;
        }

        /// <summary>
        /// Each index value is related to the Element at the corresponding index position in attribute RelatedElement,
        /// the lowest index values having the highest priority
        /// </summary>
        public List<IfcInteger> RelatedPriorities
        {
            get
            {
                if (_RelatedPriorities == null)
                {
                    _RelatedPriorities = new List<IfcInteger>();
                }

                return _RelatedPriorities;
            }
            set => _RelatedPriorities = value;
        }

        /// <summary>Defines the connection type of the path between both ending elements.</summary>
        public IfcConnectionTypeEnum RelatedConnectionType
        {
            get => _RelatedConnectionType;
            set => _RelatedConnectionType = value;
        }

        /// <summary>Defines the connection type of the path between both ending elements.</summary>
        public IfcConnectionTypeEnum RelatingConnectionType
        {
            get => _RelatingConnectionType;
            set => _RelatingConnectionType = value;
        }

        #endregion

        #region IO operations

        /// <summary>
        /// The base call reads attributes 1 to 7 (the four IfcRoot attributes and the three element
        /// attributes). Only after that are the priorities read at 8 and 9 and the connection types
        /// at 10 and 11.
        /// </summary>
        public override void ParceStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            _AttributeNo = 1;

            base.ParceStepRepresentation(ifcFile);

            // The priority lists are read as sets of typed integers. A value replaces any list
            // created earlier by the getter.
            _RelatingPriorities = ifcFile.GetSetOfTypedItems<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
            _RelatedPriorities = ifcFile.GetSetOfTypedItems<IfcInteger>(_StepId, _AttributeNo++, ref _StepRepresentation);
            // The enum result is cast back to IfcConnectionTypeEnum. In the file, the related type
            // comes before the relating type, matching the order in the remarks.
            _RelatedConnectionType = (IfcConnectionTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcConnectionTypeEnum.ATPATH);
            _RelatingConnectionType = (IfcConnectionTypeEnum)ifcFile.GetEnumItem(_StepId, _AttributeNo++, ref _StepRepresentation, IfcConnectionTypeEnum.ATPATH);
        }

        /// <summary>
        /// Writes in exactly the order the parser reads: the two priority sets, then the related
        /// connection type, then the relating connection type.
        /// </summary>
        public override void GenerateStepRepresentation(StepFile.IfcStepFile ifcFile)
        {
            base.GenerateStepRepresentation(ifcFile);

            // The sets are written from the fields, so reading a property before output is not
            // needed to produce an empty list.
            ifcFile.RepresentSetOf(_RelatingPriorities, _StepId, _AttributeNo++, ref _StepRepresentation);
            ifcFile.RepresentSetOf(_RelatedPriorities, _StepId, _AttributeNo++, ref _StepRepresentation);
            // The related type must be written before the relating type. Swapping these two lines
            // would exchange the values on the next read.
            ifcFile.RepresentAttribute(_RelatedConnectionType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
            ifcFile.RepresentAttribute(_RelatingConnectionType, _StepId, _AttributeNo++, ref _StepRepresentation, false, true);
        }

        #endregion
    }
}
