/*
 * Gives a check box a read-only look by laying a borderless panel over the whole control, holding
 * a picture for the checked or unchecked mark and a label copy of the text. The constructor builds
 * the panel, and the ReadOnly property only shows or hides it. Three handlers on the check box
 * keep the panel in sync: text changes are copied into the label, check changes swap the two
 * pictures and the label colour, and resizes stretch the panel and re-centre the pictures.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace IxbeTor
{
    public class PriletixRoCheckBox : CheckBox
    {
        /// <summary>
        /// Child of this control sized to cover all of it, so while visible the real box and text
        /// lie beneath it and mouse presses land on the panel.
        /// </summary>
        Panel blankPanel;
        PictureBox chkPic;
        PictureBox unChkPic;
        Label blankLabel;

        private bool readOnly;
        private System.ComponentModel.IContainer components;

        public PriletixRoCheckBox()
        {
            InitializeComponent();

            blankPanel = new Panel();
            blankPanel.BorderStyle = BorderStyle.None;
            blankPanel.BackColor = SystemColors.Window;
            this.Controls.Add(blankPanel);
            // Sized from the control's size at construction; Checkbox_Resize keeps it matched
            // after that.
            blankPanel.Size = new Size(this.Size.Width, this.Size.Height);
            
            chkPic = new PictureBox();
            chkPic.Size = new Size(16, 16);
            chkPic.Image = Properties.Resources.velg10;
            chkPic.Visible = false;

            unChkPic = new PictureBox();
            unChkPic.Size = new Size(16, 16);
            unChkPic.Image = Properties.Resources.square_white10; 
            unChkPic.Visible = true;

            blankPanel.Controls.Add(chkPic);
            // Centres the 16 px picture vertically, then moves it 3 px down; for a 24 px high
            // control vPos is 4 and the picture sits at (2, 7).
            int vPos = (this.Size.Height - chkPic.Size.Height) / 2; 
            chkPic.Location = new Point(2, vPos + 3);
            blankPanel.Controls.Add(unChkPic);
            unChkPic.Location = chkPic.Location;
            

            // readOnly is still false at this point, so the overlay starts hidden.
            blankPanel.Visible = readOnly;
            blankPanel.Enabled = true;

            blankLabel = new Label();
            blankLabel.Text = this.Text;
            blankLabel.ForeColor = SystemColors.GrayText;
            blankLabel.Enabled = true;
            blankLabel.AutoSize = false;
            // Leaves 16 px on the left for the mark; a 120 px wide control gets a 104 px label,
            // placed at x 17.
            blankLabel.Size = new Size(this.Size.Width - 16, this.Size.Height);
            blankPanel.Controls.Add(blankLabel);
            blankLabel.Location = new Point(17, 1);
            blankLabel.Visible = true;

            this.TextChanged += Checkbox_TextChanged;
            this.CheckedChanged += Checkbox_CheckChanged;
            this.Resize += Checkbox_Resize;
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

        private void Checkbox_TextChanged(object sender, EventArgs e)
        {
            blankLabel.Text = this.Text;
        }

        /// <summary>
        /// Runs whether or not ReadOnly is set, so the overlay already matches Checked when it is
        /// shown; an unchecked box gets grey label text, and a checked one gets the control's own
        /// ForeColor.
        /// </summary>
        private void Checkbox_CheckChanged(object sender, EventArgs e)
        {
            chkPic.Visible = this.Checked;
            unChkPic.Visible = !this.Checked;

            if (this.Checked)
                blankLabel.ForeColor = this.ForeColor;
            else
                blankLabel.ForeColor = SystemColors.GrayText;
        }

        private void Checkbox_Resize(object sender, EventArgs e)
        {
            blankPanel.Size = new Size(this.Size.Width, this.Size.Height);
            blankLabel.Size = new Size(this.Size.Width - 16, this.Size.Height);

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
