/*
 * Handles the control events of the preferences dialog's pages, keeping linked controls in step
 * and writing edits into the dialog's working state: the low-voltage network, the chosen
 * protective devices, the user right lists, the chosen DNO and the shared colour settings. Paired
 * controls mirror each other in both directions, and each side stops when the other already
 * agrees, so a change settles after one round. Handlers that check bInit ignore changes made while
 * the dialog loads its values. The network sends messages only after page 1 has been entered, and
 * the mail test uses the server fields as they stand before OK.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MailBee;
using MailBee.SmtpMail;
using MelmeVik;
using VelnoTia;

namespace FebPreferences
{
    public partial class FebPrefDlg : FebDokBaseForm
    {
        #region Fields
        /// <summary>Login of the user whose preferences are shown; set by FebPreferencesClass before ShowDialog</summary>
        public string UserName = "";
        /// <summary>The page to open at: 6 opens the support page, anything else the installation page</summary>
        public int ShowPageNo;
        public VelnoTiaApp LicInfo;

        /// <summary>
        /// The register the DNO addresses and their contact persons are read from on page 5.
        /// </summary>
        private IUserReg ureg;
        private ITorletraReg nrm;
        private IUserPassword usrpw;
        private List<IUserPassword> usrlst;

        /// <summary>The network whose short-circuit defaults page 1 edits, saved to the Setting key on OK</summary>
        private LowVoltageNetwork LVnet = new LowVoltageNetwork();
        /// <summary>
        /// Whether the three short-circuit controls also show impedances; it follows the advanced
        /// viewing check box.
        /// </summary>
        private bool _ShowImpedances = false;
        /// <summary>
        /// The earthing system last chosen on page 1, kept equal to the network's own setting by
        /// the list and button handlers.
        /// </summary>
        private EarthingArrangementEnum EarthArr;
        /// <summary>The culture the short-circuit defaults are kept in, as LowVoltageNetwork.RetrieveDefaultData reads them</summary>
        private CultureInfo culture = new CultureInfo("en-GB");

        /// <summary>
        /// While true, the handlers that check it treat control changes as loading rather than as
        /// user edits.
        /// </summary>
        private bool bInit;
        /// <summary>
        /// Becomes true only when the project register box changes while bInit is false.
        /// </summary>
        private bool bUseProjectChanged;
        private bool BackupDataModified;

        private CountryEnum CableLanguage;
        private List<string> SelCables = new List<string>();
        /// <summary>
        /// Protective device types chosen on page 4; removing a row from that page's chosen list
        /// also removes its name here.
        /// </summary>
        private List<string> SelPD = new List<string>();
        private string[] strCableTypes;
        private string[] strPdTypes;
        private List<string> Users = new List<string>();
        /// <summary>
        /// Logins with modify rights and with read rights, edited on page 6 and shown again after
        /// each change.
        /// </summary>
        private UsersList ModifyingUsers;
        private UsersList ReadingUsers;

        private IAddress SelUserAdress;
        /// <summary>
        /// The DNO address and its first contact person picked on page 5; the contact is null when
        /// the address has none.
        /// </summary>
        private IAddress SelDnoAdress;
        private IContactPerson SelDnoUser;
        private IVersion SelVersionUreg;
        private IVersion SelVersionNreg;

        /// <summary>
        /// The last mail method read from the list as a SmtpConfigurationEnum; the test mail button
        /// depends on it.
        /// </summary>
        private SmtpConfigurationEnum SelMailMethod;
        private System.Collections.ArrayList MailMethodItems;
        private System.Collections.ArrayList MailAuthItems;
        #endregion

        public FebPrefDlg()
        {
            InitializeComponent();

            Standard(this, components);
        }

        #region Installation page (1)
        /// <summary>
        /// Shows the short-circuit controls the network's earthing system has faults for: phase-phase
        /// always (not for a single-line TN supply), phase-neutral where the network carries N,
        /// phase-PE where it carries PE.
        /// </summary>
        private void CheckLowVoltageIkz()
        {
            // The phase control's visibility is not touched here; with IT, DC, the
            // impedance-earthed net or any other value both flags stay false and both extra
            // controls are hidden.
            bool showN = false;
            bool showPE = false;
            switch (LVnet.SystemEarthingArrangement)
            {
                // TT shows phase-neutral only, TN-C and TN-C-S show phase-PE only, and TN-S shows
                // both.
                case EarthingArrangementEnum.TT:
                    showN = true;
                    break;
                case EarthingArrangementEnum.TN_C:
                case EarthingArrangementEnum.TN_C_S:
                    showPE = true;
                    break;
                case EarthingArrangementEnum.TN_S:
                    showN = true;
                    showPE = true;
                    break;
            }
            lowVoltageIkZ_N.Visible = showN;
            lowVoltageIkZ_PE.Visible = showPE;
            // All three controls are refreshed, hidden ones too, so their values are current
            // whenever they are shown again.
            lowVoltageIkZ_L.ShowData();
            lowVoltageIkZ_N.ShowData();
            lowVoltageIkZ_PE.ShowData();
        }

        private void LowVoltageNetworkShowMessage(LowVoltageNetwork sender, LowVoltageNetworkShowMessageEventArgs e)
        {
            // Only events that carry a message resource id show a box; the rest are dropped.
            if (!string.IsNullOrEmpty(e.MessageResourceId))
            {
                FebMessageBox.ShowTxtId(e.MessageResourceId, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The network reports its messages only while page 1 is shown; leaving the page turns its
        /// events off, which also drops the handler.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            // Subscribing only while events are off keeps a second entry to the page from
            // attaching the handler again while the network is still sending.
            if (!LVnet.SendEvents)
            {
                LVnet.LowVoltageNetworkShowMessage += new LowVoltageNetworkShowMessageEventHandler(LowVoltageNetworkShowMessage);
                LVnet.SendEvents = true;
            }
        }

        private void tabPage1_Leave(object sender, EventArgs e)
        {
            LVnet.SendEvents = false;
        }

        private void cboEarthingSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection changes nothing.
            if (cboEarthingSystem.SelectedItem == null)
                return;
            // The list holds the earthing texts, so the selected text is converted back to the
            // enum before the network is set.
            EarthArr = EarthingArrangement.ToEarthingArrangementEnum(cboEarthingSystem.SelectedItem.ToString());
            LVnet.SystemEarthingArrangement = EarthArr;
            // The hidden earthing buttons follow the list
            rb_IT.Checked = EarthArr == EarthingArrangementEnum.IT;
            rb_TNS.Checked = EarthArr == EarthingArrangementEnum.TN_S;
            rb_TNCS.Checked = EarthArr == EarthingArrangementEnum.TN_C_S;
            rb_TT.Checked = EarthArr == EarthingArrangementEnum.TT;
            // Impedances are recalculated only after the network has its new system, and the
            // controls are refreshed last so that they show the recalculated values.
            LVnet.RecalculateImpedances();
            CheckLowVoltageIkz();
        }

        /// <summary>
        /// The earthing buttons select the same system in the list; DC and the impedance-earthed
        /// net, which the list does not hold, are set on the network directly.
        /// </summary>
        private void SelectEarthing(RadioButton button, EarthingArrangementEnum earthing)
        {
            // CheckedChanged also fires for the button being unchecked, which is ignored; when the
            // list already shows this system, the change came from the list handler and stops
            // here.
            if (!button.Checked || Equals(cboEarthingSystem.SelectedItem, EarthingArrangement.ToText(earthing)))
                return;
            // IndexOf returns -1 for a system the list does not hold, such as DC, which then takes
            // the else branch.
            int i = cboEarthingSystem.Items.IndexOf(EarthingArrangement.ToText(earthing));
            if (i >= 0)
            {
                // Setting the index raises cboEarthingSystem_SelectedIndexChanged, which updates
                // the network and the controls, so nothing more is done here.
                cboEarthingSystem.SelectedIndex = i;
            }
            else
            {
                // The same three steps as the list handler, in the same order, for systems only
                // the buttons can select.
                EarthArr = earthing;
                LVnet.SystemEarthingArrangement = earthing;
                LVnet.RecalculateImpedances();
                CheckLowVoltageIkz();
            }
        }

        private void rb_IT_CheckedChanged(object sender, EventArgs e)
        {
            SelectEarthing(rb_IT, EarthingArrangementEnum.IT);
        }

        private void rb_TNS_CheckedChanged(object sender, EventArgs e)
        {
            SelectEarthing(rb_TNS, EarthingArrangementEnum.TN_S);
        }

        private void rb_TT_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves both the TT and the TN-C-S button and tells them apart by sender.
            if (sender == rb_TNCS)
                SelectEarthing(rb_TNCS, EarthingArrangementEnum.TN_C_S);
            else
                SelectEarthing(rb_TT, EarthingArrangementEnum.TT);
        }

        private void rb_ImpEarth_CheckedChanged(object sender, EventArgs e)
        {
            SelectEarthing(rb_ImpEarth, EarthingArrangementEnum.IMP_NET);
        }

        /// <summary>
        /// A DC network has no frequency.
        /// </summary>
        private void rb_DC_CheckedChanged(object sender, EventArgs e)
        {
            SelectEarthing(rb_DC, EarthingArrangementEnum.DC);
            // Unchecking DC shows the frequency field again but leaves the zero in it.
            txt_Frequency.Visible = !rb_DC.Checked;
            lblFreq.Visible = !rb_DC.Checked;
            if (rb_DC.Checked)
                txt_Frequency.FloatValue = 0.0f;
        }

        private void cboCalculateFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each button follows the list index, and an index of -1 unchecks all three; a button
            // that becomes checked sets the same index back, so nothing changes further.
            rb_OriginOfInst.Checked = cboCalculateFrom.SelectedIndex == 0;
            rb_Trafo.Checked = cboCalculateFrom.SelectedIndex == 1;
            rb_Generator.Checked = cboCalculateFrom.SelectedIndex == 2;
        }

        private void rb_OriginOfInst_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button becoming checked sets the index; its unchecking, raised when another
            // button takes over, is ignored.
            if (rb_OriginOfInst.Checked)
                cboCalculateFrom.SelectedIndex = 0;
        }

        private void rb_Trafo_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Trafo.Checked)
                cboCalculateFrom.SelectedIndex = 1;
        }

        /// <summary>
        /// The generator is in the list only with the generator option.
        /// </summary>
        private void rb_Generator_CheckedChanged(object sender, EventArgs e)
        {
            // The count check keeps index 2 from being set when the list has no third entry, in
            // which case the button changes nothing.
            if (rb_Generator.Checked && cboCalculateFrom.Items.Count > 2)
                cboCalculateFrom.SelectedIndex = 2;
        }

        private void txt_SystemVoltage_Leave(object sender, EventArgs e)
        {
            // The voltage is taken when the field is left rather than on each keystroke, and then
            // impedances and controls are refreshed from it.
            LVnet.SystemVoltage = txt_SystemVoltage.FloatValue;
            LVnet.RecalculateImpedances();
            CheckLowVoltageIkz();
        }

        /// <summary>
        /// The distribution board's share of the voltage drop cannot exceed the total.
        /// </summary>
        private void num_WarnLevTotal_ValueChanged(object sender, EventArgs e)
        {
            // Lowering the total below the board share pulls the share down: a total of 3 with a
            // share of 4 sets the share to 3, whose own handler then finds the two equal and
            // stops.
            if (num_WarnLevDistrBoard.Value > num_WarnLevTotal.Value)
                num_WarnLevDistrBoard.Value = num_WarnLevTotal.Value;
        }

        private void num_WarnLevDistrBoard_ValueChanged(object sender, EventArgs e)
        {
            // Raising the share above the total pushes the total up instead: a share of 5 with a
            // total of 4 sets the total to 5.
            if (num_WarnLevDistrBoard.Value > num_WarnLevTotal.Value)
                num_WarnLevTotal.Value = num_WarnLevDistrBoard.Value;
        }

        private void chkAdvViewing_CheckedChanged(object sender, EventArgs e)
        {
            // The flag and all three controls change together so they never show different modes;
            // the check box image marks the current state.
            _ShowImpedances = chkAdvViewing.Checked;
            lowVoltageIkZ_L.ShowImpedances = _ShowImpedances;
            lowVoltageIkZ_N.ShowImpedances = _ShowImpedances;
            lowVoltageIkZ_PE.ShowImpedances = _ShowImpedances;
            chkAdvViewing.Image = _ShowImpedances ? Properties.Resources.velg1 : Properties.Resources.cancel1;
        }

        private void btnFebDokDefault_Click(object sender, EventArgs e)
        {
            // The default values overwrite the network's values, and the controls are then shown
            // again from them.
            LVnet.SetFebDokDefaultValues();
            CheckLowVoltageIkz();
        }

        /// <summary>
        /// Clears the currents and power factors, with the network's events off so that no
        /// warning is given for the zeros; the events are turned on again afterwards.
        /// </summary>
        private void btnClearData_Click(object sender, EventArgs e)
        {
            // Events go off before the first zero is written, so none of the twelve assignments
            // raises a message.
            LVnet.SendEvents = false;
            LVnet.Ik3pMax = 0.0;
            LVnet.Ik1pMax = 0.0;
            LVnet.Ij1pMax = 0.0;
            LVnet.Ik2pMin = 0.0;
            LVnet.Ik1pMin = 0.0;
            LVnet.Ij1pMin = 0.0;
            LVnet.CosphiIk3pMax = 0.0;
            LVnet.CosphiIk1pMax = 0.0;
            LVnet.CosphiIj1pMax = 0.0;
            LVnet.CosphiIk2pMin = 0.0;
            LVnet.CosphiIk1pMin = 0.0;
            LVnet.CosphiIj1pMin = 0.0;
            CheckLowVoltageIkz();
            // The handler is attached before events are turned on again, so later messages reach
            // the dialog.
            LVnet.LowVoltageNetworkShowMessage += new LowVoltageNetworkShowMessageEventHandler(LowVoltageNetworkShowMessage);
            LVnet.SendEvents = true;
        }

        /// <summary>
        /// Without the default prefix the circuits get none, so the prefix is cleared.
        /// </summary>
        private void chk_DefPrefix_CheckedChanged(object sender, EventArgs e)
        {
            txtPrefix.Visible = chk_DefPrefix.Checked;
            // Clearing the text when the box is unchecked keeps a hidden prefix from being kept.
            if (!chk_DefPrefix.Checked)
                txtPrefix.StringValue = "";
        }
        #endregion

        #region Paths and features page (2)
        private void chk_AutoSavePg2_CheckedChanged(object sender, EventArgs e)
        {
            // The modification count matters only with automatic saving, so the field and its
            // label are hidden without it.
            txtNumberOfMod.Visible = chk_AutoSavePg2.Checked;
            lblNumberOfMod.Visible = chk_AutoSavePg2.Checked;
        }

        private void chk_AutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            cbo_DaysBackupPg2.Enabled = chk_AutoBackup.Checked;
            // Turning backup on with no interval chosen picks the second list entry, if the list
            // has one; an existing choice is kept.
            if (chk_AutoBackup.Checked && cbo_DaysBackupPg2.SelectedIndex < 0 && cbo_DaysBackupPg2.Items.Count > 1)
                cbo_DaysBackupPg2.SelectedIndex = 1;
        }

        private void chk_UseProjRegPg2_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while bInit is set come from loading the stored value and are not
            // counted.
            if (!bInit)
                bUseProjectChanged = true;
        }

        /// <summary>
        /// The server settings apply to sending through an SMTP server only.
        /// </summary>
        private void cboMailConfig_SelectedValueChanged(object sender, EventArgs e)
        {
            // The is test also rejects null, so the handler waits for a value of the enum type.
            if (!(cboMailConfig.SelectedValue is SmtpConfigurationEnum))
                return;
            SelMailMethod = (SmtpConfigurationEnum)cboMailConfig.SelectedValue;
            // Server fields are enabled only for the SMTP method and only when the dialog shows
            // the Admin user's preferences; otherwise they are disabled.
            bool smtp = SelMailMethod == SmtpConfigurationEnum.Smtp && UserName == "Admin";
            txtMailServer.Enabled = smtp;
            txtMailPort.Enabled = smtp;
            chkUseSSL.Enabled = smtp;
            cboMailAuthMethod.Enabled = smtp;
            // The test button is re-evaluated because it depends on the method just stored.
            EnableTestMail();
        }

        /// <summary>
        /// A user name and password are asked for only with an authentication method.
        /// </summary>
        private void cboMailAuthMethod_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!(cboMailAuthMethod.SelectedValue is SmtpAuthenticationEnum))
                return;
            // Auto is the only method that takes no credentials, so any other value enables both
            // fields.
            bool login = (SmtpAuthenticationEnum)cboMailAuthMethod.SelectedValue != SmtpAuthenticationEnum.Auto;
            txtMailUserName.Enabled = login;
            txtMailPassword.Enabled = login;
        }

        /// <summary>
        /// The usual ports follow the SSL choice: 465 with SSL, 25 without.
        /// </summary>
        private void chkUseSSL_CheckedChanged(object sender, EventArgs e)
        {
            // While loading, the stored port is kept as it is, even though setting the box raises
            // this handler.
            if (bInit)
                return;
            // Only the two standard ports are swapped; a custom port such as 587 stays unchanged
            // in both directions.
            if (chkUseSSL.Checked && txtMailPort.IntegerValue == 25)
                txtMailPort.IntegerValue = 465;
            else if (!chkUseSSL.Checked && txtMailPort.IntegerValue == 465)
                txtMailPort.IntegerValue = 25;
        }

        private void txtMailPort_TextChanged(object sender, EventArgs e)
        {
            EnableTestMail();
        }

        private void txtMailtoTest_TextChanged(object sender, EventArgs e)
        {
            EnableTestMail();
        }

        private void EnableTestMail()
        {
            // Sending needs the SMTP method, a test recipient, a server name and a port above
            // zero; a blank or whitespace-only recipient or server keeps the button off.
            btnTestMail.Enabled = SelMailMethod == SmtpConfigurationEnum.Smtp && !string.IsNullOrWhiteSpace(txtMailtoTest.StringValue)
                && !string.IsNullOrWhiteSpace(txtMailServer.StringValue) && txtMailPort.IntegerValue > 0;
        }

        /// <summary>
        /// Sends a short mail to the test address with the server settings as they stand in the
        /// dialog, so they can be tried before OK stores them.
        /// </summary>
        private async void btnTestMail_Click(object sender, EventArgs e)
        {
            Smtp mailer = new Smtp();
            // Credentials go with the server only for a method other than Auto; in both branches
            // the port is set on the server entry that Add returns.
            if (cboMailAuthMethod.SelectedValue is SmtpAuthenticationEnum && (SmtpAuthenticationEnum)cboMailAuthMethod.SelectedValue != SmtpAuthenticationEnum.Auto)
                mailer.SmtpServers.Add(txtMailServer.StringValue, txtMailUserName.StringValue, txtMailPassword.StringValue, (SmtpAuthenticationEnum)cboMailAuthMethod.SelectedValue).Port = txtMailPort.IntegerValue;
            else
                mailer.SmtpServers.Add(txtMailServer.StringValue).Port = txtMailPort.IntegerValue;
            mailer.From.AsString = txtMailFrom.StringValue;
            mailer.To.AsString = txtMailtoTest.StringValue;
            mailer.Subject = "FEBDOK test mail";
            mailer.Message.BodyPlainText = "Test mail from FEBDOK, sent through " + txtMailServer.StringValue + ":" + txtMailPort.IntegerValue + ".";

            // The button is disabled and the wait cursor shown before the await, so a second click
            // cannot start another send while this one runs.
            btnTestMail.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                // The await resumes on the UI thread, so the message box and the finally block run
                // there.
                await mailer.SendAsync();
                FebMessageBox.Show("The test mail was sent to " + txtMailtoTest.StringValue + ".", "Test mail", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (MailBeeException ex)
            {
                // Send failures reported by the mail library are shown as an error box with the
                // library's message.
                FebMessageBox.Show(ex.Message, "Test mail", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor = Cursors.Default;
                // The button is re-evaluated rather than simply enabled, so field changes made
                // during sending are respected.
                EnableTestMail();
            }
        }
        #endregion

        #region Cable and protective device pages (3, 4)
        private void list_CableTypesPg3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header rows give -1 and are ignored; the add runs only while the add button is
            // enabled, that is, while fewer than 25 types are chosen.
            if (e.RowIndex >= 0 && btn_AddPg3.Enabled)
                btn_AddPg3_Click(sender, e);
        }

        private void list_SelCableTypesPg3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btn_RemovePg3_Click(sender, e);
        }

        private void list_SelCableTypesPg3_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Both buttons follow the chosen list's row count: remove needs at least one row, and
            // add stops at 25.
            btn_RemovePg3.Enabled = list_SelCableTypesPg3.Rows.Count > 0;
            btn_AddPg3.Enabled = list_SelCableTypesPg3.Rows.Count < 25;
        }

        private void list_SelCableTypesPg3_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The same rule after a removal, so the add button comes back once a row leaves a full
            // list.
            btn_RemovePg3.Enabled = list_SelCableTypesPg3.Rows.Count > 0;
            btn_AddPg3.Enabled = list_SelCableTypesPg3.Rows.Count < 25;
        }

        private void btn_RemovePg4_Click(object sender, EventArgs e)
        {
            // Each selected row moves back: its name leaves SelPD, is added to the available list,
            // and the row is removed from the chosen list.
            foreach (DataGridViewRow dataGridViewRow in list_DefPdPg4.SelectedRows)
            {
                // The first cell's formatted value is the type name as shown.
                string item = (string)dataGridViewRow.Cells[0].FormattedValue;
                SelPD.Remove(item);
                list_PdPg4.Rows.Add(new object[] { item });
                list_DefPdPg4.Rows.Remove(dataGridViewRow);
            }
            // The available list is sorted again by name, so returned types take their place in
            // order rather than at the end.
            list_PdPg4.Sort(list_PdPg4.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void list_PdPg4_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header give a negative row index and do nothing.
            if (e.RowIndex >= 0)
                btn_AddPg4_Click(sender, e);
        }

        private void list_DefPdPg4_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btn_RemovePg4_Click(sender, e);
        }

        private void list_DefPdPg4_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The remove button is enabled only while the chosen list has rows.
            btn_RemovePg4.Enabled = list_DefPdPg4.Rows.Count > 0;
        }

        private void list_DefPdPg4_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            btn_RemovePg4.Enabled = list_DefPdPg4.Rows.Count > 0;
        }
        #endregion

        #region Utility page (5)
        /// <summary>
        /// Offers the utility (DNO) addresses of the register in a list under the button; the one
        /// chosen, with its first contact person, becomes the default DNO saved on OK.
        /// </summary>
        private void btn_SelDnoPg5_Click(object sender, EventArgs e)
        {
            // The menu is built anew on each click, so it lists the register's utility addresses
            // as they are now.
            ContextMenuStrip menu = new ContextMenuStrip();
            // Only addresses flagged as utility are listed, ordered by name.
            foreach (IAddress address in ureg.Addresses.FindAll(CriteriaBase<FE_Address>.Equals(FE_Address.IsUtility, true)).OrderBy(a => a.Name))
            {
                // Each menu item's handler keeps its own copy of the address, so a click selects
                // the address of that item.
                IAddress dno = address;
                menu.Items.Add(dno.Name, null, (s, a) => SelectDno(dno));
            }
            // With no utilities, a disabled placeholder item keeps the menu from opening empty.
            if (menu.Items.Count == 0)
                menu.Items.Add("---").Enabled = false;
            // The menu opens at the button's lower left corner.
            menu.Show(btn_SelDnoPg5, new Point(0, btn_SelDnoPg5.Height));
        }

        private void SelectDno(IAddress dno)
        {
            // The address object itself is kept; the fields only display it.
            SelDnoAdress = dno;
            txt_NamePg5.StringValue = dno.Name;
            txt_DepartmentPg5.StringValue = dno.Department;
            txt_StreetPg5.StringValue = dno.StreetAddress;
            txt_PoBoxPg5.StringValue = dno.PostBox;
            txt_ZipCodePg5.StringValue = dno.ZipCode;
            txt_TownPg5.StringValue = dno.City;
            txt_EmailPg5.StringValue = dno.Email;
            txt_PhonePg5.StringValue = dno.Phone;
            txt_FaxPg5.StringValue = dno.Fax;
            txt_RegNoPg5.StringValue = dno.RegistrationNumber;
            // The first contact person whose AddressId matches the address ID is used; with none,
            // both contact fields are emptied.
            SelDnoUser = ureg.ContactPersons.FindFirst(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.AddressId, dno.ID));
            txt_ContactPersonPg5.StringValue = SelDnoUser != null ? SelDnoUser.Name : "";
            txt_ContactTelPg5.StringValue = SelDnoUser != null ? SelDnoUser.DirectPhone : "";
        }
        #endregion

        #region User rights page (6)
        private string SelectedUser()
        {
            // Only the first selected row counts; null means no user is selected, and the add
            // handlers then do nothing.
            return list_UserNamePg6.SelectedRows.Count > 0 ? (string)list_UserNamePg6.SelectedRows[0].Cells[0].FormattedValue : null;
        }

        private void btnAddModify_Click(object sender, EventArgs e)
        {
            string login = SelectedUser();
            // A login already in the list is not added twice.
            if (login != null && !ModifyingUsers.ContainsLogin(login))
            {
                ModifyingUsers.AddLogin(login);
                FillModUsers(true);
            }
        }

        private void btnAddRead_Click(object sender, EventArgs e)
        {
            string login = SelectedUser();
            // Same rule for read rights: no selection or an existing login adds nothing.
            if (login != null && !ReadingUsers.ContainsLogin(login))
            {
                ReadingUsers.AddLogin(login);
                FillReadUsers(true);
            }
        }

        private void btnRemoveModify_Click(object sender, EventArgs e)
        {
            // Every selected login is removed from the rights list first, and the grid is refilled
            // once afterwards, so its rows are not rebuilt while being iterated.
            foreach (DataGridViewRow row in list_UserModifyPg6.SelectedRows)
                ModifyingUsers.RemoveLogin((string)row.Cells[0].FormattedValue);
            FillModUsers(true);
        }

        private void btnRemoveRead_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in list_UserReadPg6.SelectedRows)
                ReadingUsers.RemoveLogin((string)row.Cells[0].FormattedValue);
            FillReadUsers(true);
        }

        private void list_UserModifyPg6_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnRemoveModify_Click(sender, e);
        }

        private void list_UserReadPg6_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnRemoveRead_Click(sender, e);
        }

        private void list_UserModifyPg6_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The remove buttons follow the row counts of their own lists.
            btnRemoveModify.Enabled = list_UserModifyPg6.Rows.Count > 0;
        }

        private void list_UserModifyPg6_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            btnRemoveModify.Enabled = list_UserModifyPg6.Rows.Count > 0;
        }

        private void list_UserReadPg6_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            btnRemoveRead.Enabled = list_UserReadPg6.Rows.Count > 0;
        }

        private void list_UserReadPg6_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            btnRemoveRead.Enabled = list_UserReadPg6.Rows.Count > 0;
        }
        #endregion

        #region Support page (7)
        private void btnWeb_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed, and text without a scheme separator gets the http
            // scheme so the shell treats it as a web address.
            string webPage = txt_WebPg7.StringValue.Trim();
            if (!webPage.Contains("://"))
                webPage = "http://" + webPage;
            try
            {
                // Process.Start hands the address to the system's default handler; any failure is
                // shown as a message instead of being raised.
                Process.Start(webPage);
            }
            catch (Exception ex)
            {
                FebMessageBox.Show(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Opens the program's mail dialog addressed to the support.
        /// </summary>
        private void btn_SendMailPg7_Click(object sender, EventArgs e)
        {
            // The recipient is the support address field as it stands, and the license number is
            // appended to the subject.
            new SendEmailClass().SendEmail(txt_EmailPg7.StringValue, "FEBDOK support " + FebLicenseInfo.LicenseNumber, null);
        }
        #endregion

        #region Colour page (8)
        /// <summary>
        /// The colour list (FebColourSelect) opened under a Modify button; null when nothing is
        /// chosen.
        /// </summary>
        private Color? SelectColour(Control button, Color current)
        {
            // The using block disposes the dialog whether or not a colour is chosen.
            using (FebColourSelect dlg = new FebColourSelect())
            {
                dlg.SelectedColour = current;
                dlg.StartPosition = FormStartPosition.Manual;
                // A manual start position lets the dialog open just below the button, in screen
                // coordinates.
                dlg.Location = button.PointToScreen(new Point(0, button.Height));
                // Any result other than OK returns null, which SetColour treats as no change.
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.SelectedColour : (Color?)null;
            }
        }

        /// <summary>
        /// The colour dialog a swatch opens, as for the swatches above; null on Cancel.
        /// </summary>
        private Color? ChooseColour(Color current)
        {
            // The dialog opens with the custom colour part expanded and starts at the swatch's
            // current colour.
            using (ColorDialog cd = new ColorDialog { Color = current, AnyColor = true, FullOpen = true, AllowFullOpen = true })
            {
                return cd.ShowDialog() == DialogResult.OK ? cd.Color : (Color?)null;
            }
        }

        /// <summary>
        /// Stores the colour the swatch stands for in FebColors and shows the colours again.
        /// </summary>
        private void SetColour(Panel swatch, Color? colour)
        {
            // A null colour, from a cancelled dialog, leaves all settings and displays as they
            // are.
            if (!colour.HasValue)
                return;
            Color c = colour.Value;
            // Each swatch is matched by reference to one FebColors property; a swatch not in the
            // chain stores nothing but still leads to the redraw below.
            if (swatch == pnlDlgWindowBackColour) FebColors.DlgWindowBackgroundColour = c;
            else if (swatch == pnlOverviewDiagramBack) FebColors.OverviewDiagramBackgroundColour = c;
            else if (swatch == pnlOverviewDiagramNormal) FebColors.OverviewDiagramNormalSymbolColour = c;
            else if (swatch == pnlOverviewDiagramError) FebColors.OverviewDiagramErrorSymbolColour = c;
            else if (swatch == pnlOverviewDiagramWarning) FebColors.OverviewDiagramWarningSymbolColour = c;
            else if (swatch == pnlOverviewDiagramMarking) FebColors.OverviewDiagramMarkingSymbolColour = c;
            else if (swatch == pnlDistributionBoardDiagramBack) FebColors.DistributionBoardDiagramBackgroundColour = c;
            else if (swatch == pnlDistributionBoardDiagramNormal) FebColors.DistributionBoardDiagramNormalSymbolColour = c;
            else if (swatch == pnlDistributionBoardDiagramError) FebColors.DistributionBoardDiagramErrorSymbolColour = c;
            else if (swatch == pnlDistributionBoardDiagramWarning) FebColors.DistributionBoardDiagramWarningSymbolColour = c;
            else if (swatch == pnlDistributionBoardDiagramMarking) FebColors.DistributionBoardDiagramMarkingSymbolColour = c;
            else if (swatch == pnlCircuitDlgBack) FebColors.CircuitDlgDiagramBackgroundColour = c;
            else if (swatch == pnlCircuitDlgNormal) FebColors.CircuitDlgDiagramNormalSymbolColour = c;
            else if (swatch == pnlCircuitDlgError) FebColors.CircuitDlgDiagramErrorSymbolColour = c;
            else if (swatch == pnlCircuitDlgWarning) FebColors.CircuitDlgDiagramWarningSymbolColour = c;
            else if (swatch == pnlCircuitDlgMarking) FebColors.CircuitDlgDiagramMarkingSymbolColour = c;
            // The colour page is refilled and the three preview panels repainted, so every change
            // shows at once.
            FillColorTab();
            pnlOverviewDiagram.Refresh();
            pnlDistributionBoardDiagram.Refresh();
            pnlCircuitDlgDiagram.Refresh();
        }

        private void btnColourOriginalReset_Click(object sender, EventArgs e)
        {
            // After all colours are reset, passing the dialog background through SetColour is what
            // refreshes the page and the previews.
            FebColors.SetOriginalColours();
            SetColour(pnlDlgWindowBackColour, FebColors.DlgWindowBackgroundColour);
        }

        /// <summary>
        /// A swatch click opens the full colour dialog at that swatch's colour and stores the
        /// result for the same swatch.
        /// </summary>
        private void pnlDlgWindowBackColour_Click(object sender, EventArgs e) { SetColour(pnlDlgWindowBackColour, ChooseColour(pnlDlgWindowBackColour.BackColor)); }
        private void pnlOverviewDiagramBack_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramBack, ChooseColour(pnlOverviewDiagramBack.BackColor)); }
        private void pnlOverviewDiagramNormal_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramNormal, ChooseColour(pnlOverviewDiagramNormal.BackColor)); }
        private void pnlOverviewDiagramError_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramError, ChooseColour(pnlOverviewDiagramError.BackColor)); }
        private void pnlOverviewDiagramWarning_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramWarning, ChooseColour(pnlOverviewDiagramWarning.BackColor)); }
        private void pnlCircuitDlgBack_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgBack, ChooseColour(pnlCircuitDlgBack.BackColor)); }
        private void pnlCircuitDlgNormal_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgNormal, ChooseColour(pnlCircuitDlgNormal.BackColor)); }
        private void pnlCircuitDlgError_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgError, ChooseColour(pnlCircuitDlgError.BackColor)); }
        private void pnlCircuitDlgWarning_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgWarning, ChooseColour(pnlCircuitDlgWarning.BackColor)); }
        private void pnlCircuitDlgMarking_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgMarking, ChooseColour(pnlCircuitDlgMarking.BackColor)); }

        /// <summary>
        /// A Modify button opens the colour list below itself, starting at its swatch's colour, and
        /// stores the choice for the swatch it names.
        /// </summary>
        private void btnDlgWindowBackColour_Click(object sender, EventArgs e) { SetColour(pnlDlgWindowBackColour, SelectColour(btnDlgWindowBackColour, pnlDlgWindowBackColour.BackColor)); }
        private void btnOverviewDiagramBack_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramBack, SelectColour(btnOverviewDiagramBack, pnlOverviewDiagramBack.BackColor)); }
        private void btnOverviewDiagramNormal_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramNormal, SelectColour(btnOverviewDiagramNormal, pnlOverviewDiagramNormal.BackColor)); }
        private void btnOverviewDiagramError_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramError, SelectColour(btnOverviewDiagramError, pnlOverviewDiagramError.BackColor)); }
        private void btnOverviewDiagramWarning_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramWarning, SelectColour(btnOverviewDiagramWarning, pnlOverviewDiagramWarning.BackColor)); }
        private void btnOverviewDiagramMarking_Click(object sender, EventArgs e) { SetColour(pnlOverviewDiagramMarking, SelectColour(btnOverviewDiagramMarking, pnlOverviewDiagramMarking.BackColor)); }
        private void btnDistributionBoardDiagramBack_Click(object sender, EventArgs e) { SetColour(pnlDistributionBoardDiagramBack, SelectColour(btnDistributionBoardDiagramBack, pnlDistributionBoardDiagramBack.BackColor)); }
        private void btnDistributionBoardNormal_Click(object sender, EventArgs e) { SetColour(pnlDistributionBoardDiagramNormal, SelectColour(btnDistributionBoardNormal, pnlDistributionBoardDiagramNormal.BackColor)); }
        private void btnDistributionBoardError_Click(object sender, EventArgs e) { SetColour(pnlDistributionBoardDiagramError, SelectColour(btnDistributionBoardError, pnlDistributionBoardDiagramError.BackColor)); }
        private void btnDistributionBoardDiagramWarning_Click(object sender, EventArgs e) { SetColour(pnlDistributionBoardDiagramWarning, SelectColour(btnDistributionBoardDiagramWarning, pnlDistributionBoardDiagramWarning.BackColor)); }
        private void btnDistributionBoardDiagramMarking_Click(object sender, EventArgs e) { SetColour(pnlDistributionBoardDiagramMarking, SelectColour(btnDistributionBoardDiagramMarking, pnlDistributionBoardDiagramMarking.BackColor)); }
        private void btnCircuitDlgBack_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgBack, SelectColour(btnCircuitDlgBack, pnlCircuitDlgBack.BackColor)); }
        private void btnCircuitDlgNormal_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgNormal, SelectColour(btnCircuitDlgNormal, pnlCircuitDlgNormal.BackColor)); }
        private void btnCircuitDlgError_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgError, SelectColour(btnCircuitDlgError, pnlCircuitDlgError.BackColor)); }
        private void btnCircuitDlgWarning_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgWarning, SelectColour(btnCircuitDlgWarning, pnlCircuitDlgWarning.BackColor)); }
        private void btnCircuitDlgMarking_Click(object sender, EventArgs e) { SetColour(pnlCircuitDlgMarking, SelectColour(btnCircuitDlgMarking, pnlCircuitDlgMarking.BackColor)); }
        #endregion
    }
}
