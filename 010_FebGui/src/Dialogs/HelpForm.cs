using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FebGui.Dialogs
{
    /// <summary>
    /// The help window FebHelp opens. It shows the address of the help page and hands the page to
    /// the system's web browser, which renders the help site.
    /// </summary>
    public class HelpForm : Form
    {
        /// <summary>
        /// Address of the help page, set before Show.
        /// </summary>
        public string helpPath;

        private readonly LinkLabel lnkHelpPage;

        public HelpForm()
        {
            lnkHelpPage = new LinkLabel { AutoSize = true, Location = new Point(12, 30) };
            lnkHelpPage.LinkClicked += (sender, e) => OpenInBrowser();
            Controls.Add(lnkHelpPage);
            ClientSize = new Size(800, 80);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Help";
            Load += HelpForm_Load;
        }

        private void HelpForm_Load(object sender, EventArgs e)
        {
            lnkHelpPage.Text = helpPath;
            OpenInBrowser();
        }

        private void OpenInBrowser()
        {
            try
            {
                if (Environment.OSVersion.Platform != PlatformID.Unix)
                    Process.Start(helpPath);
                else // xdg-open takes a plain path as a file name: the page goes as a file:// address keeping its #topic.
                    Process.Start("xdg-open", "\"" + new Uri(helpPath.Remove(helpPath.IndexOf('#'))).AbsoluteUri + helpPath.Substring(helpPath.IndexOf('#')) + "\"");
            }
            catch (Exception)
            {
                // No browser: the address stays shown in the window.
            }
        }
    }
}
