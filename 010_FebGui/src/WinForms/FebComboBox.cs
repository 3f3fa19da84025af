using System.Windows.Forms;

namespace FebGui.WinForms
{
    /// <summary>
    /// The combo box of the program's dialogs.
    /// </summary>
    public class FebComboBox : ComboBox
    {
    }
}
