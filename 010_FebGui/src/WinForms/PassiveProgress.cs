/*
 * A borderless progress window that shows a description and a bar. Its setters pass updates
 * through SafeInvoke, and the Cancel button runs the OnCancel callback before closing the window.
 */
using System;
using System.Windows.Forms;

namespace FebGui.WinForms {
  public partial class PassiveProgress : Form {
    public PassiveProgress(string initialDescription) {
      InitializeComponent();

      lblText.Text = initialDescription;

      // With a 0–100 range, Progress takes percentage values.
      pbProgress.Minimum = 0;
      pbProgress.Maximum = 100;
      pbProgress.Value = 0;
    }

    public string Description {
      get {
        return lblText.Text;
      }
      set {
        lblText.SafeInvoke(() => { lblText.Text = value; }, true);
      }
    }

    public int Progress {
      get {
        return pbProgress.Value;
      }
      set {
        pbProgress.SafeInvoke(() => { pbProgress.Value = value; }, true);
      }
    }

    public Action OnCancel { get; set; }

    private void btnCancel_Click(object sender, EventArgs e) {
      if (OnCancel != null) OnCancel();
      Close();
    }
  }
}
