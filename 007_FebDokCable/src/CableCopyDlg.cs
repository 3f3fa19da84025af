/*
 * A small dialog for copying a cable. The caller fills Manufacturer and CableCount, which are
 * shown read-only, and may preset CableType. After ShowDialog returns OK, the caller reads the new
 * type designation from CableType. The properties pass straight through to the edit boxes, so the
 * values live only in the controls.
 */
using System;
using System.Windows.Forms;
using FebGui.WinForms;

namespace FebDokCable
{
    /// <summary>
    /// Asks for the type designation of the copy of the selected cable; the copy is stored as a
    /// user-defined cable of the licensee (Manufacturer). CableCount is the number of listed cables.
    /// </summary>
    public class CableCopyDlg : FebDokBaseForm
    {
        private readonly System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly Label lblManufacturer = new Label { Text = "Manufacturer", Location = new System.Drawing.Point(12, 15), AutoSize = true };
        private readonly Label lblCableType = new Label { Text = "Cable type", Location = new System.Drawing.Point(12, 43), AutoSize = true };
        private readonly Label lblCableCount = new Label { Text = "Number of listed", Location = new System.Drawing.Point(12, 71), AutoSize = true };
        /// <summary>
        /// Read-only and left out of the tab order, so only the type box takes the user's input.
        /// </summary>
        private readonly FebEdit txtManufacturer = new FebEdit { Name = "txtManufacturer", Location = new System.Drawing.Point(130, 12), Size = new System.Drawing.Size(180, 20), ReadOnly = true, TabStop = false };
        private readonly FebEdit txtCableType = new FebEdit { Name = "txtCableType", Location = new System.Drawing.Point(130, 40), Size = new System.Drawing.Size(180, 20) };
        /// <summary>
        /// Holds an integer and is display-only, so the count shows as given and cannot be typed
        /// over.
        /// </summary>
        private readonly FebEdit txtCableCount = new FebEdit { Name = "txtCableCount", Location = new System.Drawing.Point(130, 68), Size = new System.Drawing.Size(60, 20), ValueType = FebEditValueType.IntegerValue, ReadOnly = true, TabStop = false };
        /// <summary>
        /// The OK button's DialogResult closes the dialog with OK without any click handler.
        /// </summary>
        private readonly FebButton btnOk = new FebButton { Name = "btnOk", Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(130, 100), Size = new System.Drawing.Size(85, 27) };
        private readonly FebButton btnCancel = new FebButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(225, 100), Size = new System.Drawing.Size(85, 27) };

        public CableCopyDlg()
        {
            Controls.AddRange(new Control[] { lblManufacturer, lblCableType, lblCableCount, txtManufacturer, txtCableType, txtCableCount, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(330, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Copy";
            // OK is enabled only while the type text is not blank, so an entry like "  " disables
            // it. The check runs on each text change.
            txtCableType.TextChanged += (sender, e) => btnOk.Enabled = !string.IsNullOrWhiteSpace(txtCableType.StringValue);
            Standard(this, components);
        }

        public string Manufacturer
        {
            get { return txtManufacturer.StringValue; }
            set { txtManufacturer.StringValue = value; }
        }

        public string CableType
        {
            get { return txtCableType.StringValue; }
            set { txtCableType.StringValue = value; }
        }

        /// <summary>
        /// Read and written as an integer through the edit box's IntegerValue.
        /// </summary>
        public int CableCount
        {
            get { return txtCableCount.IntegerValue; }
            set { txtCableCount.IntegerValue = value; }
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose, not from the finaliser path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
