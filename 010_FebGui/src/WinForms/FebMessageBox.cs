/*
 * Routes every message box through one Show overload that calls MessageBox.Show, so the caption
 * and defaults are set in one place. The ShowTxtId overloads look up the text first and pass it
 * on, and the captionless Show adds ApplicationName.Name as caption. All overloads default to an
 * OK button, no icon and the first button as default.
 */
using System.Windows.Forms;

namespace FebGui.WinForms
{
    /// <summary>
    /// Message boxes with the program's name as caption. ShowTxtId takes a text ID and looks the
    /// text up through FebText, filling %1 and %2 with the replacement strings.
    /// </summary>
    public static class FebMessageBox
    {
        public static DialogResult ShowTxtId(string txtId,
            MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return Show(FebText.GetRCString(txtId), buttons, icon, defaultButton);
        }

        /// <summary>
        /// A second string argument binds to replacementString1, not to a caption; no ShowTxtId
        /// overload takes a caption.
        /// </summary>
        public static DialogResult ShowTxtId(string txtId, string replacementString1,
            MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return Show(FebText.GetRCString(txtId, replacementString1), buttons, icon, defaultButton);
        }

        public static DialogResult ShowTxtId(string txtId, string replacementString1, string replacementString2,
            MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return Show(FebText.GetRCString(txtId, replacementString1, replacementString2), buttons, icon, defaultButton);
        }

        public static DialogResult Show(string text,
            MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return Show(text, ApplicationName.Name, buttons, icon, defaultButton);
        }

        /// <summary>
        /// Returns the button the user pressed, so callers of every overload can test the result,
        /// for example against DialogResult.Yes.
        /// </summary>
        public static DialogResult Show(string text, string caption,
            MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
