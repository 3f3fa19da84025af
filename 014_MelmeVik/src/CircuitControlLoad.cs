/*
 * Models a control-circuit load. It reports the ControlCircuit termination type, pins the
 * line-conductor count at two and keeps a core count that cannot fall below two. Shallow and deep
 * copies are the same member-wise clone, and CopyData adds the core count on top of the base data.
 */
using System;

namespace MelmeVik
{
    public class CircuitControlLoad : CircuitSingleLoad
    {
        #region Construction and death

        public CircuitControlLoad() : base()
        {
        }
        #endregion

        #region Properties

        public override FebUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return FebUtil.Entities.CircuitTerminationTypeEnum.ControlCircuit; }
        }

        private int _NoOfCores = 2;

        #endregion

        #region Misc

        public override FebObject CopyShallow()
        {
            return (CircuitControlLoad)MemberwiseClone();
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            return CopyShallow();
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            this._NoOfCores = ((CircuitControlLoad)from)._NoOfCores;
        }

        /// <summary>
        /// Writes the base field on every read, so any other value stored there by the base class
        /// is replaced by 2 when this getter runs.
        /// </summary>
        public override int NoOfLineConductors
        {
            get
            {
                this._NoOfLineConductors = 2;
                return _NoOfLineConductors;
            }
        }

        public int NoOfCores
        {
            get { return _NoOfCores; }
            set
            {
                // Clamps to at least two: setting 1 or -3 stores 2, while setting 4 stores 4.
                _NoOfCores = Math.Max( value, 2 );
            }
        }
        #endregion
    }
}
