/*
 * A dialog with two read-only, scrolling message boxes: a red one under an "Error messages"
 * heading and a blue one under "Warnings". Callers set RedMessages and BlueMessages after
 * construction and before the form loads. On load, each heading and its box are hidden when that
 * box's text is empty. The Close button serves as both accept and cancel button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil;

namespace LorroMex
{
    /// <summary>
    /// PDMessages form displaying the Pd error and waarning messages
    /// </summary>
    public class ViewPdMessages : FebDokBaseForm
    {
        /// <summary>
        /// The Forms components
        /// </summary>
        private IContainer components;
        private Label lblErrorMessages;
        private Label lblWarningMessages;
        private Button btnClose;
        FebEdit txtRedMessages;
        FebEdit txtBlueMessages;
        /// <summary>
        /// Sets the Messages in the text boxes
        /// </summary>
        public string RedMessages { 
                // Write-only. Visibility is only computed on Load, so text set after the form has
                // loaded stays hidden if its section was hidden then.
                set { txtRedMessages.Text = value; } }

        public string BlueMessages
        {
            set { txtBlueMessages.Text = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public ViewPdMessages()
        {
            InitializeComponent();
            Standard(this, components);
            // Clears the designer's sample texts, so a property the caller never sets leaves its
            // section hidden.
            RedMessages = "";
            BlueMessages = "";
        }
        /// <summary>
        /// No Help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Marking the request handled stops it from being passed on, so help does nothing
            // here.
            hlpevent.Handled = true;
        }
        /// <summary>
        /// Incase there are no messages some objects shall not feel on the form
        /// </summary>
        private void ViewPdMessages_Load(object sender, EventArgs e)
        {
            // Any non-empty text, even a single space, keeps that section visible.
            lblErrorMessages.Visible = txtRedMessages.Text != "";
            txtRedMessages.Visible = txtRedMessages.Text != "";
            lblWarningMessages.Visible = txtBlueMessages.Text != "";
            txtBlueMessages.Visible = txtBlueMessages.Text != "";
        }
        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called with disposing true and it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtRedMessages = new FebGui.WinForms.FebEdit();
            this.txtBlueMessages = new FebGui.WinForms.FebEdit();
            this.lblErrorMessages = new System.Windows.Forms.Label();
            this.lblWarningMessages = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtRedMessages
            // 
            this.txtRedMessages.BackColor = System.Drawing.Color.Red;
            this.txtRedMessages.DoubleValue = 0D;
            this.txtRedMessages.FloatValue = 0F;
            this.txtRedMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedMessages.ForeColor = System.Drawing.Color.White;
            this.txtRedMessages.IntegerValue = 0;
            this.txtRedMessages.Location = new System.Drawing.Point(24, 48);
            this.txtRedMessages.MaxDoubleValue = 0D;
            this.txtRedMessages.MaxFloatValue = 0F;
            this.txtRedMessages.MaxIntValue = 0;
            this.txtRedMessages.MaxNumberOfDesimals = 0;
            this.txtRedMessages.MaxValueSet = false;
            this.txtRedMessages.MinDoubleValue = 0D;
            this.txtRedMessages.MinFloatValue = 0F;
            this.txtRedMessages.MinIntValue = 0;
            this.txtRedMessages.MinValueSet = false;
            this.txtRedMessages.Multiline = true;
            this.txtRedMessages.Multiplier = 1D;
            this.txtRedMessages.Name = "txtRedMessages";
            this.txtRedMessages.ReadOnly = true;
            this.txtRedMessages.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Yellow;
            this.txtRedMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRedMessages.Size = new System.Drawing.Size(667, 122);
            this.txtRedMessages.StringValue = "This is an error text";
            this.txtRedMessages.TabIndex = 0;
            this.txtRedMessages.TabStop = false;
            this.txtRedMessages.Text = "This is an error text";
            this.txtRedMessages.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // txtBlueMessages
            // 
            this.txtBlueMessages.BackColor = System.Drawing.Color.Blue;
            this.txtBlueMessages.DoubleValue = 0D;
            this.txtBlueMessages.FloatValue = 0F;
            this.txtBlueMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBlueMessages.ForeColor = System.Drawing.Color.White;
            this.txtBlueMessages.IntegerValue = 0;
            this.txtBlueMessages.Location = new System.Drawing.Point(24, 211);
            this.txtBlueMessages.MaxDoubleValue = 0D;
            this.txtBlueMessages.MaxFloatValue = 0F;
            this.txtBlueMessages.MaxIntValue = 0;
            this.txtBlueMessages.MaxNumberOfDesimals = 0;
            this.txtBlueMessages.MaxValueSet = false;
            this.txtBlueMessages.MinDoubleValue = 0D;
            this.txtBlueMessages.MinFloatValue = 0F;
            this.txtBlueMessages.MinIntValue = 0;
            this.txtBlueMessages.MinValueSet = false;
            this.txtBlueMessages.Multiline = true;
            this.txtBlueMessages.Multiplier = 1D;
            this.txtBlueMessages.Name = "txtBlueMessages";
            this.txtBlueMessages.ReadOnly = true;
            this.txtBlueMessages.ReadOnlyColour = FebGui.WinForms.FebEditColourType.Normal;
            this.txtBlueMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBlueMessages.Size = new System.Drawing.Size(667, 122);
            this.txtBlueMessages.StringValue = "This is a warning text";
            this.txtBlueMessages.TabIndex = 1;
            this.txtBlueMessages.TabStop = false;
            this.txtBlueMessages.Text = "This is a warning text";
            this.txtBlueMessages.ValueType = FebGui.WinForms.FebEditValueType.StringValue;
            // 
            // lblErrorMessages
            // 
            this.lblErrorMessages.AutoSize = true;
            this.lblErrorMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorMessages.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMessages.Location = new System.Drawing.Point(24, 13);
            this.lblErrorMessages.Name = "lblErrorMessages";
            this.lblErrorMessages.Size = new System.Drawing.Size(177, 25);
            this.lblErrorMessages.TabIndex = 2;
            this.lblErrorMessages.Text = "Error messages";
            // 
            // lblWarningMessages
            // 
            this.lblWarningMessages.AutoSize = true;
            this.lblWarningMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarningMessages.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblWarningMessages.Location = new System.Drawing.Point(24, 181);
            this.lblWarningMessages.Name = "lblWarningMessages";
            this.lblWarningMessages.Size = new System.Drawing.Size(111, 25);
            this.lblWarningMessages.TabIndex = 3;
            this.lblWarningMessages.Text = "Warnings";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(333, 356);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // ViewPdMessages
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(718, 391);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblWarningMessages);
            this.Controls.Add(this.lblErrorMessages);
            this.Controls.Add(this.txtBlueMessages);
            this.Controls.Add(this.txtRedMessages);
            this.Name = "ViewPdMessages";
            this.Text = "View Pd Messages";
            this.Load += new System.EventHandler(this.ViewPdMessages_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
