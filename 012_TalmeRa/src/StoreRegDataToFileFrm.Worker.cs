/*
 * The background worker and its completion handler drive this dump form through two phases. A run
 * whose argument is "InitialStart" counts the records in fifteen collections of _ureg into
 * NumberOfInstancesInDb. Any other run either saves a dump (SavingData true) or loads one, from
 * XmlDumpDoc or from the binary file at strPath. When counting finishes, the completion handler
 * copies the counts into the text boxes and enables a checkbox only where its count is above zero.
 * For a backup save, the handler then selects everything and starts the second run at once.
 */
using FebGui.WinForms;
using MelmeVik;
using SolreRen;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if ((string)e.Argument == "InitialStart")
            {
                FindingInstances = true;
                // Cancellation is switched on only for counting; a backup save switches it off
                // again before its save run starts.
                backgroundWorker1.WorkerSupportsCancellation = true;

                NumberOfInstancesInDb[0] = _ureg.Addresses.FindAll().Count;
                // The cancellation flag is checked after each count. A cancelled run leaves the
                // later array slots unchanged, and the completion handler returns early without
                // showing them.
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[1] = _ureg.Orders.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[2] = _ureg.Projects.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[3] = _ureg.FebdokInstallations.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[4] = _ureg.UserPasswords.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[5] = _ureg.Cables.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[6] = _ureg.BusbarTrunkings.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[7] = _ureg.ProtectiveDevices.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[8] = _ureg.ProtectiveDeviceTables.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[9] = _ureg.UserTransformers.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[10] = _ureg.UserGenerators.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[11] = _ureg.UserUps.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[12] = _ureg.InstallationSupplyApplicationForms.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[13] = _ureg.DeclarationOfConformances.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                NumberOfInstancesInDb[14] = _ureg.Certificates.FindAll().Count;
                if (backgroundWorker1.CancellationPending) { e.Cancel = true; return; }

                // This tag tells the completion handler that the counting phase, not a save or
                // load, has finished.
                e.Result = "InitialStart";
                return;
            }
            if (SavingData)
            {
                bool success = true;
                // In developer XML mode, the XmlDumpDoc already in memory is written out and
                // success stays true. For example, "reg.frg" becomes "reg.xml"; Replace changes
                // every ".frg" in the path, not only the extension.
                if (chkDevModeSaveAsXml.Checked)
                {
                    string path = strPath.Replace(".frg", ".xml");
                    XmlDumpDoc.Save(path);
                    
                }
                else
                {
                    // Otherwise SaveDumpToXml writes the dump, and its return value decides
                    // whether the completion message below is shown.
                    success = SaveDumpToXml(e, strPath, Backup, chkDevModeSaveAsXml.Checked);
                }
                
                // A full collection is forced after the dump is written, before the message is
                // shown.
                GC.Collect();

                if (success)
                {
                    // The worker runs off the UI thread, so the message box is updated through
                    // Invoke instead of directly.
                    txtMessage.Invoke((MethodInvoker)(() => { txtMessage.StringValue = FebText.GetRCString("IDS_REGDUMP_13"); txtMessage.ReadOnlyColour = FebEditColourType.Normal; }));
                }
            }
            else
            {
                // Loading uses the XML document already held when there is one, and reads the
                // binary file at strPath only when XmlDumpDoc is null.
                if (XmlDumpDoc != null)
                {
                LoadDumpFromXml(e);                    
                }
                else
                {
                    ReadRegistryBinaryFile(strPath, Backup, e);
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After a cancelled run, no counts are shown and no buttons are changed.
            if (e.Cancelled) return;

            // A failed worker leaves no result; report the error and let the form be closed.
            if (e.Error != null)
            {
                FindingInstances = false;
                btnClose.Enabled = true;
                MessageBox.Show(this, e.Error.Message);
                return;
            }
            
            // Save and load runs do not return this tag, so they skip this block and only reset
            // the buttons at the end of the method.
            if ((string)e.Result == "InitialStart")
            {
                txt1_1Address.IntegerValue = NumberOfInstancesInDb[0];
                txt2_1Order.IntegerValue = NumberOfInstancesInDb[1];
                txt3_1Proj.IntegerValue = NumberOfInstancesInDb[2];
                txt4_1Inst.IntegerValue = NumberOfInstancesInDb[3];
                txt5_1User.IntegerValue = NumberOfInstancesInDb[4];
                txt6_1Cable.IntegerValue = NumberOfInstancesInDb[5];
                txt7_1Busbar.IntegerValue = NumberOfInstancesInDb[6];
                txt8_1ProtDev.IntegerValue = NumberOfInstancesInDb[7];
                txt9_1PdTable.IntegerValue = NumberOfInstancesInDb[8];
                txt10_1Trafo.IntegerValue = NumberOfInstancesInDb[9];
                txt11_1Gen.IntegerValue = NumberOfInstancesInDb[10];
                txt12_1Ups.IntegerValue = NumberOfInstancesInDb[11];
                txt13_1Isaf.IntegerValue = NumberOfInstancesInDb[12];
                txt14_1ConfSt.IntegerValue = NumberOfInstancesInDb[13];
                txt15_1BsCert.IntegerValue = NumberOfInstancesInDb[14];
                if (SavingData)
                {
                    // When saving, a collection can be ticked only if the database holds at least
                    // one record of it; for example, a count of 0 cables leaves chk6Cable
                    // disabled.
                    chk1Address.Enabled = txt1_1Address.IntegerValue > 0;
                    chk2Order.Enabled = txt2_1Order.IntegerValue > 0;
                    chk3Proj.Enabled = txt3_1Proj.IntegerValue > 0;
                    chk4Inst.Enabled = txt4_1Inst.IntegerValue > 0;
                    chk5User.Enabled = txt5_1User.IntegerValue > 0;
                    chk6Cable.Enabled = txt6_1Cable.IntegerValue > 0;
                    chk7Busbar.Enabled = txt7_1Busbar.IntegerValue > 0;
                    chk8ProtDev.Enabled = txt8_1ProtDev.IntegerValue > 0;
                    chk9PdTable.Enabled = txt9_1PdTable.IntegerValue > 0;
                    chk10Trafo.Enabled = txt10_1Trafo.IntegerValue > 0;
                    chk11Gen.Enabled = txt11_1Gen.IntegerValue > 0;
                    chk12Ups.Enabled = txt12_1Ups.IntegerValue > 0;
                    chk13Isaf.Enabled = txt13_1Isaf.IntegerValue > 0;
                    chk14ConfSt.Enabled = txt14_1ConfSt.IntegerValue > 0;
                    chk15BsCert.Enabled = txt15_1BsCert.IntegerValue > 0;
                }
                else
                {
                    // When loading, the form is given its load title. Each checkbox is then
                    // enabled from the second text box of its row rather than from the database
                    // count.
                    Text = FebText.GetRCString("ID_REG_HENT");
                    chk1Address.Enabled = txt1_2Address.IntegerValue>0;
                    chk2Order.Enabled = txt2_2Order.IntegerValue > 0;
                    chk3Proj.Enabled = txt3_2Proj.IntegerValue > 0;
                    chk4Inst.Enabled = txt4_2Inst.IntegerValue > 0;
                    chk5User.Enabled = txt5_2User.IntegerValue > 0;
                    chk6Cable.Enabled = txt6_2Cable.IntegerValue > 0;
                    chk7Busbar.Enabled = txt7_2Busbar.IntegerValue > 0;
                    chk8ProtDev.Enabled = txt8_2ProtDev.IntegerValue > 0;
                    chk9PdTable.Enabled = txt9_2PdTable.IntegerValue > 0;
                    chk10Trafo.Enabled = txt10_2Trafo.IntegerValue > 0;
                    chk11Gen.Enabled = txt11_2Gen.IntegerValue > 0;
                    chk12Ups.Enabled = txt12_2Ups.IntegerValue > 0;
                    chk13Isaf.Enabled = txt13_2Isaf.IntegerValue > 0;
                    chk14ConfSt.Enabled = txt14_2ConfSt.IntegerValue > 0;
                    chk15BsCert.Enabled = txt15_2BsCert.IntegerValue > 0;
                }

                // The XML save option is shown only in developer mode.
                chkDevModeSaveAsXml.Visible = FebDokInstance.DeveloperMode;
                
                FindingInstances = false;
                if (SavingData)
                {
                    CheckButtons();
                }
                else
                {
                    // In load mode, Start stays disabled here.
                    btnStart.Enabled = false;
                }

                if (SavingData && Backup)
                {
                    // A backup save cannot be cancelled. Select-all is called with "Backup" as the
                    // sender so that handler can tell this call from a button click.
                    backgroundWorker1.WorkerSupportsCancellation = false;
                    btnSelAll_Click("Backup", EventArgs.Empty);
                }
                btnSel.Enabled = SelectFile;
                if (Backup && SavingData)
                {
                    // Close stays disabled while the backup save runs; the end of this method
                    // enables it again once that run finishes.
                    btnClose.Enabled = false;
                    // Calling RunWorkerAsync on a busy BackgroundWorker throws
                    // InvalidOperationException, so the run is started only when the worker is
                    // idle. It starts with no argument, so it takes the save branch.
                    if (!backgroundWorker1.IsBusy)
                    {
                        backgroundWorker1.RunWorkerAsync();
                    }
                }
                else { btnClose.Enabled = true; }
                return;
            }
            // After a manual (non-backup) save, the select and start buttons are enabled again so
            // another dump can be made. Every finished save or load run re-enables Close.
            if (!Backup && SavingData)
            {
                btnSel.Enabled = true;
                btnSelAll.Enabled = true;
                btnStart.Enabled = true;
            }
            btnClose.Enabled = true;
        }
    }
}
