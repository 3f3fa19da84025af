/*
 * Collects sender, recipients, subject, body and attachments in a dialog and sends them through a
 * MailBee SMTP object, showing progress as data goes out. Load initializes the mail library, reads
 * the mail settings, points the Mailer at either a configured server or autodetected DNS servers,
 * and prefills fields from the public properties, so callers set those before the form loads. The
 * send handler copies the fields into the Mailer, locks the buttons, awaits SendAsync and sets
 * EmailSent on success, while the two MailBee event handlers drive the progress bar. The end
 * button and form closing set aborted and call Abort, which makes the send handler skip
 * disconnecting and unlocking.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using FebUtil;
using FebUtil.Operations;
using MailBee;
using MailBee.Mime;
using MailBee.SmtpMail;

namespace FebGui.WinForms
	{
	public partial class SendEmailDlg : FebDokBaseForm
		{
		/// <summary>
		/// Once true, btnSendEmail_Click neither disconnects after an error nor unlocks the
		/// controls.
		/// </summary>
		private bool aborted;
		/// <summary>
		/// Set to 1 when an explicit SMTP server is configured, otherwise taken from the MX lookup;
		/// it picks which progress formula mailer_MessageDataChunkSent uses.
		/// </summary>
		private int msgsToSend;
		/// <summary>
		/// Used only for multi-message progress; both totals are reset on each MX lookup.
		/// </summary>
		private int totalBytesToSend;
		private int totalBytesSent;
		/// <summary>
		/// Holds MailAttachment items, is the list box's data source, and is read by index when
		/// sending.
		/// </summary>
		private System.Collections.ArrayList FileAttachments;

		public bool EmailSent { get; set; }
		internal bool SupportEmail { get; set; }
		public String EmailFrom { get; set; }
		/// <summary>
		/// Full path of a file attached at load; when non-empty it sits at index 0 and cannot be
		/// removed.
		/// </summary>
		internal String FileAttachment { get; set; }
		public String MailTo { get; set; }
		public String MailSubject { get; set; }

		/// <summary>
		/// Created in Load; stays null if Load returns early, hence the null checks before Abort.
		/// </summary>
		private MailBee.SmtpMail.Smtp Mailer { get; set; }
		public SendEmailDlg()
			{
			InitializeComponent();
			EmailFrom = "";
			FileAttachment = "";
			Standard(this, components);
			}

		protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
			{
			// Marking the event handled stops it from bubbling up to parent controls.
			hlpevent.Handled = true;
			}

		//Unlock The UI
		private void UnlockControls()
			{
			progressBarSending.Value = 0;
			btnAddAtachment.Enabled = true;
			btnRemoveAttachment.Enabled = true;
			btnSendEmail.Enabled = true;
			}

		private void SendEmailDlg_Load(object sender, EventArgs e)
			{
			//Disable send Button until the required fields are filled
			EmailSent = false;
			btnSendEmail.Enabled = false;
			btnSendEmail.Image = global::FebGui.Properties.Resources.mail2_16;

			//Helper Attachment List
			FileAttachments = new System.Collections.ArrayList();
			btnRemoveAttachment.Enabled = false;
			//Enter License Key
			if (!FebMail.InitializeMailBee())
				{
				// The dialog closes before Mailer is created, so Mailer remains null.
				DialogResult = DialogResult.Cancel;
				Close();
				return;
				}

			//Get Mail Settings
			FebMail.GetMailConfig();

			//Initalize Mail Engine
			Mailer = new MailBee.SmtpMail.Smtp();
			Mailer.DnsServers.Clear();
			Mailer.SmtpServers.Clear();
			// With no server configured, delivery goes through MX lookup using autodetected DNS
			// servers; otherwise the given server, credentials, auth method and port are used,
			// with a single message to send.
			if (FebMail.SmtpServer.Length == 0)
				{
				Mailer.DnsServers.Autodetect();
				}
			else
				{
				// Credentials and the auth method are supplied whether or not UseSSL is set.
				Mailer.SmtpServers.Add(FebMail.SmtpServer, FebMail.UserName, FebMail.Password, FebMail.AuthMethod).Port = FebMail.SmtpPort;
				msgsToSend = 1;
				}

			// Subscribe to events.
			Mailer.MessageMXLookupDone += new MailBee.SmtpMail.SmtpMessageMXLookupDoneEventHandler(mailer_MessageMXLookupDone);
			Mailer.MessageDataChunkSent += new MailBee.SmtpMail.SmtpMessageDataChunkSentEventHandler(mailer_MessageDataChunkSent);
			Mailer.MaxThreadCount = -1;

			EmailFrom = FebMail.EmailFrom;
			if(!string.IsNullOrEmpty(MailTo))
				txtEmailTo.StringValue = MailTo;


			// For support mail the recipient is locked and the license number is appended to the
			// shared signature.
			if (SupportEmail)
				{
				txtEmailTo.ReadOnly = true;


				//Add the Feb license to the email signature
				if (!string.IsNullOrWhiteSpace(FebMail.EmailSignature))
					FebMail.EmailSignature = FebMail.EmailSignature + "\r\n" +
						"\r\nLicense: " + FebLicenseInfo.LicenseNumber;
				else
					FebMail.EmailSignature = FebLicenseInfo.LicenseNumber;
				}

			txtEmailFrom.StringValue = EmailFrom;

			listEmailAttachments.DataSource = FileAttachments;
			txtEmailSubject.Text = MailSubject;
			if (FileAttachment != "")
				{
				//Add attachmenet to the attachemnt list
				int FileNameLength = FileAttachment.Length;
				// Example: "C:\docs\a.pdf" has length 13 and its last backslash at 7, so S = 13 -
				// 8 = 5 and the name is "a.pdf"; with no backslash PathIndex is -1 and the whole
				// string is kept.
				int PathIndex = FileAttachment.LastIndexOf(@"\");
				int S = FileNameLength - (PathIndex + 1);
				MailAttachment file = new MailAttachment();
				file.FileName = FileAttachment.Substring(PathIndex + 1, S);
				file.FilePath = FileAttachment;
				FileAttachments.Add(file);
				listEmailAttachments.DisplayMember = "FileName";
				listEmailAttachments.ValueMember = "FilePath";
				}
			}

		#region MailBee_Async_Event_Callbacks

		// There may be more than 1 messages per SMTP 
		// mail server. We know totalBytesToSend after 
		// the final DOMAIN DNS lookup.
		void mailer_MessageMXLookupDone(object sender, MailBee.SmtpMail.SmtpMessageMXLookupDoneEventArgs e)
			{
			// Example: 3 successful domains times a 10000-byte message gives 30000 bytes expected
			// in total.
			msgsToSend = e.SuccessfulDomains.Count;
			totalBytesSent = 0;
			totalBytesToSend = msgsToSend * e.MailMessage.Size;
			}

		void mailer_MessageDataChunkSent(object sender, MailBee.SmtpMail.SmtpMessageDataChunkSentEventArgs e)
			{
			int percentsCompleted;

			if (msgsToSend == 1)
				{
				// Only one message to send.
				if (e.BytesJustSent == e.TotalBytesSent)		// Started sending this message.
					{
					labelStatus.Text = FebText.GetRCString("txt_SendingMsg");
					btnSendEmail.Image = global::FebGui.Properties.Resources.mail_forward2_16;
					}

				// Example: 2500 of 10000 bytes gives 25; widening to long keeps the multiplication
				// by 100 from overflowing on large messages.
				percentsCompleted = (int)(((long)e.TotalBytesSent * 100) / e.DataTotalLength);
				}
			else
				{
				// This is a multi-thread case. More than 1 message to send.

				if (totalBytesSent == 0)
					{
					labelStatus.Text = FebText.GetRCString("txt_SendingMsg");
					btnSendEmail.Image = global::FebGui.Properties.Resources.mail_forward2_16;
					}

				totalBytesSent += e.BytesJustSent;						// Compute total bytes sent.
				percentsCompleted = (int)(((long)totalBytesSent * 100) / totalBytesToSend);	// Compute percents completed.
				}

			// Keeps the value on the 0 to 100 percent scale the bar is fed.
			if (percentsCompleted > 100)
				percentsCompleted = 100;

			progressBarSending.Value = percentsCompleted;
			
			}

		#endregion

		private void txtEmailTo_TextChanged(object sender, EventArgs e)
			{
			// Send is enabled only when To, From and Subject are all non-empty; all three
			// TextChanged handlers apply this same test.
			btnSendEmail.Enabled = ((txtEmailTo.StringValue != "") && (txtEmailFrom.StringValue != "") && (txtEmailSubject.StringValue != ""));
			}

		private void txtEmailFrom_TextChanged(object sender, EventArgs e)
			{
			btnSendEmail.Enabled = ((txtEmailTo.StringValue != "") && (txtEmailFrom.StringValue != "") && (txtEmailSubject.StringValue != ""));
			}

		private void txtEmailSubject_TextChanged(object sender, EventArgs e)
			{
			btnSendEmail.Enabled = ((txtEmailTo.StringValue != "") && (txtEmailFrom.StringValue != "") && (txtEmailSubject.StringValue != ""));
			}

		private void listEmailAttachments_SelectedIndexChanged(object sender, EventArgs e)
			{
			// With a preset attachment at index 0, only later entries can enable Remove.
			if (FileAttachment == "")
				btnRemoveAttachment.Enabled = listEmailAttachments.SelectedIndex >= 0;
			else
				btnRemoveAttachment.Enabled = listEmailAttachments.SelectedIndex > 0;
			}

		private void btnAddAtachment_Click(object sender, EventArgs e)
			{
			OpenFileDialog AddAttachment = new OpenFileDialog();

			AddAttachment.CheckFileExists = true;
			DialogResult result = AddAttachment.ShowDialog();
			if (result == DialogResult.OK)
				{
				MailAttachment item = new MailAttachment();
				item.FileName = AddAttachment.SafeFileName;
				item.FilePath = AddAttachment.FileName;
				// Clearing and reassigning DataSource forces a rebind, since the ArrayList raises
				// no change notifications.
				listEmailAttachments.DataSource = null;
				FileAttachments.Add(item);
				listEmailAttachments.DataSource = FileAttachments;
				listEmailAttachments.DisplayMember = "FileName";
				listEmailAttachments.ValueMember = "FilePath";
				}
			}

		private void btnRemoveAttachment_Click(object sender, EventArgs e)
			{
			if (listEmailAttachments.SelectedIndex < 0)
				return;
			FileAttachments.RemoveAt(listEmailAttachments.SelectedIndex);
			listEmailAttachments.DataSource = null;
			listEmailAttachments.DataSource = FileAttachments;
			listEmailAttachments.DisplayMember = "FileName";
			listEmailAttachments.ValueMember = "FilePath";
			// Clearing the selection leaves Remove disabled until the user picks another item.
			listEmailAttachments.SelectedIndex = -1;
			btnRemoveAttachment.Enabled = false;
			}

		private async void btnSendEmail_Click(object sender, EventArgs e)
			{
			//Setup Mail Message
			Mailer.From.AsString = txtEmailFrom.StringValue;//Email From
			Mailer.To.AsString = txtEmailTo.StringValue;//Email To
			Mailer.Cc.AsString = txtEmailCopyTo.StringValue;//Email Copy
			Mailer.Subject = txtEmailSubject.StringValue;//Email Subject
			Mailer.Message.BodyPlainText = txtEmailMessage.StringValue;//Email Body

			//Add Signature to the email.

			if (!string.IsNullOrWhiteSpace(FebMail.EmailSignature))
				Mailer.Message.BodyPlainText = Mailer.Message.BodyPlainText + FebMail.EmailSignature;

			//Add Attachemnets
			Mailer.Message.Attachments.Clear();
			for (Int32 F = 0; F < FileAttachments.Count; F++)
				Mailer.Message.Attachments.Add(((MailAttachment)FileAttachments[F]).FilePath);

			//Lock UI
			btnAddAtachment.Enabled = false;
			btnRemoveAttachment.Enabled = false;
			btnSendEmail.Enabled = false;

			Mailer.Log.Clear();

			try
				{
				// On success EmailSent becomes true and the finally block unlocks the controls
				// unless aborted.
				await Mailer.SendAsync();
				EmailSent = true;
				}

			catch (MailBeeException ex)
				{
				//Error Handling
				if (!aborted)
					if (Mailer.IsConnected)
						try
							{
							Mailer.Disconnect();
							}
						catch (MailBeeException ex2)
							{
							MessageBox.Show(ex2.Message, "Error");
							}

				MessageBox.Show(ex.Message, "Error");

				// Connection failures get an extra hint about blocked SMTP ports.
				if (ex is MailBeeConnectionException)
					MessageBox.Show("Typical reason is blocked SMTP port. The port may be blocked by" +
						"\r\nfirewall, antispam or antivirus software installed on your system or your ISP's network.");

				}

			finally
				{
				//UnLock Controls
				if (!aborted)
					UnlockControls();
				}
			}

		private void btnEndDialog_Click(object sender, EventArgs e)
			{
			// Any send in progress is stopped; its exception path then skips disconnecting and
			// unlocking.
			aborted = true;
			//Force Stop on Mail Engine
			if (Mailer != null)
				Mailer.Abort();
			}

		private void SendEmailDlg_FormClosing(object sender, FormClosingEventArgs e)
			{
			// Closing during a send aborts it the same way the end button does.
			aborted = true;
			//Force Stop on Mail Engine
			if (Mailer != null)
				Mailer.Abort();
			}
		}
	}
