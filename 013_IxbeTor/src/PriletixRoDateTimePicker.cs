/*
 * Gives a date picker a nullable value and a read-only mode by placing two sibling controls in its
 * parent. A read-only text box replaces the picker while ReadOnly is set, and a blank panel with
 * its own check box covers the date text while the value is empty. The private Empty flag is the
 * shared state: the Value setter, mouse presses on the picker or on the panel's check box, and
 * ReadOnly all go through it. Its setter decides which of the three controls is visible and keeps
 * both check boxes at !Empty. The resize, move and parent-change handlers keep the sibling
 * controls lined up over the picker.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace IxbeTor
{
    public class PriletixRoDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// Shown in place of the picker while ReadOnly is true; it holds the picker's text, or
        /// nothing when the value is empty.
        /// </summary>
        TextBox roTextBox;
        Panel blankPanel;
        CheckBox chkBox;
        Label blankLabel;
        
        private bool readOnly;
        /// <summary>
        /// Last value given to the Value setter; the getter reads base.Value instead.
        /// </summary>
        private DateTime? dateValue;
        private bool empty;
        private System.ComponentModel.IContainer components;

        public PriletixRoDateTimePicker()
        {
            InitializeComponent();
            // Shows the built-in check box, whose top-left area dateTimePicker_MouseDown treats as
            // the empty toggle.
            ShowCheckBox = true;

            MouseDown += dateTimePicker_MouseDown;
            Resize += dateTimePicker_Resize;
            // The extra controls are not children of the picker, so they follow its parent,
            // location and size through these events.
            ParentChanged += dateTimePicker_ParentChanged;
            LocationChanged += dateTimePicker_LocationChanged;

            roTextBox = new TextBox();
            roTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            roTextBox.BackColor = Color.FromArgb(210, 228, 242); 
            roTextBox.ReadOnly = true;
            roTextBox.Size = roTextBoxSize();
            roTextBox.Location = roTextBoxLocation();
            roTextBox.Text = "";
            roTextBox.Visible = false;
            
            blankPanel = new Panel();
            blankPanel.BorderStyle = BorderStyle.None;
            blankPanel.BackColor = SystemColors.Window; 
            blankPanel.Size = blankPanelSize();
            blankPanel.Location = blankPanelLocation();

            chkBox = new CheckBox();
            chkBox.Text = "";
            chkBox.Size = new Size(21, 21);
            blankPanel.Controls.Add(chkBox);
            chkBox.Location = new Point(1, -2);
            chkBox.Visible = true;

            blankLabel = new Label();
            blankLabel.Text = "";
            blankPanel.Controls.Add(blankLabel);
            blankLabel.Location = new Point(21, 2);
            blankLabel.Visible = true;
            blankPanel.Visible = false;

            chkBox.CheckedChanged += checkBox_CheckedChanged;
            chkBox.MouseDown += chckBox_MouseDown;
        }

        private Point blankPanelLocation()
        {
            // Coordinates are in the parent's space, since blankPanel lives there; a 200x24 picker
            // at (10, 10) gives a panel at (12, 12) sized 164x20, leaving the right 36 px, where
            // the drop-down button is, uncovered.
            return new Point(this.Location.X + 2 , this.Location.Y + 2);
        }

        private Size blankPanelSize()
        {
            return new Size(this.Size.Width - 36 , this.Size.Height - 4);
        }
        
        private Point roTextBoxLocation()
        {
            return new Point(this.Location.X , this.Location.Y );
        }

        private Size roTextBoxSize()
        {
            return new Size(this.Size.Width, this.Size.Height );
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
                {
                    if (Empty)
                        roTextBox.Text = "";
                    else
                        roTextBox.Text = Text;

                    // The picker itself is hidden, so only the text box shows.
                    this.Visible = false;
                    blankPanel.Visible = false;
                    roTextBox.Visible = true;

                }
                else
                {
                    if (Empty)
                        roTextBox.Text = "";
                    else
                        roTextBox.Text = Text;

                    roTextBox.Visible = false;
                    this.Visible = true;

                    if (Empty)
                        blankPanel.Visible = true;
                }          
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Enabled
        {
            get
            {
                // Expressed through ReadOnly: setting it false switches to the read-only text box
                // rather than greying out the picker.
                return !ReadOnly;
            }

            set
            {
                ReadOnly = !value;
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? Value
        {
            get
            {
                // Empty takes precedence over any date held by the base picker; otherwise a date
                // at or below MinDate also reads as null.
                if (Empty)
                    return null;

                if (base.Value > this.MinDate)
                    return base.Value;
                else
                    return null;
            }

            set
            {
                dateValue = value;

                // Null and dates at or below MinDate both mean empty; the base picker still gets
                // the current time, so it holds a valid date under the blank panel.
                if (dateValue == null || dateValue <= this.MinDate)
                {
                    Empty = true;
                    roTextBox.Text = "";
                    base.Value = System.DateTime.Now;
                }
                else
                {
                    // Empty is set before base.Value because changing chkBox.Checked runs
                    // checkBox_CheckedChanged, which sets base.Value to now; assigning the date
                    // afterwards keeps it.
                    Empty = false;
                    base.Value = (DateTime)dateValue;
                    roTextBox.Text = base.Text;
                }
            }
        }
        
        private bool Empty
        {
            get
            {
                return this.empty;
            }

            set
            {
                this.empty = value;
                // Both the built-in check box and the panel's own check box follow !Empty.
                this.Checked = !Empty;
                chkBox.Checked = !Empty;

                if (empty)
                {
                    if (readOnly)
                    {
                        roTextBox.Visible = true;
                        this.Visible = false;
                        blankPanel.Visible = false;
                    }
                    else
                    {
                        roTextBox.Visible = false;
                        this.Visible = true;
                        blankPanel.Visible = true;
                        // Raises the panel above the picker in the parent's z-order so it hides
                        // the date text.
                        blankPanel.BringToFront();
                    }
                }
                else
                {
                    if (readOnly)
                    {
                        roTextBox.Visible = true;
                        this.Visible = false;
                        blankPanel.Visible = false;
                    }
                    else
                    {
                        roTextBox.Visible = false;
                        this.Visible = true;
                        blankPanel.Visible = false;
                    }
                }
            }
        }

        private void dateTimePicker_MouseDown(object sender, MouseEventArgs e)
        {
            // A press in the top-left 25x25 area, over the built-in check box, toggles Empty.
            if (e.X < 25 && e.Y < 25)
            {
                Empty = !Empty;
                this.Checked = !Empty;
                chkBox.Checked = !Empty;
            }
            // A press on the right 38 px while empty clears Empty, so pressing the drop-down
            // button also brings the date back; for a 200 px wide picker that means X above 162.
            if ((e.X > (this.Width - 38)) && e.Y < 25 && Empty == true)
            {
                Empty = !Empty;
                this.Checked = !Empty;
                chkBox.Checked = !Empty;
            }
        }

        private void dateTimePicker_Resize(object sender, EventArgs e)
        {
            blankPanel.Size = blankPanelSize();
            roTextBox.Size = roTextBoxSize();
        }

        private void dateTimePicker_LocationChanged(object sender, EventArgs e)
        {
            blankPanel.Location = blankPanelLocation();
            roTextBox.Location = roTextBoxLocation();
        }

        private void dateTimePicker_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                // Moves both extra controls into the picker's parent so that their parent-space
                // locations line up with it.
                roTextBox.Parent = this.Parent;
                blankPanel.Parent = this.Parent;
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Resets any direct toggle so the box reflects Empty only, since Empty changes through
            // the mouse handlers; it also sets base.Value to now, which the Value setter overrides
            // by assigning its date afterwards.
            chkBox.Checked = !Empty;
            base.Value = System.DateTime.Now;
        }

        private void chckBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The 21x21 check box lies wholly inside this 25 px test, so any press on it toggles
            // Empty.
            if (e.X < 25 && e.Y < 25)
            {
                Empty = !Empty;
                this.Checked = !Empty;
                chkBox.Checked = !Empty;
            }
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
