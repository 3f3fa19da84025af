/*
 * Lays out a fixed-size, centred dialog in code and exposes its message and button captions as
 * properties that read and write the controls directly, so the form keeps no state apart from
 * them. Callers set the texts and IsCancelPossible, show it modally and read the DialogResult it
 * returns.
 */
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;

namespace IxdeDex
{
    /// <summary>
    /// A question with two answers: the first button answers Yes, the second OK, and, when
    /// IsCancelPossible, Cancel closes without either.
    /// </summary>
    public class FebDokSelectFrm : FebDokBaseForm
    {
        /// <summary>
        /// Created with the form so it can be passed to Standard and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly Label lblMessage = new Label { Name = "lblMessage", Left = 12, Top = 12, Width = 396, Height = 60 };
        private readonly Button btnButton1 = new Button { Name = "btnButton1", DialogResult = DialogResult.Yes, Left = 12, Top = 80, Width = 130, Height = 27 };
        private readonly Button btnButton2 = new Button { Name = "btnButton2", DialogResult = DialogResult.OK, Left = 148, Top = 80, Width = 130, Height = 27 };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 324, Top = 80, Width = 84, Height = 27 };

        public FebDokSelectFrm()
        {
            Controls.AddRange(new Control[] { lblMessage, btnButton1, btnButton2, btnCancel });
            ClientSize = new Size(420, 118);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // With no control box the title bar has no close button, so the buttons are the
            // visible way to end the dialog.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = ApplicationName.Name;
            Standard(this, components);
        }

        public bool IsCancelPossible
        {
            get { return btnCancel.Visible; }
            // Escape is bound to btnCancel only while it is shown; until this setter runs, Cancel
            // is visible but Escape is not bound to it.
            set { btnCancel.Visible = value; CancelButton = value ? btnCancel : null; }
        }

        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        public string TextButton1
        {
            get { return btnButton1.Text; }
            set { btnButton1.Text = value; }
        }

        public string TextButton2
        {
            get { return btnButton2.Text; }
            set { btnButton2.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Runs only on explicit disposal, never from the finalizer path, before the base form
            // disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
