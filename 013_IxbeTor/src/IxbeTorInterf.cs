/*
 * Wraps the frm_Isaf dialog behind small public calls: each method builds a new form with the
 * local-database flag given at construction, sets it up, then shows or prints it, discarding any
 * exception.
 */
using System.Windows.Forms;

namespace IxbeTor {
    public class IxbeTorInterf {
        private bool   _LocalDb;

        public IxbeTorInterf(bool localDb = false) {
            _LocalDb = localDb;
        }


        public void ShowIsafRegister(bool PriletixDOkAdmin = false) {
            try {
                var frm = new frm_Isaf(_LocalDb);
                frm.ShowDialog();
            }
            catch
            { }
        }


        public bool ShowIsafForPlant(string isafGuid, bool PriletixDOkAdmin = false) {
            var ret = false;

            try {
                var frm = new frm_Isaf(_LocalDb);
                frm.SetPlantMode(isafGuid);
                frm.ShowDialog();
                // Read after ShowDialog returns, so it reflects the closed dialog; if anything
                // throws, false is returned.
                ret = frm.TransferToInstallationRequested();
            }
            catch
            { }

            return ret;
        }


        public void ImportIsafFile(string isafImportFile, bool PriletixDOkAdmin = false) {
            try {
                // ImportFile is set before ShowDialog, so the form has it when shown.
                var frm = new frm_Isaf(_LocalDb) {ImportFile = isafImportFile};
                frm.ShowDialog();
            }
            catch
            { }
        }


        public void PrintIsafForPlant(string isafGuid) {
            try {
                var frm = new frm_Isaf(_LocalDb);
                // No dialog is shown here; the form is used only to print.
                frm.PrintIsafForPlant(isafGuid);
            }
            catch
            { }
        }
    }
}
