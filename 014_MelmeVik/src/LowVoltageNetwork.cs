/*
 * Holds the short-circuit data of a low-voltage supply network and keeps two views of it
 * consistent: fault currents with their power factors, and the resistances and reactances those
 * currents imply. Each public setter clamps its input, stores it and calls a private UpdateOn
 * method that converts the changed quantity into the other view. The conversion uses the voltage
 * factor from FebMath.Cmax or FebMath.Cmin, with the plant's factor set or, when there is no
 * plant, IEC60909_2016_6P. The UpdateOn methods write private fields directly and assign dependent
 * public properties, and each setter's unchanged-value guard stops these chains from looping.
 * Which branches run depends on the live conductor arrangement and the system earthing
 * arrangement, and changes are reported through the field-update and show-message events.
 * RecalculateImpedances rebuilds every impedance from the currents with field-update events held
 * off, and LowVoltageNetImpedances packs the results into a FebMath impedance array.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Microsoft.Win32;
using FebUtil.Entities;
using FebUtil.Operations;

namespace MelmeVik
{
    #region Delegates

    /// <summary>
    /// Signature of the handler raised after a group of derived fields has been rewritten; the
    /// event args say which group in UpdateFields, so a listener can refresh just those fields.
    /// </summary>
    public delegate void LowVoltageNetworkUpdateEventHandler(LowVoltageNetwork sender, LowVoltageNetworkUpdateEventArgs e);

    /// <summary>
    /// Signature of the handler raised to ask a listener to show a message; the event args identify
    /// the message only by MessageResourceId.
    /// </summary>
    public delegate void LowVoltageNetworkShowMessageEventHandler(LowVoltageNetwork sender, LowVoltageNetworkShowMessageEventArgs e);


    #endregion

    #region Classes

    /// <summary>
    /// Derives from NetworkDefinition, which supplies _SystemVoltage, SystemEarthingArrangement,
    /// DesignBasis, FebPlant and the data-defined flag that are read throughout the conversions
    /// below.
    /// </summary>
    public class LowVoltageNetwork : NetworkDefinition
    {
        #region EventHandler

        /// <summary>
        /// Raised only while _SendEvents is true; each raise names the field group that an UpdateOn
        /// method or a Zloop setter has just recomputed.
        /// </summary>
        public event LowVoltageNetworkUpdateEventHandler LowVoltageNetworkFieldUpdate;

        /// <summary>
        /// Raised with a message resource id when a derived impedance had to be clamped or a
        /// current had to be adjusted to keep the limits ordered; most raises are gated by the
        /// _SendMessageN flags rather than by _SendEvents.
        /// </summary>
        public event LowVoltageNetworkShowMessageEventHandler LowVoltageNetworkShowMessage;

        #endregion

        #region privates

        /// <summary>
        /// Defaults to three lines without N; every UpdateOn method branches on this value, so its
        /// setter rebuilds all impedances when it changes.
        /// </summary>
        private LiveConductorArrangementEnum _LiveConductorArrangement = LiveConductorArrangementEnum.L1_L2_L3;
        /// <summary>
        /// When false, most UpdateOn methods return at once, so a setter stores its own value
        /// without recomputing the others; UpdateOnZloopMax, UpdateOnZloopMin and UpdateOnZ0NMin do
        /// not check it.
        /// </summary>
        private bool _UpdateImpedances = true;

        /// <summary>
        /// Master switch for field-update events and for messages 9 and 10; RecalculateImpedances
        /// clears this field for its duration and then restores the saved value.
        /// </summary>
        private bool _SendEvents;
        /// <summary>
        /// One-shot flags for the message resource ids IDS_MSG_INT1 to IDS_MSG_INT8. Each flag is
        /// cleared when its message is raised and set again by its UpdateOn method once the
        /// triggering condition is gone, so the message does not repeat on every recalculation. The
        /// SendEvents setter resets all eight flags together.
        /// </summary>
        private bool _SendMessage1;
        private bool _SendMessage2;
        private bool _SendMessage3;
        private bool _SendMessage4;
        private bool _SendMessage5;
        private bool _SendMessage6;
        private bool _SendMessage7;
        private bool _SendMessage8;

        /// <summary>
        /// Starting currents used until defaults or stored settings are loaded; each minimum starts
        /// below the matching maximum, which keeps the capping logic of the UpdateOn methods from
        /// firing on a fresh instance.
        /// </summary>
        private double _Ik3pMax = 10.0;
        private double _Ik1pMax = 3.5;
        private double _Ij1pMax = 3.5;
        private double _Ik2pMin = 1.5;
        private double _Ik1pMin = 1.0;
        private double _Ij1pMin = 1.0;

        /// <summary>
        /// Has no initializer, so it stays 0 until UpdateOnIk3pMax, UpdateOnZLxLyMax or its own
        /// setter assigns it.
        /// </summary>
        private double _Ik2pMax;
        /// <summary>
        /// Power factors for each current. The setters keep them in 0 to 1, so Math.Acos in the
        /// unit-phasor construction stays in its domain; DC arrangements use 1 throughout.
        /// </summary>
        private double _CosphiIk3pMax = 0.8;
        private double _CosphiIk2pMax = 0.8;
        private double _CosphiIk1pMax = 0.8;
        private double _CosphiIj1pMax = 0.8;
        private double _CosphiIk2pMin = 0.9;
        private double _CosphiIk1pMin = 0.9;
        private double _CosphiIj1pMin = 0.9;

        /// <summary>
        /// Resistances for the maximum-current case. The pos pair feeds the three-phase formula.
        /// The 0N and 0PE pairs are added to twice the pos pair to form the single-phase loop in
        /// three-line arrangements. The LxLy, LxN and LxPE pairs are whole loop impedances used in
        /// the other arrangements.
        /// </summary>
        private double _RposMax;
        private double _R0NMax;
        private double _R0PEMax;
        private double _RLxLyMax;
        private double _RLxNMax;
        private double _RLxPEMax;

        /// <summary>
        /// Reactances paired with the resistances above; each R/X pair forms one complex impedance
        /// in the conversions.
        /// </summary>
        private double _XposMax;
        private double _X0NMax;
        private double _X0PEMax;
        private double _XLxLyMax;
        private double _XLxNMax;
        private double _XLxPEMax;

        /// <summary>
        /// Minimum-current counterparts of the pairs above. They are derived with FebMath.Cmin and
        /// the DesignBasis flag instead of FebMath.Cmax.
        /// </summary>
        private double _RposMin;
        private double _R0NMin;
        private double _R0PEMin;
        private double _RLxLyMin;
        private double _RLxNMin;
        private double _RLxPEMin;
        /// <summary>
        /// _RPEuc and _XPEuc are plain stored values: their setters trigger no recalculation, and
        /// LowVoltageNetImpedances is the only method that reads them.
        /// </summary>
        private double _RPEuc;

        private double _XposMin;
        private double _X0NMin;
        private double _X0PEMin;
        private double _XLxLyMin;
        private double _XLxNMin;
        private double _XLxPEMin;
        private double _XPEuc;

        /// <summary>
        /// Loop-impedance magnitudes derived from Ij1pMax and Ij1pMin, or typed directly through
        /// the ZloopMax and ZloopMin setters, which turn them back into currents.
        /// </summary>
        private double _ZloopMax;
        private double _ZloopMin;

        #endregion

        #region publics

        /// <summary>
        /// MemberwiseClone copies every field, including the event backing fields, so the copy
        /// shares this instance's subscribers.
        /// </summary>
        public override FebObject CopyShallow()
        {
            return (LowVoltageNetwork)this.MemberwiseClone();
        }

        /// <summary>
        /// Returns the same shallow clone whatever onlyOneLevel says; the fields declared in this
        /// class are value types apart from the event delegates.
        /// </summary>
        public override FebObject CopyDeep(bool onlyOneLevel = true)
        {
            return CopyShallow();
        }

        /// <summary>
        /// Changing the arrangement invalidates every derived value, because each UpdateOn method
        /// branches on it.
        /// </summary>
        public LiveConductorArrangementEnum LiveConductorArrangement
        {
            get { return _LiveConductorArrangement; }
            set
            {
                if (_LiveConductorArrangement != value)
                {
                    // Assigning the same arrangement leaves the flag alone. If the data was
                    // already undefined, the recalculation below still runs.
                    _DataDefined = false;
                }
                _LiveConductorArrangement = value;
                // RecalculateImpedances runs with field-update events off, so listeners are not
                // told about the rebuilt values from here.
                if (!_DataDefined)
                {
                    RecalculateImpedances();
                }
            }
        }

        /// <summary>
        /// Switches both events and all eight one-shot message flags together.
        /// </summary>
        public bool SendEvents
        {
            get { return _SendEvents; }
            set
            {
                _SendEvents = value;
                // Turning events off also removes every subscriber from both events, so a listener
                // must subscribe again after events are turned back on.
                if (!_SendEvents)
                {
                    LowVoltageNetworkFieldUpdate = null;
                    LowVoltageNetworkShowMessage = null;
                }
                // Turning events on re-arms all eight one-shot messages. Turning them off silences
                // them until an UpdateOn method re-arms one.
                _SendMessage1 = _SendEvents;
                _SendMessage2 = _SendEvents;
                _SendMessage3 = _SendEvents;
                _SendMessage4 = _SendEvents;
                _SendMessage5 = _SendEvents;
                _SendMessage6 = _SendEvents;
                _SendMessage7 = _SendEvents;
                _SendMessage8 = _SendEvents;
            }
        }

        /// <summary>
        /// Write-only switch read by the UpdateOn methods. With it false, setters store values
        /// without cascading, and RecalculateImpedances also does little, because the methods it
        /// calls return early.
        /// </summary>
        public bool UpdateImpedances
        {
            set { _UpdateImpedances = value; }
        }

        /// <summary>
        /// Maximum three-phase current. A change rewrites the maximum pos impedance and then every
        /// current and impedance that depends on it.
        /// </summary>
        public double Ik3pMax
        {
            get { return _Ik3pMax; }
            set
            {
                // The guard compares the raw input, so a negative input that differs from the
                // stored value still runs the update, storing 0. Assigning the stored value again
                // does nothing, and that stops the UpdateOn methods that assign this property from
                // recursing.
                if (_Ik3pMax != value)
                {
                    // A zero current makes UpdateOnIk3pMax set the pos impedance to zero instead
                    // of dividing by zero.
                    _Ik3pMax = Math.Max(value, 0.0);
                    UpdateOnIk3pMax();
                }
            }
        }

        /// <summary>
        /// Maximum line-to-line current. It drives the LxLy impedance through UpdateOnIk2pMax, and
        /// UpdateOnIk3pMax also assigns it as √3/2 of Ik3pMax.
        /// </summary>
        public double Ik2pMax
        {
            get { return _Ik2pMax; }
            set
            {
                if (_Ik2pMax != value)
                {
                    _Ik2pMax = Math.Max(value, 0.0);
                    UpdateOnIk2pMax();
                }
            }
        }

        /// <summary>
        /// Maximum single-phase current to N. It rewrites Z0N for three lines, or ZLxN for other
        /// arrangements with N; arrangements without N ignore it.
        /// </summary>
        public double Ik1pMax
        {
            get { return _Ik1pMax; }
            set
            {
                if (_Ik1pMax != value)
                {
                    _Ik1pMax = Math.Max(value, 0.0);
                    UpdateOnIk1pMax();
                }
            }
        }

        /// <summary>
        /// Maximum single-phase current to PE. It rewrites the PE-side impedance and ZloopMax, but
        /// only in TT, TN_C_S and TN_S systems.
        /// </summary>
        public double Ij1pMax
        {
            get { return _Ij1pMax; }
            set
            {
                if (_Ij1pMax != value)
                {
                    _Ij1pMax = Math.Max(value, 0.0);
                    UpdateOnIj1pMax();
                }
            }
        }


        /// <summary>
        /// Minimum line-to-line current. It rewrites the minimum pos impedance for three lines, or
        /// ZLxLyMin otherwise; for three lines it then cascades to the minimum N and PE impedances.
        /// </summary>
        public double Ik2pMin
        {
            get { return _Ik2pMin; }
            set
            {
                if (_Ik2pMin != value)
                {
                    _Ik2pMin = Math.Max(value, 0.0);
                    UpdateOnIk2pMin();
                }
            }
        }

        /// <summary>
        /// Minimum single-phase current to N, converted into the minimum N-side impedance by
        /// UpdateOnIk1pMin.
        /// </summary>
        public double Ik1pMin
        {
            get { return _Ik1pMin; }
            set
            {
                if (_Ik1pMin != value)
                {
                    _Ik1pMin = Math.Max(value, 0.0);
                    UpdateOnIk1pMin();
                }
            }
        }

        /// <summary>
        /// Minimum single-phase current to PE, converted into the minimum PE-side impedance and
        /// ZloopMin by UpdateOnIj1pMin.
        /// </summary>
        public double Ij1pMin
        {
            get { return _Ij1pMin; }
            set
            {
                if (_Ij1pMin != value)
                {
                    _Ij1pMin = Math.Max(value, 0.0);
                    UpdateOnIj1pMin();
                }
            }
        }


        /// <summary>
        /// A new power factor keeps the current and re-splits the derived impedance. Example with a
        /// factor of 1, U = 400 and Ik3pMax 10: |Z| 23.09 becomes R 18.47 and X 13.85 at 0.8, but R
        /// 23.09 and X 0 at 1.0.
        /// </summary>
        public double CosphiIk3pMax
        {
            get { return _CosphiIk3pMax; }
            set
            {
                if (_CosphiIk3pMax != value)
                {
                    // Values outside 0 to 1 are clamped before storing, but the guard above
                    // compares the unclamped input.
                    _CosphiIk3pMax = Math.Min(1.0, Math.Max(value, 0.0));
                    UpdateOnIk3pMax();
                }
            }
        }

        /// <summary>
        /// Re-splits the LxLy maximum impedance through the same update that a change of Ik2pMax
        /// uses.
        /// </summary>
        public double CosphiIk2pMax
        {
            get { return _CosphiIk2pMax; }
            set
            {
                if (_CosphiIk2pMax != value)
                {
                    _CosphiIk2pMax = Math.Min(1.0, Math.Max(value, 0.0));
                    UpdateOnIk2pMax();
                }
            }
        }

        /// <summary>
        /// In three-line arrangements this changes more than the split, because twice the pos
        /// impedance is subtracted after the division, so Z0N's magnitude moves too.
        /// </summary>
        public double CosphiIk1pMax
        {
            get { return _CosphiIk1pMax; }
            set
            {
                if (_CosphiIk1pMax != value)
                {
                    _CosphiIk1pMax = Math.Min(1.0, Math.Max(value, 0.0));
                    UpdateOnIk1pMax();
                }
            }
        }

        /// <summary>
        /// Recomputes the PE-side maximum impedance and ZloopMax; ZloopMax's magnitude does not
        /// depend on the power factor.
        /// </summary>
        public double CosphiIj1pMax
        {
            get { return _CosphiIj1pMax; }
            set
            {
                if (_CosphiIj1pMax != value)
                {
                    _CosphiIj1pMax = Math.Min(1.0, Math.Max(value, 0.0));
                    UpdateOnIj1pMax();
                }
            }
        }

        /// <summary>
        /// Re-splits the minimum line-to-line or pos impedance derived from Ik2pMin.
        /// </summary>
        public double CosphiIk2pMin
        {
            get { return _CosphiIk2pMin; }
            set
            {
                if (_CosphiIk2pMin != value)
                {
                    _CosphiIk2pMin = Math.Min(1.0, Math.Max(value, 0.0));
                    UpdateOnIk2pMin();
                }
            }
        }

        /// <summary>
        /// Recomputes the minimum N-side impedance from Ik1pMin with the new power factor.
        /// </summary>
        public double CosphiIk1pMin
        {
            get { return _CosphiIk1pMin; }
            set
            {
                if (_CosphiIk1pMin != value)
                {
                    _CosphiIk1pMin = Math.Min(1.0, Math.Max(value, 0.0));
                    UpdateOnIk1pMin();
                }
            }
        }

        /// <summary>
        /// Recomputes the minimum PE-side impedance and ZloopMin from Ij1pMin with the new power
        /// factor.
        /// </summary>
        public double CosphiIj1pMin
        {
            get { return _CosphiIj1pMin; }
            set
            {
                if (_CosphiIj1pMin != value)
                {
                    _CosphiIj1pMin = Math.Min(1.0, Math.Max(value, 0.0));
                    UpdateOnIj1pMin();
                }
            }
        }


        /// <summary>
        /// Either part of the pos impedance recomputes Ik3pMax and its power factor, and then the
        /// single-phase maximum currents that depend on the pos impedance.
        /// </summary>
        public double RposMax
        {
            get { return _RposMax; }
            set
            {
                if (_RposMax != value)
                {
                    _RposMax = Math.Max(value, 0.0);
                    UpdateOnZposMax();
                }
            }
        }

        /// <summary>
        /// Recomputes Ik1pMax from the loop 2·Zpos + Z0N; this has effect only in arrangements with
        /// N.
        /// </summary>
        public double R0NMax
        {
            get { return _R0NMax; }
            set
            {
                if (_R0NMax != value)
                {
                    _R0NMax = Math.Max(value, 0.0);
                    UpdateOnZ0NMax();
                }
            }
        }

        /// <summary>
        /// Recomputes Ij1pMax and ZloopMax from the loop 2·Zpos + Z0PE, only in TT, TN_C_S and TN_S
        /// systems.
        /// </summary>
        public double R0PEMax
        {
            get { return _R0PEMax; }
            set
            {
                if (_R0PEMax != value)
                {
                    _R0PEMax = Math.Max(value, 0.0);
                    UpdateOnZ0PEMax();
                }
            }
        }

        /// <summary>
        /// Recomputes Ik2pMax from c·U/|ZLxLy| and caps Ik2pMin at the result.
        /// </summary>
        public double RLxLyMax
        {
            get { return _RLxLyMax; }
            set
            {
                if (_RLxLyMax != value)
                {
                    _RLxLyMax = Math.Max(value, 0.0);
                    UpdateOnZLxLyMax();
                }
            }
        }

        /// <summary>
        /// Recomputes Ik1pMax from c·U/(√3·|ZLxN|) when the arrangement has N.
        /// </summary>
        public double RLxNMax
        {
            get { return _RLxNMax; }
            set
            {
                if (_RLxNMax != value)
                {
                    _RLxNMax = Math.Max(value, 0.0);
                    UpdateOnZLxNMax();
                }
            }
        }

        /// <summary>
        /// Recomputes Ij1pMax and ZloopMax from the LxPE loop in TT, TN_C_S and TN_S systems.
        /// </summary>
        public double RLxPEMax
        {
            get { return _RLxPEMax; }
            set
            {
                if (_RLxPEMax != value)
                {
                    _RLxPEMax = Math.Max(value, 0.0);
                    UpdateOnZLxPEMax();
                }
            }
        }

        /// <summary>
        /// Reactance part of the pos impedance; it runs the same Ik3pMax recomputation as RposMax.
        /// </summary>
        public double XposMax
        {
            get { return _XposMax; }
            set
            {
                if (_XposMax != value)
                {
                    _XposMax = Math.Max(value, 0.0);
                    UpdateOnZposMax();
                }
            }
        }

        /// <summary>
        /// Reactance part of Z0N; it shares UpdateOnZ0NMax with R0NMax.
        /// </summary>
        public double X0NMax
        {
            get { return _X0NMax; }
            set
            {
                if (_X0NMax != value)
                {
                    _X0NMax = Math.Max(value, 0.0);
                    UpdateOnZ0NMax();
                }
            }
        }

        /// <summary>
        /// Reactance part of Z0PE; it shares UpdateOnZ0PEMax with R0PEMax.
        /// </summary>
        public double X0PEMax
        {
            get { return _X0PEMax; }
            set
            {
                if (_X0PEMax != value)
                {
                    _X0PEMax = Math.Max(value, 0.0);
                    UpdateOnZ0PEMax();
                }
            }
        }

        /// <summary>
        /// Reactance part of ZLxLy; it shares UpdateOnZLxLyMax with RLxLyMax.
        /// </summary>
        public double XLxLyMax
        {
            get { return _XLxLyMax; }
            set
            {
                if (_XLxLyMax != value)
                {
                    _XLxLyMax = Math.Max(value, 0.0);
                    UpdateOnZLxLyMax();
                }
            }
        }

        /// <summary>
        /// Reactance part of ZLxN; it shares UpdateOnZLxNMax with RLxNMax.
        /// </summary>
        public double XLxNMax
        {
            get { return _XLxNMax; }
            set
            {
                if (_XLxNMax != value)
                {
                    _XLxNMax = Math.Max(value, 0.0);
                    UpdateOnZLxNMax();
                }
            }
        }

        /// <summary>
        /// Reactance part of ZLxPE; it shares UpdateOnZLxPEMax with RLxPEMax.
        /// </summary>
        public double XLxPEMax
        {
            get { return _XLxPEMax; }
            set
            {
                if (_XLxPEMax != value)
                {
                    _XLxPEMax = Math.Max(value, 0.0);
                    UpdateOnZLxPEMax();
                }
            }
        }


        /// <summary>
        /// Recomputes Ik2pMin from 2·Zposmin and may raise Ik3pMax so that Ik3pMax stays at least
        /// 2·Ik2pMin/√3.
        /// </summary>
        public double RposMin
        {
            get { return _RposMin; }
            set
            {
                if (_RposMin != value)
                {
                    _RposMin = Math.Max(value, 0.0);
                    UpdateOnZposMin();
                }
            }
        }

        /// <summary>
        /// Recomputes Ik1pMin from 2·Zposmin + Z0Nmin and lifts Ik1pMax to at least that value.
        /// </summary>
        public double R0NMin
        {
            get { return _R0NMin; }
            set
            {
                if (_R0NMin != value)
                {
                    _R0NMin = Math.Max(value, 0.0);
                    UpdateOnZ0NMin();
                }
            }
        }

        /// <summary>
        /// Recomputes Ij1pMin and ZloopMin from 2·Zposmin + Z0PEmin and lifts Ij1pMax to at least
        /// that value.
        /// </summary>
        public double R0PEMin
        {
            get { return _R0PEMin; }
            set
            {
                if (_R0PEMin != value)
                {
                    _R0PEMin = Math.Max(value, 0.0);
                    UpdateOnZ0PEMin();
                }
            }
        }

        /// <summary>
        /// Unlike the other minimum impedances, this converts in the setter itself rather than
        /// through an UpdateOn method, and it ignores _UpdateImpedances.
        /// </summary>
        public double RLxLyMin
        {
            get { return _RLxLyMin; }
            set
            {
                if (_RLxLyMin != value)
                {
                    _RLxLyMin = Math.Max(value, 0.0);
                    // calculate Ik2pMin and CosphiIk2pMin (then Ik2pMin is shown rather than being
                    //  re-calculated every time through the field's Lost Focus method)
                    // note: similar code appears in UpdateOnIk2pMin() 
                    Complex MinImp = new Complex(_RLxLyMin, _XLxLyMin);
                    // Worked example with a factor of 1 and U = 400: R 120 and X 90 give |Z| 150,
                    // so Ik2pMin becomes 400/150 = 2.667 with cosφ 120/150 = 0.8.
                    if (FebPlant == null)
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / MinImp;
                    }
                    else
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / MinImp;
                    }
                    // The current's power factor is |Re(I)|/|I|, which equals R/|Z| of the
                    // impedance, because I = k/Z with k real.
                    _Ik2pMin = MinImp.Magnitude;
                    if (_Ik2pMin > 0)
                    {
                        _CosphiIk2pMin = Math.Abs(MinImp.Real) / _Ik2pMin;
                    }
                    else
                    {
                        // A zero current gets unity power factor, as in every UpdateOn method that
                        // derives a current.
                        _CosphiIk2pMin = 1.0;
                    }
                    // _Ik2pMin already holds the computed value, so this assignment passes the
                    // setter's guard only when that value exceeds Ik2pMax. The capped value is
                    // then stored, and UpdateOnIk2pMin re-derives the minimum impedances from it.
                    // Otherwise no update runs and no event is raised.
                    Ik2pMin = Math.Min(_Ik2pMin, this._Ik2pMax);
                }
            }
        }

        /// <summary>
        /// Recomputes Ik1pMin from c·U/(√3·|ZLxNmin|) when the arrangement has N, then lifts
        /// Ik1pMax if needed.
        /// </summary>
        public double RLxNMin
        {
            get { return _RLxNMin; }
            set
            {
                if (_RLxNMin != value)
                {
                    _RLxNMin = Math.Max(value, 0.0);
                    UpdateOnZLxNMin();
                }
            }
        }

        /// <summary>
        /// Recomputes Ij1pMin and ZloopMin from the LxPE minimum loop, then lifts Ij1pMax if
        /// needed.
        /// </summary>
        public double RLxPEMin
        {
            get { return _RLxPEMin; }
            set
            {
                if (_RLxPEMin != value)
                {
                    _RLxPEMin = Math.Max(value, 0.0);
                    UpdateOnZLxPEMin();
                }
            }
        }

        /// <summary>
        /// Stored only; no current depends on it in this class.
        /// </summary>
        public double RPEuc
        {
            get { return _RPEuc; }
            set
            {
                if (_RPEuc != value)
                {
                    _RPEuc = Math.Max(value, 0.0);
                }
            }
        }

        /// <summary>
        /// Reactance part of the minimum pos impedance; it shares UpdateOnZposMin with RposMin.
        /// </summary>
        public double XposMin
        {
            get { return _XposMin; }
            set
            {
                if (_XposMin != value)
                {
                    _XposMin = Math.Max(value, 0.0);
                    UpdateOnZposMin();
                }
            }
        }

        /// <summary>
        /// Reactance part of Z0Nmin; it shares UpdateOnZ0NMin with R0NMin.
        /// </summary>
        public double X0NMin
        {
            get { return _X0NMin; }
            set
            {
                if (_X0NMin != value)
                {
                    _X0NMin = Math.Max(value, 0.0);
                    UpdateOnZ0NMin();
                }
            }
        }

        /// <summary>
        /// Reactance part of Z0PEmin; it shares UpdateOnZ0PEMin with R0PEMin.
        /// </summary>
        public double X0PEMin
        {
            get { return _X0PEMin; }
            set
            {
                if (_X0PEMin != value)
                {
                    _X0PEMin = Math.Max(value, 0.0);
                    UpdateOnZ0PEMin();
                }
            }
        }

        /// <summary>
        /// Reactance part of ZLxLyMin; it runs the same inline conversion and cap as RLxLyMin.
        /// </summary>
        public double XLxLyMin
        {
            get { return _XLxLyMin; }
            set
            {
                if (_XLxLyMin != value)
                {
                    _XLxLyMin = Math.Max(value, 0.0);
                    // calculate Ik2pMin and CosphiIk2pMin (then Ik2pMin is shown rather than being
                    //  re-calculated every time through the field's Lost Focus method)
                    // note: similar code appears in UpdateOnIk2pMin() 
                    Complex MinImp = new Complex(_RLxLyMin, _XLxLyMin);
                    if (FebPlant == null)
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / MinImp;
                    }
                    else
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / MinImp;
                    }
                    _Ik2pMin = MinImp.Magnitude;
                    if (_Ik2pMin > 0)
                    {
                        _CosphiIk2pMin = Math.Abs(MinImp.Real) / _Ik2pMin;
                    }
                    else
                    {
                        _CosphiIk2pMin = 1.0;
                    }
                    Ik2pMin = Math.Min(_Ik2pMin, this._Ik2pMax);
                }
            }
        }

        /// <summary>
        /// Reactance part of ZLxNmin; it shares UpdateOnZLxNMin with RLxNMin.
        /// </summary>
        public double XLxNMin
        {
            get { return _XLxNMin; }
            set
            {
                if (_XLxNMin != value)
                {
                    _XLxNMin = Math.Max(value, 0.0);
                    UpdateOnZLxNMin();
                }
            }
        }

        /// <summary>
        /// Reactance part of ZLxPEmin; it shares UpdateOnZLxPEMin with RLxPEMin.
        /// </summary>
        public double XLxPEMin
        {
            get { return _XLxPEMin; }
            set
            {
                if (_XLxPEMin != value)
                {
                    _XLxPEMin = Math.Max(value, 0.0);
                    UpdateOnZLxPEMin();
                }
            }
        }

        /// <summary>
        /// Stored only, like RPEuc; LowVoltageNetImpedances is its only reader.
        /// </summary>
        public double XPEuc
        {
            get { return _XPEuc; }
            set
            {
                if (_XPEuc != value)
                {
                    _XPEuc = Math.Max(value, 0.0);
                }
            }
        }


        /// <summary>
        /// Typing a loop impedance sets Ij1pMax through its setter, so the usual PE-side cascade
        /// follows.
        /// </summary>
        public double ZloopMax
        {
            get { return _ZloopMax; }
            set
            {
                if (_ZloopMax != value)
                {
                    _ZloopMax = Math.Max(value, 0.0);
                    // A typed loop impedance is turned back into Ij1pMax = c·U / (√3·Zloop). With
                    // no plant the IEC60909_2016_6P factor set is used. A zero loop divides by zero
                    // and gives an infinite current.
                    if (FebPlant == null)
                    {
                        this.Ij1pMax = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (FebMath.SQR3 * _ZloopMax);
                    }
                    else
                    {
                        this.Ij1pMax = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (FebMath.SQR3 * _ZloopMax);
                    }
                    // UpdateOnIj1pMax, run by the Ij1pMax setter, rewrites _ZloopMax from the new
                    // current and returns the typed value, because the unit phasor leaves the
                    // magnitude unchanged. It raises no Ij1pMax event itself, so this raise tells
                    // listeners about the new current.
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.Ij1pMax;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// Minimum counterpart of ZloopMax, using FebMath.Cmin with the DesignBasis flag.
        /// </summary>
        public double ZloopMin
        {
            get { return _ZloopMin; }
            set
            {
                if (_ZloopMin != value)
                {
                    _ZloopMin = Math.Max(value, 0.0);
                    // Ij1pMin = Cmin·U/(√3·Zloop). Example with a factor of 1 and U = 400: Zloop
                    // 100 gives 400/173.2 = 2.309. A zero loop divides by zero, as in ZloopMax.
                    if (FebPlant == null)
                    {
                        this.Ij1pMin = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * _ZloopMin);
                    }
                    else
                    {
                        this.Ij1pMin = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * _ZloopMin);
                    }
                    // The Ij1pMin setter's cascade ends in UpdateOnZloopMin, which writes back the
                    // same magnitude; this raise reports the changed current.
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.Ij1pMin;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                }
            }
        }
        #endregion

        #region private methods

        //////////
        // Input fields > one-line data > both max. and min. values

        /// <summary>
        /// When Ik3pMax changes, update Zxyz.Max, Ij1pMax, Ik1pMax and Ik2pMin
        /// </summary>
        private void UpdateOnIk3pMax()
        {
            // Derives the maximum pos impedance from Ik3pMax, then the dependent values. The pos
            // impedance is written first because UpdateOnIk1pMax and UpdateOnIj1pMax subtract
            // twice it.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // Zxyz.Max
            Complex MaxImp = new Complex(_CosphiIk3pMax, -Math.Sin(Math.Acos(_CosphiIk3pMax)));
            if (_Ik3pMax > 0.0)
            {
                if (FebPlant == null)
                {
                    // Applies Zpos = c·U / (√3·Ik3·phasor). Example: U = 400, Ik3 = 10 and a
                    // factor of 1 give |Z| = 400 / 17.32 = 23.09, which splits into R = 18.48 and
                    // X = 13.86 at cosφ 0.8. With no plant the IEC60909_2016_6P set is used; otherwise
                    // the plant's configured set is used.
                    MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (FebMath.SQR3 * _Ik3pMax * MaxImp);
                }
                else
                {
                    MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (FebMath.SQR3 * _Ik3pMax * MaxImp);
                }
            }
            else
            {
                // A zero current gives a zero impedance instead of a division by zero.
                MaxImp = new Complex(0.0, 0.0);
            }
            // Written to the fields, not through RposMax and XposMax, so UpdateOnZposMax does not
            // convert the result back into Ik3pMax.
            _RposMax = MaxImp.Real;
            _XposMax = MaxImp.Imaginary;
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.ZxyzMax;
                LowVoltageNetworkFieldUpdate(this, e);
            }

            // Ij1pMax and Ik1pMax
            this.UpdateOnIk1pMax();
            // Both methods keep their current and power factor and rewrite the zero-sequence or
            // loop impedances to fit the new pos impedance.
            this.UpdateOnIj1pMax();

            // Ik2pMin
            Ik2pMax = FebMath.SQR3 * _Ik3pMax / 2.0; // since now Ik2pMax >= Ik2pMin
            // Ik2pMax was just set to √3/2·Ik3pMax; a stored Ik2pMin above that is lowered to
            // match. Example: Ik3pMax 1.5 gives a ceiling of 1.299, so an Ik2pMin of 1.5 is cut to
            // 1.299 and IDS_MSG_INT9 is raised.
            if (_Ik3pMax < 2.0 * _Ik2pMin / FebMath.SQR3)
            {
                if (_SendEvents && LowVoltageNetworkShowMessage != null)
                {
                    LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                    fe.MessageResourceId = "IDS_MSG_INT9";
                    LowVoltageNetworkShowMessage(this, fe);
                }
                // Assigned through the property so UpdateOnIk2pMin re-derives the minimum
                // impedances from the lowered current.
                Ik2pMin = FebMath.SQR3 * _Ik3pMax / 2.0;
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ik2pMin;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
            }
        }

        /// <summary>
        /// When Ik2pMax changes, update ZxyzMax
        /// </summary>
        private void UpdateOnIk2pMax()
        {
            // Converts Ik2pMax into the line-to-line impedance Z = c·U/(Ik2·phasor), with no √3.
            // Example with a factor of 1 and U = 400: Ik2pMax 8.66 at cosφ 0.8 gives |Z| 46.19, R
            // 36.95 and X 27.71, twice the pos impedance derived from Ik3pMax 10.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // ZLxLyMax
            Complex MaxImp = new Complex(_CosphiIk2pMax, -Math.Sin(Math.Acos(_CosphiIk2pMax)));
            // Dividing by the unit phasor cos − j·sin gives cos + j·sin, so the derived reactance
            // comes out non-negative.
            if (_Ik2pMax > 0.0)
            {
                if (FebPlant == null)
                {
                    MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (_Ik2pMax * MaxImp);
                }
                else
                {
                    MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (_Ik2pMax * MaxImp);
                }
            }
            else
            {
                MaxImp = new Complex(0.0, 0.0);
            }
            // Fields are written directly so UpdateOnZLxLyMax does not turn the impedance back
            // into a current.
            _RLxLyMax = MaxImp.Real;
            _XLxLyMax = MaxImp.Imaginary;
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.ZxyzMax;
                LowVoltageNetworkFieldUpdate(this, e);
            }
        }

        /// <summary>
        ///  When Ik1pMax changes, update ZN.Max, Ik1pMin
        /// </summary>
        private void UpdateOnIk1pMax()
        {
            // Converts Ik1pMax into the N-side maximum impedance; arrangements without N leave
            // everything unchanged.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // ZNMax
            bool fixed5 = false;
            // fixed5 records that IDS_MSG_INT5 was raised during this call, and that suppresses
            // IDS_MSG_INT1 below, so one call shows at most one of the two messages.
            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(LiveConductorArrangement) == true)
            {
                Complex MaxImp = new Complex(_CosphiIk1pMax, -Math.Sin(Math.Acos(_CosphiIk1pMax)));
                // With three lines the single-phase loop is 2·Zpos + Z0N, so Z0N =
                // c·√3·U/(Ik1·phasor) − 2·Zpos; in other arrangements with N the whole loop is
                // ZLxN.
                if (FebUtil.Entities.LiveConductorArrangement.Is3Line(LiveConductorArrangement) == true)
                {
                    // Worked example with a factor of 1, U = 400, Zpos (18.48, 13.86) and Ik1pMax
                    // 3.5 at cosφ 0.8: √3·400/3.5 = 197.9 splits into (158.4, 118.8), and
                    // subtracting (36.96, 27.72) leaves Z0N ≈ (121.4, 91.0).
                    if (_Ik1pMax > 0.0 && _CosphiIk1pMax > 0.0)
                    {
                        if (FebPlant == null)
                        {
                            MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * FebMath.SQR3 * _SystemVoltage / (_Ik1pMax * MaxImp) - 2.0 * new Complex(_RposMax, _XposMax);
                        }
                        else
                        {
                            MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * FebMath.SQR3 * _SystemVoltage / (_Ik1pMax * MaxImp) - 2.0 * new Complex(_RposMax, _XposMax);
                        }
                    }
                    else
                    {
                        MaxImp = new Complex(0.0, 0.0);
                    }
                    _R0NMax = MaxImp.Real;
                    _X0NMax = MaxImp.Imaginary;
                    // A negative part means twice the pos impedance already exceeds, in that
                    // component, the loop that Ik1pMax implies. Each part is clamped to 0, and
                    // UpdateOnZ0NMax then recomputes Ik1pMax from the clamped loop.
                    if (_R0NMax < 0.0 || _X0NMax < 0.0)
                    {
                        _R0NMax = Math.Max(_R0NMax, 0.0);
                        _X0NMax = Math.Max(_X0NMax, 0.0);
                        if (_SendMessage5 == true && LowVoltageNetworkShowMessage != null)
                        {
                            LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                            fe.MessageResourceId = "IDS_MSG_INT5";
                            LowVoltageNetworkShowMessage(this, fe);
                            _SendMessage5 = false;
                            fixed5 = true;
                        }
                        this.UpdateOnZ0NMax();
                    }
                    else
                    {
                        // Message 5 is re-armed only when both parts are strictly positive; a zero
                        // part disarms it.
                        _SendMessage5 = (_R0NMax > 0.0 && X0NMax > 0.0) ? true : false;
                    }
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.ZNMax;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                    // A zero-sequence resistance below the pos resistance raises IDS_MSG_INT1, at
                    // most once per arming and not in a call that raised IDS_MSG_INT5.
                    if (_Ik1pMax > 0 && _CosphiIk1pMax > 0.0 && _R0NMax < _RposMax)
                    {
                        if (fixed5 == false && _SendMessage1 == true && _SendMessage5 == true && LowVoltageNetworkShowMessage != null)
                        {
                            LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                            fe.MessageResourceId = "IDS_MSG_INT1";
                            LowVoltageNetworkShowMessage(this, fe);
                            _SendMessage1 = false;
                        }
                    }
                    else
                    {
                        _SendMessage1 = true; // message1 can be sent only after a new message5 has been issued
                        return;
                    }
                }
                else
                {
                    // The whole loop is ZLxN = c·U/(√3·Ik1·phasor). Example with a factor of 1 and
                    // U = 400: Ik1pMax 3.5 at cosφ 0.8 gives |Z| 65.98, R 52.79 and X 39.59.
                    if (_Ik1pMax > 0d && _CosphiIk1pMax > 0.0)
                    {
                        if (FebPlant == null)
                        {
                            MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (FebMath.SQR3 * _Ik1pMax * MaxImp);
                        }
                        else
                        {
                            MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (FebMath.SQR3 * _Ik1pMax * MaxImp);
                        }
                    }
                    else
                    {
                        MaxImp = new Complex(0.0, 0.0);
                    }
                    _RLxNMax = MaxImp.Real;
                    _XLxNMax = MaxImp.Imaginary;
                    if (_RLxNMax < 0d || _XLxNMax < 0d)
                    {
                        // take the proper action for message 5, which does not hold for this arrangement
                        _RLxNMax = Math.Max(_RLxNMax, 0.0);
                        _XLxNMax = Math.Max(_XLxNMax, 0.0);
                        UpdateOnZLxNMax();
                    }
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.ZNMax;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                }
            }

        }

        /// <summary>
        ///  When Ij1pMax changes, update ZPE.Max, Ij1pMin and ...
        /// </summary>
        private void UpdateOnIj1pMax()
        {
            // PE-side mirror of UpdateOnIk1pMax. It is gated by the earthing arrangement instead
            // of by N, uses IDS_MSG_INT6 and IDS_MSG_INT2 in place of 5 and 1, and ends by
            // refreshing ZloopMax.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // ZPEMax
            if (SystemEarthingArrangement == EarthingArrangementEnum.TT ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_C_S ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_S)
            {
                Complex MaxImp = new Complex(_CosphiIj1pMax, -Math.Sin(Math.Acos(_CosphiIj1pMax)));
                // In three-line arrangements the PE loop is 2·Zpos + Z0PE; otherwise the whole
                // loop is ZLxPE.
                if (FebUtil.Entities.LiveConductorArrangement.Is3Line(LiveConductorArrangement) == true)
                {
                    if (_Ij1pMax > 0.0 && _CosphiIj1pMax > 0.0)
                    {
                        if (FebPlant == null)
                        {
                            MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * FebMath.SQR3 * _SystemVoltage / (_Ij1pMax * MaxImp) - 2.0 * new Complex(_RposMax, _XposMax);
                        }
                        else
                        {
                            MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * FebMath.SQR3 * _SystemVoltage / (_Ij1pMax * MaxImp) - 2.0 * new Complex(_RposMax, _XposMax);
                        }
                    }
                    else
                    {
                        MaxImp = new Complex(0.0, 0.0);
                    }
                    _R0PEMax = MaxImp.Real;
                    _X0PEMax = MaxImp.Imaginary;
                    // Negative parts are clamped and Ij1pMax is recomputed from the clamped loop
                    // through UpdateOnZ0PEMax.
                    if (_R0PEMax < 0.0 || _X0PEMax < 0.0)
                    {
                        _R0PEMax = Math.Max(_R0PEMax, 0.0);
                        _X0PEMax = Math.Max(_X0PEMax, 0.0);
                        if (_SendMessage6 == true && LowVoltageNetworkShowMessage != null)
                        {
                            LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                            fe.MessageResourceId = "IDS_MSG_INT6";
                            LowVoltageNetworkShowMessage(this, fe);
                            _SendMessage6 = false;
                        }
                        this.UpdateOnZ0PEMax();
                    }
                    else
                    {
                        _SendMessage6 = (_R0PEMax > 0.0 && _X0PEMax > 0.0) ? true : false;
                    }
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.ZPEMax;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                    if (_Ij1pMax > 0.0 && _CosphiIj1pMax > 0.0 && _R0PEMax < _RposMax)
                    {
                        // There is no same-call flag as in UpdateOnIk1pMax, but raising message 6
                        // above clears _SendMessage6, and that alone blocks message 2 in the same
                        // call.
                        if (_SendMessage2 == true && _SendMessage6 == true && LowVoltageNetworkShowMessage != null)
                        {
                            LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                            fe.MessageResourceId = "IDS_MSG_INT2";
                            LowVoltageNetworkShowMessage(this, fe);
                            _SendMessage2 = false;
                        }
                    }
                    else
                    {
                        _SendMessage2 = true; // message2 can be sent only after a new message6 has been issued
                    }
                }
                else
                {
                    // The whole PE loop is ZLxPE = c·U/(√3·Ij1·phasor), the same form as ZLxN in
                    // UpdateOnIk1pMax.
                    if (_Ij1pMax > 0.0 && _CosphiIj1pMax > 0.0)
                    {
                        if (FebPlant == null)
                        {
                            MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (FebMath.SQR3 * _Ij1pMax * MaxImp);
                        }
                        else
                        {
                            MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (FebMath.SQR3 * _Ij1pMax * MaxImp);
                        }
                    }
                    else
                    {
                        MaxImp = new Complex(0.0, 0.0);
                    }
                    _RLxPEMax = MaxImp.Real;
                    _XLxPEMax = MaxImp.Imaginary;
                    if (_RLxPEMax < 0.0 || _XLxPEMax < 0.0)
                    {
                        _RLxPEMax = Math.Max(_RLxNMax, 0.0);
                        _XLxPEMax = Math.Max(_XLxNMax, 0.0);
                        UpdateOnZLxPEMax();
                    }
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.ZPEMax;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                }
                // Zloop
                UpdateOnZloopMax();
            }
        }

        /// <summary>
        /// When Zposmax changes update Ik3pMax, Ik2pMin, Ik1pMax
        /// </summary>
        private void UpdateOnZposMax()
        {
            // Inverse of UpdateOnIk3pMax: Ik3pMax = |c·U/(√3·Zpos)|, with power factor R/|Z|.
            // Example with a factor of 1 and U = 400: Zpos (18.48, 13.86), |Z| 23.1, gives Ik3pMax
            // 10 at cosφ 0.8.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // Ik3pMax
            Complex MaxImp = new Complex(_RposMax, _XposMax);
            if (FebPlant == null)
            {
                MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (FebMath.SQR3 * MaxImp);
            }
            else
            {
                MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (FebMath.SQR3 * MaxImp);
            }
            // Fields are written directly so UpdateOnIk3pMax does not turn the current back into
            // an impedance and overwrite the typed one.
            _Ik3pMax = MaxImp.Magnitude;
            if (_Ik3pMax > 0)
            {
                _CosphiIk3pMax = Math.Abs(MaxImp.Real) / _Ik3pMax;
            }
            else
            {
                _CosphiIk3pMax = 1.0;
            }
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.Ik3pMax;
                LowVoltageNetworkFieldUpdate(this, e);
            }
            // Ik2pMin
            Ik2pMin = Math.Min(_Ik2pMin, FebMath.SQR3 * _Ik3pMax / 2.0);
            // Ik1pMax
            if (_R0NMax > 0.0 || _X0NMax > 0.0)
            {
                // This path keeps the zero-sequence impedances and lets the single-phase currents
                // follow, the reverse of UpdateOnIk3pMax, which keeps the currents. An all-zero
                // pair leaves its current as it is.
                this.UpdateOnZ0NMax();
            }
            // Ij1pMax
            if (_R0PEMax > 0.0 || _X0PEMax > 0.0)
            {
                // Same rule for the PE side; UpdateOnZ0PEMax itself returns early outside TT,
                // TN_C_S and TN_S.
                this.UpdateOnZ0PEMax();
            }
        }

        /// <summary>
        /// When Z0Nmax changes update Ik1pMax, Ik1pMin
        /// </summary>
        private void UpdateOnZ0NMax()
        {
            // Ik1pMax = c·√3·U/|2·Zpos + Z0N|. With the values from the UpdateOnIk1pMax example,
            // the loop (158.4, 118.8) gives back 692.8/197.9 = 3.5 at cosφ 0.8.
            if (!this._UpdateImpedances)
            {
                return;
            }

            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(LiveConductorArrangement) == true)
            {
                Complex MaxImp = new Complex(2.0 * _RposMax + _R0NMax, 2.0 * _XposMax + _X0NMax);
                if (MaxImp.Magnitude > 0.0)
                {
                    if (FebPlant == null)
                    {
                        MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * FebMath.SQR3 * _SystemVoltage / MaxImp;
                    }
                    else
                    {
                        MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * FebMath.SQR3 * _SystemVoltage / MaxImp;
                    }
                }
                else
                {
                    MaxImp = new Complex(0.0, 0.0);
                }
                // Ik1pMin is then capped at the new maximum through its setter, which re-derives
                // the minimum N impedance only when the cap changes the value.
                _Ik1pMax = MaxImp.Magnitude;
                if (_Ik1pMax > 0)
                {
                    _CosphiIk1pMax = Math.Abs(MaxImp.Real) / _Ik1pMax;
                }
                else
                {
                    _CosphiIk1pMax = 1.0;
                }
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ik1pMax;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
                // Ik1pMin
                Ik1pMin = Math.Min(_Ik1pMin, _Ik1pMax);
            }
        }

        /// <summary>
        /// When Z0PEmax changes update Ij1pMax, Ij1pMin, Zloop
        /// </summary>
        private void UpdateOnZ0PEMax()
        {
            // PE counterpart of UpdateOnZ0NMax for TT, TN_C_S and TN_S. It also caps Ij1pMin and
            // refreshes ZloopMax.
            if (!this._UpdateImpedances)
            {
                return;
            }

            if (SystemEarthingArrangement == EarthingArrangementEnum.TT ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_C_S ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_S)
            {
                // The loop is 2·Zpos + Z0PE; an all-zero loop yields a zero current instead of a
                // division by zero.
                Complex MaxImp = new Complex(2.0 * _RposMax + _R0PEMax, 2.0 * _XposMax + _X0PEMax);
                if (MaxImp.Magnitude > 0.0)
                {
                    if (FebPlant == null)
                    {
                        MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * FebMath.SQR3 * _SystemVoltage / MaxImp;
                    }
                    else
                    {
                        MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * FebMath.SQR3 * _SystemVoltage / MaxImp;
                    }
                }
                else
                {
                    MaxImp = new Complex(0.0, 0.0);
                }
                _Ij1pMax = MaxImp.Magnitude;
                if (_Ij1pMax > 0)
                {
                    _CosphiIj1pMax = Math.Abs(MaxImp.Real) / _Ij1pMax;
                }
                else
                {
                    _CosphiIj1pMax = 1.0;
                }
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ij1pMax;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
                // Ij1pMin
                Ij1pMin = Math.Min(_Ij1pMin, _Ij1pMax);
                // Zloop
                UpdateOnZloopMax();
            }
        }

        /// <summary>
        /// When ZLxLymax changes update Ik2pMin
        /// </summary>
        private void UpdateOnZLxLyMax()
        {
            // Ik2pMax = c·U/|ZLxLy|, with no √3. Example with a factor of 1 and U = 400: (36.95,
            // 27.71), |Z| 46.19, gives 8.66 at cosφ 0.8. Ik3pMax is not touched here.
            if (!this._UpdateImpedances)
            {
                return;
            }

            Complex MaxImp = new Complex(_RLxLyMax, _XLxLyMax);
            if (MaxImp.Magnitude > 0.0)
            {
                if (FebPlant == null)
                {
                    MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / MaxImp;
                }
                else
                {
                    MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / MaxImp;
                }
            }
            else
            {
                MaxImp = new Complex(0.0, 0.0);
            }
            // Written directly so UpdateOnIk2pMax does not run; the Ik2pMin cap below goes through
            // the setter, so it cascades only when it changes the value.
            _Ik2pMax = MaxImp.Magnitude;
            if (_Ik2pMax > 0)
            {
                _CosphiIk2pMax = Math.Abs(MaxImp.Real) / _Ik2pMax;
            }
            else
            {
                _CosphiIk2pMax = 1.0;
            }
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.Ik2pMax;
                LowVoltageNetworkFieldUpdate(this, e);
            }
            // Ik2pMin
            Ik2pMin = Math.Min(_Ik2pMin, this._Ik2pMax);
        }

        /// <summary>
        /// When ZLxNmax changes update Ik1pMax, Ik1pMin
        /// </summary>
        private void UpdateOnZLxNMax()
        {
            // Ik1pMax = c·U/(√3·|ZLxN|), only with N. Example with a factor of 1 and U = 400: ZLxN
            // (52.79, 39.59), |Z| 65.98, gives 3.5.
            if (!this._UpdateImpedances)
            {
                return;
            }

            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(LiveConductorArrangement) == true)
            {
                Complex MaxImp = new Complex(_RLxNMax, _XLxNMax);
                if (MaxImp.Magnitude > 0.0)
                {
                    if (FebPlant == null)
                    {
                        MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (FebMath.SQR3 * MaxImp);
                    }
                    else
                    {
                        MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (FebMath.SQR3 * MaxImp);
                    }
                }
                else
                {
                    MaxImp = new Complex(0.0, 0.0);
                }
                // Written directly, so UpdateOnIk1pMax does not rewrite the typed impedance; the
                // Ik1pMin cap then goes through the setter.
                _Ik1pMax = MaxImp.Magnitude;
                if (_Ik1pMax > 0)
                {
                    _CosphiIk1pMax = Math.Abs(MaxImp.Real) / _Ik1pMax;
                }
                else
                {
                    _CosphiIk1pMax = 1.0;
                }
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ik1pMax;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
                // Ik1pMin
                Ik1pMin = Math.Min(_Ik1pMin, _Ik1pMax);
            }
        }

        /// <summary>
        /// When ZLxPEmax changes update Ij1pMax, Ij1pMin, Zloop
        /// </summary>
        private void UpdateOnZLxPEMax()
        {
            // Ij1pMax = c·U/(√3·|ZLxPE|), followed by the Ij1pMin cap and a ZloopMax refresh.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // ZLxPE changes take effect here only for the earthing arrangements that carry PE data.
            if (SystemEarthingArrangement == EarthingArrangementEnum.TT ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_C_S ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_S)
            {
                Complex MaxImp = new Complex(_RLxPEMax, _XLxPEMax);
                if (MaxImp.Magnitude > 0.0)
                {
                    if (FebPlant == null)
                    {
                        MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (FebMath.SQR3 * MaxImp);
                    }
                    else
                    {
                        MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (FebMath.SQR3 * MaxImp);
                    }
                }
                else
                {
                    MaxImp = new Complex(0.0, 0.0);
                }
                _Ij1pMax = MaxImp.Magnitude;
                if (_Ij1pMax > 0)
                {
                    _CosphiIj1pMax = Math.Abs(MaxImp.Real) / _Ij1pMax;
                }
                else
                {
                    _CosphiIj1pMax = 1.0;
                }
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ij1pMax;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
                // Ij1pMin
                Ij1pMin = Math.Min(_Ij1pMin, _Ij1pMax);
                // Zloop
                UpdateOnZloopMax();
            }
        }

        /// <summary>
        /// When Ij1pMax changes update Zloop
        /// </summary>
        private void UpdateOnZloopMax()
        {
            // Runs whatever UpdateImpedances holds. The unit phasor leaves the magnitude
            // unchanged, so ZloopMax = c·U/(√3·Ij1pMax) and the power factor has no effect.
            // Example with a factor of 1, U = 400 and Ij1pMax 3.5: 400/6.062 = 65.98.
            Complex MaxImp = new Complex(_CosphiIj1pMax, -Math.Sin(Math.Acos(_CosphiIj1pMax)));
            if (_Ij1pMax > 0.0)
            {
                if (FebPlant == null)
                {
                    MaxImp = FebMath.Cmax(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P) * _SystemVoltage / (FebMath.SQR3 * _Ij1pMax * MaxImp);
                }
                else
                {
                    MaxImp = FebMath.Cmax(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage) * _SystemVoltage / (FebMath.SQR3 * _Ij1pMax * MaxImp);
                }
            }
            else
            {
                MaxImp = new Complex(0.0, 0.0);
            }
            // Only the magnitude is kept; the loop has no stored R/X split.
            _ZloopMax = MaxImp.Magnitude;
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.ZloopMax;
                LowVoltageNetworkFieldUpdate(this, e);
            }
        }


        /// <summary>
        /// When Ik2pMin changes, update ZxyzMin
        /// </summary>
        private void UpdateOnIk2pMin()
        {
            // Converts Ik2pMin into minimum impedances with FebMath.Cmin and the DesignBasis flag.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // ZLxLyMin
            Complex MinImp = new Complex(_CosphiIk2pMin, -Math.Sin(Math.Acos(_CosphiIk2pMin)));
            // For three lines the line-to-line loop is taken as 2·Zposmin; then UpdateOnIk1pMin
            // and UpdateOnIj1pMin run, because they subtract twice Zposmin. For other arrangements
            // only the LxLy pair is written.
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(this.LiveConductorArrangement) == true)
            {
                // Zpos (min), 3L
                if (_Ik2pMin > 0d && _CosphiIk2pMin > 0d)
                {
                    if (FebPlant == null)
                    {
                        // Zposmin = Cmin·U/(2·Ik2pMin·phasor). Example with a factor of 1 and U =
                        // 400: Ik2pMin 1.5 at cosφ 0.9 gives |Z| 133.3, R 120 and X 58.1.
                        MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (2.0 * _Ik2pMin * MinImp);
                    }
                    else
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (2.0 * _Ik2pMin * MinImp);
                    }
                }
                else
                {
                    MinImp = new Complex(0.0, 0.0);
                }
                _RposMin = MinImp.Real;
                _XposMin = MinImp.Imaginary;
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.ZxyzMin;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
                // Ik1pMin
                this.UpdateOnIk1pMin();
                // Ij1pMin
                this.UpdateOnIj1pMin();
            }
            else
            {
                // 2L
                if (_Ik2pMin > 0.0 && _CosphiIk2pMin > 0.0)
                {
                    if (FebPlant == null)
                    {
                        // Without the factor 2 the whole loop is ZLxLyMin. The same example gives
                        // |Z| 266.7, R 240 and X 116.2.
                        MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (_Ik2pMin * MinImp);
                    }
                    else
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (_Ik2pMin * MinImp);
                    }
                }
                else
                {
                    MinImp = new Complex(0.0, 0.0);
                }
                _RLxLyMin = MinImp.Real;
                _XLxLyMin = MinImp.Imaginary;
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.ZxyzMin;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
            }
        }

        /// <summary>
        /// When Ik1pMin changes, update ZNmin
        /// </summary>
        private void UpdateOnIk1pMin()
        {
            // Minimum-case mirror of UpdateOnIk1pMax. It uses FebMath.Cmin with the DesignBasis
            // flag and the minimum pos impedance, and IDS_MSG_INT7 and IDS_MSG_INT3 in place of 5
            // and 1.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // updates 'normal' and 'worst-case' values and CosphiMin accordingly
            // throws messages as required

            // Zposmin and ZNmin (3L + N)
            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(this.LiveConductorArrangement) == true)
            {
                Complex MinImp = new Complex(_CosphiIk1pMin, -Math.Sin(Math.Acos(_CosphiIk1pMin)));
                if (FebUtil.Entities.LiveConductorArrangement.Is3Line(this.LiveConductorArrangement) == true)
                {
                    // Z0Nmin = Cmin·√3·U/(Ik1pMin·phasor) − 2·Zposmin, so Zposmin must already be
                    // current when this runs.
                    if (_Ik1pMin > 0d && _CosphiIk1pMin > 0d)
                    {
                        if (FebPlant == null)
                        {
                            MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * FebMath.SQR3 * _SystemVoltage / (_Ik1pMin * MinImp) - 2.0 * new Complex(_RposMin, _XposMin);
                        }
                        else
                        {
                            MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * FebMath.SQR3 * _SystemVoltage / (_Ik1pMin * MinImp) - 2.0 * new Complex(_RposMin, _XposMin);
                        }
                    }
                    else
                    {
                        MinImp = new Complex(0.0, 0.0);
                    }
                    _R0NMin = MinImp.Real;
                    _X0NMin = MinImp.Imaginary;
                    // After clamping a negative part, UpdateOnZ0NMin recomputes Ik1pMin from the
                    // clamped loop and lifts Ik1pMax to at least that value.
                    if (_R0NMin < 0d || _X0NMin < 0d)
                    {
                        _R0NMin = Math.Max(_R0NMin, 0.0);
                        _X0NMin = Math.Max(_X0NMin, 0.0);
                        if ((_SendMessage7 == true) && (LowVoltageNetworkShowMessage != null))
                        {
                            LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                            fe.MessageResourceId = "IDS_MSG_INT7";
                            LowVoltageNetworkShowMessage(this, fe);
                            _SendMessage7 = false;
                        }
                        this.UpdateOnZ0NMin();
                    }
                    else
                    {
                        // Reads the R0NMin property, which returns the same field as _R0NMin.
                        _SendMessage7 = (this.R0NMin > 0.0 && _X0NMin > 0.0) ? true : false;
                    }
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.ZNMin;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                    if (_Ik1pMin > 0.0 && _CosphiIk1pMin > 0.0 && _R0NMin < _RposMin)
                    {
                        // Raising message 7 above clears _SendMessage7, which blocks message 3 in
                        // the same call.
                        if ((_SendMessage3 == true) && (_SendMessage7 == true) && (LowVoltageNetworkShowMessage != null))
                        {
                            LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                            fe.MessageResourceId = "IDS_MSG_INT3";
                            LowVoltageNetworkShowMessage(this, fe);
                            _SendMessage3 = false;
                        }
                    }
                    else
                    {
                        _SendMessage3 = true;
                        return;
                    }
                }
                else
                {
                    // The whole loop is ZLxNmin = Cmin·U/(√3·Ik1pMin·phasor).
                    if (_Ik1pMin > 0d && _CosphiIk1pMin > 0.0)
                    {
                        if (FebPlant == null)
                        {
                            MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * _Ik1pMin * MinImp);
                        }
                        else
                        {
                            MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * _Ik1pMin * MinImp);
                        }
                    }
                    else
                    {
                        MinImp = new Complex(0.0, 0.0);
                    }
                    _RLxNMin = MinImp.Real;
                    _XLxNMin = MinImp.Imaginary;
                    if (_RLxNMin < 0d || _XLxNMin < 0d)
                    {
                        _RLxNMin = Math.Max(_RLxNMin, 0.0);
                        _XLxNMin = Math.Max(_XLxNMin, 0.0);
                        UpdateOnZLxNMin();
                    }
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.ZxyzMin;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                }
            }

        }

        /// <summary>
        /// When Ij1pMin changes, update ZPEmin
        /// </summary>
        private void UpdateOnIj1pMin()
        {
            // PE mirror of UpdateOnIk1pMin for TT, TN_C_S and TN_S. It uses IDS_MSG_INT8 and
            // IDS_MSG_INT4 and ends by refreshing ZloopMin.
            if (!this._UpdateImpedances)
            {
                return;
            }
            //updates 'normal' and 'worst-case' values and CosphiMin accordingly
            //throws messages as required

            // Zposmin and ZPEmin (3L + PE)
            if (SystemEarthingArrangement == EarthingArrangementEnum.TT ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_C_S ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_S)
            {
                Complex MinImp = new Complex(_CosphiIj1pMin, -Math.Sin(Math.Acos(_CosphiIj1pMin)));
                if (FebUtil.Entities.LiveConductorArrangement.Is3Line(this.LiveConductorArrangement) == true)
                {
                    // Z0PEmin = Cmin·√3·U/(Ij1pMin·phasor) − 2·Zposmin; the non-three-line branch
                    // below uses the LxPE loop instead.
                    if (_Ij1pMin > 0d && _CosphiIj1pMin > 0d)
                    {
                        if (FebPlant == null)
                        {
                            MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * FebMath.SQR3 * _SystemVoltage / (_Ij1pMin * MinImp) - 2.0 * new Complex(_RposMin, _XposMin);
                        }
                        else
                        {
                            MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * FebMath.SQR3 * _SystemVoltage / (_Ij1pMin * MinImp) - 2.0 * new Complex(_RposMin, _XposMin);
                        }
                    }
                    else
                    {
                        MinImp = new Complex(0.0, 0.0);
                    }
                    _R0PEMin = MinImp.Real;
                    _X0PEMin = MinImp.Imaginary;
                    if (_R0PEMin < 0d || _X0PEMin < 0d)
                    {
                        _R0PEMin = Math.Max(_R0PEMin, 0.0);
                        _X0PEMin = Math.Max(_X0PEMin, 0.0);
                        if ((_SendMessage8 == true) && (LowVoltageNetworkShowMessage != null))
                        {
                            LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                            fe.MessageResourceId = "IDS_MSG_INT8";
                            LowVoltageNetworkShowMessage(this, fe);
                            _SendMessage8 = false;
                        }
                        UpdateOnZ0PEMin();
                    }
                    else
                    {
                        _SendMessage8 = (_R0PEMin > 0.0 && _X0PEMin > 0.0) ? true : false;
                    }
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.ZPEMin;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                    if (_Ij1pMin > 0.0 && _CosphiIj1pMin > 0.0 && _R0PEMin < _RposMin)
                    {
                        // As with messages 7 and 3, raising message 8 above blocks message 4 in
                        // the same call.
                        if ((_SendMessage4 == true) && (_SendMessage8 == true) && (LowVoltageNetworkShowMessage != null))
                        {
                            LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                            fe.MessageResourceId = "IDS_MSG_INT4";
                            LowVoltageNetworkShowMessage(this, fe);
                            _SendMessage4 = false;
                        }
                    }
                    else
                    {
                        _SendMessage4 = true;
                    }
                }
                else
                {
                    // The whole loop is ZLxPEmin = Cmin·U/(√3·Ij1pMin·phasor).
                    if (_Ij1pMin > 0.0 && _CosphiIj1pMin > 0.0)
                    {
                        if (FebPlant == null)
                        {
                            MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * _Ij1pMin * MinImp);
                        }
                        else
                        {
                            MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * _Ij1pMin * MinImp);
                        }
                    }
                    else
                    {
                        MinImp = new Complex(0.0, 0.0);
                    }
                    _RLxPEMin = MinImp.Real;
                    _XLxPEMin = MinImp.Imaginary;
                    if (_RLxPEMin < 0d || _XLxPEMin < 0d)
                    {
                        // take the proper action for message 5, which does not hold for this arrangement
                        _RLxPEMin = Math.Max(_RLxNMin, 0.0);
                        _XLxPEMin = Math.Max(_XLxNMin, 0.0);
                        UpdateOnZLxPEMin();
                    }
                    if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                    {
                        LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                        e.UpdateFields = LowVoltageUpdateEnum.ZPEMin;
                        LowVoltageNetworkFieldUpdate(this, e);
                    }
                }
                // Zloop
                this.UpdateOnZloopMin();
            }
        }


        /// <summary>
        /// When ZOPOSmin changes update Ik3pMax and Ik2pMin, call ZoNMin and ZoPEmin updates
        /// </summary>
        private void UpdateOnZposMin()
        {
            // Inverse of the three-line branch of UpdateOnIk2pMin: Ik2pMin = |Cmin·U/(2·Zposmin)|.
            // Example with a factor of 1 and U = 400: Zposmin (120, 58.1), |Z| 133.3, gives 1.5 at
            // cosφ 0.9.
            if (!this._UpdateImpedances)
            {
                return;
            }

            // Ik2pMin
            Complex MinImp = new Complex(_RposMin, _XposMin);
            if (MinImp.Magnitude > 0.0)
            {
                if (FebPlant == null)
                {
                    MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (2.0 * MinImp);
                }
                else
                {
                    MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (2.0 * MinImp);
                }
            }
            else
            {
                MinImp = new Complex(0.0, 0.0);
            }
            // Written to the field, so UpdateOnIk2pMin does not convert the current back; the
            // Ik2pMin event is raised further down.
            _Ik2pMin = MinImp.Magnitude;
            if (_Ik2pMin > 0)
            {
                _CosphiIk2pMin = Math.Abs(MinImp.Real) / _Ik2pMin;
            }
            else
            {
                _CosphiIk2pMin = 1.0;
            }
            // Ik3pMax
            if (_Ik3pMax < 2.0 * _Ik2pMin / FebMath.SQR3)
            {
                // Keeps Ik3pMax at least 2·Ik2pMin/√3. Example: Ik2pMin 1.5 against Ik3pMax 1.5
                // raises IDS_MSG_INT10 and lifts Ik3pMax to 1.732.
                if (_SendEvents && LowVoltageNetworkShowMessage != null)
                {
                    LowVoltageNetworkShowMessageEventArgs fe = new LowVoltageNetworkShowMessageEventArgs();
                    fe.MessageResourceId = "IDS_MSG_INT10";
                    LowVoltageNetworkShowMessage(this, fe);
                }
                // Through the setter, so UpdateOnIk3pMax reruns and rebuilds the maximum
                // impedances; its own ceiling check then finds Ik2pMin at the new limit.
                Ik3pMax = 2.0 * _Ik2pMin / FebMath.SQR3;
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ik3pMax;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
            }
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.Ik2pMin;
                LowVoltageNetworkFieldUpdate(this, e);
            }
            // Keeps the minimum zero-sequence impedances and re-derives Ik1pMin and Ij1pMin from
            // the new pos impedance, skipping any all-zero pair.
            if (_R0NMin > 0 || _X0NMin > 0)
            {
                UpdateOnZ0NMin();
            }
            if (_R0PEMin > 0 || _X0PEMin > 0)
            {
                UpdateOnZ0PEMin();
            }
        }

        /// <summary>
        /// When ZON min changes update Ik1pMin, Ik1pMax
        /// </summary>
        private void UpdateOnZ0NMin()
        {
            // Runs whatever UpdateImpedances holds. Ik1pMin = Cmin·√3·U/|2·Zposmin + Z0Nmin|,
            // applied only with N.
            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(LiveConductorArrangement) == true)
            {
                Complex MinImp = new Complex(2.0 * _RposMin + _R0NMin, 2.0 * _XposMin + _X0NMin);
                if (MinImp.Magnitude > 0.0)
                {
                    if (FebPlant == null)
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * FebMath.SQR3 * _SystemVoltage / MinImp;
                    }
                    else
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * FebMath.SQR3 * _SystemVoltage / MinImp;
                    }
                }
                else
                {
                    MinImp = new Complex(0.0, 0.0);
                }
                // After the event, Ik1pMax is lifted to at least this value through its setter,
                // which reruns UpdateOnIk1pMax only when the lift changes it.
                _Ik1pMin = MinImp.Magnitude;
                if (_Ik1pMin > 0)
                {
                    _CosphiIk1pMin = Math.Abs(MinImp.Real) / _Ik1pMin;
                }
                else
                {
                    _CosphiIk1pMin = 1.0;
                }
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ik1pMin;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
                // Ik1pMax
                Ik1pMax = Math.Max(_Ik1pMin, _Ik1pMax);
            }
        }

        /// <summary>
        /// When Z0PEmin changes update Ij1pMin and Ij1pMax, Zloop
        /// </summary>
        private void UpdateOnZ0PEMin()
        {
            // PE counterpart of UpdateOnZ0NMin for TT, TN_C_S and TN_S. It also lifts Ij1pMax and
            // refreshes ZloopMin.
            if (!this._UpdateImpedances)
            {
                return;
            }

            if (SystemEarthingArrangement == EarthingArrangementEnum.TT ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_C_S ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_S)
            {
                // The loop is 2·Zposmin + Z0PEmin; a zero loop gives a zero current with unity
                // power factor.
                Complex MinImp = new Complex(2.0 * _RposMin + _R0PEMin, 2.0 * _XposMin + _X0PEMin);
                if (MinImp.Magnitude > 0.0)
                {
                    if (FebPlant == null)
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * FebMath.SQR3 * _SystemVoltage / MinImp;
                    }
                    else
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * FebMath.SQR3 * _SystemVoltage / MinImp;
                    }
                }
                else
                {
                    MinImp = new Complex(0.0, 0.0);
                }
                _Ij1pMin = MinImp.Magnitude;
                if (_Ij1pMin > 0)
                {
                    _CosphiIj1pMin = Math.Abs(MinImp.Real) / _Ij1pMin;
                }
                else
                {
                    _CosphiIj1pMin = 1.0;
                }
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ij1pMin;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
                // Ij1pMax
                Ij1pMax = Math.Max(_Ij1pMin, _Ij1pMax);
                // Zloop
                UpdateOnZloopMin();
            }
        }

        /// <summary>
        /// When ZLxLymin changes update Ik2pMax
        /// </summary>
        private void UpdateOnZLxLyMin()
        {
            // Ik2pMin = Cmin·U/|ZLxLyMin|, then Ik2pMax is lifted to at least that value. The
            // RLxLyMin and XLxLyMin setters do their own inline version, which caps Ik2pMin at
            // Ik2pMax instead.
            if (!this._UpdateImpedances)
            {
                return;
            }

            Complex MinImp = new Complex(_RLxLyMin, _XLxLyMin);
            if (MinImp.Magnitude > 0.0)
            {
                if (FebPlant == null)
                {
                    MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / MinImp;
                }
                else
                {
                    MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / MinImp;
                }
            }
            else
            {
                MinImp = new Complex(0.0, 0.0);
            }
            // Written to the field, so UpdateOnIk2pMin does not rewrite the impedance from the new
            // current.
            _Ik2pMin = MinImp.Magnitude;
            if (_Ik2pMin > 0)
            {
                _CosphiIk2pMin = Math.Abs(MinImp.Real) / _Ik2pMin;
            }
            else
            {
                _CosphiIk2pMin = 1.0;
            }
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.Ik2pMin;
                LowVoltageNetworkFieldUpdate(this, e);
            }
            // Ik2pMax
            Ik2pMax = Math.Max(_Ik2pMin, _Ik2pMax);
        }

        /// <summary>
        /// When ZLxNmin changes update Ik1pMin, Ik1pMax
        /// </summary>
        private void UpdateOnZLxNMin()
        {
            // Ik1pMin = Cmin·U/(√3·|ZLxNmin|) with N, then Ik1pMax is lifted through its setter.
            if (!this._UpdateImpedances)
            {
                return;
            }

            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(LiveConductorArrangement) == true)
            {
                Complex MinImp = new Complex(_RLxNMin, _XLxNMin);
                if (MinImp.Magnitude > 0.0)
                {
                    if (FebPlant == null)
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * MinImp);
                    }
                    else
                    {
                        MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * MinImp);
                    }
                }
                else
                {
                    MinImp = new Complex(0.0, 0.0);
                }
                _Ik1pMin = MinImp.Magnitude;
                if (_Ik1pMin > 0)
                {
                    _CosphiIk1pMin = Math.Abs(MinImp.Real) / _Ik1pMin;
                }
                else
                {
                    _CosphiIk1pMin = 1.0;
                }
                if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
                {
                    LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                    e.UpdateFields = LowVoltageUpdateEnum.Ik1pMin;
                    LowVoltageNetworkFieldUpdate(this, e);
                }
                // Ik1pMax
                Ik1pMax = Math.Max(_Ik1pMin, _Ik1pMax);
            }
        }

        /// <summary>
        /// When ZLxPEmin changes update Ij1pMin, Ij1pMax, Zloop
        /// </summary>
        private void UpdateOnZLxPEMin()
        {
            // Ij1pMin = Cmin·U/(√3·|ZLxPEmin|), then Ij1pMax is lifted and ZloopMin refreshed;
            // unlike UpdateOnZLxPEMax, there is no earthing-arrangement check here.
            if (!this._UpdateImpedances)
            {
                return;
            }

            Complex MinImp = new Complex(_RLxPEMin, _XLxPEMin);
            if (MinImp.Magnitude > 0.0)
            {
                if (FebPlant == null)
                {
                    MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * MinImp);
                }
                else
                {
                    MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * MinImp);
                }
            }
            else
            {
                MinImp = new Complex(0.0, 0.0);
            }
            _Ij1pMin = MinImp.Magnitude;
            if (_Ij1pMin > 0)
            {
                _CosphiIj1pMin = Math.Abs(MinImp.Real) / _Ij1pMin;
            }
            else
            {
                _CosphiIj1pMin = 1.0;
            }
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.Ij1pMin;
                LowVoltageNetworkFieldUpdate(this, e);
            }
            // Ij1pMax
            Ij1pMax = Math.Max(_Ij1pMin, _Ij1pMax);
            // Zloop
            UpdateOnZloopMin();
        }

        /// <summary>
        /// When Ij1pMin changes, update Zloop
        /// </summary>
        private void UpdateOnZloopMin()
        {
            // Runs whatever UpdateImpedances holds. ZloopMin = Cmin·U/(√3·Ij1pMin), independent of
            // the power factor. Example with a factor of 1, U = 400 and Ij1pMin 1.0: 400/1.732 =
            // 230.9.
            Complex MinImp = new Complex(_CosphiIj1pMin, -Math.Sin(Math.Acos(_CosphiIj1pMin)));
            if (_Ij1pMin > 0.0)
            {
                if (FebPlant == null)
                {
                    MinImp = FebMath.Cmin(_SystemVoltage, CfactorsEnum.IEC60909_2016_6P, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * _Ij1pMin * MinImp);
                }
                else
                {
                    MinImp = FebMath.Cmin(_SystemVoltage, FebPlant.PlantDesignCriteriaData.CfactorsUsage, FebUtil.Entities.DesignBasis.IsUK(DesignBasis)) * _SystemVoltage / (FebMath.SQR3 * _Ij1pMin * MinImp);
                }
            }
            else
            {
                MinImp = new Complex(0.0, 0.0);
            }
            _ZloopMin = MinImp.Magnitude;
            if (_SendEvents && LowVoltageNetworkFieldUpdate != null)
            {
                LowVoltageNetworkUpdateEventArgs e = new LowVoltageNetworkUpdateEventArgs();
                e.UpdateFields = LowVoltageUpdateEnum.ZloopMin;
                LowVoltageNetworkFieldUpdate(this, e);
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// returns false if all impedances that need to be defined have not been defined
        /// </summary>
        public bool DataCanBeAccepted()
        {
            // Every check runs, with no early return, and a failed check only ever clears
            // DataDefined; it is never set to true here.
            bool DataOK = true;

            // Ik3pmax and Ik2pmin
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(LiveConductorArrangement) == true)
            {
                // Three lines need Ik3pMax and Ik2pMin and two lines need Ik2pMax and Ik2pMin;
                // other arrangements skip this pair.
                if (Ik3pMax <= 0 || Ik2pMin <= 0)
                {
                    DataOK = false;
                }
            }
            else if (FebUtil.Entities.LiveConductorArrangement.Is2Line(LiveConductorArrangement) == true)
            {
                if (Ik2pMax <= 0 || Ik2pMin <= 0)
                {
                    DataOK = false;
                }
            }
            // Ik1pmax, Ik1pmin
            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(LiveConductorArrangement) == true &&
                this.SystemEarthingArrangement != EarthingArrangementEnum.TN_C_S)
            {
                // Single-phase N currents are required for arrangements with N, except in TN_C_S
                // systems.
                if (Ik1pMax <= 0 || Ik1pMin <= 0)
                {
                    DataOK = false;
                }
            }
            // Ij1pmax, Ij1pmin
            if (EarthingArrangement.IsTN(this.SystemEarthingArrangement) == true)
            {
                // Earth-fault currents are required in any system that EarthingArrangement.IsTN
                // accepts.
                if (Ij1pMax <= 0 || Ij1pMin <= 0)
                {
                    DataOK = false;
                }
            }
            // set proper value in field DataDefined if DataOK == false
            if (DataOK == false)
            {
                // Uses the DataDefined property, while the LiveConductorArrangement setter writes
                // the _DataDefined field.
                DataDefined = false;
            }
            return DataOK;
        }

        /// <summary>
        /// Fields are assigned directly, so no setter cascades; RecalculateImpedances then derives
        /// every impedance once. With a factor of 1 at U = 400, Ik3pMax 10 at 0.8 yields Zpos
        /// (18.48, 13.86).
        /// </summary>
        public void SetFebDokDefaultValues()
        {
            _Ik3pMax = 10;
            // DC earthing uses unity power factors, so each impedance derived from a current is
            // purely resistive.
            if (EarthingArrangement.IsDC(SystemEarthingArrangement) == true)
            {
                _CosphiIk3pMax = 1.0;
                _CosphiIk2pMax = 1.0;
                _CosphiIk1pMax = 1.0;
                _CosphiIj1pMax = 1.0;
                _CosphiIk2pMin = 1.0;
                _CosphiIk1pMin = 1.0;
                _CosphiIj1pMin = 1.0;
            }
            else
            {
                // AC defaults: 0.8 for the maximum currents and 0.9 for the minimum ones.
                _CosphiIk3pMax = 0.8;
                _CosphiIk1pMax = 0.8;
                _CosphiIj1pMax = 0.8;
                _CosphiIk2pMin = 0.9;
                _CosphiIk1pMin = 0.9;
                _CosphiIj1pMin = 0.9;
            }
            _Ik1pMax = 3.5;
            _Ij1pMax = 3.5;
            _Ik2pMin = 1.5;
            _Ik1pMin = 1.0;
            _Ij1pMin = 1.0;
            RecalculateImpedances();
        }

        public void RetrieveDefaultData()
        {
            // OpenSubKey opens the Setting subkey of the current-user root read-only.
            RegistryKey RK = FebDokKeys.KeyFebDokCurrentUser.OpenSubKey("Setting");

            // Data for plant calculations
            CultureInfo EnglishUS = new CultureInfo("en-GB");
            // A name missing from the key falls back to the current value, formatted and parsed
            // with the same culture, so the value round-trips unchanged.
            _Ik3pMax = Convert.ToDouble(RK.GetValue("Ik3pMax", Ik3pMax.ToString(3, EnglishUS)), EnglishUS);
            _Ik1pMax = Convert.ToDouble(RK.GetValue("Ik1pMax", Ik1pMax.ToString(3, EnglishUS)), EnglishUS);
            _Ij1pMax = Convert.ToDouble(RK.GetValue("Ij1pMax", Ij1pMax.ToString(3, EnglishUS)), EnglishUS);
            _Ik2pMin = Convert.ToDouble(RK.GetValue("Ik2pMin", Ik2pMin.ToString(3, EnglishUS)), EnglishUS);
            _Ik1pMin = Convert.ToDouble(RK.GetValue("Ik1pMin", Ik1pMin.ToString(3, EnglishUS)), EnglishUS);
            _Ij1pMin = Convert.ToDouble(RK.GetValue("Ij1pMin", Ij1pMin.ToString(3, EnglishUS)), EnglishUS);

            // Power factors are stored without the 0-to-1 clamp that the properties apply.
            _CosphiIk3pMax = Convert.ToDouble(RK.GetValue("CosphiIk3pMax", CosphiIk3pMax.ToString(3, EnglishUS)), EnglishUS);
            _CosphiIk1pMax = Convert.ToDouble(RK.GetValue("CosphiIk1pMax", CosphiIk1pMax.ToString(3, EnglishUS)), EnglishUS);
            _CosphiIj1pMax = Convert.ToDouble(RK.GetValue("CosphiIj1pMax", CosphiIj1pMax.ToString(3, EnglishUS)), EnglishUS);
            _CosphiIk2pMin = Convert.ToDouble(RK.GetValue("CosphiIk2pMin", CosphiIk2pMin.ToString(3, EnglishUS)), EnglishUS);
            _CosphiIk1pMin = Convert.ToDouble(RK.GetValue("CosphiIk1pMin", CosphiIk1pMin.ToString(3, EnglishUS)), EnglishUS);
            _CosphiIj1pMin = Convert.ToDouble(RK.GetValue("CosphiIj1pMin", CosphiIj1pMin.ToString(3, EnglishUS)), EnglishUS);
            // One recalculation after all reads, instead of a cascade per value.
            RecalculateImpedances();
        }

        public void RecalculateImpedances()
        {
            // Events are held off through the field rather than the SendEvents setter, because
            // that setter would drop every subscriber. Messages gated by the _SendMessageN flags
            // can still be raised meanwhile.
            bool sendevents = _SendEvents;
            _SendEvents = false;
            // The maximum pos or LxLy impedance comes first because the single-phase paths
            // subtract twice the pos impedance. UpdateOnIk3pMax already runs UpdateOnIk1pMax and
            // UpdateOnIj1pMax, so three-line data passes through them again below.
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(_LiveConductorArrangement) == true)
            {
                this.UpdateOnIk3pMax();
            }
            else if (FebUtil.Entities.LiveConductorArrangement.Is2Line(_LiveConductorArrangement) == true)
            {
                this.UpdateOnIk2pMax();
            }
            // The minimum pos or LxLy impedance is derived next, except for line-and-N
            // arrangements, before the minimum single-phase impedances that depend on it.
            if (FebUtil.Entities.LiveConductorArrangement.IsLineAndN(_LiveConductorArrangement) == false)
            {
                this.UpdateOnIk2pMin();
            }
            // Maximum before minimum, since UpdateOnIk1pMin can lift Ik1pMax through
            // UpdateOnZ0NMin.
            if (FebUtil.Entities.LiveConductorArrangement.IsWithN(_LiveConductorArrangement) == true)
            {
                this.UpdateOnIk1pMax();
                this.UpdateOnIk1pMin();
            }
            // Earth-fault and loop impedances exist only for TT, TN_C_S and TN_S. The two loop
            // calls repeat work already done by UpdateOnIj1pMax and UpdateOnIj1pMin.
            if (SystemEarthingArrangement == EarthingArrangementEnum.TT ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_C_S ||
                SystemEarthingArrangement == EarthingArrangementEnum.TN_S)
            {
                this.UpdateOnIj1pMax();
                this.UpdateOnIj1pMin();
                this.UpdateOnZloopMax();
                this.UpdateOnZloopMin();
            }
            // Restores the caller's setting; listeners were not told about the rebuilt values.
            _SendEvents = sendevents;
            return;
        }

        /// <summary>
        /// returns the impedance array of a low voltage network
        /// </summary>
        /// <returns>the array of impedance for a low voltage network</returns>

        public Complex[] LowVoltageNetImpedances()
        {
            // Slots not assigned below keep the default Complex zero.
            Complex[] NetImpz = new Complex[FebMath.MAXIMP];

            // The start distribution board's arrangements are read here, not this network's own,
            // and FebPlant must not be null.
            if (FebUtil.Entities.LiveConductorArrangement.Is3Line(this.FebPlant.StartDistributionBoard.LiveConductorArrangement) == true)
            {
                // Three-line start board: the maximum pos impedance fills Zposmax and Zm, and the
                // minimum pos impedance fills the other pos-based slots.
                NetImpz[(int)FebMath.Impedances.Zposmax] = new Complex(RposMax, XposMax);
                NetImpz[(int)FebMath.Impedances.Zposmin] = new Complex(RposMin, XposMin);
                NetImpz[(int)FebMath.Impedances.ZL3min] = new Complex(RposMin, XposMin);
                NetImpz[(int)FebMath.Impedances.Zm] = new Complex(RposMax, XposMax);
                NetImpz[(int)FebMath.Impedances.ZLm] = new Complex(RposMin, XposMin);
                NetImpz[(int)FebMath.Impedances.ZLmin] = new Complex(RposMin, XposMin);
                NetImpz[(int)FebMath.Impedances.ZImpNet] = new Complex(RposMin, XposMin);

                // TN or ImpNet start board: the PE slots take the zero-sequence PE pairs, with
                // ZmPE using the minimum pair.
                if (EarthingArrangement.IsTN(FebPlant.StartDistributionBoard.EarthingArrangement) == true ||
                    EarthingArrangement.IsImpNet(FebPlant.StartDistributionBoard.EarthingArrangement) == true)
                {
                    NetImpz[(int)FebMath.Impedances.ZPEmax] = new Complex(R0PEMax, X0PEMax);
                    NetImpz[(int)FebMath.Impedances.ZPEmin] = new Complex(R0PEMin, X0PEMin);
                    NetImpz[(int)FebMath.Impedances.ZmPE] = new Complex(R0PEMin, X0PEMin);
                    // max should be N in TN_S and PE in TN_StotalN
                    if ((EarthingArrangement.IsTN_S(FebPlant.StartDistributionBoard.EarthingArrangement) == true ||
                        EarthingArrangement.IsImpNet(FebPlant.StartDistributionBoard.EarthingArrangement) == true) &&
                        FebPlant.StartDistributionBoard.LiveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N)
                    {
                        //N separate only in (3L + N)
                        NetImpz[(int)FebMath.Impedances.ZNmax] = new Complex(R0NMax, X0NMax);
                        NetImpz[(int)FebMath.Impedances.ZNmin] = new Complex(R0NMin, X0NMin);
                        NetImpz[(int)FebMath.Impedances.ZmN] = new Complex(R0NMin, X0NMin);
                    }
                    else
                    {
                        // same as PE
                        NetImpz[(int)FebMath.Impedances.ZNmax] = new Complex(R0PEMax, X0PEMax);
                        NetImpz[(int)FebMath.Impedances.ZNmin] = new Complex(R0PEMin, X0PEMin);
                        NetImpz[(int)FebMath.Impedances.ZmN] = new Complex(R0PEMin, X0PEMin);
                    }
                }
                else if (EarthingArrangement.IsTT(FebPlant.StartDistributionBoard.EarthingArrangement) == true ||
                    FebUtil.Entities.LiveConductorArrangement.Is3LineAndN(FebPlant.StartDistributionBoard.LiveConductorArrangement) == true)
                {
                    // TT, or three lines with N on a board not handled above, gets only the N
                    // slots, from the zero-sequence N pairs.
                    NetImpz[(int)FebMath.Impedances.ZNmax] = new Complex(R0NMax, X0NMax);
                    NetImpz[(int)FebMath.Impedances.ZNmin] = new Complex(R0NMin, X0NMin);
                    NetImpz[(int)FebMath.Impedances.ZmN] = new Complex(R0NMin, X0NMin);
                }
            }
            else
            {
                // two lines (+N) (or line and N, or with any (or none) conductors of the set L2, L3, N previously linked with L1)
                if (FebUtil.Entities.LiveConductorArrangement.Is2Line(FebPlant.StartDistributionBoard.LiveConductorArrangement) == true)
                {
                    // Two-line start board: the LxLy pairs fill the line-to-line slots; other
                    // arrangements leave them zero.
                    NetImpz[(int)FebMath.Impedances.ZLxLymax] = new Complex(RLxLyMax, XLxLyMax);
                    NetImpz[(int)FebMath.Impedances.ZLxLymin] = new Complex(RLxLyMin, XLxLyMin);
                    NetImpz[(int)FebMath.Impedances.ZLxLymmin] = new Complex(RLxLyMin, XLxLyMin);
                }

                if (EarthingArrangement.IsTN(FebPlant.StartDistributionBoard.EarthingArrangement) == true ||
                    EarthingArrangement.IsImpNet(FebPlant.StartDistributionBoard.EarthingArrangement) == true)
                {
                    // Direct PE loop pairs; the N slots below mirror them unless the board is TN_S
                    // or ImpNet.
                    NetImpz[(int)FebMath.Impedances.ZLxPEmax] = new Complex(RLxPEMax, XLxPEMax);
                    NetImpz[(int)FebMath.Impedances.ZLxPEmin] = new Complex(RLxPEMin, XLxPEMin);
                    NetImpz[(int)FebMath.Impedances.ZLmPE] = new Complex(RLxPEMin, XLxPEMax);
                    // _max should be N in TN_S and PE in TN_StotalN
                    if (EarthingArrangement.IsTN_S(FebPlant.StartDistributionBoard.EarthingArrangement) == true ||
                        EarthingArrangement.IsImpNet(FebPlant.StartDistributionBoard.EarthingArrangement) == true)
                    {
                        NetImpz[(int)FebMath.Impedances.ZLxNmax] = new Complex(RLxNMax, XLxNMax);
                        NetImpz[(int)FebMath.Impedances.ZLxNmin] = new Complex(RLxNMin, XLxNMin);
                        NetImpz[(int)FebMath.Impedances.ZLmN] = new Complex(RLxNMin, XLxNMax);
                    }
                    else
                    {
                        // same as PE
                        NetImpz[(int)FebMath.Impedances.ZLxNmax] = new Complex(RLxPEMax, XLxPEMax);
                        NetImpz[(int)FebMath.Impedances.ZLxNmin] = new Complex(RLxPEMin, XLxPEMin);
                        NetImpz[(int)FebMath.Impedances.ZLmN] = new Complex(RLxPEMin, XLxPEMax);
                    }
                }
                else if (EarthingArrangement.IsTT(FebPlant.StartDistributionBoard.EarthingArrangement) == true ||
                    FebUtil.Entities.LiveConductorArrangement.IsLineAndN(FebPlant.StartDistributionBoard.LiveConductorArrangement) == true)
                {
                    // TT or line-and-N boards get only the LxN slots.
                    NetImpz[(int)FebMath.Impedances.ZLxNmax] = new Complex(RLxNMax, XLxNMax);
                    NetImpz[(int)FebMath.Impedances.ZLxNmin] = new Complex(RLxNMin, XLxNMin);
                    NetImpz[(int)FebMath.Impedances.ZLmN] = new Complex(RLxNMin, XLxNMax);
                    // note: for 'this' earthing arrangement there are no conductors (PE or equivalent) to be defined
                }
            }
            // Both ZPEuc slots take the single stored RPEuc/XPEuc pair, for any TN start board.
            if (EarthingArrangement.IsTN(FebPlant.StartDistributionBoard.EarthingArrangement) == true)
            {
                // note: PE and "PE used instead of N" at the utility (TN_Cs) are the same
                // in calculations [the same in (_UK = true)]
                NetImpz[(int)FebMath.Impedances.ZPEucmax] = new Complex(RPEuc, XPEuc);
                NetImpz[(int)FebMath.Impedances.ZPEucmin] = new Complex(RPEuc, XPEuc);
            }
            // Each call builds a new array, so changes made by the caller do not reach this
            // network.
            return NetImpz;

        }

        #endregion

    }

    #endregion

}
