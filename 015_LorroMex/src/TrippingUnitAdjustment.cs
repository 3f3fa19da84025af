/*
 * A WinForms user control that shows and edits one tripping-unit adjustment held in an
 * ILSIGRadjustment. The caller sets TUA, EditModus, Active, DefinedAtValue or MaxValueLimit, and
 * MaxLimitValue, then calls FillControl. FillControl picks labels from the adjustment type, loads
 * the model values into the edit boxes and calls ShowFields. ShowFields enables, dims or clears
 * the boxes for the current mode, and also writes zeros back into the model's range values. Each
 * edit box copies its value back into TUA in its validating handler, and the From, To and Step
 * boxes set their limits from the model when they get focus.
 */
namespace LorroMex
{

    using FebGui.WinForms;
    using FebUtil.Entities;
    using FebUtil.Operations;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class TrippingUnitAdjustment : UserControl
    {
        /// <summary>
        /// When true, the defined-at box is shown with an "x In" unit label; this takes priority
        /// over _MaxValueLimit if both are set.
        /// </summary>
        private bool _DefinedAtValue;
        /// <summary>
        /// Upper limit for the To box and fallback upper limit for the From box while the model's
        /// UpperValue is still 0.
        /// </summary>
        private float _MaxLimitValue = 10f;
        private bool _MaxValueLimit;
        /// <summary>
        /// The adjustment being edited. Only FillControl checks it for null; every event handler
        /// reads it directly, so it must be set before the user can interact with the control.
        /// </summary>
        private ILSIGRadjustment _TUA;
        /// <summary>
        /// When false, every edit box is read-only and the check box, radio buttons and edit button
        /// are hidden.
        /// </summary>
        private bool _EditModus;
        private Button btnEditValues;
        private RadioButton rbSpecificValues;
        private RadioButton rbRange;
        private CheckBox chkIncluded;
        private IContainer components;
        private GroupBox grpAdjustment;
        private GroupBox grpRange;
        private FebEdit txtFrom;
        private Label lblFrom;
        private Label lblTo;
        private FebEdit txtTo;
        private Label lblStep;
        private FebEdit txtStep;
        private Label lblSpecificValues;
        private Label lblDefinedAt_Unit;
        private Label lblDefinedAt;
        private FebEdit txtDefinedAt;
        private FebEdit txtSpecificValues;
        private FebEdit txtDesignation;
        private Label lblDesignation;

        public TrippingUnitAdjustment()
        {
            this.InitializeComponent();
        }

        public bool DefinedAtValue
        {
            get
            {
                return this._DefinedAtValue;
            }
            set
            {
                this._DefinedAtValue = value;
            }
        }

        public bool MaxValueLimit
        {
            get
            {
                return this._MaxValueLimit;
            }
            set
            {
                this._MaxValueLimit = value;
            }
        }

        public ILSIGRadjustment TUA
        {
            get
            {
                return this._TUA;
            }
            set
            {
                this._TUA = value;
            }
        }

        public float MaxLimitValue
        {
            get
            {
                return this._MaxLimitValue;
            }
            set
            {
                this._MaxLimitValue = value;
            }
        }

        public bool EditModus
        {
            get
            {
                return this._EditModus;
            }
            set
            {
                this._EditModus = value;
            }
        }

        /// <summary>
        /// When false, ShowFields clears and dims every field, and the range values in TUA are
        /// zeroed.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Written into the designation box when the check box is clicked; FillControl overwrites
        /// it for the thermal and magnetic types only.
        /// </summary>
        public string DefaultDesignation { get; set; }

        public void FillControl()
        {
            if (this.TUA == null)
            {
                return;
            }

            this.chkIncluded.Visible = this.EditModus;
            this.chkIncluded.Checked = this.Active;
            // If both flags are false, the defined-at box and its two labels are hidden, but the
            // box is still loaded from TimeAdjustmentAtI below.
            if (this.DefinedAtValue)
            {
                this.lblDefinedAt.Text = FebText.GetRCString("IDS_TRIPPING_UNIT_ADJUSTMENT_DEFINED_AT");
                this.lblDefinedAt_Unit.Text = "[x In]";
                this.txtDefinedAt.Visible = true;
                this.lblDefinedAt.Visible = true;
                this.lblDefinedAt_Unit.Visible = true;
            }
            else if (this.MaxValueLimit)
            {
                this.lblDefinedAt.Text = FebText.GetRCString("IDS_TRIPPING_UNIT_ADJUSTMENT_MAX_VALUE");
                this.lblDefinedAt_Unit.Text = "[x Ics]";
                this.txtDefinedAt.Visible = true;
                this.lblDefinedAt.Visible = true;
                this.lblDefinedAt_Unit.Visible = true;
            }
            else
            {
                this.txtDefinedAt.Visible = false;
                this.lblDefinedAt.Visible = false;
                this.lblDefinedAt_Unit.Visible = false;
            }
            // Adjustment types not listed here leave the group caption and the check box text as
            // the designer set them.
            switch (this.TUA.AdjustmentType)
            {
                case AdjustmentTypeEnum.Protection_I:
                    this.grpAdjustment.Text = FebText.GetRCString("IDS_TRIPPING_UNIT_ADJUSTMENT_CURRENT");
                    this.chkIncluded.Text = FebText.GetRCString("Adjustable");
                    break;
                case AdjustmentTypeEnum.Protection_T:
                    this.grpAdjustment.Text = FebText.GetRCString("IDS_TRIPPING_UNIT_ADJUSTMENT_TIME");
                    this.chkIncluded.Text = FebText.GetRCString("Included");
                    break;
                case AdjustmentTypeEnum.Protection_I2T:
                    this.grpAdjustment.Text = FebText.GetRCString("IDS_TRIPPING_UNIT_ADJUSTMENT_TIME_I2T");
                    this.chkIncluded.Text = FebText.GetRCString("Included");
                    break;
                case AdjustmentTypeEnum.ThermalAdjustment:
                    this.grpAdjustment.Text = FebText.GetRCString("IDS_TRIPPING_UNIT_ADJUSTMENT_THERMAL");
                    this.chkIncluded.Text = FebText.GetRCString("Adjustable");
                    this.DefaultDesignation = ProtectiveDeviceDefaults.DesignationCurrentAdjustmentThermal;
                    break;
                case AdjustmentTypeEnum.MagneticAdjustment:
                    this.grpAdjustment.Text = FebText.GetRCString("IDS_TRIPPING_UNIT_ADJUSTMENT_ELECTROMAGNETIC");
                    this.chkIncluded.Text = FebText.GetRCString("Adjustable");
                    this.DefaultDesignation = ProtectiveDeviceDefaults.DesignationCurrentAdjustmentElectromagnetic;
                    break;
            }
            this.txtDesignation.StringValue = this.TUA.Designation;
            this.txtDefinedAt.FloatValue = this.TUA.TimeAdjustmentAtI;
            // From and To limits are switched off so that limits left by an earlier Enter handler
            // are not in force while the stored values are loaded; the limit on Step is not reset
            // here.
            this.txtFrom.MinValueSet = false;
            this.txtFrom.MaxValueSet = false;
            this.txtTo.MinValueSet = false;
            this.txtTo.MaxValueSet = false;
            this.txtFrom.FloatValue = this.TUA.LowerValue;
            this.txtTo.FloatValue = this.TUA.UpperValue;
            this.txtStep.FloatValue = this.TUA.StepValue;
            this.txtSpecificValues.StringValue = this.SpecificValuesString(this.TUA.Adjustments);
            // Runs last because it may overwrite the values just loaded with zeros or empty text
            // when the adjustment is inactive or in the other mode.
            this.ShowFields();
        }

        /// <summary>
        /// Example: Active true, SpecificValues false, EditModus false gives radio buttons hidden,
        /// range boxes enabled but read-only in normal colour, and the specific-values text cleared
        /// and dimmed.
        /// </summary>
        private void ShowFields()
        {
            if (this.EditModus)
            {
                this.rbRange.Visible = this.Active;
                this.rbSpecificValues.Visible = this.Active;
            }
            else
            {
                this.rbRange.Visible = false;
                this.rbSpecificValues.Visible = false;
            }
            this.chkIncluded.Checked = this.Active;
            this.rbRange.Checked = !this.TUA.SpecificValues;
            this.rbSpecificValues.Checked = this.TUA.SpecificValues;
            if (this.Active && !this.TUA.SpecificValues)
            {
                this.grpRange.Enabled = true;
                this.txtFrom.ReadOnly = !this.EditModus;
                this.txtTo.ReadOnly = !this.EditModus;
                this.txtStep.ReadOnly = !this.EditModus;
                this.txtFrom.ReadOnlyColour = FebEditColourType.Normal;
                this.txtTo.ReadOnlyColour = FebEditColourType.Normal;
                this.txtStep.ReadOnlyColour = FebEditColourType.Normal;
            }
            else
            {
                // Zeroes the model as well as the boxes, so switching to specific values or
                // unticking the check box discards the stored range.
                this.txtFrom.FloatValue = 0f;
                this.txtTo.FloatValue = 0f;
                this.txtStep.FloatValue = 0f;
                this.TUA.LowerValue = 0f;
                this.TUA.UpperValue = 0f;
                this.TUA.StepValue = 0f;
                this.grpRange.Enabled = false;
                this.txtFrom.ReadOnly = true;
                this.txtTo.ReadOnly = true;
                this.txtStep.ReadOnly = true;
                this.txtFrom.ReadOnlyColour = FebEditColourType.Dimmed;
                this.txtTo.ReadOnlyColour = FebEditColourType.Dimmed;
                this.txtStep.ReadOnlyColour = FebEditColourType.Dimmed;
            }
            if (this.Active && this.TUA.SpecificValues)
            {
                this.txtSpecificValues.ReadOnlyColour = FebEditColourType.Normal;
                this.btnEditValues.Visible = this.EditModus;
            }
            else
            {
                this.txtSpecificValues.ReadOnlyColour = FebEditColourType.Dimmed;
                // Clears only the display; TUA.Adjustments is kept, and the text is rebuilt only
                // by FillControl or the edit dialog.
                this.txtSpecificValues.StringValue = "";
                this.btnEditValues.Visible = false;
            }
            if (this.Active)
            {
                this.txtDesignation.ReadOnly = !this.EditModus;
                this.txtDefinedAt.ReadOnly = !this.EditModus;
                this.txtDesignation.ReadOnlyColour = FebEditColourType.Normal;
                this.txtDefinedAt.ReadOnlyColour = FebEditColourType.Normal;
                // The lines below run only when the adjustment is inactive.
                return;
            }
            this.txtDesignation.ReadOnly = true;
            this.txtDefinedAt.ReadOnly = true;
            this.txtDesignation.ReadOnlyColour = FebEditColourType.Dimmed;
            this.txtDefinedAt.ReadOnlyColour = FebEditColourType.Dimmed;
            // Clears the display only; TUA.Designation and TimeAdjustmentAtI keep their values.
            this.txtDesignation.StringValue = "";
            this.txtDefinedAt.FloatValue = 0f;
        }

        /// <summary>
        /// Joins the values with "; ", skipping values of 0 or less, which still count toward the
        /// position. A newline is added after every eighth counted value and the counter restarts.
        /// Example: nine positive values give eight on the first line and "; " plus the ninth on
        /// the next, because the separator comes after the newline. An empty list gives an empty
        /// string.
        /// </summary>
        private string SpecificValuesString(List<float> fargs)
        {
            int num = 0;
            List<string> strs = new List<string>();
            foreach (float fargB in fargs)
            {
                num++;
                if (fargB <= 0f)
                {
                    continue;
                }
                else if (num <= 7)
                {
                    strs.Add(fargB.ToString(3, null));
                }
                else
                {
                    strs.Add(string.Concat(fargB.ToString(3, null), Environment.NewLine));
                    num = 0;
                }
            }
            return string.Join("; ", strs.ToArray());
        }

        /// <summary>
        /// The new designation text reaches TUA.Designation only through the designation box's
        /// validating handler. When the box is unticked, ShowFields clears that text again.
        /// </summary>
        private void chkIncluded_Click(object sender, EventArgs e)
        {
            this.Active = this.chkIncluded.Checked;
            this.txtDesignation.StringValue = this.DefaultDesignation;
            this.ShowFields();
        }

        /// <summary>
        /// Choosing the range mode clears the specific-values display, and the model list stays as
        /// it is.
        /// </summary>
        private void rbRange_Click(object sender, EventArgs e)
        {
            this.TUA.SpecificValues = false;
            this.ShowFields();
        }

        /// <summary>
        /// Choosing specific values makes ShowFields zero LowerValue, UpperValue and StepValue in
        /// the model.
        /// </summary>
        private void rbSpecificValues_Click(object sender, EventArgs e)
        {
            this.TUA.SpecificValues = true;
            this.ShowFields();
        }

        /// <summary>
        /// The event is never cancelled, so whatever the box holds is accepted into the model.
        /// </summary>
        private void txtDesignation_FebEditValidating(object sender, CancelEventArgs e)
        {
            this.TUA.Designation = this.txtDesignation.StringValue;
        }

        private void txtDefinedAt_FebEditValidating(object sender, CancelEventArgs e)
        {
            this.TUA.TimeAdjustmentAtI = this.txtDefinedAt.FloatValue;
        }

        /// <summary>
        /// Sets the limits to 0.001 up to UpperValue, or up to MaxLimitValue while UpperValue is 0.
        /// Example: UpperValue 0 and MaxLimitValue 10 give 0.001 to 10; UpperValue 4 gives 0.001 to
        /// 4. Each limit is switched off while it changes and switched back on after; the upper
        /// limit is left off if it is 0 or less.
        /// </summary>
        private void txtFrom_Enter(object sender, EventArgs e)
        {
            this.txtFrom.MinValueSet = false;
            this.txtFrom.MinFloatValue = 0.001f;
            this.txtFrom.MinValueSet = true;
            this.txtFrom.MaxValueSet = false;
            this.txtFrom.MaxFloatValue = (this.TUA.UpperValue > 0f ? this.TUA.UpperValue : this.MaxLimitValue);
            this.txtFrom.MaxValueSet = this.txtFrom.MaxFloatValue > 0f;
        }

        private void txtFrom_FebEditValidating(object sender, CancelEventArgs e)
        {
            this.TUA.LowerValue = this.txtFrom.FloatValue;
        }

        /// <summary>
        /// Limits range from the current LowerValue up to MaxLimitValue. Example: LowerValue 2 and
        /// MaxLimitValue 10 give 2 to 10. There is no upper limit when MaxLimitValue is 0 or less.
        /// </summary>
        private void txtTo_Enter(object sender, EventArgs e)
        {
            this.txtTo.MinValueSet = false;
            this.txtTo.MinFloatValue = this.TUA.LowerValue;
            this.txtTo.MinValueSet = true;
            this.txtTo.MaxValueSet = false;
            this.txtTo.MaxFloatValue = this.MaxLimitValue;
            this.txtTo.MaxValueSet = this.MaxLimitValue > 0f;
        }

        private void txtTo_FebEditValidating(object sender, CancelEventArgs e)
        {
            this.TUA.UpperValue = this.txtTo.FloatValue;
        }

        /// <summary>
        /// The upper limit is the width of the range. Example: 1 to 5 gives at most 4. If
        /// UpperValue is not above LowerValue, no upper limit applies. The lower limit stays as the
        /// designer set it.
        /// </summary>
        private void txtStep_Enter(object sender, EventArgs e)
        {
            this.txtStep.MaxValueSet = false;
            this.txtStep.MaxFloatValue = this.TUA.UpperValue - this.TUA.LowerValue;
            this.txtStep.MaxValueSet = this.txtStep.MaxFloatValue > 0f;
        }

        private void txtStep_FebEditValidating(object sender, CancelEventArgs e)
        {
            this.TUA.StepValue = this.txtStep.FloatValue;
        }

        /// <summary>
        /// Hands the current list to the dialog. Only on OK is the model list replaced and the text
        /// rebuilt; any other result leaves the display unchanged.
        /// </summary>
        private void btnEditValues_Click(object sender, EventArgs e)
        {
            TrippingUnitSpecificValuesAdjustmentFrm trippingUnitSpecificValuesAdjustmentFrm = new TrippingUnitSpecificValuesAdjustmentFrm();
            trippingUnitSpecificValuesAdjustmentFrm.SpecificValues = this.TUA.Adjustments;
            if (trippingUnitSpecificValuesAdjustmentFrm.ShowDialog() == DialogResult.OK)
            {
                this.TUA.Adjustments = trippingUnitSpecificValuesAdjustmentFrm.SpecificValues;
                this.txtSpecificValues.StringValue = this.SpecificValuesString(this.TUA.Adjustments);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used above. The check box, radio buttons
        /// and edit button start hidden until FillControl runs, and the defined-at box starts with
        /// a minimum of 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAdjustment = new System.Windows.Forms.GroupBox();
            this.btnEditValues = new System.Windows.Forms.Button();
            this.rbSpecificValues = new System.Windows.Forms.RadioButton();
            this.rbRange = new System.Windows.Forms.RadioButton();
            this.chkIncluded = new System.Windows.Forms.CheckBox();
            this.grpRange = new System.Windows.Forms.GroupBox();
            this.txtFrom = new FebGui.WinForms.FebEdit();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.txtTo = new FebGui.WinForms.FebEdit();
            this.lblStep = new System.Windows.Forms.Label();
            this.txtStep = new FebGui.WinForms.FebEdit();
            this.lblSpecificValues = new System.Windows.Forms.Label();
            this.lblDefinedAt_Unit = new System.Windows.Forms.Label();
            this.lblDefinedAt = new System.Windows.Forms.Label();
            this.txtDefinedAt = new FebGui.WinForms.FebEdit();
            this.txtSpecificValues = new FebGui.WinForms.FebEdit();
            this.txtDesignation = new FebGui.WinForms.FebEdit();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.grpAdjustment.SuspendLayout();
            this.grpRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAdjustment
            // 
            this.grpAdjustment.Controls.Add(this.btnEditValues);
            this.grpAdjustment.Controls.Add(this.rbSpecificValues);
            this.grpAdjustment.Controls.Add(this.rbRange);
            this.grpAdjustment.Controls.Add(this.chkIncluded);
            this.grpAdjustment.Controls.Add(this.grpRange);
            this.grpAdjustment.Controls.Add(this.lblSpecificValues);
            this.grpAdjustment.Controls.Add(this.lblDefinedAt_Unit);
            this.grpAdjustment.Controls.Add(this.lblDefinedAt);
            this.grpAdjustment.Controls.Add(this.txtDefinedAt);
            this.grpAdjustment.Controls.Add(this.txtSpecificValues);
            this.grpAdjustment.Controls.Add(this.txtDesignation);
            this.grpAdjustment.Controls.Add(this.lblDesignation);
            this.grpAdjustment.Location = new System.Drawing.Point(3, 3);
            this.grpAdjustment.Name = "grpAdjustment";
            this.grpAdjustment.Size = new System.Drawing.Size(456, 165);
            this.grpAdjustment.TabIndex = 146;
            this.grpAdjustment.TabStop = false;
            this.grpAdjustment.Text = "Time delay I2t [s]";
            // 
            // btnEditValues
            // 
            this.btnEditValues.Location = new System.Drawing.Point(366, 138);
            this.btnEditValues.Name = "btnEditValues";
            this.btnEditValues.Size = new System.Drawing.Size(75, 23);
            this.btnEditValues.TabIndex = 145;
            this.btnEditValues.Text = "Edit values";
            this.btnEditValues.UseVisualStyleBackColor = true;
            this.btnEditValues.Visible = false;
            this.btnEditValues.Click += new System.EventHandler(this.btnEditValues_Click);
            // 
            // rbSpecificValues
            // 
            this.rbSpecificValues.AutoSize = true;
            this.rbSpecificValues.Location = new System.Drawing.Point(121, 40);
            this.rbSpecificValues.Name = "rbSpecificValues";
            this.rbSpecificValues.Size = new System.Drawing.Size(97, 17);
            this.rbSpecificValues.TabIndex = 144;
            this.rbSpecificValues.TabStop = true;
            this.rbSpecificValues.Text = "Specific values";
            this.rbSpecificValues.UseVisualStyleBackColor = true;
            this.rbSpecificValues.Visible = false;
            this.rbSpecificValues.Click += new System.EventHandler(this.rbSpecificValues_Click);
            // 
            // rbRange
            // 
            this.rbRange.AutoSize = true;
            this.rbRange.Location = new System.Drawing.Point(121, 17);
            this.rbRange.Name = "rbRange";
            this.rbRange.Size = new System.Drawing.Size(57, 17);
            this.rbRange.TabIndex = 143;
            this.rbRange.TabStop = true;
            this.rbRange.Text = "Range";
            this.rbRange.UseVisualStyleBackColor = true;
            this.rbRange.Visible = false;
            this.rbRange.Click += new System.EventHandler(this.rbRange_Click);
            // 
            // chkIncluded
            // 
            this.chkIncluded.AutoSize = true;
            this.chkIncluded.Location = new System.Drawing.Point(7, 20);
            this.chkIncluded.Name = "chkIncluded";
            this.chkIncluded.Size = new System.Drawing.Size(67, 17);
            this.chkIncluded.TabIndex = 142;
            this.chkIncluded.Text = "Included";
            this.chkIncluded.UseVisualStyleBackColor = true;
            this.chkIncluded.Visible = false;
            this.chkIncluded.Click += new System.EventHandler(this.chkIncluded_Click);
            // 
            // grpRange
            // 
            this.grpRange.Controls.Add(this.txtFrom);
            this.grpRange.Controls.Add(this.lblFrom);
            this.grpRange.Controls.Add(this.lblTo);
            this.grpRange.Controls.Add(this.txtTo);
            this.grpRange.Controls.Add(this.lblStep);
            this.grpRange.Controls.Add(this.txtStep);
            this.grpRange.Location = new System.Drawing.Point(6, 46);
            this.grpRange.Name = "grpRange";
            this.grpRange.Size = new System.Drawing.Size(106, 100);
            this.grpRange.TabIndex = 141;
            this.grpRange.TabStop = false;
            this.grpRange.Text = "Range";
            // 
            // txtFrom
            // 
            this.txtFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtFrom.DoubleValue = 0D;
            this.txtFrom.FloatValue = 0F;
            this.txtFrom.ForeColor = System.Drawing.Color.Black;
            this.txtFrom.IntegerValue = 0;
            this.txtFrom.Location = new System.Drawing.Point(41, 20);
            this.txtFrom.MaxDoubleValue = 0D;
            this.txtFrom.MaxFloatValue = 0F;
            this.txtFrom.MaxIntValue = 0;
            this.txtFrom.MaxNumberOfDesimals = 5;
            this.txtFrom.MaxValueSet = false;
            this.txtFrom.MinDoubleValue = 0D;
            this.txtFrom.MinFloatValue = 0F;
            this.txtFrom.MinIntValue = 0;
            this.txtFrom.MinValueSet = true;
            this.txtFrom.Multiplier = 1D;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.ReadOnly = true;
            this.txtFrom.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtFrom.Size = new System.Drawing.Size(59, 20);
            this.txtFrom.StringValue = "";
            this.txtFrom.TabIndex = 132;
            this.txtFrom.Text = "0";
            this.txtFrom.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtFrom.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtFrom_FebEditValidating);
            this.txtFrom.Enter += new System.EventHandler(this.txtFrom_Enter);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(5, 22);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 131;
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(5, 48);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 133;
            this.lblTo.Text = "To";
            // 
            // txtTo
            // 
            this.txtTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtTo.DoubleValue = 0D;
            this.txtTo.FloatValue = 0F;
            this.txtTo.ForeColor = System.Drawing.Color.Black;
            this.txtTo.IntegerValue = 0;
            this.txtTo.Location = new System.Drawing.Point(41, 46);
            this.txtTo.MaxDoubleValue = 0D;
            this.txtTo.MaxFloatValue = 0F;
            this.txtTo.MaxIntValue = 0;
            this.txtTo.MaxNumberOfDesimals = 5;
            this.txtTo.MaxValueSet = false;
            this.txtTo.MinDoubleValue = 0D;
            this.txtTo.MinFloatValue = 0F;
            this.txtTo.MinIntValue = 0;
            this.txtTo.MinValueSet = true;
            this.txtTo.Multiplier = 1D;
            this.txtTo.Name = "txtTo";
            this.txtTo.ReadOnly = true;
            this.txtTo.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtTo.Size = new System.Drawing.Size(59, 20);
            this.txtTo.StringValue = "";
            this.txtTo.TabIndex = 134;
            this.txtTo.Text = "0";
            this.txtTo.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtTo.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtTo_FebEditValidating);
            this.txtTo.Enter += new System.EventHandler(this.txtTo_Enter);
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Location = new System.Drawing.Point(6, 74);
            this.lblStep.Name = "lblStep";
            this.lblStep.Size = new System.Drawing.Size(29, 13);
            this.lblStep.TabIndex = 135;
            this.lblStep.Text = "Step";
            // 
            // txtStep
            // 
            this.txtStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtStep.DoubleValue = 0D;
            this.txtStep.FloatValue = 0F;
            this.txtStep.ForeColor = System.Drawing.Color.Black;
            this.txtStep.IntegerValue = 0;
            this.txtStep.Location = new System.Drawing.Point(41, 72);
            this.txtStep.MaxDoubleValue = 0D;
            this.txtStep.MaxFloatValue = 0F;
            this.txtStep.MaxIntValue = 0;
            this.txtStep.MaxNumberOfDesimals = 5;
            this.txtStep.MaxValueSet = false;
            this.txtStep.MinDoubleValue = 0D;
            this.txtStep.MinFloatValue = 0F;
            this.txtStep.MinIntValue = 0;
            this.txtStep.MinValueSet = true;
            this.txtStep.Multiplier = 1D;
            this.txtStep.Name = "txtStep";
            this.txtStep.ReadOnly = true;
            this.txtStep.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtStep.Size = new System.Drawing.Size(59, 20);
            this.txtStep.StringValue = "";
            this.txtStep.TabIndex = 136;
            this.txtStep.Text = "0";
            this.txtStep.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtStep.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtStep_FebEditValidating);
            this.txtStep.Enter += new System.EventHandler(this.txtStep_Enter);
            // 
            // lblSpecificValues
            // 
            this.lblSpecificValues.AutoSize = true;
            this.lblSpecificValues.Location = new System.Drawing.Point(118, 66);
            this.lblSpecificValues.Name = "lblSpecificValues";
            this.lblSpecificValues.Size = new System.Drawing.Size(79, 13);
            this.lblSpecificValues.TabIndex = 140;
            this.lblSpecificValues.Text = "Specific values";
            // 
            // lblDefinedAt_Unit
            // 
            this.lblDefinedAt_Unit.AutoSize = true;
            this.lblDefinedAt_Unit.Location = new System.Drawing.Point(347, 46);
            this.lblDefinedAt_Unit.Name = "lblDefinedAt_Unit";
            this.lblDefinedAt_Unit.Size = new System.Drawing.Size(30, 13);
            this.lblDefinedAt_Unit.TabIndex = 139;
            this.lblDefinedAt_Unit.Text = "[x In]";
            // 
            // lblDefinedAt
            // 
            this.lblDefinedAt.AutoSize = true;
            this.lblDefinedAt.Location = new System.Drawing.Point(253, 46);
            this.lblDefinedAt.Name = "lblDefinedAt";
            this.lblDefinedAt.Size = new System.Drawing.Size(56, 13);
            this.lblDefinedAt.TabIndex = 138;
            this.lblDefinedAt.Text = "Defined at";
            // 
            // txtDefinedAt
            // 
            this.txtDefinedAt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDefinedAt.DoubleValue = 0D;
            this.txtDefinedAt.FloatValue = 0F;
            this.txtDefinedAt.ForeColor = System.Drawing.Color.Black;
            this.txtDefinedAt.IntegerValue = 0;
            this.txtDefinedAt.Location = new System.Drawing.Point(383, 43);
            this.txtDefinedAt.MaxDoubleValue = 0D;
            this.txtDefinedAt.MaxFloatValue = 0F;
            this.txtDefinedAt.MaxIntValue = 0;
            this.txtDefinedAt.MaxNumberOfDesimals = 5;
            this.txtDefinedAt.MaxValueSet = false;
            this.txtDefinedAt.MinDoubleValue = 0D;
            this.txtDefinedAt.MinFloatValue = 1F;
            this.txtDefinedAt.MinIntValue = 0;
            this.txtDefinedAt.MinValueSet = true;
            this.txtDefinedAt.Multiplier = 1D;
            this.txtDefinedAt.Name = "txtDefinedAt";
            this.txtDefinedAt.ReadOnly = true;
            this.txtDefinedAt.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDefinedAt.Size = new System.Drawing.Size(59, 20);
            this.txtDefinedAt.StringValue = "";
            this.txtDefinedAt.TabIndex = 137;
            this.txtDefinedAt.Text = "0";
            this.txtDefinedAt.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtDefinedAt.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtDefinedAt_FebEditValidating);
            // 
            // txtSpecificValues
            // 
            this.txtSpecificValues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtSpecificValues.DoubleValue = 0D;
            this.txtSpecificValues.FloatValue = 0F;
            this.txtSpecificValues.ForeColor = System.Drawing.Color.Black;
            this.txtSpecificValues.IntegerValue = 0;
            this.txtSpecificValues.Location = new System.Drawing.Point(121, 85);
            this.txtSpecificValues.MaxDoubleValue = 0D;
            this.txtSpecificValues.MaxFloatValue = 0F;
            this.txtSpecificValues.MaxIntValue = 0;
            this.txtSpecificValues.MaxNumberOfDesimals = 0;
            this.txtSpecificValues.MaxValueSet = false;
            this.txtSpecificValues.MinDoubleValue = 0D;
            this.txtSpecificValues.MinFloatValue = 0F;
            this.txtSpecificValues.MinIntValue = 0;
            this.txtSpecificValues.MinValueSet = false;
            this.txtSpecificValues.Multiline = true;
            this.txtSpecificValues.Multiplier = 1D;
            this.txtSpecificValues.Name = "txtSpecificValues";
            this.txtSpecificValues.ReadOnly = true;
            this.txtSpecificValues.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtSpecificValues.Size = new System.Drawing.Size(321, 46);
            this.txtSpecificValues.StringValue = "";
            this.txtSpecificValues.TabIndex = 126;
            this.txtSpecificValues.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtDesignation
            // 
            this.txtDesignation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtDesignation.DoubleValue = 0D;
            this.txtDesignation.FloatValue = 0F;
            this.txtDesignation.ForeColor = System.Drawing.Color.Black;
            this.txtDesignation.IntegerValue = 0;
            this.txtDesignation.Location = new System.Drawing.Point(383, 17);
            this.txtDesignation.MaxDoubleValue = 0D;
            this.txtDesignation.MaxFloatValue = 0F;
            this.txtDesignation.MaxIntValue = 0;
            this.txtDesignation.MaxNumberOfDesimals = 0;
            this.txtDesignation.MaxValueSet = false;
            this.txtDesignation.MinDoubleValue = 0D;
            this.txtDesignation.MinFloatValue = 0F;
            this.txtDesignation.MinIntValue = 0;
            this.txtDesignation.MinValueSet = false;
            this.txtDesignation.Multiplier = 1D;
            this.txtDesignation.Name = "txtDesignation";
            this.txtDesignation.ReadOnly = true;
            this.txtDesignation.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtDesignation.Size = new System.Drawing.Size(59, 20);
            this.txtDesignation.StringValue = "";
            this.txtDesignation.TabIndex = 127;
            this.txtDesignation.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            this.txtDesignation.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtDesignation_FebEditValidating);
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.Location = new System.Drawing.Point(253, 20);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(63, 13);
            this.lblDesignation.TabIndex = 128;
            this.lblDesignation.Text = "Designation";
            // 
            // TrippingUnitAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpAdjustment);
            this.Name = "TrippingUnitAdjustment";
            this.Size = new System.Drawing.Size(463, 171);
            this.grpAdjustment.ResumeLayout(false);
            this.grpAdjustment.PerformLayout();
            this.grpRange.ResumeLayout(false);
            this.grpRange.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
