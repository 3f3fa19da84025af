using PriletixUtil.XmlOut;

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

        public override PriletixUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return PriletixUtil.Entities.CircuitTerminationTypeEnum.FixedLoad; }
        }
        #endregion

        #region Misc

        public override PriletixObject CopyShallow()
        {
            return (CircuitFixedLoad)MemberwiseClone();
        }

        public override PriletixObject CopyDeep(bool onlyOneLevel = true)
        {
            return CopyShallow();
        }

        /// <summary>
        /// The source must be a fixed load, otherwise the cast throws.
        /// </summary>
        public override void CopyData(PriletixObject from)
        {
            base.CopyData(from);
            this._FixedLoadType = ((CircuitFixedLoad)from).FixedLoadType;
        }

        public PriletixUtil.Entities.FixedLoadTypeEnum FixedLoadType
        {
            get { return _FixedLoadType; }
            set { _FixedLoadType = value; }
        }

        protected PriletixUtil.Entities.FixedLoadTypeEnum _FixedLoadType;
        #endregion
    }
}
