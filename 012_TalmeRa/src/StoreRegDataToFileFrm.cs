/*
 * A dialog that lists fifteen data categories, each a checkbox with a row of five numeric fields,
 * for choosing what a run over the IUserReg store covers; strPath supplies the file name shown.
 * Callers set ureg, strPath and the mode flags SavingData, Backup and CompactRepair before showing
 * it. Load checks the store, optionally compacts it, zeroes columns 1, 3 and 4 and decides which
 * columns and buttons are visible. Shown then starts backgroundWorker1 with the argument
 * "InitialStart". Checkbox changes go through CheckButtons, which enables Start and, when
 * SavingData is false, limits and links the categories by their second-column values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;
using FebUtil;
using FebUtil.Operations;
using FebUtil.DbInterface;
using MelmeVik;
using FebGui.WinForms;
using SolreRen;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Write-only way to replace the store, which otherwise defaults to
        /// FebDa_tabases.FebUserReg; assigning null makes Load report "No database" and close the
        /// form with Cancel.
        /// </summary>
        public IUserReg ureg
        {
            set
            {
                _ureg = value;
            }
        }

        /// <summary>
        /// Copied into txtFileName during Load, so it must be set before the form is shown to take
        /// effect.
        /// </summary>
        public string strPath
        {
            get;
            set;
        }

        /// <summary>
        /// When true, Load calls CompactAndRepair on the store synchronously, before any field is
        /// filled.
        /// </summary>
        public Boolean CompactRepair
        {
            get;
            set;
        }

        public bool DialogShallBeShown
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Selects the layout: true hides columns 2, 4 and 5 (column 3 only with Backup), false
        /// hides columns 2 to 5, disables Select All and makes CheckButtons tie each checkbox to
        /// its second-column value.
        /// </summary>
        public bool SavingData
        {
            get;
            set;
        } = true;

        public bool SelectFile
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Defaults to the shared register so the form works without ureg being set.
        /// </summary>
        private IUserReg _ureg = FebDa_tabases.FebUserReg;
        private long FilePositionOfInstallationFiles;
        private Version FileVersion;
        /// <summary>
        /// Starts empty; CheckButtons enables Start in Backup mode with SavingData false only when
        /// this equals "Backup".
        /// </summary>
        private String strPurpose = "";
        /// <summary>
        /// Has fifteen slots, the same count as the category rows.
        /// </summary>
        private int[] NumberOfInstancesInDb = new int[15];
        /// <summary>
        /// Set before Load: it disables Close and, when saving, also Select, Select All and Start,
        /// and shows column 3 and the backup title.
        /// </summary>
        public Boolean Backup;
        private Boolean bSelectedAll = false;
        private bool FindingInstances = false;
        private XDocument XmlDumpDoc;

        private IContainer components;
        private FebEdit txtFileName;
        private FebButton btnSel;
        private Label label1;
        private FebEdit txtAutoStart;
        private FebButton btnSelAll;
        private CheckBox chk1Address;
        private Label lblHead1;
        private FebEdit txt1_1Address;
        private Label label3;
        private FebEdit txt1_2Address;
        private Label lblHead2;
        private FebEdit txt1_3Address;
        private Label lblHead3;
        private FebEdit txt1_4Address;
        private Label lblHead4;
        private FebEdit txt1_5Address;
        private Label lblHead5;
        private FebEdit txt2_5Order;
        private FebEdit txt2_4Order;
        private FebEdit txt2_3Order;
        private FebEdit txt2_2Order;
        private Label label8;
        private FebEdit txt2_1Order;
        private CheckBox chk2Order;
        private FebEdit txt3_5Proj;
        private FebEdit txt3_4Proj;
        private FebEdit txt3_3Proj;
        private FebEdit txt3_2Proj;
        private Label label9;
        private FebEdit txt3_1Proj;
        private CheckBox chk3Proj;
        private FebEdit txt4_5Inst;
        private FebEdit txt4_4Inst;
        private FebEdit txt4_3Inst;
        private FebEdit txt4_2Inst;
        private Label label10;
        private FebEdit txt4_1Inst;
        private CheckBox chk4Inst;
        private FebEdit txt5_5User;
        private FebEdit txt5_4User;
        private FebEdit txt5_3User;
        private FebEdit txt5_2User;
        private Label label11;
        private FebEdit txt5_1User;
        private CheckBox chk5User;
        private FebEdit txt6_5Cable;
        private FebEdit txt6_4Cable;
        private FebEdit txt6_3Cable;
        private FebEdit txt6_2Cable;
        private Label label12;
        private FebEdit txt6_1Cable;
        private CheckBox chk6Cable;
        private FebEdit txt7_5Busbar;
        private FebEdit txt7_4Busbar;
        private FebEdit txt7_3Busbar;
        private FebEdit txt7_2Busbar;
        private Label label13;
        private FebEdit txt7_1Busbar;
        private CheckBox chk7Busbar;
        private FebEdit txt8_5ProtDev;
        private FebEdit txt8_4ProtDev;
        private FebEdit txt8_3ProtDev;
        private FebEdit txt8_2ProtDev;
        private Label label14;
        private FebEdit txt8_1ProtDev;
        private CheckBox chk8ProtDev;
        private FebEdit txt9_5PdTable;
        private FebEdit txt9_4PdTable;
        private FebEdit txt9_3PdTable;
        private FebEdit txt9_2PdTable;
        private Label label15;
        private FebEdit txt9_1PdTable;
        private CheckBox chk9PdTable;
        private FebEdit txt10_5Trafo;
        private FebEdit txt10_4Trafo;
        private FebEdit txt10_3Trafo;
        private FebEdit txt10_2Trafo;
        private Label label16;
        private FebEdit txt10_1Trafo;
        private CheckBox chk10Trafo;
        private FebEdit txt11_5Gen;
        private FebEdit txt11_4Gen;
        private FebEdit txt11_3Gen;
        private FebEdit txt11_2Gen;
        private Label label17;
        private FebEdit txt11_1Gen;
        private CheckBox chk11Gen;
        private FebEdit txt12_5Ups;
        private FebEdit txt12_4Ups;
        private FebEdit txt12_3Ups;
        private FebEdit txt12_2Ups;
        private Label label18;
        private FebEdit txt12_1Ups;
        private CheckBox chk12Ups;
        private FebEdit txt13_5Isaf;
        private FebEdit txt13_4Isaf;
        private FebEdit txt13_3Isaf;
        private FebEdit txt13_2Isaf;
        private Label label19;
        private FebEdit txt13_1Isaf;
        private CheckBox chk13Isaf;
        private FebEdit txt14_5ConfSt;
        private FebEdit txt14_4ConfSt;
        private FebEdit txt14_3ConfSt;
        private FebEdit txt14_2ConfSt;
        private Label label20;
        private FebEdit txt14_1ConfSt;
        private CheckBox chk14ConfSt;
        private FebEdit txt15_5BsCert;
        private FebEdit txt15_4BsCert;
        private FebEdit txt15_3BsCert;
        private FebEdit txt15_2BsCert;
        private Label label21;
        private FebEdit txt15_1BsCert;
        private CheckBox chk15BsCert;
        private FebEdit txtMessage;
        private FebButton btnClose;
        private FebButton btnStart;
        private CheckBox chkDevModeSaveAsXml;
        private Panel panelCol2;
        private Panel panelCol3;
        private Panel panelCol4;
        private Panel panelCol5;
        private BackgroundWorker backgroundWorker1;

        public StoreRegDataToFileFrm()
        {
            // Controls must exist before Standard receives the form and its components container.
            InitializeComponent();

            Standard(this, components);
        }

        /// <summary>
        /// Opens the register backup help topic and marks the request handled so it is not
        /// processed again further up.
        /// </summary>
        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FebHelp.ShowHelp(FebHelp.HIDDH_REGISTER_BACKUP, true);
            hlpevent.Handled = true;
        }

        private void StoreRegDataToFileFrm_Load(object sender, EventArgs e)
        {
            // The return after Close is needed because every later step dereferences _ureg.
            if (_ureg == null)
            {
                MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            btnClose.Enabled = !Backup;
            if (CompactRepair)
                _ureg.CompactAndRepair();

            txtFileName.StringValue = strPath;
            // Columns 1, 3 and 4 start at zero for every category; column 2 is left as it is.
            txt1_1Address.IntegerValue = 0;
            txt2_1Order.IntegerValue = 0;
            txt3_1Proj.IntegerValue = 0;
            txt4_1Inst.IntegerValue = 0;
            txt5_1User.IntegerValue = 0;
            txt6_1Cable.IntegerValue = 0;
            txt7_1Busbar.IntegerValue = 0;
            txt8_1ProtDev.IntegerValue = 0;
            txt9_1PdTable.IntegerValue = 0;
            txt10_1Trafo.IntegerValue = 0;
            txt11_1Gen.IntegerValue = 0;
            txt12_1Ups.IntegerValue = 0;
            txt13_1Isaf.IntegerValue = 0;
            txt14_1ConfSt.IntegerValue = 0;
            txt15_1BsCert.IntegerValue = 0;

            txt1_3Address.IntegerValue = 0;
            txt2_3Order.IntegerValue = 0;
            txt3_3Proj.IntegerValue = 0;
            txt4_3Inst.IntegerValue = 0;
            txt5_3User.IntegerValue = 0;
            txt6_3Cable.IntegerValue = 0;
            txt7_3Busbar.IntegerValue = 0;
            txt8_3ProtDev.IntegerValue = 0;
            txt9_3PdTable.IntegerValue = 0;
            txt10_3Trafo.IntegerValue = 0;
            txt11_3Gen.IntegerValue = 0;
            txt12_3Ups.IntegerValue = 0;
            txt13_3Isaf.IntegerValue = 0;
            txt14_3ConfSt.IntegerValue = 0;
            txt15_3BsCert.IntegerValue = 0;

            txt1_4Address.IntegerValue = 0;
            txt2_4Order.IntegerValue = 0;
            txt3_4Proj.IntegerValue = 0;
            txt4_4Inst.IntegerValue = 0;
            txt5_4User.IntegerValue = 0;
            txt6_4Cable.IntegerValue = 0;
            txt7_4Busbar.IntegerValue = 0;
            txt8_4ProtDev.IntegerValue = 0;
            txt9_4PdTable.IntegerValue = 0;
            txt10_4Trafo.IntegerValue = 0;
            txt11_4Gen.IntegerValue = 0;
            txt12_4Ups.IntegerValue = 0;
            txt13_4Isaf.IntegerValue = 0;
            txt14_4ConfSt.IntegerValue = 0;
            txt15_4BsCert.IntegerValue = 0;

            if (SavingData)
            {
                lblHead2.Visible = false;
                panelCol2.Visible = false;
                // Column 3 is the only extra column shown when saving, and only for a backup.
                lblHead3.Visible = Backup;
                panelCol3.Visible = Backup;
                lblHead4.Visible = false;
                panelCol4.Visible = false;
                lblHead5.Visible = false;
                panelCol5.Visible = false;
                if (Backup)
                {
                    this.Text = FebText.GetRCString("ID_REG_BACKUP");
                    // A backup run leaves the user nothing to pick or start from this dialog, so
                    // the selection and Start buttons are locked.
                    btnSel.Enabled = false;
                    btnSelAll.Enabled = false;
                    btnStart.Enabled = false;
                }
                else
                {
                    this.Text = FebText.GetRCString("ID_REG_DUMP");
                }
            }
            else
            {
                // The non-saving layout shows only the first column and offers no Select All.
                btnSelAll.Enabled = false;
                lblHead2.Visible = false;
                panelCol2.Visible = false;
                lblHead3.Visible = false;
                panelCol3.Visible = false;
                lblHead4.Visible = false;
                panelCol4.Visible = false;
                lblHead5.Visible = false;
                panelCol5.Visible = false;
            }
            // The XML dump checkbox is offered only in developer mode.
            chkDevModeSaveAsXml.Visible = FebDokInstance.DeveloperMode;
        }

        private void StoreRegDataToFileFrm_Shown(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so a repeated Shown event
            // must not start it twice.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync("InitialStart");
            }
        }

        private void CheckButtons()
        {
            // Saving without Backup only needs at least one category checked; saving with Backup
            // leaves Start as Load set it (disabled).
            if (SavingData)
            {
                if (!Backup)
                {
                    if (chk10Trafo.Checked || chk11Gen.Checked || chk12Ups.Checked || chk13Isaf.Checked || chk14ConfSt.Checked || chk15BsCert.Checked ||
                        chk1Address.Checked || chk2Order.Checked || chk3Proj.Checked || chk4Inst.Checked || chk5User.Checked || chk6Cable.Checked || chk7Busbar.Checked || chk8ProtDev.Checked || chk9PdTable.Checked)
                        btnStart.Enabled = true;
                    else
                        btnStart.Enabled = false;
                }
            }
            else
            {
                // In this mode Order, BsCert, ConfSt, Isaf and Inst pull in Address, which is
                // forced checked when its second-column value is positive and locked; Inst also
                // forces Order and Proj the same way. Example: Inst checked with Address=3,
                // Order=0, Proj=5 in column 2 leaves Address checked, Order unchecked, Proj
                // checked, all three disabled.
                if (chk2Order.Checked || chk15BsCert.Checked || chk14ConfSt.Checked || chk13Isaf.Checked || chk4Inst.Checked)
                {
                    chk1Address.Checked = txt1_2Address.IntegerValue > 0;
                    chk1Address.Enabled = false;
                    if (chk4Inst.Checked)
                    {
                        chk2Order.Checked = txt2_2Order.IntegerValue > 0;
                        chk3Proj.Checked = txt3_2Proj.IntegerValue > 0;
                        chk2Order.Enabled = false;
                        chk3Proj.Enabled = false;
                    }
                }
                else
                    chk1Address.Enabled = txt1_2Address.IntegerValue > 0;
                // Skipped while Inst is checked, so the locks set above stay in place.
                if (!chk4Inst.Checked)
                {
                    chk2Order.Enabled = txt2_2Order.IntegerValue > 0;
                    chk3Proj.Enabled = txt3_2Proj.IntegerValue > 0;
                }

                // Any checked category enables Start unless Backup is set, in which case
                // strPurpose must be "Backup".
                if (chk10Trafo.Checked || chk11Gen.Checked || chk12Ups.Checked || chk13Isaf.Checked || chk14ConfSt.Checked || chk15BsCert.Checked ||
                    chk1Address.Checked || chk2Order.Checked || chk3Proj.Checked || chk4Inst.Checked || chk5User.Checked || chk6Cable.Checked || chk7Busbar.Checked || chk8ProtDev.Checked || chk9PdTable.Checked)
                    btnStart.Enabled = strPurpose == "Backup" || !Backup;
                else
                    btnStart.Enabled = false;

                // A category with zero or negative second-column value cannot be chosen; these run
                // after the forced checks, so Inst's own enabled state does not depend on them.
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
        }

        /// <summary>
        /// Any change to a checkbox wired here re-evaluates the whole button and checkbox state.
        /// </summary>
        private void chkNormal_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        /// <summary>
        /// Same as chkNormal_CheckedChanged; both handlers share CheckButtons so the rules live in
        /// one place.
        /// </summary>
        private void chkExtended_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }
    }
}
