
/*
 * Fixed-load circuit termination that reports the FixedLoad type and carries one extra setting,
 * the fixed-load kind. CopyData copies that setting after the base data.
 */
namespace MelmeVik
{
    public class CircuitFixedLoad : CircuitSingleLoad
    {
        #region Construction and death

        public CircuitFixedLoad() : base()
        {
        }
        #endregion

        #region Properties

        public override FebUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return FebUtil.Entities.CircuitTerminationTypeEnum.FixedLoad; }
        }
        #endregion

        #region Misc

        public override FebObject CopyShallow()
        {
            return (CircuitFixedLoad)MemberwiseClone();
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            // The deep copy is the member-wise clone, so it shares any reference fields with the
            // source.
            return CopyShallow();
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            // The cast throws InvalidCastException if the source is any other FebObject type.
            this._FixedLoadType = ((CircuitFixedLoad)from).FixedLoadType;
        }

        public FebUtil.Entities.FixedLoadTypeEnum FixedLoadType
        {
            get { return _FixedLoadType; }
            set { _FixedLoadType = value; }
        }

        protected FebUtil.Entities.FixedLoadTypeEnum _FixedLoadType;
        #endregion
    }
}
