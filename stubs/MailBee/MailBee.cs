// Stand-in for the MailBee.NET SMTP component (namespaces MailBee, MailBee.Mime, MailBee.SmtpMail),
// a commercial library that no package registry serves. Only the members the e-mail dialog
// (FebGui.WinForms.SendEmailDlg) calls are here. The message is handed on to System.Net.Mail and
// sent through the SMTP server the dialog adds; delivery straight to the recipients' MX hosts (no
// server added) is not offered and is refused with a MailBeeConnectionException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using FebUtil.Entities;

namespace MailBee
{
    public class MailBeeException : Exception
    {
        public MailBeeException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The SMTP server could not be reached.
    /// </summary>
    public class MailBeeConnectionException : MailBeeException
    {
        public MailBeeConnectionException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}

namespace MailBee.Mime
{
    /// <summary>
    /// One address or a list of addresses separated by commas or semicolons.
    /// </summary>
    public class EmailAddressCollection
    {
        public string AsString { get; set; } = "";
    }

    public class EmailAddress
    {
        public string AsString { get; set; } = "";
    }

    public class AttachmentCollection : List<string>
    {
    }

    public class MailMessage
    {
        public string BodyPlainText { get; set; } = "";

        /// <summary>
        /// Paths of the files to attach.
        /// </summary>
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();

        /// <summary>
        /// Bytes of the body text and the attached files.
        /// </summary>
        public int Size
        {
            get
            {
                long size = Encoding.UTF8.GetByteCount(BodyPlainText ?? "");
                foreach (string path in Attachments)
                    if (File.Exists(path))
                        size += new FileInfo(path).Length;
                return (int)Math.Min(int.MaxValue, size);
            }
        }
    }
}

namespace MailBee.SmtpMail
{
    using MailBee.Mime;

    public class SmtpServer
    {
        public string Name { get; set; }
        public string AccountName { get; set; }
        public string Password { get; set; }
        public int Port { get; set; } = 25;
    }

    public class SmtpServerCollection : List<SmtpServer>
    {
        public SmtpServer Add(string serverName)
        {
            SmtpServer server = new SmtpServer { Name = serverName };
            Add(server);
            return server;
        }

        /// <summary>
        /// System.Net.Mail negotiates the authentication method with the server itself, so the
        /// method is not passed on.
        /// </summary>
        public SmtpServer Add(string serverName, string accountName, string password, SmtpAuthenticationEnum authMethods)
        {
            SmtpServer server = new SmtpServer { Name = serverName, AccountName = accountName, Password = password };
            Add(server);
            return server;
        }
    }

    /// <summary>
    /// DNS servers for MX lookups; the stand-in makes none.
    /// </summary>
    public class DnsServerCollection
    {
        public void Clear()
        {
        }

        public void Autodetect()
        {
        }
    }

    public class Logger
    {
        public void Clear()
        {
        }
    }

    public class SmtpMessageMXLookupDoneEventArgs : EventArgs
    {
        public List<string> SuccessfulDomains { get; set; }
        public MailMessage MailMessage { get; set; }
    }

    public class SmtpMessageDataChunkSentEventArgs : EventArgs
    {
        public int BytesJustSent { get; set; }
        public int TotalBytesSent { get; set; }
        public int DataTotalLength { get; set; }
    }

    public delegate void SmtpMessageMXLookupDoneEventHandler(object sender, SmtpMessageMXLookupDoneEventArgs e);

    public delegate void SmtpMessageDataChunkSentEventHandler(object sender, SmtpMessageDataChunkSentEventArgs e);

    public class Smtp
    {
        private SmtpClient _client;

        public DnsServerCollection DnsServers { get; } = new DnsServerCollection();
        public SmtpServerCollection SmtpServers { get; } = new SmtpServerCollection();
        public int MaxThreadCount { get; set; }
        public EmailAddress From { get; } = new EmailAddress();
        public EmailAddressCollection To { get; } = new EmailAddressCollection();
        public EmailAddressCollection Cc { get; } = new EmailAddressCollection();
        public string Subject { get; set; } = "";
        public MailMessage Message { get; } = new MailMessage();
        public Logger Log { get; } = new Logger();
        public bool IsConnected { get; private set; }

        /// <summary>
        /// Never raised: the stand-in makes no MX lookups.
        /// </summary>
        public event SmtpMessageMXLookupDoneEventHandler MessageMXLookupDone;

        /// <summary>
        /// Raised once, when the whole message has been accepted by the server.
        /// </summary>
        public event SmtpMessageDataChunkSentEventHandler MessageDataChunkSent;

        /// <summary>
        /// Sends the message through the first server added. Failures come back as
        /// MailBeeException, an unreachable server as MailBeeConnectionException.
        /// </summary>
        public async Task<bool> SendAsync()
        {
            if (SmtpServers.Count == 0)
                throw new MailBeeConnectionException("No SMTP server is set; direct delivery to MX hosts is not available.");
            SmtpServer server = SmtpServers[0];
            int size = Message.Size;
            try
            {
                using (System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage())
                using (_client = new SmtpClient(server.Name, server.Port))
                {
                    message.From = new MailAddress(From.AsString);
                    AddAddresses(message.To, To.AsString);
                    AddAddresses(message.CC, Cc.AsString);
                    message.Subject = Subject;
                    message.Body = Message.BodyPlainText;
                    foreach (string path in Message.Attachments)
                        message.Attachments.Add(new Attachment(path));
                    if (!string.IsNullOrEmpty(server.AccountName))
                        _client.Credentials = new NetworkCredential(server.AccountName, server.Password);

                    IsConnected = true;
                    await _client.SendMailAsync(message);
                }
            }
            catch (SmtpException ex) when (ex.InnerException is SocketException || ex.InnerException is WebException || ex.InnerException is IOException)
            {
                throw new MailBeeConnectionException(ex.Message, ex);
            }
            catch (Exception ex) when (ex is SmtpException || ex is FormatException || ex is InvalidOperationException || ex is IOException || ex is OperationCanceledException)
            {
                throw new MailBeeException(ex.Message, ex);
            }
            finally
            {
                IsConnected = false;
                _client = null;
            }

            MessageDataChunkSent?.Invoke(this, new SmtpMessageDataChunkSentEventArgs { BytesJustSent = size, TotalBytesSent = size, DataTotalLength = Math.Max(1, size) });
            return true;
        }

        public void Disconnect()
        {
            IsConnected = false;
        }

        /// <summary>
        /// Stops a send in progress; its SendAsync then fails with a MailBeeException.
        /// </summary>
        public void Abort()
        {
            SmtpClient client = _client;
            if (client != null)
                client.SendAsyncCancel();
        }

        private static void AddAddresses(MailAddressCollection addresses, string list)
        {
            foreach (string address in (list ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                if (address.Trim().Length > 0)
                    addresses.Add(address.Trim());
        }
    }
}
