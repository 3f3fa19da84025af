using System.Windows.Forms;

namespace FebGui.WinForms
{
    /// <summary>
    /// Borderless progress window for long jobs (IFC import, synchronizing). It shows a main
    /// message, a sub message (the current step) and a current message (the current item), or one
    /// plain message with an item count.
    /// </summary>
    public class FebMessage : Form
    {
        private Label lblMainMessage;
        private Label lblSubMessage;
        private Label lblCurrentMessage;
        private Label lblCount;
        private int _TotalCount;

        public FebMessage()
        {
            this.lblMainMessage = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) };
            this.lblSubMessage = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            this.lblCurrentMessage = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            this.lblCount = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Visible = false };
            // Docked controls stack in reverse order of adding.
            this.Controls.AddRange(new Control[] { this.lblCount, this.lblCurrentMessage, this.lblSubMessage, this.lblMainMessage });
            this.ClientSize = new System.Drawing.Size(408, 140);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Text = "Message";
        }

        public void SetMainMessage(string message)
        {
            SetText(lblMainMessage, message);
        }

        public void SetSubMessage(string message)
        {
            SetText(lblSubMessage, message);
        }

        public void SetCurrentMessage(string message)
        {
            SetText(lblCurrentMessage, message);
        }

        public void SetMessage(string message)
        {
            SetText(lblMainMessage, message);
        }

        /// <summary>
        /// Shows the count line, "0 / total" until SetActualCount moves it on.
        /// </summary>
        public void SetTotalCount(int totalCount)
        {
            _TotalCount = totalCount;
            lblCount.Visible = true;
            SetText(lblCount, "0 / " + totalCount.ToString());
        }

        public void SetActualCount(int actualCount)
        {
            SetText(lblCount, actualCount.ToString() + " / " + _TotalCount.ToString());
        }

        /// <summary>
        /// The window is painted at once, because the job that updates it keeps the message loop
        /// busy.
        /// </summary>
        private void SetText(Label label, string text)
        {
            label.Text = text;
            if (Visible) { label.Refresh(); }
        }
    }
}
