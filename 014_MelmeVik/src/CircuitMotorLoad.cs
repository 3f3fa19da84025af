/*
 * Motor load that derives apparent power from active power, power factor and efficiency. It also
 * keeps starting data (start-current ratio, starting time, TeTime), and each setter enforces a
 * lower bound. The Sn getter and setter convert between apparent and active power, so setting Sn
 * rewrites the base _Pn and may reset _CosPhi.
 */
using System;

namespace MelmeVik
{
    public class CircuitMotorLoad : CircuitSingleLoad
    {
        #region Construction and death

        public CircuitMotorLoad() : base()
        {
        }
        #endregion

        #region Properties

        public override FebUtil.Entities.CircuitTerminationTypeEnum CircuitTerminationType
        {
            get { return FebUtil.Entities.CircuitTerminationTypeEnum.Motor; }
        }
        #endregion

        #region Misc

        public override FebObject CopyShallow()
        {
            return (CircuitMotorLoad)MemberwiseClone();
        }

        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            return CopyShallow();
        }

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);
            // The cast throws InvalidCastException when the source is not a motor load.
            CircuitMotorLoad f = (CircuitMotorLoad)from;
            // Reads through the public getters but writes the fields directly, so the setter
            // clamps are skipped; the source values have already passed them.
            this._Efficiency = f.Efficiency;
            this._StartCurrentRatio = f.StartCurrentRatio;
            this._StartingTime = f.StartingTime;
            this._TeTime = f.TeTime;
        }

        /// <summary>
        /// Defaults used until set: efficiency 0.9, start-current ratio 6.5, starting time 3.0, and
        /// TeTime 0.
        /// </summary>
        private double _Efficiency = 0.9;
        private double _StartCurrentRatio = 6.5;
        private double _StartingTime = 3.0;
        private double _TeTime;

        public double Efficiency
        {
            get { return _Efficiency; }
            set
            {
                // Kept within [0.01, 1.0]: 1.5 stores 1.0 and 0 stores the lower bound. The bound
                // is the float literal 0.01f widened to double, so it is a hair below 0.01.
                _Efficiency = Math.Max( 0.01f, Math.Min( 1.0, value ) );
            }
        }
        public double StartCurrentRatio
        {
            get { return _StartCurrentRatio; }
            set
            {
                _StartCurrentRatio = Math.Max( 0.0, value );
            }
        }
        public double StartingTime
        {
            get { return _StartingTime; }
            set
            {
                _StartingTime = Math.Max( 0.0, value );
            }
        }
        public double TeTime
        {
            get { return _TeTime; }
            set
            {
                _TeTime = Math.Max( 0.0, value );
            }
        }

        public override double Sn
        {
            get
            {
                // Sn = Pn / (cosφ × η), passed through FebMath.GetAdjustedValue. For example, Pn
                // 9, cosφ 0.8 and η 0.9 give 9 / 0.72 = 12.5 before adjustment.
                return FebMath.GetAdjustedValue( this._Pn / ( this._CosPhi * this._Efficiency ) );
            }
            set
            {
                // With a positive power factor this inverts the getter: Pn = η × cosφ × Sn, so Sn
                // 12.5, cosφ 0.8 and η 0.9 give Pn 9. A negative Sn is treated as zero.
                if ( this._CosPhi > 0.0 )
                {
                    _Pn = this._Efficiency * this._CosPhi * Math.Max( value, 0.0 );
                }
                else
                {
                    // Without a positive power factor, cosφ becomes 1 and Pn = η × Sn. A later Sn
                    // read then returns Pn / η, which is the value set before adjustment.
                    _Pn = this._Efficiency * Math.Max( value, 0.0 );
                    _CosPhi = 1.0;
                }
            }
        }
        #endregion
    }
}
