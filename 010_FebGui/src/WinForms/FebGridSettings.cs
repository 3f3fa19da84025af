using System.Windows.Forms;
using FebUtil.Operations;
using Microsoft.Win32;

namespace FebGui.WinForms
{
    /// <summary>
    /// Keeps the column order, widths and visibility of a grid for the current user, in the
    /// registry under GridSettings\key, one value "displayIndex;width;visible" per column name.
    /// </summary>
    public static class FebGridSettings
    {
        public static void WriteGridSettings(string key, DataGridView grid)
        {
            using (RegistryKey gridKey = FebDokKeys.KeyFebDokCurrentUser.CreateSubKey(@"GridSettings\" + key))
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    gridKey.SetValue(column.Name, column.DisplayIndex + ";" + column.Width + ";" + column.Visible);
                }
            }
        }

        /// <summary>
        /// Columns with no stored value, or a value that does not read, keep their layout.
        /// </summary>
        public static void ReadGridSettings(string key, DataGridView grid)
        {
            using (RegistryKey gridKey = FebDokKeys.KeyFebDokCurrentUser.OpenSubKey(@"GridSettings\" + key))
            {
                if (gridKey == null)
                    return;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    string[] parts = ((gridKey.GetValue(column.Name) as string) ?? "").Split(';');
                    int displayIndex, width;
                    bool visible;
                    if (parts.Length != 3 || !int.TryParse(parts[0], out displayIndex) || !int.TryParse(parts[1], out width) || !bool.TryParse(parts[2], out visible))
                        continue;
                    if (displayIndex >= 0 && displayIndex < grid.Columns.Count)
                        column.DisplayIndex = displayIndex;
                    column.Width = width;
                    column.Visible = visible;
                }
            }
        }
    }
}
