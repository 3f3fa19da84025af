using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using FebUtil.Entities;

namespace FebUtil.Operations
{
    /// <summary>
    /// The mail settings of the licensed contact person and the sending of a mail with them.
    /// GetMailConfig reads the settings from the user register: the sender address and signature
    /// from the contact person FebLicenseInfo.ContactPersonRecordId points at, the SMTP server
    /// from that person's user record (as the preferences dialog stores them, the password
    /// encrypted with StringEncrypt).
    /// </summary>
    public static class FebMail
    {
        public static string EmailTo { get; set; } = "";
        public static string EmailFrom { get; set; } = "";
        public static string EmailSubject { get; set; } = "";
        public static string EmailBody { get; set; } = "";
        public static string EmailSignature { get; set; } = "";
        public static List<string> AttachedFileList { get; set; }

        public static SmtpConfigurationEnum SmtpConfiguration { get; set; }
        public static string SmtpServer { get; set; } = "";
        public static int SmtpPort { get; set; } = 25;
        public static string UserName { get; set; } = "";
        public static string Password { get; set; } = "";
        public static bool UseSSL { get; set; }
        public static SmtpAuthenticationEnum AuthMethod { get; set; }

        /// <summary>
        /// The mail component needs no licence key here, so there is nothing to set up.
        /// </summary>
        public static bool InitializeMailBee()
        {
            return true;
        }

        public static void GetMailConfig()
        {
            EmailTo = "";
            EmailSubject = "";
            EmailBody = "";
            EmailSignature = "";
            AttachedFileList = null;
            SmtpServer = "";
            SmtpPort = 25;
            UserName = "";
            Password = "";
            UseSSL = false;

            var userReg = FebDa_tabases.FebUserReg;
            if (userReg == null || FebLicenseInfo.ContactPersonRecordId <= 0) return;
            IContactPerson contactPerson = userReg.ContactPersons.FindById(FebLicenseInfo.ContactPersonRecordId);
            if (contactPerson == null) return;

            EmailFrom = contactPerson.EmailAddress ?? "";
            EmailSignature = string.Join("\r\n", new[] { contactPerson.Name, contactPerson.JobTitle, contactPerson.DirectPhone, contactPerson.EmailAddress }
                .Where(s => !string.IsNullOrWhiteSpace(s)));

            if (string.IsNullOrWhiteSpace(contactPerson.UserLogin)) return;
            IUserPassword user = userReg.UserPasswords.FindByLogin(contactPerson.UserLogin);
            if (user == null) return;
            SmtpConfiguration = user.SmtpConfiguration;
            SmtpServer = user.SmtpServer ?? "";
            if (user.SmtpServerPort > 0) SmtpPort = user.SmtpServerPort;
            UserName = user.SmtpServerLogin ?? "";
            Password = StringEncrypt.Decrypt(user.SmtpServerPassword);
            UseSSL = user.SmtpSSL;
            AuthMethod = user.SmtpAuthentication;
        }

        /// <summary>
        /// Sends the mail through the configured SMTP server. Returns false when no server or
        /// recipient is set or the server refuses the mail.
        /// </summary>
        public static bool SendMail()
        {
            if (string.IsNullOrWhiteSpace(SmtpServer) || string.IsNullOrWhiteSpace(EmailTo) || string.IsNullOrWhiteSpace(EmailFrom))
                return false;
            try
            {
                using (var message = new MailMessage(EmailFrom, EmailTo))
                using (var client = new SmtpClient(SmtpServer, SmtpPort))
                {
                    message.Subject = EmailSubject ?? "";
                    message.Body = (EmailBody ?? "") + (string.IsNullOrWhiteSpace(EmailSignature) ? "" : "\r\n\r\n" + EmailSignature);
                    if (AttachedFileList != null)
                        foreach (var file in AttachedFileList)
                            message.Attachments.Add(new Attachment(file));
                    client.EnableSsl = UseSSL;
                    if (!string.IsNullOrWhiteSpace(UserName))
                        client.Credentials = new NetworkCredential(UserName, Password);
                    client.Send(message);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
