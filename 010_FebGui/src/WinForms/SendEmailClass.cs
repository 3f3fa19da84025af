/*
 * Sends mail either through a dialog that the user completes or directly through shared mail
 * settings. The dialog path fills only the non-blank fields and reports, once the dialog closes,
 * whether it sent the mail. The direct path loads the mail configuration first, then sets the
 * sender, recipient, subject and attachment before sending.
 */
namespace FebGui.WinForms
{
  using FebUtil.Operations;
  using System.Collections.Generic;

  public class SendEmailClass
  {
    public string EmailTo {get; set; }
    public string EmailFrom {get; set; }
    public string EmailSubject {get; set; }
    public string FileAttachment { get; set; }

    public bool SendEmail(string emailTo, string emailSubject, string fileAttachment)
    {
      SendEmailDlg frm = new SendEmailDlg();
      if (!string.IsNullOrWhiteSpace(emailTo))
      {
        frm.MailTo = emailTo;
      }
      if (!string.IsNullOrWhiteSpace(emailSubject))
      {
        frm.MailSubject = emailSubject;
      }
      if (!string.IsNullOrWhiteSpace(fileAttachment))
      {
        frm.FileAttachment = fileAttachment;
      }
      else
      {
        frm.FileAttachment = "";
      }
      // This call blocks until the user closes the dialog.
      frm.ShowDialog();
      return frm.EmailSent;
    }

    public bool SendEmailDirect(string emailTo, string emailSubject, string fileAttachment, string emailFrom)
    {
      FebMail.GetMailConfig();
      if (!string.IsNullOrWhiteSpace(emailFrom))
      {
        FebMail.EmailFrom = emailFrom;
      }
      // The recipient is set even when blank, while a blank sender or subject keeps the value the
      // shared settings already hold.
      FebMail.EmailTo = emailTo;
      if (!string.IsNullOrWhiteSpace(emailSubject))
      {
        FebMail.EmailSubject = emailSubject;
      }
      if (!string.IsNullOrWhiteSpace(fileAttachment))
      {
        FebMail.AttachedFileList = new List<string>();
        FebMail.AttachedFileList.Add(fileAttachment);
      }
      else
      {
        // The settings are shared, so this clears any attachment list left over from an earlier
        // send.
        FebMail.AttachedFileList = null;
      }

      return FebMail.SendMail();
    }
  }
}
