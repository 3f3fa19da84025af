/*
 * Shows a borderless, read-only message box with two optional counters. These counters start
 * hidden and appear only once SetTotalCount is called. SetActualCount then updates the actual
 * count. Show centres the form over its parent, shows it modelessly, and repaints it straight
 * away. Each setter repaints its controls right away when they are visible, so changes appear
 * without waiting for the message loop.
 */
using FebGui.WinForms;
using System;
using System.Windows.Forms;

namespace VelnoTia
{
    public class FebMessage : System.Windows.Forms.Form
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private FebEdit txtTotalCount;
        private FebEdit txtActualCount;
        private FebEdit txtFebMessage;
        private System.Windows.Forms.Label lblTotalCount;
        private System.Windows.Forms.Label lblActualCount;

        public FebMessage()
        {
            InitializeComponent();
        }

        public void SetMessage(string strMessage)
        {
            txtFebMessage.Text = strMessage;
        }

        public void SetMessage(string strMessage, string strSubstitutionText)
        {
            // Replaces every "%1" in the message, so "Copying %1" with "a.txt" becomes "Copying
            // a.txt".
            txtFebMessage.Text = strMessage.Replace("%1", strSubstitutionText);
        }

        public void SetTotalCount(int iTotalCount)
        {
            txtTotalCount.Text = iTotalCount.ToString();
            txtTotalCount.Visible = true;
            lblTotalCount.Visible = true;
            txtActualCount.Visible = true;
            lblActualCount.Visible = true;
            // Repaints only when the form is on screen; otherwise the new state appears when Show
            // is called.
            if (Visible) Refresh();
        }

        public void SetActualCount(int iActualCount)
        {
            txtActualCount.Text = iActualCount.ToString();
            // Before SetTotalCount this box is hidden, so the number is stored but not yet shown.
            if (txtActualCount.Visible) txtActualCount.Refresh();
        }

        public void Show()
        {
            CenterToParent();
            base.Show();
            Refresh();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTotalCount = new FebEdit();
            this.txtActualCount = new FebEdit();
            this.txtFebMessage = new FebEdit();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.lblActualCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtTotalCount.ReadOnlyColour = FebEditColourType.Normal;
            this.txtTotalCount.ForeColor = System.Drawing.Color.Black;
            this.txtTotalCount.Location = new System.Drawing.Point(262, 132);
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(76, 20);
            this.txtTotalCount.TabIndex = 0;
            this.txtTotalCount.TabStop = false;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTotalCount.Visible = false;
            // 
            // txtActualCount
            // 
            this.txtActualCount.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtActualCount.ReadOnlyColour = FebEditColourType.Normal;
            this.txtActualCount.ForeColor = System.Drawing.Color.Black;
            this.txtActualCount.Location = new System.Drawing.Point(106, 132);
            this.txtActualCount.Name = "txtActualCount";
            this.txtActualCount.ReadOnly = true;
            this.txtActualCount.Size = new System.Drawing.Size(76, 20);
            this.txtActualCount.TabIndex = 1;
            this.txtActualCount.TabStop = false;
            this.txtActualCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtActualCount.Visible = false;
            // 
            // txtFebMessage
            // 
            this.txtFebMessage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtFebMessage.ReadOnlyColour = FebEditColourType.Normal;
            this.txtFebMessage.ForeColor = System.Drawing.Color.Black;
            this.txtFebMessage.Location = new System.Drawing.Point(21, 12);
            this.txtFebMessage.Multiline = true;
            this.txtFebMessage.Name = "txtFebMessage";
            this.txtFebMessage.ReadOnly = true;
            this.txtFebMessage.Size = new System.Drawing.Size(363, 104);
            this.txtFebMessage.TabIndex = 2;
            this.txtFebMessage.TabStop = false;
            this.txtFebMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Location = new System.Drawing.Point(192, 136);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotalCount.Size = new System.Drawing.Size(64, 16);
            this.lblTotalCount.TabIndex = 3;
            this.lblTotalCount.Text = "av";
            this.lblTotalCount.Visible = false;
            // 
            // lblActualCount
            // 
            this.lblActualCount.Location = new System.Drawing.Point(27, 137);
            this.lblActualCount.Name = "lblActualCount";
            this.lblActualCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblActualCount.Size = new System.Drawing.Size(73, 10);
            this.lblActualCount.TabIndex = 4;
            this.lblActualCount.Text = "Nr.";
            this.lblActualCount.Visible = false;
            // 
            // FebMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(408, 174);
            this.Controls.Add(this.lblActualCount);
            this.Controls.Add(this.lblTotalCount);
            this.Controls.Add(this.txtFebMessage);
            this.Controls.Add(this.txtActualCount);
            this.Controls.Add(this.txtTotalCount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FebMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
