/*
 * Abstract base for what sits at the end of a circuit. It stores nominal voltage, current, power,
 * cos phi, utilization and diversity factors, conductor arrangement and earthing data, and clamps
 * each value in its setter. Sn is derived from Pn and CosPhi, and the line-line, line-neutral and
 * base voltages are derived from Un or SystemReferenceVoltage according to the arrangement.
 * Setting Un or LiveConductorArrangement saves the previous value, so ResetUn and
 * ResetLiveConductorArrangement can restore it later. The Null* methods discard the saved value
 * without restoring it.
 */
using System;
using System.Numerics;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace MelmeVik
{
    public abstract class CircuitTermination : FebObject
    {
        #region Private fields

        private double _SystemReferenceVoltage = 400;
        protected LiveConductorArrangementEnum? _OldLiveConductorArrangement;
        protected LiveConductorArrangementEnum _LiveConductorArrangement;
        protected double _Ib;
        protected bool _PdefinedByI = true;
        protected double _Un = 230;
        /// <summary>
        /// Holds the Un from before the last Un assignment, or null when there is nothing to
        /// restore.
        /// </summary>
        protected double? _OldUn;
        protected int _NoOfLineConductors = 3;
        protected double _CosPhi = 0.9;
        protected double _Pn;
        protected double _UtilizationFactor = 1;
        protected double _DiversityFactor = 1;
        protected EarthElectrodeEnum _EarthElectrode;
        protected bool _EquipotentialBonding;
        protected bool _StationaryEquipment;

        #endregion

        #region Constructors

        /// <summary>
        /// CircuitTermination constructor.
        /// </summary>
        protected CircuitTermination()
        { }

        #endregion

        #region Properties

        public override void CopyData(FebObject from)
        {
            base.CopyData(from);

            // Reads through the source's properties, so a subclass override such as the
            // generator's supplies the value. It writes straight into fields, so no clamping or
            // old-value capture happens here.
            CircuitTermination ct = (CircuitTermination)from;
            this._CosPhi = ct.CosPhi;
            this._DiversityFactor = ct.DiversityFactor;
            this._EarthElectrode = ct.EarthElectrode;
            this._EquipotentialBonding = ct.EquipotentialBonding;
            this._Ib = ct.Ib;
            this._LiveConductorArrangement = ct.LiveConductorArrangement;
            this._NoOfLineConductors = ct.NoOfLineConductors;
            this._PdefinedByI = ct.PdefinedByI;
            this._Pn = ct.Pn;
            this._StationaryEquipment = ct.StationaryEquipment;
            this._SystemReferenceVoltage = ct.SystemReferenceVoltage;
            this._Un = ct.Un;
            this._UtilizationFactor = ct.UtilizationFactor;
        }

        public abstract CircuitTerminationTypeEnum CircuitTerminationType
        {
            get;
        }

        public virtual LiveConductorArrangementEnum LiveConductorArrangement
        {
            get { return _LiveConductorArrangement; }
            set
            {
                // Every assignment overwrites the saved value, even with an equal value, so only
                // the arrangement from before the last set can be restored.
                _OldLiveConductorArrangement = _LiveConductorArrangement;
                _LiveConductorArrangement = value;
            }
        }

        public LiveConductorArrangementEnum LiveConductorArrangementOriginal
        {
            // Write-only setter that changes the arrangement without recording the previous one.
            set { _LiveConductorArrangement = value; }
        }

        public double SystemReferenceVoltage
        {
            get { return _SystemReferenceVoltage; }
            set { _SystemReferenceVoltage = value; }
        }

        public double Ib
        {
            get { return _Ib; }
            set { _Ib = Math.Max(value, 0); }
        }

        public bool PdefinedByI
        {
            get { return _PdefinedByI; }
            set { _PdefinedByI = value; }
        }

        public virtual double Un
        {
            get { return _Un; }
            set
            {
                _OldUn = _Un;
                // The previous value is saved before clamping. Values below 1 are stored as 1.
                _Un = Math.Max(value, 1);
            }
        }

        public virtual double Pn
        {
            get { return _Pn; }
            set { _Pn = Math.Max(value, 0); }
        }

        public virtual int NoOfLineConductors
        {
            get { return _NoOfLineConductors; }
            // Kept between 2 and 4 line conductors.
            set { _NoOfLineConductors = Math.Min(4, Math.Max(value, 2)); }
        }

        public virtual double Sn
        {
            // Apparent power as Pn/CosPhi, for example 9 / 0.9 = 10.
            get { return FebMath.GetAdjustedValue(_Pn / _CosPhi); }
            set
            {
                // With a positive cos phi, Pn is derived: 10 at 0.9 gives 9. Otherwise Pn takes
                // the value and cos phi is forced to 1, so the getter returns it unchanged.
                if (_CosPhi > 0)
                    _Pn = _CosPhi * Math.Max(value, 0);
                else
                {
                    _Pn = Math.Max(value, 0);
                    _CosPhi = 1;
                }
            }
        }

        public virtual double CosPhi
        {
            get { return _CosPhi; }
            set { _CosPhi = Math.Min(1, Math.Max(value, 0)); }
        }

        public double UtilizationFactor
        {
            get { return _UtilizationFactor; }
            // Both factors are kept between 0 and 1.
            set { _UtilizationFactor = Math.Max(0, Math.Min(1, value)); }
        }

        public double DiversityFactor
        {
            get { return _DiversityFactor; }
            set { _DiversityFactor = Math.Max(0, Math.Min(1, value)); }
        }

        public EarthElectrodeEnum EarthElectrode
        {
            get { return _EarthElectrode; }
            set { _EarthElectrode = value; }
        }

        public bool EquipotentialBonding
        {
            get { return _EquipotentialBonding; }
            set { _EquipotentialBonding = value; }
        }

        public bool StationaryEquipment
        {
            get { return _StationaryEquipment; }
            set { _StationaryEquipment = value; }
        }

        #endregion

        #region Voltage handling

        /// <summary>
        /// Get number of design conductors.
        /// Control loads always use 2 conductors.
        /// </summary>
        public int NoOfDesignConductors
        {
            get
            {
                // The type test comes before the arrangement check, so a control load stays at 2
                // whatever its arrangement.
                if (this is CircuitControlLoad)
                    return 2;

                // Arrangements with two lines and N count N as one more conductor.
                if (FebUtil.Entities.LiveConductorArrangement.Is2LineAndN(_LiveConductorArrangement))
                    return _NoOfLineConductors + 1;
                else
                    return _NoOfLineConductors;
            }
        }

        /// <summary>
        /// Gets the line-line voltage of this FebObject.
        /// </summary>
        public double LineLineVoltage
        {
            get
            {
                // In line-and-N arrangements Un is a line-neutral value and is converted.
                // Otherwise Un is already line-line.
                if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(_LiveConductorArrangement))
                {
                    // Line and N                    
                    return FebMath.LineNeutralToLineLineRatedVoltage(Un);
                }

                return Un;
            }
        }

        /// <summary>
        /// Gets the line-neutral voltage of this FebObject.
        /// </summary>
        public double LineNeutralVoltage
        {
            get
            {
                if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(_LiveConductorArrangement))
                    return Un;

                // Un is treated as line-line here and converted down.
                return FebMath.LineLineToLineNeutralRatedVoltage(Un);
            }
        }

        public override void MoveDataTo(FebObject loadObject)
        {
            // Throws InvalidCastException if the target is not a CircuitTermination.
            CircuitTermination cl = (CircuitTermination)loadObject;

            base.MoveDataTo(cl);

            // Goes through the target's setters, so values are clamped and the target's own Un is
            // saved as its OldUn. CosPhi is set before Pn, and Sn follows from them.
            cl.Un = _Un;
            cl.Ib = _Ib;
            cl.PdefinedByI = _PdefinedByI;
            cl.CosPhi = _CosPhi;
            cl.Pn = _Pn;
            cl.EarthElectrode = _EarthElectrode;
            cl.EquipotentialBonding = _EquipotentialBonding;
            cl.StationaryEquipment = _StationaryEquipment;
        }

        /// <summary>
        /// Resets nominal voltage from the old value.
        /// </summary>
        public virtual void ResetUn()
        {
            if (_OldUn != null)
            {
                // Restores the saved Un and rebuilds SystemReferenceVoltage to match. For
                // line-and-N it is converted to line-line, for example 230 V to about 400 V.
                _Un = (double)_OldUn;

                if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(LiveConductorArrangement))
                    SystemReferenceVoltage = FebMath.LineNeutralToLineLineRatedVoltage(_Un);
                else
                    SystemReferenceVoltage = _Un;
            }

            // Cleared in every case, so a second call does nothing until Un is set again.
            _OldUn = null;
        }

        /// <summary>
        /// Sets the old nominal voltage to null.
        /// <para>CAUTION!!</para>
        /// <para>Normally, you want to use 'ResetUn' instead to reset 'OldUn'!!!</para>
        /// </summary>
        public virtual void NullSetOldUn()
        {
            _OldUn = null;
        }

        /// <summary>
        /// Resets old live conductor arrangement.
        /// </summary>
        public virtual void ResetLiveConductorArrangement()
        {
            if (_OldLiveConductorArrangement == null)
                return;

            // Restores only the arrangement saved by the last set, then clears it, so a second
            // call does nothing.
            _LiveConductorArrangement = (LiveConductorArrangementEnum)_OldLiveConductorArrangement;
            _OldLiveConductorArrangement = null;
        }

        /// <summary>
        /// Sets the old live conductor arrangement to null.
        /// <para>CAUTION!!</para>
        /// <para>Normally, you want to use 'ResetLiveConductorArrangement' instead to reset 'OldLiveConductorArrangement'!!!</para>
        /// </summary>
        public virtual void NullSetOldLiveConductorArrangement()
        {
            _OldLiveConductorArrangement = null;
        }

        public virtual void SetOldLiveConductorArrangement()
        {
            // Takes a snapshot of the current arrangement, so a later
            // ResetLiveConductorArrangement returns to it.
            _OldLiveConductorArrangement = _LiveConductorArrangement;
        }

        #endregion

        #region Get: Ubase

        /// <summary>
        /// Gets the voltage base of this FebObject based on 'SystemReferenceVoltage'.
        /// </summary>
        public double Ubase
        {
            get
            {
                // L1_L2_N uses the reference voltage as is. Every other arrangement divides it by
                // √3, for example 400 V gives about 230.9 V.
                if (_LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N)
                    return SystemReferenceVoltage;
                else
                    return SystemReferenceVoltage / FebMath.SQR3;
            }
        }

        #endregion
    }
}
