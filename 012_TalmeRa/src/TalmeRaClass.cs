/*
 * Runs modal register dialogs: each method builds a new form, waits in ShowDialog, copies any
 * results into this object's properties, then closes, disposes and forces a garbage collection.
 * Selections stay in the properties until another call overwrites them.
 */
using System;
using System.Windows.Forms;
using MelmeVik;
using FebGui;
using FebUtil.Operations;
using FebUtil.Entities;

namespace TalmeRa
{
    public class TalmeRaClass
    {
        FebOrderRegFrm dlgOrder;
        FebDoCRegFrm dlgDoC;
        TalmeRaFrm dlgInst=null;

        public int SelectedInstallationId { get; set; }
        public IOrder SelectedOrder { get; set; }
        /// <summary>
        /// Nothing shown assigns it, so it stays 0.
        /// </summary>
        public int SelectedGeneratorUpsTransformerRecord { get; set; } = 0;
        public FebDokPlant FebPlant { get; private set; }

        public TalmeRaClassReturn InstallationRegister()
        {
            dlgInst = new TalmeRaFrm();
            dlgInst.ShowDialog();
            TalmeRaClassReturn ret = dlgInst.ReturnValue;
            // Results are copied after ShowDialog returns, when the choice is final, and before
            // Dispose.
            this.SelectedInstallationId = dlgInst.SelectedInstallationId;
            this.FebPlant = dlgInst.FebPlant;
            dlgInst.Close();
            dlgInst.Dispose();
            GC.Collect();
            return ret;
        }
        public TalmeRaClassReturn OrderRegister (bool FebDokAdmin)
        {
            dlgOrder = new FebOrderRegFrm();
            // Set before showing, so the admin flag applies while the dialog is open.
            dlgOrder.bFebAdminUsr = FebDokAdmin;
            dlgOrder.ShowDialog();
            TalmeRaClassReturn ret = dlgOrder.ReturnValue;
            this.SelectedInstallationId = dlgOrder.SelectedInstallationId;
            this.SelectedOrder = dlgOrder.SelOrder;
            dlgOrder.Close();
            dlgOrder.Dispose();
            GC.Collect();
            return ret;
        }
        public void ShowDoCRegister()
        {
            dlgDoC = new FebDoCRegFrm();
            // With no plant, the license number comes from FebLicenseInfo, and owner and
            // installation ids are reset to 0.
            dlgDoC.LicenseNumberForDoC = FebLicenseInfo.LicenseNumber;
            dlgDoC.InstallationName = "";
            dlgDoC.RecordIdOwner = 0;
            dlgDoC.RecordIdInstallation = 0;
            dlgDoC.ShowDialog();
            dlgDoC.Close();
            dlgDoC.Dispose();
            GC.Collect();
        }
        public void ShowDoCForPlant (FebDokPlant febPlant, int recordIdOwner, int recordIdInstallation)
        {
            dlgDoC = new FebDoCRegFrm();
            dlgDoC.FebPlant = febPlant;
            dlgDoC.RecordIdOwner = recordIdOwner;
            dlgDoC.RecordIdInstallation = recordIdInstallation;
            // febPlant and each link in this chain must be non-null, or this throws
            // NullReferenceException.
            dlgDoC.LicenseNumberForDoC = febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber;
            dlgDoC.ShowDialog();
            dlgDoC.Close();
            dlgDoC.Dispose();
            GC.Collect();
        } 
    }
}
