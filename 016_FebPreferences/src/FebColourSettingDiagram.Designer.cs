namespace FebPreferences
{
    partial class FebColourSettingDiagram
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // FebColourSettingDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FebColourSettingDiagram";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FebColourSettingDiagram_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
