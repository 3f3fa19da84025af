/*
 * Gathers recipient, copy, sender, subject, body and attachment paths, and passes them to
 * TorletraApp.SendEmail when Send is clicked. The caller sets SupportEmail, EmailFrom and
 * FileAttachment before Load. Load locks the To field to the app's support address when
 * SupportEmail is true, prefills From, and adds FileAttachment as the first list entry. The three
 * TextChanged handlers keep Send enabled only while To, From and Subject are all non-empty.
 * Sending leaves the dialog open, and Finish closes it through its OK DialogResult.
 */
using FebGui.WinForms;
using System;
using System.Windows.Forms;

namespace VelnoTia
{
    /// <summary>
    /// TorletraApp must be set before Load when SupportEmail is true, and before Send is clicked.
    /// </summary>
    internal class SendEmailDlg : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox listEmailAttachments;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAddAtachment;
        private System.Windows.Forms.Button btnRemoveAttachment;
        private System.Windows.Forms.Button btnSendEmail;
        private System.Windows.Forms.Button btnEndDialog;
        private FebEdit txtEmailTo;
        private FebEdit txtEmailCopyTo;
        private FebEdit txtEmailFrom;
        private FebEdit txtEmailSubject;
        private FebEdit txtEmailMessage;

        /// <summary>
        /// Supplies the support address read in Load and the SendEmail call made on Send.
        /// </summary>
        internal VelnoTiaInternalApp TorletraApp { get; set; }
        /// <summary>
        /// Also passed through unchanged as the last argument of SendEmail.
        /// </summary>
        internal bool SupportEmail { get; set; }
        internal string EmailFrom { get; set; }
        /// <summary>
        /// An empty string means no preset attachment; otherwise the path sits at index 0 and
        /// cannot be removed.
        /// </summary>
        internal string FileAttachment { get; set; }

        public SendEmailDlg()
        {
            InitializeComponent();
            // Both start as "" so Load's comparison with "" works and the From box receives text
            // rather than null.
            EmailFrom = "";
            FileAttachment = "";
        }

        private void SendEmailDlg_Load(object sender, System.EventArgs e)
        {
            // Send stays disabled until a TextChanged handler finds To, From and Subject filled
            // in.
            btnSendEmail.Enabled = false;
            btnRemoveAttachment.Enabled = false;

            if (SupportEmail)
            {
                txtEmailTo.Text = TorletraApp.SupportEmail;
                txtEmailTo.ReadOnly = true;
            }

            txtEmailFrom.Text = EmailFrom;

            if (FileAttachment != "")
            {
                listEmailAttachments.BeginUpdate();
                listEmailAttachments.Items.Add(FileAttachment);
                listEmailAttachments.EndUpdate();
            }
        }

        private void txtEmailTo_TextChanged(object sender, System.EventArgs e)
        {
            // Copy-to and the message body are optional; a field holding only spaces still counts
            // as filled.
            btnSendEmail.Enabled = txtEmailTo.Text != "" && txtEmailFrom.Text != "" && txtEmailSubject.Text != "";
        }

        private void txtEmailFrom_TextChanged(object sender, System.EventArgs e)
        {
            btnSendEmail.Enabled = txtEmailTo.Text != "" && txtEmailFrom.Text != "" && txtEmailSubject.Text != "";
        }

        private void txtEmailSubject_TextChanged(object sender, System.EventArgs e)
        {
            btnSendEmail.Enabled = txtEmailTo.Text != "" && txtEmailFrom.Text != "" && txtEmailSubject.Text != "";
        }

        private void btnSendEmail_Click(object sender, System.EventArgs e)
        {
            // Copies the list in display order, including any preset attachment at index 0.
            System.Collections.Specialized.StringCollection scAttachments = new System.Collections.Specialized.StringCollection();

            for (int i = 0; i < listEmailAttachments.Items.Count; i++)
            {
                scAttachments.Add(listEmailAttachments.Items[i].ToString());
            }
            // The dialog is not closed here, so the user can send again or press Finish.
            TorletraApp.SendEmail(txtEmailTo.Text, txtEmailCopyTo.Text, txtEmailFrom.Text, txtEmailSubject.Text, txtEmailMessage.Text, scAttachments, SupportEmail);
        }

        private void btnAddAtachment_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            // Only existing files can be chosen; the same path may be added more than once.
            OpenFileDialog.CheckFileExists = true;
            if (OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strFile = OpenFileDialog.FileName;
                listEmailAttachments.BeginUpdate();
                listEmailAttachments.Items.Add(strFile);
                listEmailAttachments.EndUpdate();
            }
        }

        private void btnRemoveAttachment_Click(object sender, System.EventArgs e)
        {
            listEmailAttachments.BeginUpdate();
            // Relies on the button being enabled only while a removable item is selected.
            listEmailAttachments.Items.RemoveAt(listEmailAttachments.SelectedIndex);
            listEmailAttachments.EndUpdate();
            // Clearing the selection and disabling the button forces a new selection before the
            // next removal.
            listEmailAttachments.SelectedIndex = -1;
            btnRemoveAttachment.Enabled = false;
        }

        private void listEmailAttachments_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With a preset attachment at index 0, selecting index 0 keeps Remove disabled while
            // index 1 or higher enables it; without one, any selection enables it.
            if (FileAttachment == "") btnRemoveAttachment.Enabled = listEmailAttachments.SelectedIndex >= 0;
            else btnRemoveAttachment.Enabled = listEmailAttachments.SelectedIndex > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.listEmailAttachments = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAddAtachment = new System.Windows.Forms.Button();
            this.btnRemoveAttachment = new System.Windows.Forms.Button();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.btnEndDialog = new System.Windows.Forms.Button();
            this.txtEmailMessage = new FebGui.WinForms.FebEdit();
            this.txtEmailSubject = new FebGui.WinForms.FebEdit();
            this.txtEmailFrom = new FebGui.WinForms.FebEdit();
            this.txtEmailCopyTo = new FebGui.WinForms.FebEdit();
            this.txtEmailTo = new FebGui.WinForms.FebEdit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Email to";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Copy to";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Email from";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Subject";
            // 
            // listEmailAttachments
            // 
            this.listEmailAttachments.FormattingEnabled = true;
            this.listEmailAttachments.Location = new System.Drawing.Point(17, 400);
            this.listEmailAttachments.Name = "listEmailAttachments";
            this.listEmailAttachments.Size = new System.Drawing.Size(469, 95);
            this.listEmailAttachments.TabIndex = 9;
            this.listEmailAttachments.SelectedIndexChanged += new System.EventHandler(this.listEmailAttachments_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(14, 372);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Attachments";
            // 
            // btnAddAtachment
            // 
            this.btnAddAtachment.AllowDrop = true;
            this.btnAddAtachment.Location = new System.Drawing.Point(184, 367);
            this.btnAddAtachment.Name = "btnAddAtachment";
            this.btnAddAtachment.Size = new System.Drawing.Size(122, 23);
            this.btnAddAtachment.TabIndex = 11;
            this.btnAddAtachment.Text = "Add attachment";
            this.btnAddAtachment.UseVisualStyleBackColor = true;
            this.btnAddAtachment.Click += new System.EventHandler(this.btnAddAtachment_Click);
            // 
            // btnRemoveAttachment
            // 
            this.btnRemoveAttachment.AllowDrop = true;
            this.btnRemoveAttachment.Location = new System.Drawing.Point(364, 367);
            this.btnRemoveAttachment.Name = "btnRemoveAttachment";
            this.btnRemoveAttachment.Size = new System.Drawing.Size(122, 23);
            this.btnRemoveAttachment.TabIndex = 12;
            this.btnRemoveAttachment.Text = "Remove attachment";
            this.btnRemoveAttachment.UseVisualStyleBackColor = true;
            this.btnRemoveAttachment.Click += new System.EventHandler(this.btnRemoveAttachment_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(17, 514);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(213, 23);
            this.btnSendEmail.TabIndex = 13;
            this.btnSendEmail.Text = "Send email";
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnEndDialog
            // 
            this.btnEndDialog.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEndDialog.Location = new System.Drawing.Point(411, 514);
            this.btnEndDialog.Name = "btnEndDialog";
            this.btnEndDialog.Size = new System.Drawing.Size(75, 23);
            this.btnEndDialog.TabIndex = 14;
            this.btnEndDialog.Text = "Finish";
            this.btnEndDialog.UseVisualStyleBackColor = true;
            // 
            // txtEmailMessage
            // 
            this.txtEmailMessage.BackColor = System.Drawing.Color.White;
            this.txtEmailMessage.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailMessage.ForeColor = System.Drawing.Color.Black;
            this.txtEmailMessage.Location = new System.Drawing.Point(16, 142);
            this.txtEmailMessage.Multiline = true;
            this.txtEmailMessage.Name = "txtEmailMessage";
            this.txtEmailMessage.Size = new System.Drawing.Size(470, 218);
            this.txtEmailMessage.TabIndex = 8;
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.BackColor = System.Drawing.Color.White;
            this.txtEmailSubject.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailSubject.ForeColor = System.Drawing.Color.Black;
            this.txtEmailSubject.Location = new System.Drawing.Point(144, 106);
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.Size = new System.Drawing.Size(342, 20);
            this.txtEmailSubject.TabIndex = 7;
            this.txtEmailSubject.TextChanged += new System.EventHandler(this.txtEmailSubject_TextChanged);
            // 
            // txtEmailFrom
            // 
            this.txtEmailFrom.BackColor = System.Drawing.Color.White;
            this.txtEmailFrom.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailFrom.ForeColor = System.Drawing.Color.Black;
            this.txtEmailFrom.Location = new System.Drawing.Point(144, 77);
            this.txtEmailFrom.Name = "txtEmailFrom";
            this.txtEmailFrom.Size = new System.Drawing.Size(342, 20);
            this.txtEmailFrom.TabIndex = 6;
            this.txtEmailFrom.TextChanged += new System.EventHandler(this.txtEmailFrom_TextChanged);
            // 
            // txtEmailCopyTo
            // 
            this.txtEmailCopyTo.BackColor = System.Drawing.Color.White;
            this.txtEmailCopyTo.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailCopyTo.ForeColor = System.Drawing.Color.Black;
            this.txtEmailCopyTo.Location = new System.Drawing.Point(144, 48);
            this.txtEmailCopyTo.Name = "txtEmailCopyTo";
            this.txtEmailCopyTo.Size = new System.Drawing.Size(342, 20);
            this.txtEmailCopyTo.TabIndex = 5;
            // 
            // txtEmailTo
            // 
            this.txtEmailTo.BackColor = System.Drawing.Color.White;
            this.txtEmailTo.ReadOnlyColour = FebEditColourType.Normal;
            this.txtEmailTo.ForeColor = System.Drawing.Color.Black;
            this.txtEmailTo.Location = new System.Drawing.Point(144, 19);
            this.txtEmailTo.Name = "txtEmailTo";
            this.txtEmailTo.Size = new System.Drawing.Size(342, 20);
            this.txtEmailTo.TabIndex = 1;
            this.txtEmailTo.TextChanged += new System.EventHandler(this.txtEmailTo_TextChanged);
            // 
            // SendEmailDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(508, 548);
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
            this.Controls.Add(this.txtEmailTo);
            this.Controls.Add(this.label1);
            this.Name = "SendEmailDlg";
            this.ShowIcon = false;
            this.Text = "Send email";
            this.Load += new System.EventHandler(this.SendEmailDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
