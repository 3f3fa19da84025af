namespace IxdeDex
{
public partial class SelectPowerSupplyFrm: System.Windows.Forms.UserControl
{

    //UserControl overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.lblPowerSupply = new System.Windows.Forms.Label();
        this.btnLowVoltageSupply = new System.Windows.Forms.Button();
        this.btnHighVoltageSupply = new System.Windows.Forms.Button();
        this.btnGeneratorSupply = new System.Windows.Forms.Button();
        this.tipSelectPowerSupply = new System.Windows.Forms.ToolTip(components);
        this.SuspendLayout();
        // 
        // lblPowerSupply
        // 
        this.lblPowerSupply.Location = new System.Drawing.Point(0, 12);
        this.lblPowerSupply.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
        this.lblPowerSupply.Name = "lblPowerSupply";
        this.lblPowerSupply.Size = new System.Drawing.Size(847, 25);
        this.lblPowerSupply.TabIndex = 0;
        this.lblPowerSupply.Text = "Select kind of power supply";
        this.lblPowerSupply.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // btnLowVoltageSupply
        // 
        this.btnLowVoltageSupply.Image = global::IxdeDex.Properties.Resources.lowvoltage_241x192;
        this.btnLowVoltageSupply.Location = new System.Drawing.Point(0, 88);
        this.btnLowVoltageSupply.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        this.btnLowVoltageSupply.Name = "btnLowVoltageSupply";
        this.btnLowVoltageSupply.Size = new System.Drawing.Size(241, 192);
        this.btnLowVoltageSupply.TabIndex = 1;
        this.btnLowVoltageSupply.UseVisualStyleBackColor = true;
        this.btnLowVoltageSupply.Click += new System.EventHandler(btnLowVoltageNetwork_Click);
        // 
        // btnHighVoltageSupply
        // 
        this.btnHighVoltageSupply.Image = global::IxdeDex.Properties.Resources.hivoltage_241x192;
        this.btnHighVoltageSupply.Location = new System.Drawing.Point(606, 88);
        this.btnHighVoltageSupply.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        this.btnHighVoltageSupply.Name = "btnHighVoltageSupply";
        this.btnHighVoltageSupply.Size = new System.Drawing.Size(241, 192);
        this.btnHighVoltageSupply.TabIndex = 2;
        this.btnHighVoltageSupply.UseVisualStyleBackColor = true;
        this.btnHighVoltageSupply.Click += new System.EventHandler(btnHighVoltageNetwork_Click);
        // 
        // btnGeneratorSupply
        // 
        this.btnGeneratorSupply.Image = global::IxdeDex.Properties.Resources.generator_241x192;
        this.btnGeneratorSupply.Location = new System.Drawing.Point(303, 88);
        this.btnGeneratorSupply.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        this.btnGeneratorSupply.Name = "btnGeneratorSupply";
        this.btnGeneratorSupply.Size = new System.Drawing.Size(241, 192);
        this.btnGeneratorSupply.TabIndex = 3;
        this.btnGeneratorSupply.UseVisualStyleBackColor = true;
        this.btnGeneratorSupply.Click += new System.EventHandler(btnGeneratorSupply_Click);
        // 
        // SelectPowerSupplyFrm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(13.0f, 25.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this.btnGeneratorSupply);
        this.Controls.Add(this.btnHighVoltageSupply);
        this.Controls.Add(this.btnLowVoltageSupply);
        this.Controls.Add(this.lblPowerSupply);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = "SelectPowerSupplyFrm";
        this.Size = new System.Drawing.Size(849, 277);
        this.Paint += new System.Windows.Forms.PaintEventHandler(SelectPowerSupplyFrm_Paint);
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.Label lblPowerSupply;
    private System.Windows.Forms.Button btnLowVoltageSupply;
    private System.Windows.Forms.Button btnHighVoltageSupply;
    private System.Windows.Forms.Button btnGeneratorSupply;
    private System.Windows.Forms.ToolTip tipSelectPowerSupply;
}
}
