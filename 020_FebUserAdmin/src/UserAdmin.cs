using System.Windows.Forms;

namespace FebUserAdmin
{
    /// <summary>
    /// Runs the user administration (frm_UserAdmin), as the main window's ShowUserAdmin does.
    /// useOdbc picks the data layer: the ODBC data source "FebDok User" (UserAdminDL) or the
    /// program's user register (NewDBLwrapper).
    /// </summary>
    public class UserAdmin
    {
        private readonly bool _useOdbc;

        public UserAdmin(bool useOdbc)
        {
            _useOdbc = useOdbc;
        }

        /// <summary>
        /// True when the administrator ends with the Close button; closing the window any other
        /// way counts as cancelled.
        /// </summary>
        public bool RunUserAdmin()
        {
            IUserAdminDL dataLayer = _useOdbc ? (IUserAdminDL)new UserAdminDL() : new NewDBLwrapper();
            using (frm_UserAdmin dlg = new frm_UserAdmin(dataLayer))
            {
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
