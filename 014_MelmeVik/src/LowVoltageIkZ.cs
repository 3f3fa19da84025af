using System;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;

namespace MelmeVik
{
    /// <summary>
    /// Short-circuit data of a low voltage network for one kind of fault, as the network definition
    /// (FebNetworkDefFrm) and the preferences (FebPrefDlg) show it in three of these side by side:
    /// the maximum and minimum fault current with their cos phi, editable, and below them, when
    /// ShowImpedances is set, the network impedances the currents give. An edited value is written
    /// to LVnet, and all three controls of the group show the network again.
    /// </summary>
    public class LowVoltageIkZ : UserControl
    {
        private LowVoltageNetwork _LVnet;
        private FaultTypeEnum _FaultType = FaultTypeEnum.Lxyz;
        private bool _ShowImpedances = true;

        private readonly Label lblTitle = new Label();
        private readonly Label[] lblRows = new Label[8];
        private readonly FebEdit[] txtRows = new FebEdit[8];

        public LowVoltageIkZ()
        {
            lblTitle.Location = new Point(4, 4);
            lblTitle.Size = new Size(190, 18);
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(lblTitle);
            for (int i = 0; i < lblRows.Length; i++)
            {
                lblRows[i] = new Label { Location = new Point(4, 32 + i * 26), Size = new Size(110, 20) };
                txtRows[i] = new FebEdit
                {
                    Location = new Point(118, 30 + i * 26),
                    Size = new Size(70, 20),
                    ValueType = FebEditValueType.DoubleValue,
                    MaxNumberOfDesimals = i < 4 ? 3 : 2,
                    // The impedances follow from the currents and are shown only
                    ReadOnly = i >= 4
                };
                int row = i;
                txtRows[i].Leave += (sender, e) => StoreRow(row);
                Controls.Add(lblRows[i]);
                Controls.Add(txtRows[i]);
            }
            ShowLabels();
        }

        public LowVoltageNetwork LVnet
        {
            get { return _LVnet; }
            set { _LVnet = value; }
        }

        /// <summary>The controls of the group, shown again after a value of this one changes</summary>
        public LowVoltageIkZ LxyzControl { get; set; }
        public LowVoltageIkZ LxNControl { get; set; }
        public LowVoltageIkZ LxPEControl { get; set; }

        public FaultTypeEnum FaultType
        {
            get { return _FaultType; }
            set
            {
                _FaultType = value;
                ShowLabels();
                ShowData();
            }
        }

        public bool ShowImpedances
        {
            get { return _ShowImpedances; }
            set
            {
                _ShowImpedances = value;
                for (int i = 4; i < lblRows.Length; i++)
                {
                    lblRows[i].Visible = value;
                    txtRows[i].Visible = value;
                }
            }
        }

        private bool PhaseToPhase
        {
            get { return _FaultType == FaultTypeEnum.Lxyz || _FaultType == FaultTypeEnum.Lxy; }
        }

        private bool PhaseToNeutral
        {
            get { return _FaultType == FaultTypeEnum.LxN || _FaultType == FaultTypeEnum.LxyzN; }
        }

        private void ShowLabels()
        {
            string max = _FaultType == FaultTypeEnum.Lxyz ? "Ik3p" : PhaseToPhase ? "Ik2p" : PhaseToNeutral ? "Ik1p" : "Ij1p";
            string min = PhaseToPhase ? "Ik2p" : PhaseToNeutral ? "Ik1p" : "Ij1p";
            string loop = PhaseToPhase ? "Lx-Ly" : PhaseToNeutral ? "Lx-N" : "Lx-PE";
            lblTitle.Text = PhaseToPhase ? "Phase - phase" : PhaseToNeutral ? "Phase - neutral" : "Phase - PE";
            string[] texts =
            {
                max + " max [kA]", "cos φ max", min + " min [kA]", "cos φ min",
                "R " + loop + " max [mΩ]", "X " + loop + " max [mΩ]", "R " + loop + " min [mΩ]", "X " + loop + " min [mΩ]"
            };
            for (int i = 0; i < texts.Length; i++)
                lblRows[i].Text = texts[i];
        }

        /// <summary>
        /// Shows the network's values for this control's fault type.
        /// </summary>
        public void ShowData()
        {
            if (_LVnet == null)
                return;
            for (int i = 0; i < txtRows.Length; i++)
                txtRows[i].DoubleValue = GetRow(i);
        }

        private double GetRow(int row)
        {
            LowVoltageNetwork n = _LVnet;
            switch (row)
            {
                case 0: return _FaultType == FaultTypeEnum.Lxyz ? n.Ik3pMax : PhaseToPhase ? n.Ik2pMax : PhaseToNeutral ? n.Ik1pMax : n.Ij1pMax;
                case 1: return _FaultType == FaultTypeEnum.Lxyz ? n.CosphiIk3pMax : PhaseToPhase ? n.CosphiIk2pMax : PhaseToNeutral ? n.CosphiIk1pMax : n.CosphiIj1pMax;
                case 2: return PhaseToPhase ? n.Ik2pMin : PhaseToNeutral ? n.Ik1pMin : n.Ij1pMin;
                case 3: return PhaseToPhase ? n.CosphiIk2pMin : PhaseToNeutral ? n.CosphiIk1pMin : n.CosphiIj1pMin;
                case 4: return _FaultType == FaultTypeEnum.Lxyz ? n.RposMax : PhaseToPhase ? n.RLxLyMax : PhaseToNeutral ? n.RLxNMax : n.RLxPEMax;
                case 5: return _FaultType == FaultTypeEnum.Lxyz ? n.XposMax : PhaseToPhase ? n.XLxLyMax : PhaseToNeutral ? n.XLxNMax : n.XLxPEMax;
                case 6: return PhaseToPhase ? n.RLxLyMin : PhaseToNeutral ? n.RLxNMin : n.RLxPEMin;
                default: return PhaseToPhase ? n.XLxLyMin : PhaseToNeutral ? n.XLxNMin : n.XLxPEMin;
            }
        }

        /// <summary>
        /// Writes an edited current or cos phi to the network, which works out the values that
        /// follow from it; then every control of the group shows the network again.
        /// </summary>
        private void StoreRow(int row)
        {
            if (_LVnet == null || row >= 4 || txtRows[row].DoubleValue == GetRow(row))
                return;
            double value = txtRows[row].DoubleValue;
            LowVoltageNetwork n = _LVnet;
            bool three = _FaultType == FaultTypeEnum.Lxyz;
            switch (row)
            {
                case 0:
                    if (three) n.Ik3pMax = value; else if (PhaseToPhase) n.Ik2pMax = value; else if (PhaseToNeutral) n.Ik1pMax = value; else n.Ij1pMax = value;
                    break;
                case 1:
                    if (three) n.CosphiIk3pMax = value; else if (PhaseToPhase) n.CosphiIk2pMax = value; else if (PhaseToNeutral) n.CosphiIk1pMax = value; else n.CosphiIj1pMax = value;
                    break;
                case 2:
                    if (PhaseToPhase) n.Ik2pMin = value; else if (PhaseToNeutral) n.Ik1pMin = value; else n.Ij1pMin = value;
                    break;
                default:
                    if (PhaseToPhase) n.CosphiIk2pMin = value; else if (PhaseToNeutral) n.CosphiIk1pMin = value; else n.CosphiIj1pMin = value;
                    break;
            }
            foreach (LowVoltageIkZ control in new[] { LxyzControl, LxNControl, LxPEControl, this })
                if (control != null)
                    control.ShowData();
        }
    }
}
