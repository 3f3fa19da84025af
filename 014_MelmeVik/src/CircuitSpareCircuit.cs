
/*
 * Spare-circuit termination that reports the SpareCircuit type and has no data of its own. It
 * always presents an empty reference designation.
 */
namespace MelmeVik
{
    public class CircuitSpareCircuit : CircuitSingleLoad
    {
        #region Construction and death

        public CircuitSpareCircuit() : base()
        {
        }
        #endregion

        #region Properties

        public override FebUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return FebUtil.Entities.CircuitTerminationTypeEnum.SpareCircuit; }
        }
        #endregion

        #region Misc

        public override FebObject CopyShallow()
        {
            return (CircuitSpareCircuit)MemberwiseClone();
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            return CopyShallow();
        }

        public override string ReferenceDesignation
        {
            // Reads always return an empty string. Writes discard the given value and store an
            // empty string in the base field, so a spare circuit never keeps a designation.
            get { return ""; }
            set { _ReferenceDesignation = ""; }
        }


        #endregion
    }
}
