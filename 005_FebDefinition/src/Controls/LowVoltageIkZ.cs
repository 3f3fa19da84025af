using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;

namespace FebDefinition.Controls
{
    /// <summary>
    /// The short-circuit currents of the low-voltage supply for one kind of fault (between lines,
    /// line to N or line to PE): the maximum and the minimum current with their cos φ, which the
    /// user enters into the network, and the network's loop impedances for that fault when
    /// ShowImpedances is set. The three controls of the network page know each other
    /// (LxyzControl, LxNControl, LxPEControl) and are all refreshed after an entry, as the network
    /// derives its other values from it.
    /// </summary>
    public class LowVoltageIkZ : UserControl
    {
        private readonly Label lblTitle = new Label { Location = new System.Drawing.Point(4, 4), Size = new System.Drawing.Size(208, 20), Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold) };
        private readonly GroupBox grpMax = new GroupBox { Text = "Maximum", Location = new System.Drawing.Point(4, 28), Size = new System.Drawing.Size(208, 75) };
        private readonly GroupBox grpMin = new GroupBox { Text = "Minimum", Location = new System.Drawing.Point(4, 108), Size = new System.Drawing.Size(208, 75) };
        private readonly GroupBox grpImpedances = new GroupBox { Text = "Impedances [mOhm]", Location = new System.Drawing.Point(4, 188), Size = new System.Drawing.Size(208, 100) };
        private readonly FebEdit txtIkMax = NewEdit("txtIkMax", 2);
        private readonly FebEdit txtCosphiMax = NewEdit("txtCosphiMax", 2);
        private readonly FebEdit txtIkMin = NewEdit("txtIkMin", 2);
        private readonly FebEdit txtCosphiMin = NewEdit("txtCosphiMin", 2);
        private readonly FebEdit txtRMax = NewEdit("txtRMax", 3);
        private readonly FebEdit txtXMax = NewEdit("txtXMax", 3);
        private readonly FebEdit txtRMin = NewEdit("txtRMin", 3);
        private readonly FebEdit txtXMin = NewEdit("txtXMin", 3);
        private FaultTypeEnum _FaultType;

        public LowVoltageIkZ()
        {
            AddRow(grpMax, "Ik [kA]", txtIkMax, 20);
            AddRow(grpMax, "cos φ", txtCosphiMax, 46);
            AddRow(grpMin, "Ik [kA]", txtIkMin, 20);
            AddRow(grpMin, "cos φ", txtCosphiMin, 46);
            AddRow(grpImpedances, "R max", txtRMax, 20);
            AddRow(grpImpedances, "X max", txtXMax, 44);
            AddRow(grpImpedances, "R min", txtRMin, 68);
            grpImpedances.Size = new System.Drawing.Size(208, 120);
            AddRow(grpImpedances, "X min", txtXMin, 92);
            foreach (FebEdit edit in new[] { txtRMax, txtXMax, txtRMin, txtXMin })
            {
                edit.ReadOnly = true;
                edit.TabStop = false;
            }
            foreach (FebEdit edit in new[] { txtIkMax, txtCosphiMax, txtIkMin, txtCosphiMin })
                edit.FebEditValidating += new FebValidatingEventHandler(txtValue_FebEditValidating);
            Controls.AddRange(new Control[] { lblTitle, grpMax, grpMin, grpImpedances });
            Size = new System.Drawing.Size(216, 329);
            FaultType = FaultTypeEnum.Lxyz;
        }

        public LowVoltageNetwork LVnet { get; set; }

        public LowVoltageIkZ LxyzControl { get; set; }

        public LowVoltageIkZ LxNControl { get; set; }

        public LowVoltageIkZ LxPEControl { get; set; }

        public FaultTypeEnum FaultType
        {
            get { return _FaultType; }
            set
            {
                _FaultType = value;
                switch (value)
                {
                    case FaultTypeEnum.Lxyz: lblTitle.Text = "Three-phase fault"; break;
                    case FaultTypeEnum.Lxy: lblTitle.Text = "Two-phase fault"; break;
                    case FaultTypeEnum.LxyzN:
                    case FaultTypeEnum.LxN: lblTitle.Text = "Line to N fault"; break;
                    default: lblTitle.Text = "Line to PE fault"; break;
                }
            }
        }

        public bool ShowImpedances
        {
            get { return grpImpedances.Visible; }
            set { grpImpedances.Visible = value; }
        }

        private bool IsLineLine
        {
            get { return _FaultType == FaultTypeEnum.Lxyz || _FaultType == FaultTypeEnum.Lxy; }
        }

        private bool IsLineN
        {
            get { return _FaultType == FaultTypeEnum.LxyzN || _FaultType == FaultTypeEnum.LxN; }
        }

        /// <summary>
        /// Shows the network's values for the fault type.
        /// </summary>
        public void ShowData()
        {
            if (LVnet == null)
                return;
            if (IsLineLine)
            {
                bool threePhase = _FaultType == FaultTypeEnum.Lxyz;
                txtIkMax.DoubleValue = threePhase ? LVnet.Ik3pMax : LVnet.Ik2pMax;
                txtCosphiMax.DoubleValue = threePhase ? LVnet.CosphiIk3pMax : LVnet.CosphiIk2pMax;
                txtIkMin.DoubleValue = LVnet.Ik2pMin;
                txtCosphiMin.DoubleValue = LVnet.CosphiIk2pMin;
                txtRMax.DoubleValue = threePhase ? LVnet.RposMax : LVnet.RLxLyMax;
                txtXMax.DoubleValue = threePhase ? LVnet.XposMax : LVnet.XLxLyMax;
                txtRMin.DoubleValue = LVnet.RLxLyMin;
                txtXMin.DoubleValue = LVnet.XLxLyMin;
            }
            else if (IsLineN)
            {
                txtIkMax.DoubleValue = LVnet.Ik1pMax;
                txtCosphiMax.DoubleValue = LVnet.CosphiIk1pMax;
                txtIkMin.DoubleValue = LVnet.Ik1pMin;
                txtCosphiMin.DoubleValue = LVnet.CosphiIk1pMin;
                txtRMax.DoubleValue = LVnet.RLxNMax;
                txtXMax.DoubleValue = LVnet.XLxNMax;
                txtRMin.DoubleValue = LVnet.RLxNMin;
                txtXMin.DoubleValue = LVnet.XLxNMin;
            }
            else
            {
                txtIkMax.DoubleValue = LVnet.Ij1pMax;
                txtCosphiMax.DoubleValue = LVnet.CosphiIj1pMax;
                txtIkMin.DoubleValue = LVnet.Ij1pMin;
                txtCosphiMin.DoubleValue = LVnet.CosphiIj1pMin;
                txtRMax.DoubleValue = LVnet.RLxPEMax;
                txtXMax.DoubleValue = LVnet.XLxPEMax;
                txtRMin.DoubleValue = LVnet.RLxPEMin;
                txtXMin.DoubleValue = LVnet.XLxPEMin;
            }
        }

        /// <summary>
        /// An entered value goes into the network, and all three controls show what the network
        /// made of it.
        /// </summary>
        private void txtValue_FebEditValidating(object sender, CancelEventArgs e)
        {
            if (LVnet == null)
                return;
            if (IsLineLine)
            {
                if (_FaultType == FaultTypeEnum.Lxyz)
                {
                    LVnet.Ik3pMax = txtIkMax.DoubleValue;
                    LVnet.CosphiIk3pMax = txtCosphiMax.DoubleValue;
                }
                else
                {
                    LVnet.Ik2pMax = txtIkMax.DoubleValue;
                    LVnet.CosphiIk2pMax = txtCosphiMax.DoubleValue;
                }
                LVnet.Ik2pMin = txtIkMin.DoubleValue;
                LVnet.CosphiIk2pMin = txtCosphiMin.DoubleValue;
            }
            else if (IsLineN)
            {
                LVnet.Ik1pMax = txtIkMax.DoubleValue;
                LVnet.CosphiIk1pMax = txtCosphiMax.DoubleValue;
                LVnet.Ik1pMin = txtIkMin.DoubleValue;
                LVnet.CosphiIk1pMin = txtCosphiMin.DoubleValue;
            }
            else
            {
                LVnet.Ij1pMax = txtIkMax.DoubleValue;
                LVnet.CosphiIj1pMax = txtCosphiMax.DoubleValue;
                LVnet.Ij1pMin = txtIkMin.DoubleValue;
                LVnet.CosphiIj1pMin = txtCosphiMin.DoubleValue;
            }
            foreach (LowVoltageIkZ control in new[] { LxyzControl, LxNControl, LxPEControl })
                control?.ShowData();
        }

        private static FebEdit NewEdit(string name, int decimals)
        {
            return new FebEdit
            {
                Name = name,
                ValueType = FebEditValueType.DoubleValue,
                MaxNumberOfDesimals = decimals,
                Multiplier = 1D,
                Size = new System.Drawing.Size(80, 20)
            };
        }

        private static void AddRow(GroupBox group, string text, FebEdit edit, int y)
        {
            group.Controls.Add(new Label { Text = text, Location = new System.Drawing.Point(8, y + 3), Size = new System.Drawing.Size(100, 20) });
            edit.Location = new System.Drawing.Point(112, y);
            group.Controls.Add(edit);
        }
    }
}
