/*
 * Computes, for each fault current that the protective-device check reports for the active cable,
 * the adiabatic time, the non-adiabatic factor epsilon and the currents and times that follow, and
 * writes them into a grid of read-only boxes with one row per fault-current index. The load
 * handler reads the check and the cable from FebCalcObject through the two Active...Function keys.
 * It sets the shared fields _X, _Y and _Csa first and then fills the rows. Epsilon reads those
 * three fields, so they must be set before any call to it. Rows whose current, k²S² or
 * cross-section is not positive are hidden and not calculated.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using MelmeVik;
using RenroLin;

namespace EvdeZa
{
    /// <summary>
    /// Non-adiabatic heating (IEC 60949) of the active cable for each fault current that the
    /// device check found: the adiabatic limit k²S²/I², the factor epsilon that the heat given to
    /// the insulation allows above it, and the currents and times that follow.
    /// </summary>
    public partial class NonAdiabaticHeatingFrm
    {
        private IContainer components = null;
        private Label lbl_Ik11;
        private Label lbl_Ik10;
        private Label lbl_Ik9;
        private Label lbl_Ik8;
        private Label lbl_Ik7;
        private Label lbl_Ik6;
        private Label lbl_Ik5;
        private Label lbl_Ik4;
        private Label lbl_Ik3;
        private Label lbl_Ik2;
        private Label lbl_Ik1;
        private Label lbl_Ik0;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private FebEdit txt_Ik11;
        private FebEdit txt_Ik10;
        private FebEdit txt_Ik9;
        private FebEdit txt_Ik8;
        private FebEdit txt_Ik7;
        private FebEdit txt_Ik6;
        private FebEdit txt_Ik5;
        private FebEdit txt_Ik4;
        private FebEdit txt_Ik3;
        private FebEdit txt_Ik2;
        private FebEdit txt_Ik1;
        private FebEdit txt_Ik0;
        private FebEdit txt_DisconnectionTime11;
        private FebEdit txt_DisconnectionTime10;
        private FebEdit txt_DisconnectionTime9;
        private FebEdit txt_DisconnectionTime8;
        private FebEdit txt_DisconnectionTime7;
        private FebEdit txt_DisconnectionTime6;
        private FebEdit txt_DisconnectionTime5;
        private FebEdit txt_DisconnectionTime4;
        private FebEdit txt_DisconnectionTime3;
        private FebEdit txt_DisconnectionTime2;
        private FebEdit txt_DisconnectionTime1;
        private FebEdit txt_DisconnectionTime0;
        private FebEdit txt_K2S2divI2Time0;
        private FebEdit txt_K2S2divI2Time11;
        private FebEdit txt_K2S2divI2Time10;
        private FebEdit txt_K2S2divI2Time9;
        private FebEdit txt_K2S2divI2Time8;
        private FebEdit txt_K2S2divI2Time7;
        private FebEdit txt_K2S2divI2Time6;
        private FebEdit txt_K2S2divI2Time5;
        private FebEdit txt_K2S2divI2Time4;
        private FebEdit txt_K2S2divI2Time3;
        private FebEdit txt_K2S2divI2Time2;
        private FebEdit txt_K2S2divI2Time1;
        private FebEdit txt_ImaxAtDisconnectionTime0;
        private FebEdit txt_ImaxAtDisconnectionTime11;
        private FebEdit txt_ImaxAtDisconnectionTime10;
        private FebEdit txt_ImaxAtDisconnectionTime9;
        private FebEdit txt_ImaxAtDisconnectionTime8;
        private FebEdit txt_ImaxAtDisconnectionTime7;
        private FebEdit txt_ImaxAtDisconnectionTime6;
        private FebEdit txt_ImaxAtDisconnectionTime5;
        private FebEdit txt_ImaxAtDisconnectionTime4;
        private FebEdit txt_ImaxAtDisconnectionTime3;
        private FebEdit txt_ImaxAtDisconnectionTime2;
        private FebEdit txt_ImaxAtDisconnectionTime1;
        private FebEdit txt_IadiabaticAtDisconnectionTime11;
        private FebEdit txt_IadiabaticAtDisconnectionTime10;
        private FebEdit txt_IadiabaticAtDisconnectionTime9;
        private FebEdit txt_IadiabaticAtDisconnectionTime8;
        private FebEdit txt_IadiabaticAtDisconnectionTime7;
        private FebEdit txt_IadiabaticAtDisconnectionTime6;
        private FebEdit txt_IadiabaticAtDisconnectionTime5;
        private FebEdit txt_IadiabaticAtDisconnectionTime4;
        private FebEdit txt_IadiabaticAtDisconnectionTime3;
        private FebEdit txt_IadiabaticAtDisconnectionTime2;
        private FebEdit txt_IadiabaticAtDisconnectionTime1;
        private FebEdit txt_IadiabaticAtDisconnectionTime0;
        private FebEdit txt_EpsilonAtDisconnectionTime11;
        private FebEdit txt_EpsilonAtDisconnectionTime10;
        private FebEdit txt_EpsilonAtDisconnectionTime9;
        private FebEdit txt_EpsilonAtDisconnectionTime8;
        private FebEdit txt_EpsilonAtDisconnectionTime7;
        private FebEdit txt_EpsilonAtDisconnectionTime6;
        private FebEdit txt_EpsilonAtDisconnectionTime5;
        private FebEdit txt_EpsilonAtDisconnectionTime4;
        private FebEdit txt_EpsilonAtDisconnectionTime3;
        private FebEdit txt_EpsilonAtDisconnectionTime2;
        private FebEdit txt_EpsilonAtDisconnectionTime1;
        private FebEdit txt_EpsilonAtDisconnectionTime0;
        private FebEdit txt_ImaxAtK2S2divI2Time11;
        private FebEdit txt_ImaxAtK2S2divI2Time10;
        private FebEdit txt_ImaxAtK2S2divI2Time9;
        private FebEdit txt_ImaxAtK2S2divI2Time8;
        private FebEdit txt_ImaxAtK2S2divI2Time7;
        private FebEdit txt_ImaxAtK2S2divI2Time6;
        private FebEdit txt_ImaxAtK2S2divI2Time5;
        private FebEdit txt_ImaxAtK2S2divI2Time4;
        private FebEdit txt_ImaxAtK2S2divI2Time3;
        private FebEdit txt_ImaxAtK2S2divI2Time2;
        private FebEdit txt_ImaxAtK2S2divI2Time1;
        private FebEdit txt_ImaxAtK2S2divI2Time0;
        private FebEdit txt_EpsilonAtK2S2divI2Time11;
        private FebEdit txt_EpsilonAtK2S2divI2Time10;
        private FebEdit txt_EpsilonAtK2S2divI2Time9;
        private FebEdit txt_EpsilonAtK2S2divI2Time8;
        private FebEdit txt_EpsilonAtK2S2divI2Time7;
        private FebEdit txt_EpsilonAtK2S2divI2Time6;
        private FebEdit txt_EpsilonAtK2S2divI2Time5;
        private FebEdit txt_EpsilonAtK2S2divI2Time4;
        private FebEdit txt_EpsilonAtK2S2divI2Time3;
        private FebEdit txt_EpsilonAtK2S2divI2Time2;
        private FebEdit txt_EpsilonAtK2S2divI2Time1;
        private FebEdit txt_EpsilonAtK2S2divI2Time0;
        private FebEdit txt_IadiabaticAtTmax11;
        private FebEdit txt_IadiabaticAtTmax10;
        private FebEdit txt_IadiabaticAtTmax9;
        private FebEdit txt_IadiabaticAtTmax8;
        private FebEdit txt_IadiabaticAtTmax7;
        private FebEdit txt_IadiabaticAtTmax6;
        private FebEdit txt_IadiabaticAtTmax5;
        private FebEdit txt_IadiabaticAtTmax4;
        private FebEdit txt_IadiabaticAtTmax3;
        private FebEdit txt_IadiabaticAtTmax2;
        private FebEdit txt_IadiabaticAtTmax1;
        private FebEdit txt_IadiabaticAtTmax0;
        private FebEdit txt_EpsilonAtTmax11;
        private FebEdit txt_EpsilonAtTmax10;
        private FebEdit txt_EpsilonAtTmax9;
        private FebEdit txt_EpsilonAtTmax8;
        private FebEdit txt_EpsilonAtTmax7;
        private FebEdit txt_EpsilonAtTmax6;
        private FebEdit txt_EpsilonAtTmax5;
        private FebEdit txt_EpsilonAtTmax4;
        private FebEdit txt_EpsilonAtTmax3;
        private FebEdit txt_EpsilonAtTmax2;
        private FebEdit txt_EpsilonAtTmax1;
        private FebEdit txt_EpsilonAtTmax0;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk0;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk11;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk10;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk9;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk8;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk7;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk6;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk5;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk4;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk3;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk2;
        private FebEdit txt_DisconnectionTimeAtImaxEqualIk1;
        private FebButton btnOk;
        private FebEdit[] _txtDisconnectionTimeAtImaxEqualIk;
        private FebEdit[] _txtEpsilonAtDisconnectionTime;
        private FebEdit[] _txtEpsilonAtK2S2divI2Time;
        private FebEdit[] _txtEpsilonAtTmax;
        private FebEdit[] _txtIadiabaticAtDisconnectionTime;
        private FebEdit[] _txtIadiabaticAtTmax;
        private FebEdit[] _txtImaxAtDisconnectionTime;
        private FebEdit[] _txtImaxAtK2S2divI2Time;

        /// <summary>
        /// Must be set by the caller before the load handler runs, which indexes
        /// m_BrgProtectiveDevices and m_BrgCables with the two enum keys below.
        /// </summary>
        public RenroLinClass FebCalcObject { get; set; }
        public CircuitProtectiveDeviceEnum ActiveProtectiveDeviceFunction { get; set; }
        public CircuitCableEnum ActiveCableFunction { get; set; }
        public FebCircuit ActiveCircuit { get; set; }

        /// <summary>IEC 60949 constants X (mm/s^0.5) and Y (mm²/s) of the conductor.</summary>
        private double _X;
        private double _Y;
        /// <summary>
        /// Live-conductor cross-section in mm², or 0 when the cable is not existing; 0 hides every
        /// row, so Epsilon never divides by a zero _Csa.
        /// </summary>
        private double _Csa;

        public NonAdiabaticHeatingFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every row in one pass; nothing here recalculates later, so a changed cable or
        /// check is only shown after the handler runs again.
        /// </summary>
        private void NonAdiabaticHeatingFrm_Load(object sender, EventArgs e)
        {
            // The check supplies per-row fault status, tripping currents and tripping times for
            // this device and cable; the cable supplies k²S² and the laying data.
            var check = FebCalcObject.m_BrgProtectiveDevices[ActiveProtectiveDeviceFunction].PdCableCheck[ActiveCableFunction];
            BrgCircuitCable cable = FebCalcObject.m_BrgCables[ActiveCableFunction];
            double k2S2 = cable.K2S2LiveConductor;
            _Csa = cable.IsExisting ? cable.CableInCircuit.CableBts.LiveConductorCsa : 0;
            bool aluminium = cable.CableLaying.ConductorMaterial == ConductorMaterialEnum.AL;
            // X and Y are picked by insulation, and within each insulation by conductor, with
            // aluminium taking the larger pair; any insulation other than XLPE and EPR falls to
            // the default pair.
            switch (cable.CableLaying.InsulationMaterial)
            {
                case InsulationMaterialEnum.XLPE:
                    _X = aluminium ? 0.57 : 0.41;
                    _Y = aluminium ? 0.16 : 0.12;
                    break;
                case InsulationMaterialEnum.EPR:
                    _X = aluminium ? 0.52 : 0.38;
                    _Y = aluminium ? 0.14 : 0.10;
                    break;
                default:
                    _X = aluminium ? 0.40 : 0.29;
                    _Y = aluminium ? 0.08 : 0.06;
                    break;
            }

            for (int i = 0; i < FebMath.MAXFAULTCURRENTS; i++)
            {
                // A NoExistance status gives 0, which hides the row. Otherwise TrippingIk is
                // scaled by 1000 for the formulas, and every displayed current is divided back by
                // 1000.
                double ik = check.FaultCurrentStatus[i] == FaultCurrentStatusEnum.NoExistance ? 0 : check.TrippingIk(i) * 1000.0;
                bool show = ik > 0 && k2S2 > 0 && _Csa > 0;
                // The [0] index throws if a control with that exact name plus index is absent, so
                // every index below MAXFAULTCURRENTS needs its named box.
                foreach (string row in new[] { "lbl_Ik", "txt_Ik", "txt_DisconnectionTime", "txt_K2S2divI2Time" })
                    Controls.Find(row + i, true)[0].Visible = show;
                foreach (FebEdit[] column in new[] { txtIadiabaticAtDisconnectionTime, txtImaxAtDisconnectionTime, txtEpsilonAtDisconnectionTime,
                    txtEpsilonAtK2S2divI2Time, txtImaxAtK2S2divI2Time, txtDisconnectionTimeAtImaxEqualIk, txtEpsilonAtTmax, txtIadiabaticAtTmax })
                    column[i].Visible = show;
                // Hidden rows skip the calculation, so their boxes keep whatever values they
                // already held.
                if (!show)
                    continue;

                double tDisconnection = check.TrippingTime[i];
                // The adiabatic limit k²S² = I²t is solved for t; e.g. k²S² = 3,385,600 (k 115, S
                // 16) and ik 1000 give 3,385,600 / 1,000,000 = 3.3856 s.
                double tAdiabatic = k2S2 / (ik * ik);
                ((FebEdit)Controls.Find("txt_Ik" + i, true)[0]).DoubleValue = ik / 1000.0;
                ((FebEdit)Controls.Find("txt_DisconnectionTime" + i, true)[0]).DoubleValue = tDisconnection;
                ((FebEdit)Controls.Find("txt_K2S2divI2Time" + i, true)[0]).DoubleValue = tAdiabatic;

                // A non-positive tripping time would divide k²S² by zero or a negative number. The
                // three disconnection-time columns are therefore set only when the time is
                // positive, and otherwise keep their earlier values.
                if (tDisconnection > 0)
                {
                    // This is the adiabatic current withstood for the tripping time, I =
                    // √(k²S²/t). Multiplying it by epsilon on the line below gives the
                    // non-adiabatic maximum.
                    txtIadiabaticAtDisconnectionTime[i].DoubleValue = Math.Sqrt(k2S2 / tDisconnection) / 1000.0;
                    txtEpsilonAtDisconnectionTime[i].DoubleValue = Epsilon(tDisconnection);
                    txtImaxAtDisconnectionTime[i].DoubleValue = Epsilon(tDisconnection) * Math.Sqrt(k2S2 / tDisconnection) / 1000.0;
                }
                // At the adiabatic time, √(k²S²/t) equals ik exactly, so the non-adiabatic maximum
                // is simply epsilon·ik. In the example, epsilon of about 1.071 gives 1.071.
                txtEpsilonAtK2S2divI2Time[i].DoubleValue = Epsilon(tAdiabatic);
                txtImaxAtK2S2divI2Time[i].DoubleValue = Epsilon(tAdiabatic) * ik / 1000.0;

                // The time at which the non-adiabatic limit epsilon·√(k²S²/t) falls to Ik: it lies
                // above the adiabatic time, and the limit falls with t, so it is found by bisection.
                double low = tAdiabatic, high = tAdiabatic;
                // At the adiabatic time the limit is epsilon·ik, which is above ik because epsilon
                // exceeds 1 for positive t, X and S. high doubles until the limit is no longer
                // above ik or reaches 1e6 s. For large t the squared limit tends to k²S²·Y/S, so a
                // small ik can keep it above ik, and high then stops at the doubling cap.
                while (Epsilon(high) * Math.Sqrt(k2S2 / high) > ik && high < 1e6)
                    high *= 2;
                // Each pass halves the bracket, and sixty passes shrink it by 2^60, far below
                // double precision for any bracket up to the cap. low always stays where the limit
                // exceeds ik and high where it does not.
                for (int n = 0; n < 60; n++)
                {
                    double mid = (low + high) / 2;
                    if (Epsilon(mid) * Math.Sqrt(k2S2 / mid) > ik) low = mid; else high = mid;
                }
                // The midpoint of the final bracket is where the non-adiabatic limit equals ik, so
                // Imax at tMax is ik itself. Only epsilon and the adiabatic current at tMax are
                // shown.
                double tMax = (low + high) / 2;
                txtDisconnectionTimeAtImaxEqualIk[i].DoubleValue = tMax;
                txtEpsilonAtTmax[i].DoubleValue = Epsilon(tMax);
                // The adiabatic current at tMax is ik divided by epsilon at tMax, because epsilon
                // times it equals ik there.
                txtIadiabaticAtTmax[i].DoubleValue = Math.Sqrt(k2S2 / tMax) / 1000.0;
            }
        }

        /// <summary>
        /// IEC 60949: epsilon = √(1 + X·√(t/S) + Y·t/S), with t in s and S in mm².
        /// </summary>
        private double Epsilon(double t)
        {
            // Epsilon is 1 at t = 0 and grows with t. With the example t 3.3856 s, S 16 mm², X
            // 0.29 and Y 0.06: t/S = 0.2116 and its root is 0.46, giving √(1 + 0.133 + 0.0127) ≈
            // 1.071.
            return Math.Sqrt(1 + _X * Math.Sqrt(t / _Csa) + _Y * t / _Csa);
        }
    }
}
