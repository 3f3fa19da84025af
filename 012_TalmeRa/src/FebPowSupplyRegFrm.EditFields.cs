/*
 * Switches the generator and transformer input controls between view and edit mode based on the
 * form's shared bChanged flag. It also enables the save button once an edit field receives text,
 * and releases the designer components on disposal. EnableEditFields reads bChanged, so that flag
 * must be set before the method is called.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil;
using MelmeVik;

namespace TalmeRa
{
    // Formular zur Erfassung der Stromversorgung des Generatorsatzes
    public partial class FebPowSupplyRegFrm : FebDokBaseForm
    {
        /// <summary>
        /// Aktiviert oder deaktiviert die Bearbeitungsfelder je nachdem die Änderungsstatus true oder false ist.
        /// </summary>
        private void EnableEditFields()
        {
            // Text boxes stay visible and use ReadOnly, the inverse of bChanged; check boxes and
            // combo boxes use Enabled, which takes bChanged directly.
            txtGen_Name.ReadOnly = !bChanged;
            txtGen_Manufacturer.ReadOnly = !bChanged;
            txtGen_Type.ReadOnly = !bChanged;
            txtGen_Sn.ReadOnly = !bChanged;
            txtGen_Pn.ReadOnly = !bChanged;
            txtGen_CosPhi.ReadOnly = !bChanged;
            txtGen_Un.ReadOnly = !bChanged;
            txtGen_Ra.ReadOnly = !bChanged;
            txtGen_SubtransientReactance.ReadOnly = !bChanged;
            txtGen_TransientReactance.ReadOnly = !bChanged;
            txtGen_SyncronousReactance.ReadOnly = !bChanged;
            txtGen_NegativeSequenceReactance.ReadOnly = !bChanged;
            txtGen_ZeroSequenceReactance.ReadOnly = !bChanged;
            txtGen_SubtransientTimeConstant.ReadOnly = !bChanged;
            txtGen_TransientTimeConstant.ReadOnly = !bChanged;
            txtGen_GeneratorCurrentAtFullOpening.ReadOnly = !bChanged;
            txtGen_TimeToFullOpening.ReadOnly = !bChanged;
            txtGen_TimeToStartOfRegulator.ReadOnly = !bChanged;
            chkGen_VoltageRegulator.Enabled = bChanged;
            // In edit mode the regulator group is shown even when the box is unchecked, so the
            // user can tick it; in view mode it appears only if a regulator is set.
            grpRegulator.Visible = chkGen_VoltageRegulator.Checked || bChanged;
            // The regulator detail panel depends only on the check box and not on bChanged, so an
            // unchecked regulator hides its fields in both modes.
            pnlRegulator.Visible = chkGen_VoltageRegulator.Checked;
            txtTrafo_Name.ReadOnly = !bChanged;
            txtTrafo_Manufacturer.ReadOnly = !bChanged;
            txtTrafo_Type.ReadOnly = !bChanged;
            cboTrafo_Vectorgroup.Enabled = bChanged;
            txtTrafo_Sn.ReadOnly = !bChanged;
            txtTrafo_Unp.ReadOnly = !bChanged;
            txtTrafo_Uns.ReadOnly = !bChanged;
            txtTrafo_Ez.ReadOnly = !bChanged;
            txtTrafo_Er.ReadOnly = !bChanged;
            txtTrafo_Ex.ReadOnly = !bChanged;
            txtTrafo_R0.ReadOnly = !bChanged;
            txtTrafo_X0.ReadOnly = !bChanged;
            txtTrafo_Im.ReadOnly = !bChanged;
            txtTrafo_R0inOhm.ReadOnly = !bChanged;
            txtTrafo_X0inOhm.ReadOnly = !bChanged;
            cboTrafo_ZeroSeqImpReference.Enabled = bChanged;
        }

        /// <summary>
        /// Ereignis, wenn ein Eingabefeld Text enthält, wird der Sichern Button aktiviert
        /// </summary>
        private void txtEdit_FebTextChanged(object sender, TextChangedEventArgs e)
        {
            // The handler only ever enables the save button, and clearing a field leaves it as it
            // is. The sender must be a FebEdit, because the as cast yields null otherwise and
            // reading TextLength then throws.
            if ((sender as FebEdit).TextLength > 0)
                btnSave.Enabled = true;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
