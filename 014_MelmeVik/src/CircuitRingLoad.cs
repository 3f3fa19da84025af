using PriletixUtil.XmlOut;

namespace MelmeVik
{
    /// <summary>
    /// A ring termination keeps only base data; shallow and deep copies are the same memberwise
    /// clone.
    /// </summary>
    public class CircuitRingLoad : CircuitSingleLoad
    {
        #region Construction and death

        public CircuitRingLoad() : base()
        {
        }
        #endregion

        #region Properties

        public override PriletixUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return PriletixUtil.Entities.CircuitTerminationTypeEnum.RingTermination; }
        }
        #endregion

        #region Misc

        public override PriletixObject CopyShallow()
        {
            return (CircuitRingLoad)MemberwiseClone();
        }

        public override PriletixObject CopyDeep(bool onlyOneLevel = true)
        {
            return CopyShallow();
        }
        #endregion
    }
}
