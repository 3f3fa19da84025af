/*
 * Lets the user edit a list of up to sixteen float values in a dialog, with one numeric field per
 * value. On load, the list in SpecificValues fills the leading fields, one empty field may be
 * shown for the next entry, and the other fields are hidden. While the user edits, the Enter
 * handler gives each field an upper bound taken from the field after it, or from MaxLimitValue.
 * The validating handler shows the next field after a positive entry, or clears and hides every
 * later field after a 0 or -1. Clicking OK rebuilds SpecificValues from the leading run of fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorroMex
{
    public class TrippingUnitSpecificValuesAdjustmentFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Upper bound given to a field on entry when the field after it holds no positive value;
        /// 10 unless the caller sets MaxLimitValue first.
        /// </summary>
        private float _MaxLimitValue = 10;
        public TrippingUnitSpecificValuesAdjustmentFrm()
        {
            this.InitializeComponent();
        }
        public float MaxLimitValue
        {
            get { return _MaxLimitValue; }
            set { _MaxLimitValue = value; }
        }
        /// <summary>
        /// Created on first read so Load and OK never see null; a list the caller assigns is the
        /// same object that btnOK_Click later clears and refills in place.
        /// </summary>
        private List<float> _SpecificValues;
        public List<float> SpecificValues
        {
            get
            {
                if (_SpecificValues == null)
                {
                    _SpecificValues = new List<float>();
                }
                return _SpecificValues;
            }
            set { _SpecificValues = value; }
        }
        private FebGui.WinForms.FebEdit[] _EditFields;
        /// <summary>
        /// Maps slot index 0–15 to its edit control so the shared handlers can reach a field's
        /// neighbours by index; built on first use, which comes after InitializeComponent has
        /// created the controls.
        /// </summary>
        private FebGui.WinForms.FebEdit[] EditFields
        {
            get
            {
                if (_EditFields == null)
                {
                    _EditFields = new FebGui.WinForms.FebEdit[16];
                    _EditFields[0] = this.txtValue1;
                    _EditFields[1] = this.txtValue2;
                    _EditFields[2] = this.txtValue3;
                    _EditFields[3] = this.txtValue4;
                    _EditFields[4] = this.txtValue5;
                    _EditFields[5] = this.txtValue6;
                    _EditFields[6] = this.txtValue7;
                    _EditFields[7] = this.txtValue8;
                    _EditFields[8] = this.txtValue9;
                    _EditFields[9] = this.txtValue10;
                    _EditFields[10] = this.txtValue11;
                    _EditFields[11] = this.txtValue12;
                    _EditFields[12] = this.txtValue13;
                    _EditFields[13] = this.txtValue14;
                    _EditFields[14] = this.txtValue15;
                    _EditFields[15] = this.txtValue16;
                }
                return _EditFields;
            }
        }
        private Label[] _LabelFields;
        /// <summary>
        /// Labels in the same order as EditFields, so each slot's label is shown and hidden
        /// together with its field.
        /// </summary>
        private Label[] LabelFields
        {
            get
            {
                if (_LabelFields == null)
                {
                    _LabelFields = new Label[16];
                    _LabelFields[0] = this.lblValue1;
                    _LabelFields[1] = this.lblValue2;
                    _LabelFields[2] = this.lblValue3;
                    _LabelFields[3] = this.lblValue4;
                    _LabelFields[4] = this.lblValue5;
                    _LabelFields[5] = this.lblValue6;
                    _LabelFields[6] = this.lblValue7;
                    _LabelFields[7] = this.lblValue8;
                    _LabelFields[8] = this.lblValue9;
                    _LabelFields[9] = this.lblValue10;
                    _LabelFields[10] = this.lblValue11;
                    _LabelFields[11] = this.lblValue12;
                    _LabelFields[12] = this.lblValue13;
                    _LabelFields[13] = this.lblValue14;
                    _LabelFields[14] = this.lblValue15;
                    _LabelFields[15] = this.lblValue16;
                }
                return _LabelFields;
            }
        }
        /// <summary>
        /// Finds which of the sixteen fields sharing a handler raised the event, by reference
        /// comparison; returns -1 if the sender is none of them.
        /// </summary>
        private int GetIndex(Object sender)
        {
            for (int i = 0; i < 16; i++)
            {
                if (EditFields[i] == (FebGui.WinForms.FebEdit)sender)
                {
                    return i;
                }
            }
            return -1;
        }

        private void TrippingUnitSpecificValuesAdjustmentFrm_Load(System.Object sender, System.EventArgs e)
        {
            for (int i = 0; i < SpecificValues.Count; i++)
            {
                EditFields[i].FloatValue = SpecificValues[i];
                EditFields[i].Visible = true;
                LabelFields[i].Visible = true;
            }
            // Unused slots are zeroed as well as hidden, because btnOK_Click reads the slots in
            // order and stops at the first 0.
            for (int i = SpecificValues.Count; i < 16; i++)
            {
                EditFields[i].FloatValue = 0;
                EditFields[i].Visible = false;
                LabelFields[i].Visible = false;
            }
            // Example: values {2, 5} fill fields 1–2 and show field 3 blank, and an empty list
            // shows only field 1. A last value of -1 or a full list of 16 shows no blank field,
            // which also keeps index 16 from being used.
            if (SpecificValues.Count == 0 ||
                (SpecificValues[SpecificValues.Count - 1] > 0 && SpecificValues.Count < 16))
            {
                EditFields[SpecificValues.Count].Visible = true;
                LabelFields[SpecificValues.Count].Visible = true;
            }
        }

        /// <summary>
        /// Example: entering field 2 while field 3 holds 4.5 sets field 2's maximum to 4.5; if
        /// field 3 holds 0 or -1, the maximum is MaxLimitValue instead.
        /// </summary>
        private void txtValue_Enter(System.Object sender, System.EventArgs e)
        {
            int index = GetIndex(sender);
            // The last slot has no neighbour, so its bound keeps the designer setting of 0 with
            // MaxValueSet false.
            if (index < 15)
            {
                EditFields[index].MaxValueSet = false;
                if (EditFields[index + 1].FloatValue > 0)
                {
                    EditFields[index].MaxFloatValue = EditFields[index + 1].FloatValue;
                }
                else
                {
                    EditFields[index].MaxFloatValue = MaxLimitValue;
                }
                // The bound is switched on only when it is positive, so a MaxLimitValue of 0 or
                // less leaves the field without one.
                EditFields[index].MaxValueSet = EditFields[index].MaxFloatValue > 0;
            }
        }

        /// <summary>
        /// Runs when a field's value is committed: 0 and -1 both end the list, a positive value
        /// extends it, and any other negative value is refused.
        /// </summary>
        private void txtValue_FebEditValidating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            int index = GetIndex(sender);
            // Ending the list here zeroes and hides every later slot, so values past the end are
            // discarded before OK reads them.
            if (EditFields[index].FloatValue == -1 || EditFields[index].FloatValue == 0)
            {
                for (int i = index + 1; i < 16; i++)
                {
                    EditFields[i].FloatValue = 0;
                    EditFields[i].Visible = false;
                    LabelFields[i].Visible = false;
                }
                return;
            }
            if (EditFields[index].FloatValue > 0)
            {
                // Shows the next slot only while it is still 0, so a neighbour that already holds
                // a value is left as it is.
                if (index < 15 && EditFields[index + 1].FloatValue == 0)
                {
                    EditFields[index + 1].Visible = true;
                    LabelFields[index + 1].Visible = true;
                    // Focus jumps to the newly shown slot only when FebEdit.TabPressed is set.
                    if (FebGui.WinForms.FebEdit.TabPressed)
                    {
                        EditFields[index + 1].Focus();
                    }
                }
            }
            else
            {
                // Any negative value other than -1 is refused through e.Cancel.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reads the slots from the first onward: positive values are copied, a -1 is copied and
        /// ends the list, and any other value ends it without being copied. Example: slots 2.0,
        /// 3.5, -1 give {2.0, 3.5, -1}, and slots 2.0, 0 give {2.0}. The button's DialogResult of
        /// OK is what the caller receives.
        /// </summary>
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            SpecificValues.Clear();
            for (int i = 0; i < 16; i++)
            {
                if (EditFields[i].FloatValue > 0)
                {
                    SpecificValues.Add(EditFields[i].FloatValue);
                    continue;
                }
                else if (EditFields[i].FloatValue == -1)
                {
                    SpecificValues.Add(EditFields[i].FloatValue);
                }
                break;
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then calls the base
        /// form's Dispose, which also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblValue1;
        private FebGui.WinForms.FebEdit txtValue1;
        private FebGui.WinForms.FebEdit txtValue2;
        private System.Windows.Forms.Label lblValue2;
        private FebGui.WinForms.FebEdit txtValue3;
        private System.Windows.Forms.Label lblValue3;
        private FebGui.WinForms.FebEdit txtValue4;
        private System.Windows.Forms.Label lblValue4;
        private FebGui.WinForms.FebEdit txtValue5;
        private System.Windows.Forms.Label lblValue5;
        private FebGui.WinForms.FebEdit txtValue6;
        private System.Windows.Forms.Label lblValue6;
        private FebGui.WinForms.FebEdit txtValue7;
        private System.Windows.Forms.Label lblValue7;
        private FebGui.WinForms.FebEdit txtValue8;
        private System.Windows.Forms.Label lblValue8;
        private FebGui.WinForms.FebEdit txtValue9;
        private System.Windows.Forms.Label lblValue9;
        private FebGui.WinForms.FebEdit txtValue10;
        private System.Windows.Forms.Label lblValue10;
        private FebGui.WinForms.FebEdit txtValue11;
        private System.Windows.Forms.Label lblValue11;
        private FebGui.WinForms.FebEdit txtValue12;
        private System.Windows.Forms.Label lblValue12;
        private FebGui.WinForms.FebEdit txtValue13;
        private System.Windows.Forms.Label lblValue13;
        private FebGui.WinForms.FebEdit txtValue14;
        private System.Windows.Forms.Label lblValue14;
        private FebGui.WinForms.FebEdit txtValue15;
        private System.Windows.Forms.Label lblValue15;
        private FebGui.WinForms.FebEdit txtValue16;
        private System.Windows.Forms.Label lblValue16;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Designer layout: two columns of eight label and field pairs. Each field is set to float
        /// entry with five decimals and is wired to the shared Enter and validating handlers; OK
        /// and Cancel carry their DialogResult values.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblValue1 = new System.Windows.Forms.Label();
            this.txtValue1 = new FebGui.WinForms.FebEdit();
            this.txtValue2 = new FebGui.WinForms.FebEdit();
            this.lblValue2 = new System.Windows.Forms.Label();
            this.txtValue3 = new FebGui.WinForms.FebEdit();
            this.lblValue3 = new System.Windows.Forms.Label();
            this.txtValue4 = new FebGui.WinForms.FebEdit();
            this.lblValue4 = new System.Windows.Forms.Label();
            this.txtValue5 = new FebGui.WinForms.FebEdit();
            this.lblValue5 = new System.Windows.Forms.Label();
            this.txtValue6 = new FebGui.WinForms.FebEdit();
            this.lblValue6 = new System.Windows.Forms.Label();
            this.txtValue7 = new FebGui.WinForms.FebEdit();
            this.lblValue7 = new System.Windows.Forms.Label();
            this.txtValue8 = new FebGui.WinForms.FebEdit();
            this.lblValue8 = new System.Windows.Forms.Label();
            this.txtValue9 = new FebGui.WinForms.FebEdit();
            this.lblValue9 = new System.Windows.Forms.Label();
            this.txtValue10 = new FebGui.WinForms.FebEdit();
            this.lblValue10 = new System.Windows.Forms.Label();
            this.txtValue11 = new FebGui.WinForms.FebEdit();
            this.lblValue11 = new System.Windows.Forms.Label();
            this.txtValue12 = new FebGui.WinForms.FebEdit();
            this.lblValue12 = new System.Windows.Forms.Label();
            this.txtValue13 = new FebGui.WinForms.FebEdit();
            this.lblValue13 = new System.Windows.Forms.Label();
            this.txtValue14 = new FebGui.WinForms.FebEdit();
            this.lblValue14 = new System.Windows.Forms.Label();
            this.txtValue15 = new FebGui.WinForms.FebEdit();
            this.lblValue15 = new System.Windows.Forms.Label();
            this.txtValue16 = new FebGui.WinForms.FebEdit();
            this.lblValue16 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.Location = new System.Drawing.Point(30, 39);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(43, 13);
            this.lblValue1.TabIndex = 0;
            this.lblValue1.Text = "Value 1";
            // 
            // txtValue1
            // 
            this.txtValue1.BackColor = System.Drawing.Color.White;
            this.txtValue1.DoubleValue = 0;
            this.txtValue1.FloatValue = 0;
            this.txtValue1.ForeColor = System.Drawing.Color.Black;
            this.txtValue1.IntegerValue = 0;
            this.txtValue1.Location = new System.Drawing.Point(95, 36);
            this.txtValue1.MaxDoubleValue = 0;
            this.txtValue1.MaxFloatValue = 0;
            this.txtValue1.MaxIntValue = 0;
            this.txtValue1.MaxNumberOfDesimals = 5;
            this.txtValue1.MaxValueSet = false;
            this.txtValue1.MinDoubleValue = 0;
            this.txtValue1.MinFloatValue = 0;
            this.txtValue1.MinIntValue = 0;
            this.txtValue1.MinValueSet = false;
            this.txtValue1.Multiplier = 1;
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue1.Size = new System.Drawing.Size(59, 20);
            this.txtValue1.StringValue = "";
            this.txtValue1.TabIndex = 1;
            this.txtValue1.Text = "0";
            this.txtValue1.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue1.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue1.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // txtValue2
            // 
            this.txtValue2.BackColor = System.Drawing.Color.White;
            this.txtValue2.DoubleValue = 0;
            this.txtValue2.FloatValue = 0;
            this.txtValue2.ForeColor = System.Drawing.Color.Black;
            this.txtValue2.IntegerValue = 0;
            this.txtValue2.Location = new System.Drawing.Point(95, 62);
            this.txtValue2.MaxDoubleValue = 0;
            this.txtValue2.MaxFloatValue = 0;
            this.txtValue2.MaxIntValue = 0;
            this.txtValue2.MaxNumberOfDesimals = 5;
            this.txtValue2.MaxValueSet = false;
            this.txtValue2.MinDoubleValue = 0;
            this.txtValue2.MinFloatValue = 0;
            this.txtValue2.MinIntValue = 0;
            this.txtValue2.MinValueSet = false;
            this.txtValue2.Multiplier = 1;
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue2.Size = new System.Drawing.Size(59, 20);
            this.txtValue2.StringValue = "";
            this.txtValue2.TabIndex = 3;
            this.txtValue2.Text = "0";
            this.txtValue2.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue2.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue2.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue2
            // 
            this.lblValue2.AutoSize = true;
            this.lblValue2.Location = new System.Drawing.Point(30, 65);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(43, 13);
            this.lblValue2.TabIndex = 2;
            this.lblValue2.Text = "Value 2";
            // 
            // txtValue3
            // 
            this.txtValue3.BackColor = System.Drawing.Color.White;
            this.txtValue3.DoubleValue = 0;
            this.txtValue3.FloatValue = 0;
            this.txtValue3.ForeColor = System.Drawing.Color.Black;
            this.txtValue3.IntegerValue = 0;
            this.txtValue3.Location = new System.Drawing.Point(95, 88);
            this.txtValue3.MaxDoubleValue = 0;
            this.txtValue3.MaxFloatValue = 0;
            this.txtValue3.MaxIntValue = 0;
            this.txtValue3.MaxNumberOfDesimals = 5;
            this.txtValue3.MaxValueSet = false;
            this.txtValue3.MinDoubleValue = 0;
            this.txtValue3.MinFloatValue = 0;
            this.txtValue3.MinIntValue = 0;
            this.txtValue3.MinValueSet = false;
            this.txtValue3.Multiplier = 1;
            this.txtValue3.Name = "txtValue3";
            this.txtValue3.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue3.Size = new System.Drawing.Size(59, 20);
            this.txtValue3.StringValue = "";
            this.txtValue3.TabIndex = 5;
            this.txtValue3.Text = "0";
            this.txtValue3.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue3.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue3.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue3
            // 
            this.lblValue3.AutoSize = true;
            this.lblValue3.Location = new System.Drawing.Point(30, 91);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Size = new System.Drawing.Size(43, 13);
            this.lblValue3.TabIndex = 4;
            this.lblValue3.Text = "Value 3";
            // 
            // txtValue4
            // 
            this.txtValue4.BackColor = System.Drawing.Color.White;
            this.txtValue4.DoubleValue = 0;
            this.txtValue4.FloatValue = 0;
            this.txtValue4.ForeColor = System.Drawing.Color.Black;
            this.txtValue4.IntegerValue = 0;
            this.txtValue4.Location = new System.Drawing.Point(95, 114);
            this.txtValue4.MaxDoubleValue = 0;
            this.txtValue4.MaxFloatValue = 0;
            this.txtValue4.MaxIntValue = 0;
            this.txtValue4.MaxNumberOfDesimals = 5;
            this.txtValue4.MaxValueSet = false;
            this.txtValue4.MinDoubleValue = 0;
            this.txtValue4.MinFloatValue = 0;
            this.txtValue4.MinIntValue = 0;
            this.txtValue4.MinValueSet = false;
            this.txtValue4.Multiplier = 1;
            this.txtValue4.Name = "txtValue4";
            this.txtValue4.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue4.Size = new System.Drawing.Size(59, 20);
            this.txtValue4.StringValue = "";
            this.txtValue4.TabIndex = 7;
            this.txtValue4.Text = "0";
            this.txtValue4.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue4.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue4.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue4
            // 
            this.lblValue4.AutoSize = true;
            this.lblValue4.Location = new System.Drawing.Point(30, 117);
            this.lblValue4.Name = "lblValue4";
            this.lblValue4.Size = new System.Drawing.Size(43, 13);
            this.lblValue4.TabIndex = 6;
            this.lblValue4.Text = "Value 4";
            // 
            // txtValue5
            // 
            this.txtValue5.BackColor = System.Drawing.Color.White;
            this.txtValue5.DoubleValue = 0;
            this.txtValue5.FloatValue = 0;
            this.txtValue5.ForeColor = System.Drawing.Color.Black;
            this.txtValue5.IntegerValue = 0;
            this.txtValue5.Location = new System.Drawing.Point(95, 140);
            this.txtValue5.MaxDoubleValue = 0;
            this.txtValue5.MaxFloatValue = 0;
            this.txtValue5.MaxIntValue = 0;
            this.txtValue5.MaxNumberOfDesimals = 5;
            this.txtValue5.MaxValueSet = false;
            this.txtValue5.MinDoubleValue = 0;
            this.txtValue5.MinFloatValue = 0;
            this.txtValue5.MinIntValue = 0;
            this.txtValue5.MinValueSet = false;
            this.txtValue5.Multiplier = 1;
            this.txtValue5.Name = "txtValue5";
            this.txtValue5.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue5.Size = new System.Drawing.Size(59, 20);
            this.txtValue5.StringValue = "";
            this.txtValue5.TabIndex = 9;
            this.txtValue5.Text = "0";
            this.txtValue5.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue5.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue5.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue5
            // 
            this.lblValue5.AutoSize = true;
            this.lblValue5.Location = new System.Drawing.Point(30, 143);
            this.lblValue5.Name = "lblValue5";
            this.lblValue5.Size = new System.Drawing.Size(43, 13);
            this.lblValue5.TabIndex = 8;
            this.lblValue5.Text = "Value 5";
            // 
            // txtValue6
            // 
            this.txtValue6.BackColor = System.Drawing.Color.White;
            this.txtValue6.DoubleValue = 0;
            this.txtValue6.FloatValue = 0;
            this.txtValue6.ForeColor = System.Drawing.Color.Black;
            this.txtValue6.IntegerValue = 0;
            this.txtValue6.Location = new System.Drawing.Point(95, 166);
            this.txtValue6.MaxDoubleValue = 0;
            this.txtValue6.MaxFloatValue = 0;
            this.txtValue6.MaxIntValue = 0;
            this.txtValue6.MaxNumberOfDesimals = 5;
            this.txtValue6.MaxValueSet = false;
            this.txtValue6.MinDoubleValue = 0;
            this.txtValue6.MinFloatValue = 0;
            this.txtValue6.MinIntValue = 0;
            this.txtValue6.MinValueSet = false;
            this.txtValue6.Multiplier = 1;
            this.txtValue6.Name = "txtValue6";
            this.txtValue6.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue6.Size = new System.Drawing.Size(59, 20);
            this.txtValue6.StringValue = "";
            this.txtValue6.TabIndex = 11;
            this.txtValue6.Text = "0";
            this.txtValue6.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue6.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue6.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue6
            // 
            this.lblValue6.AutoSize = true;
            this.lblValue6.Location = new System.Drawing.Point(30, 169);
            this.lblValue6.Name = "lblValue6";
            this.lblValue6.Size = new System.Drawing.Size(43, 13);
            this.lblValue6.TabIndex = 10;
            this.lblValue6.Text = "Value 6";
            // 
            // txtValue7
            // 
            this.txtValue7.BackColor = System.Drawing.Color.White;
            this.txtValue7.DoubleValue = 0;
            this.txtValue7.FloatValue = 0;
            this.txtValue7.ForeColor = System.Drawing.Color.Black;
            this.txtValue7.IntegerValue = 0;
            this.txtValue7.Location = new System.Drawing.Point(95, 192);
            this.txtValue7.MaxDoubleValue = 0;
            this.txtValue7.MaxFloatValue = 0;
            this.txtValue7.MaxIntValue = 0;
            this.txtValue7.MaxNumberOfDesimals = 5;
            this.txtValue7.MaxValueSet = false;
            this.txtValue7.MinDoubleValue = 0;
            this.txtValue7.MinFloatValue = 0;
            this.txtValue7.MinIntValue = 0;
            this.txtValue7.MinValueSet = false;
            this.txtValue7.Multiplier = 1;
            this.txtValue7.Name = "txtValue7";
            this.txtValue7.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue7.Size = new System.Drawing.Size(59, 20);
            this.txtValue7.StringValue = "";
            this.txtValue7.TabIndex = 13;
            this.txtValue7.Text = "0";
            this.txtValue7.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue7.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue7.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue7
            // 
            this.lblValue7.AutoSize = true;
            this.lblValue7.Location = new System.Drawing.Point(30, 195);
            this.lblValue7.Name = "lblValue7";
            this.lblValue7.Size = new System.Drawing.Size(43, 13);
            this.lblValue7.TabIndex = 12;
            this.lblValue7.Text = "Value 7";
            // 
            // txtValue8
            // 
            this.txtValue8.BackColor = System.Drawing.Color.White;
            this.txtValue8.DoubleValue = 0;
            this.txtValue8.FloatValue = 0;
            this.txtValue8.ForeColor = System.Drawing.Color.Black;
            this.txtValue8.IntegerValue = 0;
            this.txtValue8.Location = new System.Drawing.Point(95, 218);
            this.txtValue8.MaxDoubleValue = 0;
            this.txtValue8.MaxFloatValue = 0;
            this.txtValue8.MaxIntValue = 0;
            this.txtValue8.MaxNumberOfDesimals = 5;
            this.txtValue8.MaxValueSet = false;
            this.txtValue8.MinDoubleValue = 0;
            this.txtValue8.MinFloatValue = 0;
            this.txtValue8.MinIntValue = 0;
            this.txtValue8.MinValueSet = false;
            this.txtValue8.Multiplier = 1;
            this.txtValue8.Name = "txtValue8";
            this.txtValue8.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue8.Size = new System.Drawing.Size(59, 20);
            this.txtValue8.StringValue = "";
            this.txtValue8.TabIndex = 15;
            this.txtValue8.Text = "0";
            this.txtValue8.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue8.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue8.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue8
            // 
            this.lblValue8.AutoSize = true;
            this.lblValue8.Location = new System.Drawing.Point(30, 221);
            this.lblValue8.Name = "lblValue8";
            this.lblValue8.Size = new System.Drawing.Size(43, 13);
            this.lblValue8.TabIndex = 14;
            this.lblValue8.Text = "Value 8";
            // 
            // txtValue9
            // 
            this.txtValue9.BackColor = System.Drawing.Color.White;
            this.txtValue9.DoubleValue = 0;
            this.txtValue9.FloatValue = 0;
            this.txtValue9.ForeColor = System.Drawing.Color.Black;
            this.txtValue9.IntegerValue = 0;
            this.txtValue9.Location = new System.Drawing.Point(253, 36);
            this.txtValue9.MaxDoubleValue = 0;
            this.txtValue9.MaxFloatValue = 0;
            this.txtValue9.MaxIntValue = 0;
            this.txtValue9.MaxNumberOfDesimals = 5;
            this.txtValue9.MaxValueSet = false;
            this.txtValue9.MinDoubleValue = 0;
            this.txtValue9.MinFloatValue = 0;
            this.txtValue9.MinIntValue = 0;
            this.txtValue9.MinValueSet = false;
            this.txtValue9.Multiplier = 1;
            this.txtValue9.Name = "txtValue9";
            this.txtValue9.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue9.Size = new System.Drawing.Size(59, 20);
            this.txtValue9.StringValue = "";
            this.txtValue9.TabIndex = 17;
            this.txtValue9.Text = "0";
            this.txtValue9.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue9.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue9.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue9
            // 
            this.lblValue9.AutoSize = true;
            this.lblValue9.Location = new System.Drawing.Point(188, 39);
            this.lblValue9.Name = "lblValue9";
            this.lblValue9.Size = new System.Drawing.Size(43, 13);
            this.lblValue9.TabIndex = 16;
            this.lblValue9.Text = "Value 9";
            // 
            // txtValue10
            // 
            this.txtValue10.BackColor = System.Drawing.Color.White;
            this.txtValue10.DoubleValue = 0;
            this.txtValue10.FloatValue = 0;
            this.txtValue10.ForeColor = System.Drawing.Color.Black;
            this.txtValue10.IntegerValue = 0;
            this.txtValue10.Location = new System.Drawing.Point(253, 62);
            this.txtValue10.MaxDoubleValue = 0;
            this.txtValue10.MaxFloatValue = 0;
            this.txtValue10.MaxIntValue = 0;
            this.txtValue10.MaxNumberOfDesimals = 5;
            this.txtValue10.MaxValueSet = false;
            this.txtValue10.MinDoubleValue = 0;
            this.txtValue10.MinFloatValue = 0;
            this.txtValue10.MinIntValue = 0;
            this.txtValue10.MinValueSet = false;
            this.txtValue10.Multiplier = 1;
            this.txtValue10.Name = "txtValue10";
            this.txtValue10.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue10.Size = new System.Drawing.Size(59, 20);
            this.txtValue10.StringValue = "";
            this.txtValue10.TabIndex = 19;
            this.txtValue10.Text = "0";
            this.txtValue10.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue10.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue10.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue10
            // 
            this.lblValue10.AutoSize = true;
            this.lblValue10.Location = new System.Drawing.Point(188, 65);
            this.lblValue10.Name = "lblValue10";
            this.lblValue10.Size = new System.Drawing.Size(49, 13);
            this.lblValue10.TabIndex = 18;
            this.lblValue10.Text = "Value 10";
            // 
            // txtValue11
            // 
            this.txtValue11.BackColor = System.Drawing.Color.White;
            this.txtValue11.DoubleValue = 0;
            this.txtValue11.FloatValue = 0;
            this.txtValue11.ForeColor = System.Drawing.Color.Black;
            this.txtValue11.IntegerValue = 0;
            this.txtValue11.Location = new System.Drawing.Point(253, 88);
            this.txtValue11.MaxDoubleValue = 0;
            this.txtValue11.MaxFloatValue = 0;
            this.txtValue11.MaxIntValue = 0;
            this.txtValue11.MaxNumberOfDesimals = 5;
            this.txtValue11.MaxValueSet = false;
            this.txtValue11.MinDoubleValue = 0;
            this.txtValue11.MinFloatValue = 0;
            this.txtValue11.MinIntValue = 0;
            this.txtValue11.MinValueSet = false;
            this.txtValue11.Multiplier = 1;
            this.txtValue11.Name = "txtValue11";
            this.txtValue11.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue11.Size = new System.Drawing.Size(59, 20);
            this.txtValue11.StringValue = "";
            this.txtValue11.TabIndex = 21;
            this.txtValue11.Text = "0";
            this.txtValue11.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue11.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue11.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue11
            // 
            this.lblValue11.AutoSize = true;
            this.lblValue11.Location = new System.Drawing.Point(188, 91);
            this.lblValue11.Name = "lblValue11";
            this.lblValue11.Size = new System.Drawing.Size(49, 13);
            this.lblValue11.TabIndex = 20;
            this.lblValue11.Text = "Value 11";
            // 
            // txtValue12
            // 
            this.txtValue12.BackColor = System.Drawing.Color.White;
            this.txtValue12.DoubleValue = 0;
            this.txtValue12.FloatValue = 0;
            this.txtValue12.ForeColor = System.Drawing.Color.Black;
            this.txtValue12.IntegerValue = 0;
            this.txtValue12.Location = new System.Drawing.Point(253, 114);
            this.txtValue12.MaxDoubleValue = 0;
            this.txtValue12.MaxFloatValue = 0;
            this.txtValue12.MaxIntValue = 0;
            this.txtValue12.MaxNumberOfDesimals = 5;
            this.txtValue12.MaxValueSet = false;
            this.txtValue12.MinDoubleValue = 0;
            this.txtValue12.MinFloatValue = 0;
            this.txtValue12.MinIntValue = 0;
            this.txtValue12.MinValueSet = false;
            this.txtValue12.Multiplier = 1;
            this.txtValue12.Name = "txtValue12";
            this.txtValue12.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue12.Size = new System.Drawing.Size(59, 20);
            this.txtValue12.StringValue = "";
            this.txtValue12.TabIndex = 23;
            this.txtValue12.Text = "0";
            this.txtValue12.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue12.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue12.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue12
            // 
            this.lblValue12.AutoSize = true;
            this.lblValue12.Location = new System.Drawing.Point(188, 117);
            this.lblValue12.Name = "lblValue12";
            this.lblValue12.Size = new System.Drawing.Size(49, 13);
            this.lblValue12.TabIndex = 22;
            this.lblValue12.Text = "Value 12";
            // 
            // txtValue13
            // 
            this.txtValue13.BackColor = System.Drawing.Color.White;
            this.txtValue13.DoubleValue = 0;
            this.txtValue13.FloatValue = 0;
            this.txtValue13.ForeColor = System.Drawing.Color.Black;
            this.txtValue13.IntegerValue = 0;
            this.txtValue13.Location = new System.Drawing.Point(253, 140);
            this.txtValue13.MaxDoubleValue = 0;
            this.txtValue13.MaxFloatValue = 0;
            this.txtValue13.MaxIntValue = 0;
            this.txtValue13.MaxNumberOfDesimals = 5;
            this.txtValue13.MaxValueSet = false;
            this.txtValue13.MinDoubleValue = 0;
            this.txtValue13.MinFloatValue = 0;
            this.txtValue13.MinIntValue = 0;
            this.txtValue13.MinValueSet = false;
            this.txtValue13.Multiplier = 1;
            this.txtValue13.Name = "txtValue13";
            this.txtValue13.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue13.Size = new System.Drawing.Size(59, 20);
            this.txtValue13.StringValue = "";
            this.txtValue13.TabIndex = 25;
            this.txtValue13.Text = "0";
            this.txtValue13.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue13.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue13.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue13
            // 
            this.lblValue13.AutoSize = true;
            this.lblValue13.Location = new System.Drawing.Point(188, 143);
            this.lblValue13.Name = "lblValue13";
            this.lblValue13.Size = new System.Drawing.Size(49, 13);
            this.lblValue13.TabIndex = 24;
            this.lblValue13.Text = "Value 13";
            // 
            // txtValue14
            // 
            this.txtValue14.BackColor = System.Drawing.Color.White;
            this.txtValue14.DoubleValue = 0;
            this.txtValue14.FloatValue = 0;
            this.txtValue14.ForeColor = System.Drawing.Color.Black;
            this.txtValue14.IntegerValue = 0;
            this.txtValue14.Location = new System.Drawing.Point(253, 166);
            this.txtValue14.MaxDoubleValue = 0;
            this.txtValue14.MaxFloatValue = 0;
            this.txtValue14.MaxIntValue = 0;
            this.txtValue14.MaxNumberOfDesimals = 5;
            this.txtValue14.MaxValueSet = false;
            this.txtValue14.MinDoubleValue = 0;
            this.txtValue14.MinFloatValue = 0;
            this.txtValue14.MinIntValue = 0;
            this.txtValue14.MinValueSet = false;
            this.txtValue14.Multiplier = 1;
            this.txtValue14.Name = "txtValue14";
            this.txtValue14.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue14.Size = new System.Drawing.Size(59, 20);
            this.txtValue14.StringValue = "";
            this.txtValue14.TabIndex = 27;
            this.txtValue14.Text = "0";
            this.txtValue14.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue14.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue14.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue14
            // 
            this.lblValue14.AutoSize = true;
            this.lblValue14.Location = new System.Drawing.Point(188, 169);
            this.lblValue14.Name = "lblValue14";
            this.lblValue14.Size = new System.Drawing.Size(49, 13);
            this.lblValue14.TabIndex = 26;
            this.lblValue14.Text = "Value 14";
            // 
            // txtValue15
            // 
            this.txtValue15.BackColor = System.Drawing.Color.White;
            this.txtValue15.DoubleValue = 0;
            this.txtValue15.FloatValue = 0;
            this.txtValue15.ForeColor = System.Drawing.Color.Black;
            this.txtValue15.IntegerValue = 0;
            this.txtValue15.Location = new System.Drawing.Point(253, 192);
            this.txtValue15.MaxDoubleValue = 0;
            this.txtValue15.MaxFloatValue = 0;
            this.txtValue15.MaxIntValue = 0;
            this.txtValue15.MaxNumberOfDesimals = 5;
            this.txtValue15.MaxValueSet = false;
            this.txtValue15.MinDoubleValue = 0;
            this.txtValue15.MinFloatValue = 0;
            this.txtValue15.MinIntValue = 0;
            this.txtValue15.MinValueSet = false;
            this.txtValue15.Multiplier = 1;
            this.txtValue15.Name = "txtValue15";
            this.txtValue15.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue15.Size = new System.Drawing.Size(59, 20);
            this.txtValue15.StringValue = "";
            this.txtValue15.TabIndex = 29;
            this.txtValue15.Text = "0";
            this.txtValue15.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue15.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue15.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue15
            // 
            this.lblValue15.AutoSize = true;
            this.lblValue15.Location = new System.Drawing.Point(188, 195);
            this.lblValue15.Name = "lblValue15";
            this.lblValue15.Size = new System.Drawing.Size(49, 13);
            this.lblValue15.TabIndex = 28;
            this.lblValue15.Text = "Value 15";
            // 
            // txtValue16
            // 
            this.txtValue16.BackColor = System.Drawing.Color.White;
            this.txtValue16.DoubleValue = 0;
            this.txtValue16.FloatValue = 0;
            this.txtValue16.ForeColor = System.Drawing.Color.Black;
            this.txtValue16.IntegerValue = 0;
            this.txtValue16.Location = new System.Drawing.Point(253, 218);
            this.txtValue16.MaxDoubleValue = 0;
            this.txtValue16.MaxFloatValue = 0;
            this.txtValue16.MaxIntValue = 0;
            this.txtValue16.MaxNumberOfDesimals = 5;
            this.txtValue16.MaxValueSet = false;
            this.txtValue16.MinDoubleValue = 0;
            this.txtValue16.MinFloatValue = 0;
            this.txtValue16.MinIntValue = 0;
            this.txtValue16.MinValueSet = false;
            this.txtValue16.Multiplier = 1;
            this.txtValue16.Name = "txtValue16";
            this.txtValue16.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtValue16.Size = new System.Drawing.Size(59, 20);
            this.txtValue16.StringValue = "";
            this.txtValue16.TabIndex = 31;
            this.txtValue16.Text = "0";
            this.txtValue16.ValueType = FebGui.WinForms.FebEditValueType.FloatValue;
            this.txtValue16.FebEditValidating += new FebGui.WinForms.FebValidatingEventHandler(this.txtValue_FebEditValidating);
            this.txtValue16.Enter += new System.EventHandler(this.txtValue_Enter);
            // 
            // lblValue16
            // 
            this.lblValue16.AutoSize = true;
            this.lblValue16.Location = new System.Drawing.Point(188, 221);
            this.lblValue16.Name = "lblValue16";
            this.lblValue16.Size = new System.Drawing.Size(49, 13);
            this.lblValue16.TabIndex = 30;
            this.lblValue16.Text = "Value 16";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(51, 271);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(207, 271);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // TrippingUnitSpecificValuesAdjustmentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(348, 319);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtValue16);
            this.Controls.Add(this.lblValue16);
            this.Controls.Add(this.txtValue15);
            this.Controls.Add(this.lblValue15);
            this.Controls.Add(this.txtValue14);
            this.Controls.Add(this.lblValue14);
            this.Controls.Add(this.txtValue13);
            this.Controls.Add(this.lblValue13);
            this.Controls.Add(this.txtValue12);
            this.Controls.Add(this.lblValue12);
            this.Controls.Add(this.txtValue11);
            this.Controls.Add(this.lblValue11);
            this.Controls.Add(this.txtValue10);
            this.Controls.Add(this.lblValue10);
            this.Controls.Add(this.txtValue9);
            this.Controls.Add(this.lblValue9);
            this.Controls.Add(this.txtValue8);
            this.Controls.Add(this.lblValue8);
            this.Controls.Add(this.txtValue7);
            this.Controls.Add(this.lblValue7);
            this.Controls.Add(this.txtValue6);
            this.Controls.Add(this.lblValue6);
            this.Controls.Add(this.txtValue5);
            this.Controls.Add(this.lblValue5);
            this.Controls.Add(this.txtValue4);
            this.Controls.Add(this.lblValue4);
            this.Controls.Add(this.txtValue3);
            this.Controls.Add(this.lblValue3);
            this.Controls.Add(this.txtValue2);
            this.Controls.Add(this.lblValue2);
            this.Controls.Add(this.txtValue1);
            this.Controls.Add(this.lblValue1);
            this.Name = "TrippingUnitSpecificValuesAdjustmentFrm";
            this.Text = "Adjustment values";
            this.Load += new System.EventHandler(this.TrippingUnitSpecificValuesAdjustmentFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
