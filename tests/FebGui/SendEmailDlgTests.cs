/*
 * Runs the e-mail dialog against a local SMTP sink written in Python, which saves each received
 * message as a message-*.eml file in a temp folder. The constructor starts the sink, reads its
 * port, and installs a mocked user register whose user points at that port. Dispose undoes the
 * static register, stops the sink and deletes the folder. Each test registers a step with Ui.Drive
 * and then calls SendEmailClass.SendEmail, which shows the dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Operations;
using Moq;
using Xunit;

namespace Tests.FebGui
{
    /// <summary>
    /// The dialog reads its SMTP settings through FebMail from the user register: the licensee's
    /// contact person and that person's user record. A mocked register hands it a contact person
    /// and a user whose server is the local sink.
    /// </summary>
    [Collection("WinForms")]
    public class SendEmailDlgTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, so message files from other tests never show up
        /// in the checks.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febgui-mail-" + Guid.NewGuid().ToString("N"));
        private readonly Process _sink;

        public SendEmailDlgTests()
        {
            Directory.CreateDirectory(_dir);
            string script = Path.Combine(FindDir("tests/FebGui"), "smtp_sink.py");
            // The sink is given the folder to write into. Its first output line is the port it
            // listens on, and ReadLine blocks until that line is printed.
            _sink = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + _dir + "\" 60")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            int port = int.Parse(_sink.StandardOutput.ReadLine());

            Mock<IContactPerson_Manager> persons = new Mock<IContactPerson_Manager>();
            persons.Setup(m => m.FindById(7)).Returns(new ContactPerson { Name = "Ola Installer", EmailAddress = "installer@example.org", UserLogin = "ola" });
            Mock<IUserPassword_Manager> users = new Mock<IUserPassword_Manager>();
            users.Setup(m => m.FindByLogin("ola")).Returns(new UserPassword { Login = "ola", SmtpServer = "127.0.0.1", SmtpServerPort = (short)port });
            Mock<IUserReg> register = new Mock<IUserReg>();
            register.Setup(r => r.ContactPersons).Returns(persons.Object);
            register.Setup(r => r.UserPasswords).Returns(users.Object);
            // FebDa_tabases.FebUserReg is static, so the mock is visible to all code until Dispose
            // sets it back to null.
            FebDa_tabases.FebUserReg = register.Object;
            FebLicenseInfo.ContactPersonRecordId = 7;
        }

        public void Dispose()
        {
            FebDa_tabases.FebUserReg = null;
            if (!_sink.HasExited)
                _sink.Kill();
            Directory.Delete(_dir, true);
        }

        private static string FindDir(string relative)
        {
            // Walks up from the test assembly's folder and returns the first ancestor that
            // contains the relative path. It throws if the walk reaches the root without finding
            // one.
            for (DirectoryInfo dir = new FileInfo(typeof(SendEmailDlgTests).Assembly.Location).Directory; dir != null; dir = dir.Parent)
                if (Directory.Exists(Path.Combine(dir.FullName, relative)))
                    return Path.Combine(dir.FullName, relative);
            throw new DirectoryNotFoundException(relative);
        }

        [Fact]
        public void SendButton_SendsTheMessageWithItsAttachmentToTheSmtpServer()
        {
            string attachment = Path.Combine(_dir, "plant-report.txt");
            File.WriteAllText(attachment, "attached text");
            // The wait for a send is capped at 30 seconds from here, so a send that never
            // completes still lets the test finish.
            DateTime deadline = DateTime.Now.AddSeconds(30);
            bool clicked = false;
            Ui.Drive<SendEmailDlg>(dialog =>
            {
                // On the first pass the step only presses Send. Later passes wait until EmailSent
                // is set or the deadline has passed.
                if (!clicked)
                {
                    Ui.Find<Button>(dialog, "btnSendEmail").PerformClick();
                    clicked = true;
                    return false;
                }
                if (!dialog.EmailSent && DateTime.Now < deadline)
                    return false;
                // A failed send leaves error boxes open; they are closed so the test ends.
                Form[] boxes = Application.OpenForms.Cast<Form>().Where(f => f != dialog).ToArray();
                foreach (Form box in boxes)
                    box.Close();
                if (boxes.Length > 0)
                    return false;
                Ui.Find<Button>(dialog, "btnEndDialog").PerformClick();
                return true;
            });

            // SendEmail shows the dialog that the step above drives, and returns whether the
            // message was sent.
            bool sent = new SendEmailClass().SendEmail("receiver@example.org", "Plant report", attachment);

            Assert.True(sent);
            // Exactly one message file must exist; Single throws if there are none or several.
            string message = File.ReadAllText(Directory.GetFiles(_dir, "message-*.eml").Single());
            Assert.Contains("To: receiver@example.org", message);
            Assert.Contains("From: installer@example.org", message);
            Assert.Contains("Subject: Plant report", message);
            Assert.Contains("plant-report.txt", message);
            // The attachment body is checked as the UTF-8 bytes of its text in Base64, as the
            // message carries it.
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("attached text")), message);
        }

        [Fact]
        public void EmptyRecipient_KeepsSendDisabled()
        {
            bool sendEnabled = true;
            Ui.Drive<SendEmailDlg>(dialog =>
            {
                sendEnabled = Ui.Find<Button>(dialog, "btnSendEmail").Enabled;
                Ui.Find<Button>(dialog, "btnEndDialog").PerformClick();
                return true;
            });

            // With an empty recipient and no attachment, Send stays disabled, nothing is sent and
            // no message file appears.
            bool sent = new SendEmailClass().SendEmail("", "Plant report", null);

            Assert.False(sendEnabled);
            Assert.False(sent);
            Assert.Empty(Directory.GetFiles(_dir, "message-*.eml"));
        }
    }
}
