using System;
using System.Windows.Forms;

namespace FebGui.WinForms {
  partial class PassiveProgress {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PassiveProgress));
      this.pbProgress = new System.Windows.Forms.ProgressBar();
      this.lblText = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // pbProgress
      // 
      this.pbProgress.Location = new System.Drawing.Point(0, 24);
      this.pbProgress.Name = "pbProgress";
      this.pbProgress.Size = new System.Drawing.Size(250, 23);
      this.pbProgress.TabIndex = 0;
      // 
      // lblText
      // 
      this.lblText.AutoSize = true;
      this.lblText.Location = new System.Drawing.Point(9, 7);
      this.lblText.Name = "lblText";
      this.lblText.Size = new System.Drawing.Size(87, 13);
      this.lblText.TabIndex = 1;
      this.lblText.Text = "Work in progress";
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(175, 53);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // PassiveProgress
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(250, 82);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.lblText);
      this.Controls.Add(this.pbProgress);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "PassiveProgress";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "PassiveProgress";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ProgressBar pbProgress;
    private System.Windows.Forms.Label lblText;
    private System.Windows.Forms.Button btnCancel;
  }
}
