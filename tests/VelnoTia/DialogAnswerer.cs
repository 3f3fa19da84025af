using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.VelnoTia
{
    /// <summary>
    /// Answers the modal windows the code opens on this thread, as a user would: every message
    /// box is noted and answered with <see cref="BoxAnswer"/>; any other new window is handed to
    /// the given action. Runs while a modal loop pumps this thread's messages. Windows still open
    /// after a minute are noted and closed, so that a test fails instead of waiting for ever.
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 100 };
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly Action<Form> _onWindow;
        private readonly DateTime _deadline = DateTime.Now.AddMinutes(1);

        public DialogAnswerer(Action<Form> onWindow = null)
        {
            _onWindow = onWindow;
            _timer.Tick += (s, e) => Answer();
            _timer.Start();
        }

        public DialogResult BoxAnswer { get; set; } = DialogResult.No;

        /// <summary>Text of each message box, in the order shown</summary>
        public List<string> Boxes { get; } = new List<string>();

        private void Answer()
        {
            if (DateTime.Now > _deadline)
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    Boxes.Add("still open: " + form.Text);
                    form.Close();
                }
                return;
            }
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !_seen.Contains(f)).ToList())
            {
                _seen.Add(form);
                // Mono's message box is a form that keeps its text in this field
                var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Boxes.Add((string)text.GetValue(form));
                    form.DialogResult = BoxAnswer;
                }
                else
                {
                    _onWindow?.Invoke(form);
                }
            }
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
