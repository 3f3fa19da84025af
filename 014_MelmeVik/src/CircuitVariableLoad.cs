
/*
 * Variable-load termination that reports the VariableLoad type. It has one extra flag for socket
 * outlets, which defaults to true and is copied by CopyData after the base data.
 */
namespace MelmeVik
{
    public class CircuitVariableLoad : CircuitSingleLoad
    {
        #region Construction and death

        public CircuitVariableLoad() : base()
        {
        }
        #endregion

        #region Properties

        public override FebUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return FebUtil.Entities.CircuitTerminationTypeEnum.VariableLoad; }
        }
        #endregion

        #region Misc

        public override FebObject CopyShallow()
        {
            return (CircuitVariableLoad)MemberwiseClone();
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            return CopyShallow();
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            // The cast throws InvalidCastException when the source is another termination type.
            this._HasSocketOutlets = ((CircuitVariableLoad)from).HasSocketOutlets;
        }

        public bool HasSocketOutlets
        {
            get { return _HasSocketOutlets; }
            set { _HasSocketOutlets = value; }
        }

        /// <summary>
        /// New variable loads start with socket outlets marked present.
        /// </summary>
        protected bool _HasSocketOutlets = true;
        #endregion
    }
}
