using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebGui.Graphs;
using FebGui.WinForms;
using FebUtil.Entities;

namespace LorroMex
{
    /// <summary>
    /// Shows a breaker unit's let-through curves against the prospective short-circuit current:
    /// the peak current (DlgForIpeak) or the let-through energy I²t, one curve per rated current and
    /// voltage level. The I²t graph also draws the conductors' k²S² values. In edit mode the points
    /// of the shown curve can be changed, and a curve is added for a rated current and voltage that
    /// has none yet.
    /// </summary>
    public class Ik_vs_IpOrI2t : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblNominalCurrent;
        private ComboBox cboNominalCurrent;
        private Label lblVoltageLevel;
        private ComboBox cboVoltageLevel;
        private FebCurvePanel pnlGraph;
        private DataGridView dgCurvePoints;
        private DataGridViewTextBoxColumn colIk;
        private DataGridViewTextBoxColumn colValue;

        /// <summary>
        /// Set while the combo boxes are filled from code, so their change events do not redraw.
        /// </summary>
        private bool Filling;

        public Ik_vs_IpOrI2t()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True: peak current Ip against Ik (the breaker unit's Curves_IpI); false: I²t against Ik
        /// (Curves_I2t).
        /// </summary>
        public bool DlgForIpeak { get; set; }

        /// <summary>
        /// The graph takes the width beside the point list instead of sharing it with the selection.
        /// </summary>
        public bool DlgWideGraph { get; set; }

        public bool EditModus { get; set; }

        /// <summary>
        /// k²S² of the line conductor; 0 draws no line.
        /// </summary>
        public float LineConductorI2t { get; set; }

        /// <summary>
        /// k²S² of the PE conductor; 0 draws no line.
        /// </summary>
        public float PEConductorI2t { get; set; }

        /// <summary>
        /// The rated currents a curve can be defined for (the breaker unit's In values); null takes
        /// those of the curves.
        /// </summary>
        public List<float> NominalCurrents { get; set; }

        /// <summary>
        /// The voltage levels a curve can be defined for; null takes those of the curves.
        /// </summary>
        public List<float> VoltageLevels { get; set; }

        /// <summary>
        /// The curves shown: the breaker unit's Curves_IpI or Curves_I2t.
        /// </summary>
        public List<IProtectiveDeviceCurve> PdCurves { get; set; }

        /// <summary>
        /// The curve of the chosen rated current and voltage; null when there is none.
        /// </summary>
        public IProtectiveDeviceCurve SelPdCurve { get; set; }

        public IBreakerUnit SelBreakerUnit { get; set; }

        public IProtectiveDevice SelPD { get; set; }

        public ProtectiveDeviceRegisterUsageEnum ProtectiveDeviceRegisterUsage { get; set; }

        /// <summary>
        /// Fills the selection from the curves (or the given currents and voltages), picks the
        /// device's rated current when a device is set, and shows the curve.
        /// </summary>
        public void FillControl()
        {
            Filling = true;
            List<float> currents = NominalCurrents != null && NominalCurrents.Count > 0
                ? NominalCurrents
                : (PdCurves ?? new List<IProtectiveDeviceCurve>()).Select(c => c.RatedInProtection).ToList();
            List<float> voltages = VoltageLevels != null && VoltageLevels.Count > 0
                ? VoltageLevels
                : (PdCurves ?? new List<IProtectiveDeviceCurve>()).Select(c => c.Uoperational).ToList();

            cboNominalCurrent.Items.Clear();
            foreach (float value in currents.Distinct().OrderBy(v => v))
                cboNominalCurrent.Items.Add(value);
            cboVoltageLevel.Items.Clear();
            foreach (float value in voltages.Distinct().OrderBy(v => v))
                cboVoltageLevel.Items.Add(value);

            if (cboNominalCurrent.Items.Count > 0)
            {
                int index = SelPD != null ? cboNominalCurrent.Items.IndexOf(SelPD.RatedInProtection) : -1;
                cboNominalCurrent.SelectedIndex = index >= 0 ? index : 0;
            }
            if (cboVoltageLevel.Items.Count > 0)
                cboVoltageLevel.SelectedIndex = 0;

            dgCurvePoints.ReadOnly = !EditModus;
            dgCurvePoints.AllowUserToAddRows = EditModus;
            dgCurvePoints.AllowUserToDeleteRows = EditModus;
            colValue.HeaderText = DlgForIpeak ? "Ip" : "I²t";
            pnlGraph.Width = DlgWideGraph ? Width - pnlGraph.Left - 4 : (Width - pnlGraph.Left) * 2 / 3;
            Filling = false;
            ShowCurve();
        }

        /// <summary>
        /// Looks up the curve of the chosen rated current and voltage, lists its points and draws
        /// it. In edit mode a missing curve is added to PdCurves so its points can be typed.
        /// </summary>
        private void ShowCurve()
        {
            SelPdCurve = null;
            if (PdCurves != null && cboNominalCurrent.SelectedItem != null && cboVoltageLevel.SelectedItem != null)
            {
                float ratedIn = (float)cboNominalCurrent.SelectedItem;
                float voltage = (float)cboVoltageLevel.SelectedItem;
                SelPdCurve = PdCurves.FirstOrDefault(c => c.RatedInProtection == ratedIn && c.Uoperational == voltage);
                if (SelPdCurve == null && EditModus)
                {
                    SelPdCurve = new ProtectiveDeviceCurve
                    {
                        BreakerUnitID = SelBreakerUnit != null ? SelBreakerUnit.ID : 0,
                        CurveType = DlgForIpeak ? CurveTypeEnum.BreakerUnit_IpI : CurveTypeEnum.BreakerUnit_I2t,
                        RatedInProtection = ratedIn,
                        Uoperational = voltage,
                        Curve = new List<CurvePoint>(),
                    };
                    PdCurves.Add(SelPdCurve);
                }
            }

            dgCurvePoints.Rows.Clear();
            if (SelPdCurve != null && SelPdCurve.Curve != null)
            {
                foreach (CurvePoint point in SelPdCurve.Curve)
                    dgCurvePoints.Rows.Add(point.X, point.Y);
            }
            DrawCurve();
        }

        private void DrawCurve()
        {
            pnlGraph.CurveList.Clear();
            List<CurvePoint> points = SelPdCurve != null && SelPdCurve.Curve != null
                ? SelPdCurve.Curve.Where(p => p.X > 0 && p.Y > 0).ToList()
                : new List<CurvePoint>();
            if (points.Count > 0)
            {
                float xMin = points.Min(p => p.X), xMax = points.Max(p => p.X);
                float yMin = points.Min(p => p.Y), yMax = points.Max(p => p.Y);
                if (!DlgForIpeak)
                {
                    if (LineConductorI2t > 0) { yMin = Math.Min(yMin, LineConductorI2t); yMax = Math.Max(yMax, LineConductorI2t); }
                    if (PEConductorI2t > 0) { yMin = Math.Min(yMin, PEConductorI2t); yMax = Math.Max(yMax, PEConductorI2t); }
                }
                float xLower = (float)Math.Pow(10, Math.Floor(Math.Log10(xMin)));
                float yLower = (float)Math.Pow(10, Math.Floor(Math.Log10(yMin)));
                pnlGraph.Dim = new GraphDimensions
                {
                    xLower = xLower,
                    yLower = yLower,
                    xDecades = Math.Max(1, (int)Math.Ceiling(Math.Log10(xMax / xLower))),
                    yDecades = Math.Max(1, (int)Math.Ceiling(Math.Log10(yMax / yLower))),
                };
                pnlGraph.CurveList.Add(new SingleCurve
                {
                    Type = DlgForIpeak ? CurveType.LetThroughCurrent : CurveType.LetThroughEnergy,
                    Curve = points,
                    CurveColor = Color.Red,
                    ShowDots = EditModus,
                    Name = DlgForIpeak ? "Ip" : "I²t",
                });
                if (!DlgForIpeak)
                {
                    float xEnd = xLower * (float)Math.Pow(10, pnlGraph.Dim.xDecades);
                    if (LineConductorI2t > 0)
                        pnlGraph.CurveList.Add(new SingleCurve { Type = CurveType.LetThroughEnergy, Curve = new List<CurvePoint> { new CurvePoint(xLower, LineConductorI2t), new CurvePoint(xEnd, LineConductorI2t) }, CurveColor = Color.Blue, Name = "k²S² L" });
                    if (PEConductorI2t > 0)
                        pnlGraph.CurveList.Add(new SingleCurve { Type = CurveType.LetThroughEnergy, Curve = new List<CurvePoint> { new CurvePoint(xLower, PEConductorI2t), new CurvePoint(xEnd, PEConductorI2t) }, CurveColor = Color.Green, Name = "k²S² PE" });
                }
            }
            else
            {
                pnlGraph.Dim = null;
            }
            pnlGraph.Refresh();
        }

        private void cboNominalCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Filling)
                ShowCurve();
        }

        private void cboVoltageLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Filling)
                ShowCurve();
        }

        /// <summary>
        /// An edited row goes back into the curve, kept in order of rising current; a row without
        /// two positive values is left out of the curve.
        /// </summary>
        private void dgCurvePoints_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!EditModus || SelPdCurve == null || e.RowIndex < 0)
                return;
            CopyPointsToCurve();
        }

        private void dgCurvePoints_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            if (EditModus && SelPdCurve != null)
                CopyPointsToCurve();
        }

        private void CopyPointsToCurve()
        {
            List<CurvePoint> points = new List<CurvePoint>();
            foreach (DataGridViewRow row in dgCurvePoints.Rows)
            {
                if (row.IsNewRow)
                    continue;
                float x, y;
                if (float.TryParse(Convert.ToString(row.Cells[0].Value), out x) && float.TryParse(Convert.ToString(row.Cells[1].Value), out y) && x > 0 && y > 0)
                    points.Add(new CurvePoint(x, y));
            }
            SelPdCurve.Curve = points.OrderBy(p => p.X).ToList();
            DrawCurve();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNominalCurrent = new System.Windows.Forms.Label();
            this.cboNominalCurrent = new System.Windows.Forms.ComboBox();
            this.lblVoltageLevel = new System.Windows.Forms.Label();
            this.cboVoltageLevel = new System.Windows.Forms.ComboBox();
            this.pnlGraph = new FebGui.Graphs.FebCurvePanel();
            this.dgCurvePoints = new System.Windows.Forms.DataGridView();
            this.colIk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgCurvePoints)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNominalCurrent
            // 
            this.lblNominalCurrent.AutoSize = true;
            this.lblNominalCurrent.Location = new System.Drawing.Point(4, 8);
            this.lblNominalCurrent.Name = "lblNominalCurrent";
            this.lblNominalCurrent.Size = new System.Drawing.Size(38, 13);
            this.lblNominalCurrent.TabIndex = 0;
            this.lblNominalCurrent.Text = "In [A]";
            // 
            // cboNominalCurrent
            // 
            this.cboNominalCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNominalCurrent.Location = new System.Drawing.Point(70, 5);
            this.cboNominalCurrent.Name = "cboNominalCurrent";
            this.cboNominalCurrent.Size = new System.Drawing.Size(90, 21);
            this.cboNominalCurrent.TabIndex = 1;
            this.cboNominalCurrent.SelectedIndexChanged += new System.EventHandler(this.cboNominalCurrent_SelectedIndexChanged);
            // 
            // lblVoltageLevel
            // 
            this.lblVoltageLevel.AutoSize = true;
            this.lblVoltageLevel.Location = new System.Drawing.Point(180, 8);
            this.lblVoltageLevel.Name = "lblVoltageLevel";
            this.lblVoltageLevel.Size = new System.Drawing.Size(36, 13);
            this.lblVoltageLevel.TabIndex = 2;
            this.lblVoltageLevel.Text = "U [V]";
            // 
            // cboVoltageLevel
            // 
            this.cboVoltageLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltageLevel.Location = new System.Drawing.Point(230, 5);
            this.cboVoltageLevel.Name = "cboVoltageLevel";
            this.cboVoltageLevel.Size = new System.Drawing.Size(90, 21);
            this.cboVoltageLevel.TabIndex = 3;
            this.cboVoltageLevel.SelectedIndexChanged += new System.EventHandler(this.cboVoltageLevel_SelectedIndexChanged);
            // 
            // dgCurvePoints
            // 
            this.dgCurvePoints.AllowUserToAddRows = false;
            this.dgCurvePoints.AllowUserToDeleteRows = false;
            this.dgCurvePoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCurvePoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colIk, this.colValue });
            this.dgCurvePoints.Location = new System.Drawing.Point(4, 34);
            this.dgCurvePoints.Name = "dgCurvePoints";
            this.dgCurvePoints.RowHeadersVisible = false;
            this.dgCurvePoints.Size = new System.Drawing.Size(200, 560);
            this.dgCurvePoints.TabIndex = 4;
            this.dgCurvePoints.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCurvePoints_CellValueChanged);
            this.dgCurvePoints.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgCurvePoints_UserDeletedRow);
            // 
            // colIk
            // 
            this.colIk.HeaderText = "Ik";
            this.colIk.Name = "colIk";
            this.colIk.Width = 90;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Ip";
            this.colValue.Name = "colValue";
            this.colValue.Width = 90;
            // 
            // pnlGraph
            // 
            this.pnlGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGraph.Location = new System.Drawing.Point(210, 34);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(590, 560);
            this.pnlGraph.TabIndex = 5;
            // 
            // Ik_vs_IpOrI2t
            // 
            this.Controls.Add(this.lblNominalCurrent);
            this.Controls.Add(this.cboNominalCurrent);
            this.Controls.Add(this.lblVoltageLevel);
            this.Controls.Add(this.cboVoltageLevel);
            this.Controls.Add(this.dgCurvePoints);
            this.Controls.Add(this.pnlGraph);
            this.Name = "Ik_vs_IpOrI2t";
            this.Size = new System.Drawing.Size(810, 603);
            ((System.ComponentModel.ISupportInitialize)(this.dgCurvePoints)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
