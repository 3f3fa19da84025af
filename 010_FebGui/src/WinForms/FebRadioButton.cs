/*
 * A RadioButton that turns on visual-style background colouring after construction. The second
 * constructor first adds it to the given IContainer, which then disposes it along with the
 * container.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace FebGui.WinForms
{
    /// <summary>
    /// Defines a simple radiobutton
    /// </summary>
    public class FebRadioButton : RadioButton
    {
        #region Class Variables

        private IContainer components = null;
        private System.Windows.Forms.RadioButton button1;

        #endregion Class Variables


        #region Constructors

        /// <summary>
        /// Constructs a new FebRadioButton
        /// </summary>
        public FebRadioButton()
        {
            InitializeComponent();
            UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Constructs a new FebRadioButton
        /// </summary>
        public FebRadioButton(IContainer container)
        {
            // A null container throws here, before any initialization.
            container.Add(this);
            InitializeComponent();
            UseVisualStyleBackColor = true;
        }
        #endregion Constructors


        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Configures the separate RadioButton held in button1; none of these settings apply to the
        /// FebRadioButton itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.RadioButton();
            // 
            // FebRadioButton
            // 
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;

        }
        #endregion

    }
}
