namespace EvdeZa
{
    public partial class EvdeZaDiagram
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
	        this.SuspendLayout();
            // 
            // EvdeZaDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EvdeZaDiagram";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.EvdeZaDiagram_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EvdeZaDiagram_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EvdeZaDiagram_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
