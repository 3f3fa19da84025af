namespace FebUpdate
{
  partial class FebUpdateDlg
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FebUpdateDlg));
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.lblProgress = new System.Windows.Forms.Label();
      this.btnClose = new FebGui.WinForms.FebButton(this.components);
      this.label4 = new System.Windows.Forms.Label();
      this.txtVersion = new FebGui.WinForms.FebEdit();
      this.label5 = new System.Windows.Forms.Label();
      this.txtNewVersion = new FebGui.WinForms.FebEdit();
      this.label6 = new System.Windows.Forms.Label();
      this.txtCountUpdates = new FebGui.WinForms.FebEdit();
      this.btnInstall = new FebGui.WinForms.FebButton(this.components);
      this.linkLabelMoreInfo = new System.Windows.Forms.LinkLabel();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.webDescriptionTxt = new System.Windows.Forms.WebBrowser();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // progressBar1
      // 
      this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.progressBar1.Location = new System.Drawing.Point(118, 334);
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(250, 23);
      this.progressBar1.TabIndex = 5;
      // 
      // lblProgress
      // 
      this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblProgress.AutoSize = true;
      this.lblProgress.Location = new System.Drawing.Point(14, 339);
      this.lblProgress.Name = "lblProgress";
      this.lblProgress.Size = new System.Drawing.Size(101, 13);
      this.lblProgress.TabIndex = 6;
      this.lblProgress.Text = "Download progress:";
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Location = new System.Drawing.Point(477, 339);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 7;
      this.btnClose.Text = "Close";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(12, 15);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(83, 13);
      this.label4.TabIndex = 14;
      this.label4.Text = "Febdok version:";
      // 
      // txtVersion
      // 
      this.txtVersion.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
      this.txtVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtVersion.DoubleValue = 0D;
      this.txtVersion.FloatValue = 0F;
      this.txtVersion.ForeColor = System.Drawing.Color.Black;
      this.txtVersion.IntegerValue = 0;
      this.txtVersion.Location = new System.Drawing.Point(103, 15);
      this.txtVersion.MaxDoubleValue = 0D;
      this.txtVersion.MaxFloatValue = 0F;
      this.txtVersion.MaxIntValue = 0;
      this.txtVersion.MaxNumberOfDesimals = 0;
      this.txtVersion.MaxValueSet = false;
      this.txtVersion.MinDoubleValue = 0D;
      this.txtVersion.MinFloatValue = 0F;
      this.txtVersion.MinIntValue = 0;
      this.txtVersion.MinValueSet = false;
      this.txtVersion.Multiplier = 1D;
      this.txtVersion.Name = "txtVersion";
      this.txtVersion.ReadOnly = true;
      this.txtVersion.ReadOnlyColour = default(FebGui.WinForms.FebEditColourType);
      this.txtVersion.Size = new System.Drawing.Size(52, 13);
      this.txtVersion.StringValue = "";
      this.txtVersion.TabIndex = 15;
      this.txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtVersion.ValueType = default(FebGui.WinForms.FebEditValueType);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(12, 42);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(69, 13);
      this.label5.TabIndex = 17;
      this.label5.Text = "New version:";
      // 
      // txtNewVersion
      // 
      this.txtNewVersion.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
      this.txtNewVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtNewVersion.DoubleValue = 0D;
      this.txtNewVersion.FloatValue = 0F;
      this.txtNewVersion.ForeColor = System.Drawing.Color.Black;
      this.txtNewVersion.IntegerValue = 0;
      this.txtNewVersion.Location = new System.Drawing.Point(103, 42);
      this.txtNewVersion.MaxDoubleValue = 0D;
      this.txtNewVersion.MaxFloatValue = 0F;
      this.txtNewVersion.MaxIntValue = 0;
      this.txtNewVersion.MaxNumberOfDesimals = 0;
      this.txtNewVersion.MaxValueSet = false;
      this.txtNewVersion.MinDoubleValue = 0D;
      this.txtNewVersion.MinFloatValue = 0F;
      this.txtNewVersion.MinIntValue = 0;
      this.txtNewVersion.MinValueSet = false;
      this.txtNewVersion.Multiplier = 1D;
      this.txtNewVersion.Name = "txtNewVersion";
      this.txtNewVersion.ReadOnly = true;
      this.txtNewVersion.ReadOnlyColour = default(FebGui.WinForms.FebEditColourType);
      this.txtNewVersion.Size = new System.Drawing.Size(52, 13);
      this.txtNewVersion.StringValue = "";
      this.txtNewVersion.TabIndex = 18;
      this.txtNewVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtNewVersion.ValueType = default(FebGui.WinForms.FebEditValueType);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(184, 42);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(121, 13);
      this.label6.TabIndex = 19;
      this.label6.Text = "Required no of updates:";
      // 
      // txtCountUpdates
      // 
      this.txtCountUpdates.BackColor = System.Drawing.Color.FromArgb(210, 228, 242);
      this.txtCountUpdates.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtCountUpdates.DoubleValue = 0D;
      this.txtCountUpdates.FloatValue = 0F;
      this.txtCountUpdates.ForeColor = System.Drawing.Color.Black;
      this.txtCountUpdates.IntegerValue = 0;
      this.txtCountUpdates.Location = new System.Drawing.Point(408, 42);
      this.txtCountUpdates.MaxDoubleValue = 0D;
      this.txtCountUpdates.MaxFloatValue = 0F;
      this.txtCountUpdates.MaxIntValue = 0;
      this.txtCountUpdates.MaxNumberOfDesimals = 0;
      this.txtCountUpdates.MaxValueSet = false;
      this.txtCountUpdates.MinDoubleValue = 0D;
      this.txtCountUpdates.MinFloatValue = 0F;
      this.txtCountUpdates.MinIntValue = 0;
      this.txtCountUpdates.MinValueSet = false;
      this.txtCountUpdates.Multiplier = 1D;
      this.txtCountUpdates.Name = "txtCountUpdates";
      this.txtCountUpdates.ReadOnly = true;
      this.txtCountUpdates.ReadOnlyColour = default(FebGui.WinForms.FebEditColourType);
      this.txtCountUpdates.Size = new System.Drawing.Size(40, 13);
      this.txtCountUpdates.StringValue = "";
      this.txtCountUpdates.TabIndex = 20;
      this.txtCountUpdates.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtCountUpdates.ValueType = default(FebGui.WinForms.FebEditValueType);
      // 
      // btnInstall
      // 
      this.btnInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnInstall.Location = new System.Drawing.Point(477, 295);
      this.btnInstall.Name = "btnInstall";
      this.btnInstall.Size = new System.Drawing.Size(75, 23);
      this.btnInstall.TabIndex = 2;
      this.btnInstall.Text = "Download";
      this.btnInstall.UseVisualStyleBackColor = true;
      this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
      // 
      // linkLabelMoreInfo
      // 
      this.linkLabelMoreInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.linkLabelMoreInfo.AutoSize = true;
      this.linkLabelMoreInfo.Location = new System.Drawing.Point(14, 320);
      this.linkLabelMoreInfo.Name = "linkLabelMoreInfo";
      this.linkLabelMoreInfo.Size = new System.Drawing.Size(52, 13);
      this.linkLabelMoreInfo.TabIndex = 21;
      this.linkLabelMoreInfo.TabStop = true;
      this.linkLabelMoreInfo.Text = "More Info";
      this.linkLabelMoreInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMoreInfo_LinkClicked);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = global::FebUpdate.Properties.Resources.Update2;
      this.pictureBox1.InitialImage = global::FebUpdate.Properties.Resources.febdok;
      this.pictureBox1.Location = new System.Drawing.Point(454, 9);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(98, 46);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox1.TabIndex = 22;
      this.pictureBox1.TabStop = false;
      // 
      // webDescriptionTxt
      // 
      this.webDescriptionTxt.AllowNavigation = false;
      this.webDescriptionTxt.AllowWebBrowserDrop = false;
      this.webDescriptionTxt.IsWebBrowserContextMenuEnabled = false;
      this.webDescriptionTxt.Location = new System.Drawing.Point(17, 69);
      this.webDescriptionTxt.MinimumSize = new System.Drawing.Size(20, 20);
      this.webDescriptionTxt.Name = "webDescriptionTxt";
      this.webDescriptionTxt.Size = new System.Drawing.Size(431, 248);
      this.webDescriptionTxt.TabIndex = 23;
      // 
      // FebUpdateDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(564, 369);
      this.Controls.Add(this.webDescriptionTxt);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.linkLabelMoreInfo);
      this.Controls.Add(this.btnInstall);
      this.Controls.Add(this.txtCountUpdates);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.txtNewVersion);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.txtVersion);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.lblProgress);
      this.Controls.Add(this.progressBar1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(580, 408);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(580, 408);
      this.Name = "FebUpdateDlg";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.Text = "Febdok Update";
      this.Load += new System.EventHandler(this.Form1_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Label lblProgress;
    private FebGui.WinForms.FebButton btnClose;
    private System.Windows.Forms.Label label4;
    private FebGui.WinForms.FebEdit txtVersion;
    private System.Windows.Forms.Label label5;
    private FebGui.WinForms.FebEdit txtNewVersion;
    private System.Windows.Forms.Label label6;
    private FebGui.WinForms.FebEdit txtCountUpdates;
    private FebGui.WinForms.FebButton btnInstall;
    private System.Windows.Forms.LinkLabel linkLabelMoreInfo;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.WebBrowser webDescriptionTxt;
  }
}
