/*
 * A dialog that sets the folder of the server installation for this machine. Load fills the box
 * from FebDokInstance.ProgramPathGlobal, and the browse button can replace the text with a chosen
 * folder. OK checks the path, normalises its ending and writes it to the local machine key. It
 * then clears ProgramPathGlobal on FebDokInstance and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Operations;
using MelmeVik;

namespace IxdeDex
{
    /// <summary>
    /// Points a local installation at the program folder of the server installation: OK writes it
    /// as the machine setting ProgramPathGlobal (empty removes the server), which the global
    /// register and licence settings are read from.
    /// </summary>
    public class OpenServerPathFrm : FebDokBaseForm
    {
        public FebDokFrm FebDokMainFrm { get; set; }

        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly Label lblServerPath = new Label { Text = "Server program folder", AutoSize = true, Left = 12, Top = 14 };
        private readonly TextBox txtServerPath = new TextBox { Name = "txtServerPath", Left = 12, Top = 34, Width = 400 };
        private readonly Button btnBrowse = new Button { Name = "btnBrowse", Text = "...", Left = 416, Top = 33, Width = 28 };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "OK", Left = 270, Top = 66, Width = 84 };
        /// <summary>
        /// Through CancelButton and its DialogResult, Cancel or Escape closes the dialog without
        /// writing anything.
        /// </summary>
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 360, Top = 66, Width = 84 };

        public OpenServerPathFrm()
        {
            Controls.AddRange(new Control[] { lblServerPath, txtServerPath, btnBrowse, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnBrowse.Click += btnBrowse_Click;
            btnOk.Click += btnOk_Click;
            ClientSize = new Size(456, 102);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Server path";
            // The box shows the setting that is current when the form opens, not the last value
            // typed.
            Load += (sender, e) => txtServerPath.Text = FebDokInstance.ProgramPathGlobal;
            Standard(this, components);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The browser opens at the typed path. When it is cancelled, the text is left
            // unchanged.
            using (var dialog = new FolderBrowserDialog { SelectedPath = txtServerPath.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtServerPath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>A folder that does not exist is refused; the path is kept with a closing separator.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string path = txtServerPath.Text.Trim();
            // An empty path is accepted and stored as empty. Any other path must exist now, or the
            // dialog stays open and nothing is written.
            if (path != "" && !Directory.Exists(path))
            {
                FebMessageBox.Show(FebText.TranslateText("The folder does not exist"), MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                return;
            }
            // Both "\" and "/" count as a closing separator. For example, "D:\Feb" becomes
            // "D:\Feb\", while "D:\Feb\" stays as it is.
            if (path != "" && !path.EndsWith("\\") && !path.EndsWith("/"))
                path += Path.DirectorySeparatorChar;
            FebDokKeys.KeyFebDokLocalMachine.SetValue("ProgramPathGlobal", path);
            FebDokInstance.ProgramPathGlobal = null;
            // Setting DialogResult closes the modal dialog. The early return for a refused folder
            // skips this line, so the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
