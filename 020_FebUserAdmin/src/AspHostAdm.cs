/*
 * Builds a form, gives it the program path, database paths and VelnoTia instance, shows it
 * modally, then closes and disposes it and requests a garbage collection.
 */
using System;
using System.Windows.Forms;
using VelnoTia;

namespace FebUserAdmin
{
   public class AspHostAdm
   {
      public void AspHostAdmDlgShow(string programPath, string databasePath, string userDatabaseName, VelnoTiaApp velnoTia)
      {
         AspHostAdmFrm aspHostAdmFrm  = new AspHostAdmFrm();

         aspHostAdmFrm.ProgramPath = programPath;
         aspHostAdmFrm.DatabasePath = databasePath;
         aspHostAdmFrm.UserDatabaseName = userDatabaseName;
         aspHostAdmFrm.VelnoTia = velnoTia;

         // ShowDialog blocks until the form is dismissed, so the cleanup below runs only after the
         // dialog ends.
         aspHostAdmFrm.ShowDialog();
         aspHostAdmFrm.Close();
         aspHostAdmFrm.Dispose();
         GC.Collect();
      }
   }
}
