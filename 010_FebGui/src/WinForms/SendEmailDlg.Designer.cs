using System;

namespace FebGui.WinForms
	{
	partial class SendEmailDlg
		{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
			{
			if (disposing && (components != null))
				{
				components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendEmailDlg));
            this.txtEmailTo = new FebEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEmailCopyTo = new FebEdit();
            this.txtEmailFrom = new FebEdit();
            this.txtEmailSubject = new FebEdit();
            this.txtEmailMessage = new FebEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.listEmailAttachments = new System.Windows.Forms.ListBox();
            this.progressBarSending = new System.Windows.Forms.ProgressBar();
            this.labelStatus = new System.Windows.Forms.Label();
            this.btnEndDialog = new System.Windows.Forms.Button();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.btnRemoveAttachment = new System.Windows.Forms.Button();
            this.btnAddAtachment = new System.Windows.Forms.Button();
            this.lbl_SubjectAst = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtEmailTo
            // 
            this.txtEmailTo.BackColor = System.Drawing.Color.White;
            this.txtEmailTo.DoubleValue = 0D;
            this.txtEmailTo.FloatValue = 0F;
            this.txtEmailTo.ForeColor = System.Drawing.Color.Black;
            this.txtEmailTo.IntegerValue = 0;
            resources.ApplyResources(this.txtEmailTo, "txtEmailTo");
            this.txtEmailTo.MaxDoubleValue = 0D;
            this.txtEmailTo.MaxFloatValue = 0F;
            this.txtEmailTo.MaxIntValue = 0;
            this.txtEmailTo.MaxNumberOfDesimals = 0;
            this.txtEmailTo.MaxValueSet = false;
            this.txtEmailTo.MinDoubleValue = 0D;
            this.txtEmailTo.MinFloatValue = 0F;
            this.txtEmailTo.MinIntValue = 0;
            this.txtEmailTo.MinValueSet = false;
            this.txtEmailTo.Multiplier = 1D;
            this.txtEmailTo.Name = "txtEmailTo";
            this.txtEmailTo.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailTo.StringValue = "";
            this.txtEmailTo.ValueType = FebEditValueType.StringValue;
            this.txtEmailTo.TextChanged += new System.EventHandler(this.txtEmailTo_TextChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtEmailCopyTo
            // 
            this.txtEmailCopyTo.BackColor = System.Drawing.Color.White;
            this.txtEmailCopyTo.DoubleValue = 0D;
            this.txtEmailCopyTo.FloatValue = 0F;
            this.txtEmailCopyTo.ForeColor = System.Drawing.Color.Black;
            this.txtEmailCopyTo.IntegerValue = 0;
            resources.ApplyResources(this.txtEmailCopyTo, "txtEmailCopyTo");
            this.txtEmailCopyTo.MaxDoubleValue = 0D;
            this.txtEmailCopyTo.MaxFloatValue = 0F;
            this.txtEmailCopyTo.MaxIntValue = 0;
            this.txtEmailCopyTo.MaxNumberOfDesimals = 0;
            this.txtEmailCopyTo.MaxValueSet = false;
            this.txtEmailCopyTo.MinDoubleValue = 0D;
            this.txtEmailCopyTo.MinFloatValue = 0F;
            this.txtEmailCopyTo.MinIntValue = 0;
            this.txtEmailCopyTo.MinValueSet = false;
            this.txtEmailCopyTo.Multiplier = 1D;
            this.txtEmailCopyTo.Name = "txtEmailCopyTo";
            this.txtEmailCopyTo.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailCopyTo.StringValue = "";
            this.txtEmailCopyTo.ValueType = FebEditValueType.StringValue;
            // 
            // txtEmailFrom
            // 
            this.txtEmailFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.txtEmailFrom.DoubleValue = 0D;
            this.txtEmailFrom.FloatValue = 0F;
            this.txtEmailFrom.ForeColor = System.Drawing.Color.Black;
            this.txtEmailFrom.IntegerValue = 0;
            resources.ApplyResources(this.txtEmailFrom, "txtEmailFrom");
            this.txtEmailFrom.MaxDoubleValue = 0D;
            this.txtEmailFrom.MaxFloatValue = 0F;
            this.txtEmailFrom.MaxIntValue = 0;
            this.txtEmailFrom.MaxNumberOfDesimals = 0;
            this.txtEmailFrom.MaxValueSet = false;
            this.txtEmailFrom.MinDoubleValue = 0D;
            this.txtEmailFrom.MinFloatValue = 0F;
            this.txtEmailFrom.MinIntValue = 0;
            this.txtEmailFrom.MinValueSet = false;
            this.txtEmailFrom.Multiplier = 1D;
            this.txtEmailFrom.Name = "txtEmailFrom";
            this.txtEmailFrom.ReadOnly = true;
            this.txtEmailFrom.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailFrom.StringValue = "";
            this.txtEmailFrom.ValueType = FebEditValueType.StringValue;
            this.txtEmailFrom.TextChanged += new System.EventHandler(this.txtEmailFrom_TextChanged);
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.BackColor = System.Drawing.Color.White;
            this.txtEmailSubject.DoubleValue = 0D;
            this.txtEmailSubject.FloatValue = 0F;
            this.txtEmailSubject.ForeColor = System.Drawing.Color.Black;
            this.txtEmailSubject.IntegerValue = 0;
            resources.ApplyResources(this.txtEmailSubject, "txtEmailSubject");
            this.txtEmailSubject.MaxDoubleValue = 0D;
            this.txtEmailSubject.MaxFloatValue = 0F;
            this.txtEmailSubject.MaxIntValue = 0;
            this.txtEmailSubject.MaxNumberOfDesimals = 0;
            this.txtEmailSubject.MaxValueSet = false;
            this.txtEmailSubject.MinDoubleValue = 0D;
            this.txtEmailSubject.MinFloatValue = 0F;
            this.txtEmailSubject.MinIntValue = 0;
            this.txtEmailSubject.MinValueSet = false;
            this.txtEmailSubject.Multiplier = 1D;
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailSubject.StringValue = "";
            this.txtEmailSubject.ValueType = FebEditValueType.StringValue;
            this.txtEmailSubject.TextChanged += new System.EventHandler(this.txtEmailSubject_TextChanged);
            // 
            // txtEmailMessage
            // 
            this.txtEmailMessage.BackColor = System.Drawing.Color.White;
            this.txtEmailMessage.DoubleValue = 0D;
            this.txtEmailMessage.FloatValue = 0F;
            this.txtEmailMessage.ForeColor = System.Drawing.Color.Black;
            this.txtEmailMessage.IntegerValue = 0;
            resources.ApplyResources(this.txtEmailMessage, "txtEmailMessage");
            this.txtEmailMessage.MaxDoubleValue = 0D;
            this.txtEmailMessage.MaxFloatValue = 0F;
            this.txtEmailMessage.MaxIntValue = 0;
            this.txtEmailMessage.MaxNumberOfDesimals = 0;
            this.txtEmailMessage.MaxValueSet = false;
            this.txtEmailMessage.MinDoubleValue = 0D;
            this.txtEmailMessage.MinFloatValue = 0F;
            this.txtEmailMessage.MinIntValue = 0;
            this.txtEmailMessage.MinValueSet = false;
            this.txtEmailMessage.Multiplier = 1D;
            this.txtEmailMessage.Name = "txtEmailMessage";
            this.txtEmailMessage.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailMessage.StringValue = "";
            this.txtEmailMessage.ValueType = FebEditValueType.StringValue;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // listEmailAttachments
            // 
            this.listEmailAttachments.FormattingEnabled = true;
            resources.ApplyResources(this.listEmailAttachments, "listEmailAttachments");
            this.listEmailAttachments.Name = "listEmailAttachments";
            this.listEmailAttachments.SelectedIndexChanged += new System.EventHandler(this.listEmailAttachments_SelectedIndexChanged);
            // 
            // progressBarSending
            // 
            resources.ApplyResources(this.progressBarSending, "progressBarSending");
            this.progressBarSending.Name = "progressBarSending";
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            // 
            // btnEndDialog
            // 
            this.btnEndDialog.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnEndDialog, "btnEndDialog");
            this.btnEndDialog.Name = "btnEndDialog";
            this.btnEndDialog.UseVisualStyleBackColor = true;
            this.btnEndDialog.Click += new System.EventHandler(this.btnEndDialog_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Image = global::FebGui.Properties.Resources.mail2_16;
            resources.ApplyResources(this.btnSendEmail, "btnSendEmail");
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnRemoveAttachment
            // 
            this.btnRemoveAttachment.AllowDrop = true;
            resources.ApplyResources(this.btnRemoveAttachment, "btnRemoveAttachment");
            this.btnRemoveAttachment.Name = "btnRemoveAttachment";
            this.btnRemoveAttachment.UseVisualStyleBackColor = true;
            this.btnRemoveAttachment.Click += new System.EventHandler(this.btnRemoveAttachment_Click);
            // 
            // btnAddAtachment
            // 
            this.btnAddAtachment.AllowDrop = true;
            resources.ApplyResources(this.btnAddAtachment, "btnAddAtachment");
            this.btnAddAtachment.Name = "btnAddAtachment";
            this.btnAddAtachment.UseVisualStyleBackColor = true;
            this.btnAddAtachment.Click += new System.EventHandler(this.btnAddAtachment_Click);
            // 
            // lbl_SubjectAst
            // 
            resources.ApplyResources(this.lbl_SubjectAst, "lbl_SubjectAst");
            this.lbl_SubjectAst.ForeColor = System.Drawing.Color.Red;
            this.lbl_SubjectAst.Name = "lbl_SubjectAst";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // SendEmailDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_SubjectAst);
            this.Controls.Add(this.progressBarSending);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.btnEndDialog);
            this.Controls.Add(this.btnSendEmail);
            this.Controls.Add(this.btnRemoveAttachment);
            this.Controls.Add(this.btnAddAtachment);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listEmailAttachments);
            this.Controls.Add(this.txtEmailMessage);
            this.Controls.Add(this.txtEmailSubject);
            this.Controls.Add(this.txtEmailFrom);
            this.Controls.Add(this.txtEmailCopyTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEmailTo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendEmailDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendEmailDlg_FormClosing);
            this.Load += new System.EventHandler(this.SendEmailDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

			}

		#endregion

		private FebEdit txtEmailTo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private FebEdit txtEmailCopyTo;
		private FebEdit txtEmailFrom;
		private FebEdit txtEmailSubject;
		private FebEdit txtEmailMessage;
		private System.Windows.Forms.Button btnEndDialog;
		private System.Windows.Forms.Button btnSendEmail;
		private System.Windows.Forms.Button btnRemoveAttachment;
		private System.Windows.Forms.Button btnAddAtachment;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ListBox listEmailAttachments;
		private System.Windows.Forms.ProgressBar progressBarSending;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label lbl_SubjectAst;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		}
	}
