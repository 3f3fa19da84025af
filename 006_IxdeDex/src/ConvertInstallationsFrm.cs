/*
 * Converts stored installation files to the current file format from a dialog. On load, the form
 * picks each installation whose saved version is null or does not start with "6", sorts them by ID
 * and shows the counts. The start button then walks that list in batches of 50. For each
 * installation it reads the regular file and the copy stored under the negated ID, rewrites them
 * in the current format, and stamps the installation with the new version string or a failure
 * marker. Lookup lists are loaded once per run and passed to every read, and each batch is written
 * back before the next one is fetched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxdeDex;
using MelmeVik;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using static FebUtil.Operations.FebDa_tabases;
using FebUtil.DbInterface;

namespace IxdeDex
{
    public class ConvertInstallationsFrm : Form
    {
        /// <summary>
        /// Filled by the load handler in ascending ID order; the click handler depends on that
        /// order because it fetches files by the ID range between the first and last entry of each
        /// batch.
        /// </summary>
        List<IFebdokInstallation> ListOfInstallations;

        private IContainer components;
        private Label lblNoOfInstallationsTotally;
        private Label lblNoOfInstallationsToBeConverted;
        private Label lblNoOfInstallationsConverted;
        private Label lblNoOfInstallationsFailedToBeConverted;
        private Label lblConvertingInstallationNo;
        private Button btnStartConvertion;
        private Button btnCLose;
        private FebEdit txtNoOfInstallationsTotally;
        private FebEdit txtNoOfInstallationsToBeConverted;
        private FebEdit txtNoOfInstallationsConverted;
        private FebEdit txtNoOfInstallationsFailedToBeConverted;
        private FebEdit txtConvertingInstallationNo;
        private FebEdit txtNoOfInstallationsWithNoRecord;
        private Label lblNoOfInstallationsWithNoRecord;
        private FebEdit txtNoOfInstallationsWithAsFile;
        private Label lblNoOfInstallationsWithAsFile;
        private FebEdit txtNoOfINstallationsWithNotAvailable;
        private Label lblNoOfINstallationsWithNotAvailable;

        public ConvertInstallationsFrm()
        {
            InitializeComponent();
        }

        private void ConvertInstallationsFrm_Load(object sender, EventArgs e)
        {
            // Counts every installation whatever its version, so this can be larger than the
            // to-be-converted count below.
            txtNoOfInstallationsTotally.IntegerValue = FebUserReg.FebdokInstallations.FindAll().Count;
            var sort = new SortCriteria<FE_FebdokInstallation>[] { new SortCriteria<FE_FebdokInstallation> { SortAscending = true, SortEnum = FE_FebdokInstallation.ID } };
            // An installation qualifies when its saved version is null or does not begin with "6";
            // the ascending ID sort is what makes the per-batch ID ranges in the click handler
            // cover exactly a contiguous slice of this list.
            ListOfInstallations = FebUserReg.FebdokInstallations.FindAll(CriteriaBase<FE_FebdokInstallation>
                .Or(new CriteriaBase<FE_FebdokInstallation>[] { CriteriaBase<FE_FebdokInstallation>.IsNull(FE_FebdokInstallation.InstallationVersionSaved), 
                 CriteriaBase<FE_FebdokInstallation>.Not(CriteriaBase<FE_FebdokInstallation>.BeginsWith(FE_FebdokInstallation.InstallationVersionSaved, "6")) }), 0, null, sort);
            txtNoOfInstallationsToBeConverted.IntegerValue = ListOfInstallations.Count;
            txtNoOfInstallationsConverted.IntegerValue = 0;
            txtNoOfInstallationsFailedToBeConverted.IntegerValue = 0;
            txtNoOfInstallationsWithAsFile.IntegerValue = 0;
            txtNoOfInstallationsWithNoRecord.IntegerValue = 0;
            txtNoOfINstallationsWithNotAvailable.IntegerValue = 0;
            txtConvertingInstallationNo.IntegerValue = 0;
            // Keeps the click handler from running on an empty list, where the batch arithmetic
            // still yields one batch and would index element 0.
            btnStartConvertion.Enabled = ListOfInstallations.Count > 0;
        }

        private void btnStartConvertion_Click(object sender, EventArgs e)
        {
            // Only Close is re-enabled when the run ends, so the conversion can be started once
            // per opening of the form.
            btnStartConvertion.Enabled = false;
            btnCLose.Enabled = false;

            // These reference lists are read once and handed to every binary read instead of being
            // fetched per installation.
            var addrlist = FebUserReg.Addresses.FindAll();
            var cplist = FebUserReg.ContactPersons.FindAll();
            var cablelist = FebTorletraReg.Cables.FindAll();
            var btlist = FebTorletraReg.BusbarTrunkings.FindAll();
            var pdlist = FebTorletraReg.ProtectiveDevices.FullFindAll();
            var pdconvlist = FebTorletraReg.ProtectiveDeviceConversions.FindAll();

            IFebdokInstallation Inst = null;
            IInstallationFile InstFile = null;
            IInstallationFile InstFileAsBlob = null;
            FebDokPlant Plant = null;
            // Builds the stamp written to each converted installation, e.g. Major 6, Minor 3,
            // Build 7 gives "6.03.07C"; a stamp beginning with "6" also drops the installation
            // from the load filter next time.
            var filever = FebDokVersionInfo.FebDokVersion.Major.ToString("d") + "." + FebDokVersionInfo.FebDokVersion.Minor.ToString("d2") + "." + FebDokVersionInfo.FebDokVersion.Build.ToString("d2") + "C";
            // Ceiling of Count/50, e.g. 120 installations give 119/50 + 1 = 3 batches, and i/j
            // below become 0–50, 50–100 and 100–120.
            int nooflists = (ListOfInstallations.Count-1)/50 + 1;
            for (int list = 0; list < nooflists; list++)
            {
                int i = list * 50;
                int j = Math.Min(i + 50, ListOfInstallations.Count);
                // Regular files are keyed by installation ID; the range can also take in files of
                // installations between those IDs that are not in the list, and those are written
                // back with the batch.
                var files = FebUserReg.InstallationFiles.FindAll(CriteriaBase<FE_InstallationFile>.And(new CriteriaBase<FE_InstallationFile>[] { CriteriaBase<FE_InstallationFile>.EqualsOrMore(FE_InstallationFile.InstallationId, ListOfInstallations[i].ID), CriteriaBase<FE_InstallationFile>.EqualsOrLess(FE_InstallationFile.InstallationId, ListOfInstallations[j-1].ID) }));
                // Copies kept as blobs are keyed by the negated installation ID, so the bounds
                // flip: IDs 10..59 give the range -59..-10.
                var filesasblob = FebUserReg.InstallationFiles.FindAll(CriteriaBase<FE_InstallationFile>.And(new CriteriaBase<FE_InstallationFile>[] { CriteriaBase<FE_InstallationFile>.EqualsOrLess(FE_InstallationFile.InstallationId, -ListOfInstallations[i].ID), CriteriaBase<FE_InstallationFile>.EqualsOrMore(FE_InstallationFile.InstallationId, -ListOfInstallations[j-1].ID) }));
                var inslist = new List<IFebdokInstallation>();
                var delvec = new List<object>();
                Plant = null;
                for (int k = i; k < j; k++ )
                {
                    txtConvertingInstallationNo.IntegerValue = k+1;
                    Inst = ListOfInstallations[k];
                    // With no regular file in the whole batch the installation fails: "NoRecord"
                    // when it is flagged as stored as a blob, "AsFile" otherwise, each counted in
                    // the total failures and in its own kind.
                    if (files.Count <= 0)
                    {
                        if (Inst.InstallationFileAsBlob)
                        {
                            Inst.InstallationVersionSaved = "NoRecord";
                            txtNoOfInstallationsFailedToBeConverted.IntegerValue += 1;
                            txtNoOfInstallationsWithNoRecord.IntegerValue += 1;
                        }
                        else
                        {
                            Inst.InstallationVersionSaved = "AsFile";
                            Inst.InstallationFileAsBlob = false;
                            txtNoOfInstallationsFailedToBeConverted.IntegerValue += 1;
                            txtNoOfInstallationsWithAsFile.IntegerValue += 1;
                        }
                    }
                    else
                    {
                        // On a match the file is read with the shared lists; on success a "old =>
                        // new" history entry is added, the plant is re-saved, and the file's bytes
                        // and length plus the installation's version and history are replaced.
                        InstFile = files.Find(item => item.InstallationId == Inst.ID);
                        if (InstFile != null)
                        {
                            Plant = new FebDokPlant();
                            if (new PlantFileBinaryReader().ReadFromBinaryFile(Plant, InstFile.InstallationFileBinary, false, false, true, addrlist, cplist, cablelist, btlist, pdlist, pdconvlist))
                            {
                                Plant.PlantMetadata.AddToHistory(PlantHistoryEnum.Converted, Plant.PlantMetadata.FebDokVersion.ToString(3) + " => " + FebDokVersionInfo.FebDokVersion.ToString(3));
                                var stream = FebDokFile.SaveFebDokPlantToInternalFile(Plant);
                                Inst.InstallationVersionSaved = filever;
                                Inst.History = Plant.PlantMetadata.PlantHistory;
                                InstFile.InstallationFileLength = (int)stream.Length;
                                InstFile.InstallationFileBinary = stream.ToArray();
                                stream.Dispose();
                                txtNoOfInstallationsConverted.IntegerValue += 1;
                            }
                            else
                            {
                                // The unreadable regular file is left as it is; the blob step
                                // below can still turn this into a success.
                                Inst.InstallationVersionSaved = "NotAvail.";
                                txtNoOfInstallationsFailedToBeConverted.IntegerValue += 1;
                                txtNoOfINstallationsWithNotAvailable.IntegerValue += 1;
                            }
                        }
                        else if (Inst.InstallationFileAsBlob)
                        {
                            // The batch has files but none for this installation, so it gets the
                            // same "NoRecord"/"AsFile" marking as when the batch has no files at
                            // all.
                            Inst.InstallationVersionSaved = "NoRecord";
                            txtNoOfInstallationsFailedToBeConverted.IntegerValue += 1;
                            txtNoOfInstallationsWithNoRecord.IntegerValue += 1;
                        }
                        else
                        {
                            Inst.InstallationVersionSaved = "AsFile";
                            Inst.InstallationFileAsBlob = false;
                            txtNoOfInstallationsFailedToBeConverted.IntegerValue += 1;
                            txtNoOfInstallationsWithAsFile.IntegerValue += 1;
                        }
                    }
                    // The blob copy is tried for every installation, whatever happened to its
                    // regular file.
                    if (filesasblob.Count > 0)
                    {
                        InstFileAsBlob = filesasblob.Find(item => item.InstallationId == -Inst.ID);
                        if (InstFileAsBlob != null)
                        {
                            Plant = new FebDokPlant();
                            if (new PlantFileBinaryReader().ReadFromBinaryFile(Plant, InstFileAsBlob.InstallationFileBinary, false, false, true, addrlist, cplist, cablelist, btlist, pdlist, pdconvlist))
                            {
                                Plant.PlantMetadata.AddToHistory(PlantHistoryEnum.Converted, Plant.PlantMetadata.FebDokVersion.ToString(3) + " => " + FebDokVersionInfo.FebDokVersion.ToString(3));
                                var stream = FebDokFile.SaveFebDokPlantToInternalFile(Plant);
                                InstFileAsBlob.InstallationFileLength = (int)stream.Length;
                                InstFileAsBlob.InstallationFileBinary = stream.ToArray();
                                stream.Dispose();
                                // If the regular file already converted, the blob is only
                                // rewritten; otherwise this success undoes the earlier failure by
                                // decrementing the failed and kind counters and incrementing the
                                // converted one.
                                if (Inst.InstallationVersionSaved != filever)
                                {
                                    txtNoOfInstallationsFailedToBeConverted.IntegerValue -= 1;
                                    txtNoOfInstallationsConverted.IntegerValue += 1;
                                    if (Inst.InstallationVersionSaved == "NoRecord")
                                    {
                                        txtNoOfInstallationsWithNoRecord.IntegerValue -= 1;
                                    }
                                    else if (Inst.InstallationVersionSaved == "AsFile")
                                    {
                                        txtNoOfInstallationsWithAsFile.IntegerValue -= 1;
                                    }
                                    else if (Inst.InstallationVersionSaved == "NotAvail.")
                                    {
                                        txtNoOfINstallationsWithNotAvailable.IntegerValue -= 1;
                                        // The failed regular file is queued for deletion because
                                        // the blob takes its place.
                                        if (InstFile != null)
                                        {
                                            delvec.Add(InstFile.ID);
                                        }
                                    }
                                    Inst.InstallationVersionSaved = filever;
                                    Inst.History = Plant.PlantMetadata.PlantHistory;
                                    // Re-keying to the positive ID makes the blob the
                                    // installation's regular file once the batch is written back.
                                    InstFileAsBlob.InstallationId = Inst.ID;
                                }
                            }
                            else
                            {
                                // A blob that cannot be read is queued for deletion.
                                delvec.Add(InstFileAsBlob.ID);
                            }
                        }
                    }
                    inslist.Add(Inst);
                }
                // Per batch, the order is regular files, then blobs, then deletions by record ID,
                // then installations, all before the next batch is fetched.
                if (files.Count > 0)
                    FebUserReg.InstallationFiles.UpdateMultiple(files);
                files.Clear();
                files.Dispose();
                files = null;
                if (filesasblob.Count > 0)
                    FebUserReg.InstallationFiles.UpdateMultiple(filesasblob);
                filesasblob.Clear();
                filesasblob.Dispose();
                filesasblob = null;
                if (delvec.Count > 0)
                {
                    FebUserReg.InstallationFiles.DeleteAll(CriteriaBase<FE_InstallationFile>.OrifiedObjectList(FE_InstallationFile.ID, delvec));
                }
                delvec.Clear();
                delvec.Dispose();
                delvec = null;
                FebUserReg.FebdokInstallations.UpdateMultiple(inslist, false, false);
                inslist.Clear();
                inslist.Dispose();
                inslist = null;
                // Forcing a collection after each batch releases that batch's file bytes before
                // the next batch is loaded.
                GC.Collect();
            }
            // The start button stays disabled, so closing is the only action left after a run.
            btnCLose.Enabled = true;
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives every counter field the same look: a read-only integer display, 54 by 20, starting
        /// at 0, with no minimum or maximum set.
        /// </summary>
        private void SetupNumberEdit(FebEdit edit, string name, Point location, int tabIndex)
        {
            edit.BackColor = Color.FromArgb(210, 228, 242);
            edit.DoubleValue = 0d;
            edit.FloatValue = 0f;
            edit.ForeColor = Color.Black;
            edit.IntegerValue = 0;
            edit.Location = location;
            edit.MaxDoubleValue = 0d;
            edit.MaxFloatValue = 0f;
            edit.MaxIntValue = 0;
            edit.MaxNumberOfDesimals = 0;
            edit.MaxValueSet = false;
            edit.MinDoubleValue = 0d;
            edit.MinFloatValue = 0f;
            edit.MinIntValue = 0;
            edit.MinValueSet = false;
            edit.Multiplier = 1d;
            edit.Name = name;
            edit.ReadOnly = true;
            edit.ReadOnlyColour = FebEditColourType.Normal;
            edit.Size = new Size(54, 20);
            edit.StringValue = "";
            edit.TabIndex = tabIndex;
            edit.ValueType = FebEditValueType.IntegerValue;
        }

        /// <summary>
        /// Lays out the labels, buttons and counter fields; the Close button's Cancel result closes
        /// the form when it is shown as a dialog, and hooking Load makes the counts appear when the
        /// form is displayed.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNoOfInstallationsTotally = new Label();
            this.lblNoOfInstallationsToBeConverted = new Label();
            this.lblNoOfInstallationsConverted = new Label();
            this.lblNoOfInstallationsFailedToBeConverted = new Label();
            this.lblConvertingInstallationNo = new Label();
            this.btnStartConvertion = new Button();
            this.btnCLose = new Button();
            this.txtNoOfInstallationsTotally = new FebEdit();
            this.txtNoOfInstallationsToBeConverted = new FebEdit();
            this.txtNoOfInstallationsConverted = new FebEdit();
            this.txtNoOfInstallationsFailedToBeConverted = new FebEdit();
            this.txtConvertingInstallationNo = new FebEdit();
            this.txtNoOfInstallationsWithNoRecord = new FebEdit();
            this.lblNoOfInstallationsWithNoRecord = new Label();
            this.txtNoOfInstallationsWithAsFile = new FebEdit();
            this.lblNoOfInstallationsWithAsFile = new Label();
            this.txtNoOfINstallationsWithNotAvailable = new FebEdit();
            this.lblNoOfINstallationsWithNotAvailable = new Label();
            this.SuspendLayout();
            // 
            // lblNoOfInstallationsTotally
            // 
            this.lblNoOfInstallationsTotally.AutoSize = true;
            this.lblNoOfInstallationsTotally.Location = new Point(69, 46);
            this.lblNoOfInstallationsTotally.Name = "lblNoOfInstallationsTotally";
            this.lblNoOfInstallationsTotally.Size = new Size(123, 13);
            this.lblNoOfInstallationsTotally.TabIndex = 1;
            this.lblNoOfInstallationsTotally.Text = "No. of installations totally";
            // 
            // lblNoOfInstallationsToBeConverted
            // 
            this.lblNoOfInstallationsToBeConverted.AutoSize = true;
            this.lblNoOfInstallationsToBeConverted.Location = new Point(69, 71);
            this.lblNoOfInstallationsToBeConverted.Name = "lblNoOfInstallationsToBeConverted";
            this.lblNoOfInstallationsToBeConverted.Size = new Size(210, 13);
            this.lblNoOfInstallationsToBeConverted.TabIndex = 3;
            this.lblNoOfInstallationsToBeConverted.Text = "No. of installations needed to be converted";
            // 
            // lblNoOfInstallationsConverted
            // 
            this.lblNoOfInstallationsConverted.AutoSize = true;
            this.lblNoOfInstallationsConverted.Location = new Point(69, 97);
            this.lblNoOfInstallationsConverted.Name = "lblNoOfInstallationsConverted";
            this.lblNoOfInstallationsConverted.Size = new Size(164, 13);
            this.lblNoOfInstallationsConverted.TabIndex = 5;
            this.lblNoOfInstallationsConverted.Tag = "";
            this.lblNoOfInstallationsConverted.Text = "Number of installations converted";
            // 
            // lblNoOfInstallationsFailedToBeConverted
            // 
            this.lblNoOfInstallationsFailedToBeConverted.AutoSize = true;
            this.lblNoOfInstallationsFailedToBeConverted.Location = new Point(69, 123);
            this.lblNoOfInstallationsFailedToBeConverted.Name = "lblNoOfInstallationsFailedToBeConverted";
            this.lblNoOfInstallationsFailedToBeConverted.Size = new Size(219, 13);
            this.lblNoOfInstallationsFailedToBeConverted.TabIndex = 7;
            this.lblNoOfInstallationsFailedToBeConverted.Tag = "";
            this.lblNoOfInstallationsFailedToBeConverted.Text = "Number of installations failed to be converted";
            // 
            // lblConvertingInstallationNo
            // 
            this.lblConvertingInstallationNo.AutoSize = true;
            this.lblConvertingInstallationNo.Location = new Point(69, 226);
            this.lblConvertingInstallationNo.Name = "lblConvertingInstallationNo";
            this.lblConvertingInstallationNo.Size = new Size(128, 13);
            this.lblConvertingInstallationNo.TabIndex = 9;
            this.lblConvertingInstallationNo.Tag = "";
            this.lblConvertingInstallationNo.Text = "Converting installation no.";
            // 
            // btnStartConvertion
            // 
            this.btnStartConvertion.Location = new Point(72, 274);
            this.btnStartConvertion.Name = "btnStartConvertion";
            this.btnStartConvertion.Size = new Size(118, 23);
            this.btnStartConvertion.TabIndex = 10;
            this.btnStartConvertion.Text = "Start convertion";
            this.btnStartConvertion.UseVisualStyleBackColor = true;
            this.btnStartConvertion.Click += new EventHandler(this.btnStartConvertion_Click);
            // 
            // btnCLose
            // 
            this.btnCLose.DialogResult = DialogResult.Cancel;
            this.btnCLose.Location = new Point(315, 274);
            this.btnCLose.Name = "btnCLose";
            this.btnCLose.Size = new Size(74, 23);
            this.btnCLose.TabIndex = 11;
            this.btnCLose.Text = "Close";
            this.btnCLose.UseVisualStyleBackColor = true;
            // 
            // number fields
            // 
            SetupNumberEdit(this.txtNoOfInstallationsTotally, "txtNoOfInstallationsTotally", new Point(335, 43), 12);
            SetupNumberEdit(this.txtNoOfInstallationsToBeConverted, "txtNoOfInstallationsToBeConverted", new Point(335, 68), 13);
            SetupNumberEdit(this.txtNoOfInstallationsConverted, "txtNoOfInstallationsConverted", new Point(335, 94), 14);
            SetupNumberEdit(this.txtNoOfInstallationsFailedToBeConverted, "txtNoOfInstallationsFailedToBeConverted", new Point(335, 120), 15);
            SetupNumberEdit(this.txtConvertingInstallationNo, "txtConvertingInstallationNo", new Point(335, 223), 16);
            SetupNumberEdit(this.txtNoOfInstallationsWithNoRecord, "txtNoOfInstallationsWithNoRecord", new Point(353, 145), 18);
            SetupNumberEdit(this.txtNoOfInstallationsWithAsFile, "txtNoOfInstallationsWithAsFile", new Point(353, 171), 20);
            SetupNumberEdit(this.txtNoOfINstallationsWithNotAvailable, "txtNoOfINstallationsWithNotAvailable", new Point(353, 197), 22);
            // 
            // lblNoOfInstallationsWithNoRecord
            // 
            this.lblNoOfInstallationsWithNoRecord.AutoSize = true;
            this.lblNoOfInstallationsWithNoRecord.Location = new Point(87, 148);
            this.lblNoOfInstallationsWithNoRecord.Name = "lblNoOfInstallationsWithNoRecord";
            this.lblNoOfInstallationsWithNoRecord.Size = new Size(195, 13);
            this.lblNoOfInstallationsWithNoRecord.TabIndex = 17;
            this.lblNoOfInstallationsWithNoRecord.Tag = "";
            this.lblNoOfInstallationsWithNoRecord.Text = "Number of installations with \"No record\"";
            this.lblNoOfInstallationsWithNoRecord.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lblNoOfInstallationsWithAsFile
            // 
            this.lblNoOfInstallationsWithAsFile.AutoSize = true;
            this.lblNoOfInstallationsWithAsFile.Location = new Point(87, 174);
            this.lblNoOfInstallationsWithAsFile.Name = "lblNoOfInstallationsWithAsFile";
            this.lblNoOfInstallationsWithAsFile.Size = new Size(176, 13);
            this.lblNoOfInstallationsWithAsFile.TabIndex = 19;
            this.lblNoOfInstallationsWithAsFile.Tag = "";
            this.lblNoOfInstallationsWithAsFile.Text = "Number of installations with \"As file\"";
            // 
            // lblNoOfINstallationsWithNotAvailable
            // 
            this.lblNoOfINstallationsWithNotAvailable.AutoSize = true;
            this.lblNoOfINstallationsWithNotAvailable.Location = new Point(87, 200);
            this.lblNoOfINstallationsWithNotAvailable.Name = "lblNoOfINstallationsWithNotAvailable";
            this.lblNoOfINstallationsWithNotAvailable.Size = new Size(211, 13);
            this.lblNoOfINstallationsWithNotAvailable.TabIndex = 21;
            this.lblNoOfINstallationsWithNotAvailable.Tag = "";
            this.lblNoOfINstallationsWithNotAvailable.Text = "Number of installations with \"Not Available\"";
            // 
            // ConvertInstallationsFrm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(473, 357);
            this.Controls.Add(this.txtNoOfINstallationsWithNotAvailable);
            this.Controls.Add(this.lblNoOfINstallationsWithNotAvailable);
            this.Controls.Add(this.txtNoOfInstallationsWithAsFile);
            this.Controls.Add(this.lblNoOfInstallationsWithAsFile);
            this.Controls.Add(this.txtNoOfInstallationsWithNoRecord);
            this.Controls.Add(this.lblNoOfInstallationsWithNoRecord);
            this.Controls.Add(this.txtConvertingInstallationNo);
            this.Controls.Add(this.txtNoOfInstallationsFailedToBeConverted);
            this.Controls.Add(this.txtNoOfInstallationsConverted);
            this.Controls.Add(this.txtNoOfInstallationsToBeConverted);
            this.Controls.Add(this.txtNoOfInstallationsTotally);
            this.Controls.Add(this.btnCLose);
            this.Controls.Add(this.btnStartConvertion);
            this.Controls.Add(this.lblConvertingInstallationNo);
            this.Controls.Add(this.lblNoOfInstallationsFailedToBeConverted);
            this.Controls.Add(this.lblNoOfInstallationsConverted);
            this.Controls.Add(this.lblNoOfInstallationsToBeConverted);
            this.Controls.Add(this.lblNoOfInstallationsTotally);
            this.Name = "ConvertInstallationsFrm";
            this.Text = "ConvertInstallationsFrm";
            this.Load += new EventHandler(this.ConvertInstallationsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
