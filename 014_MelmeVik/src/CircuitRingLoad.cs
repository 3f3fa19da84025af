
/*
 * Ring-circuit termination that only reports the RingCircuit type and supplies its own clone
 * methods. It adds no data, so CopyData is inherited, and the deep copy is the same member-wise
 * clone as the shallow one.
 */
namespace MelmeVik
{
    public class CircuitRingLoad : CircuitSingleLoad
    {
        #region Construction and death

        public CircuitRingLoad() : base()
        {
        }
        #endregion

        #region Properties

        public override FebUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return FebUtil.Entities.CircuitTerminationTypeEnum.RingCircuit; }
        }
        #endregion

        #region Misc

        public override FebObject CopyShallow()
        {
            return (CircuitRingLoad)MemberwiseClone();
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            return CopyShallow();
        }
        #endregion
    }
}
