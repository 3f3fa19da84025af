/*
 * Gives a radio button a read-only look by covering it with a borderless panel that holds a
 * checked or unchecked picture and a grey or coloured copy of the text. ReadOnly only shows or
 * hides the panel. The text, checked and resize handlers keep the panel's contents matched to the
 * radio button underneath, so switching ReadOnly needs no refresh.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace IxbeTor
{
    public class PriletixRoRadioButton : RadioButton
    {

        /// <summary>
        /// Child panel as large as the control; while visible it hides the real button and catches
        /// mouse presses.
        /// </summary>
        Panel blankPanel;
        PictureBox chkPic;
        PictureBox unChkPic;
        Label blankLabel;

        private bool readOnly;
        private System.ComponentModel.IContainer components;

        public PriletixRoRadioButton()
        {
            InitializeComponent();

            blankPanel = new Panel();
            blankPanel.BorderStyle = BorderStyle.None;
            blankPanel.BackColor = SystemColors.Window;
            this.Controls.Add(blankPanel);
            // Takes the control's size at construction; RadioButton_Resize keeps it matched
            // afterwards.
            blankPanel.Size = new Size(this.Size.Width, this.Size.Height);

            chkPic = new PictureBox();
            chkPic.Size = new Size(16, 16);
            chkPic.Image = Properties.Resources.velg10;
            chkPic.Visible = false;

            unChkPic = new PictureBox();
            unChkPic.Size = new Size(16, 16);
            unChkPic.Image = Properties.Resources.circle_white_10_ns;
            unChkPic.Visible = true;
            
            blankPanel.Controls.Add(chkPic);
            // Fixed at (2, 3) until the first resize re-centres both pictures vertically.
            chkPic.Location = new Point(2, 3);
            blankPanel.Controls.Add(unChkPic);
            unChkPic.Location = new Point(2, 3);
            // readOnly is still false here, so the overlay starts hidden.
            blankPanel.Visible = readOnly;
            blankPanel.Enabled = true;

            blankLabel = new Label();
            blankLabel.Text = this.Text;
            blankLabel.Enabled = true;
            blankLabel.ForeColor = SystemColors.GrayText;
            // The label sizes itself to its text.
            blankLabel.AutoSize = true;
            blankPanel.Controls.Add(blankLabel);
            blankLabel.Location = new Point(17, 1);
            blankLabel.Visible = true;

            this.TextChanged += Radiobutton_TextChanged;
            this.CheckedChanged += RadioButton_CheckChanged;
            this.Resize += RadioButton_Resize;
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;

                if (this.readOnly)
                    blankPanel.Visible = true;
                else
                    blankPanel.Visible = false;
            }
        }

        private void Radiobutton_TextChanged(object sender, EventArgs e)
        {
            blankLabel.Text = this.Text;
        }

        private void RadioButton_CheckChanged(object sender, EventArgs e)
        {
            // Runs even while not read-only, so the overlay is already correct when shown; a
            // checked button's label takes the control's ForeColor, and an unchecked one gets grey
            // text.
            chkPic.Visible = this.Checked;
            unChkPic.Visible = !this.Checked;

            if (this.Checked)
                blankLabel.ForeColor = this.ForeColor;
            else
                blankLabel.ForeColor = SystemColors.GrayText;
        }

        private void RadioButton_Resize(object sender, EventArgs e)
        {
            blankPanel.Size = new Size(this.Size.Width, this.Size.Height);
            blankLabel.Size = new Size(this.Size.Width - 16, this.Size.Height);

            // For a 30 px high control vPos is (30 - 16) / 2 = 7, and both pictures move to (2,
            // 10).
            int vPos = (this.Size.Height - chkPic.Size.Height) / 2;
            chkPic.Location = new Point(2, vPos + 3);
            unChkPic.Location = chkPic.Location;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
