/*
 * Loads the preferences dialog's pages from stored settings and switches between them. The Fill
 * methods copy colours from FebColors into preview and swatch panels. They also read the current
 * user's saved cable, protective-device and user-rights lists from usrpw, and build the
 * available-item grids from distinct-value queries through nrm. Selected and available grids share
 * state: FillSelCabletypes and FillSelPDTypes rebuild SelCables and SelPD, which FillCableTypes
 * and FillPDTypes then use to leave out items already chosen, so each selected list has to be
 * filled before its available list. The click handlers show one tab page each and mark the
 * matching navigation button as the highlighted one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.Operations;
using System.ComponentModel;

using FebGui.WinForms;

using WinRegistry = Microsoft.Win32.Registry;
using WinRegistryHKeys = Microsoft.Win32.RegistryHive;
using MelmeVik;

namespace FebPreferences
{
    public partial class FebPrefDlg : FebDokBaseForm
    {
        #region Methods
        /// <summary>
        /// Load colours
        /// </summary>
        private void FillColorTab()
        {
            // Each of the three diagram types gets a preview control, which receives its
            // representation kind and all five colours, plus five small swatch panels whose
            // BackColor shows those colours one at a time, so on load the preview and its swatches
            // show the same FebColors values.
            pnlDlgWindowBackColour.BackColor = FebColors.DlgWindowBackgroundColour;


            pnlCircuitDlgDiagram.RepresentationView = FebGraphicRepresentation.CircuitDlgDiagram;
            pnlCircuitDlgDiagram.BackgroundColour = FebColors.CircuitDlgDiagramBackgroundColour;
            pnlCircuitDlgDiagram.NormalSymbolColour = FebColors.CircuitDlgDiagramNormalSymbolColour;
            pnlCircuitDlgDiagram.ErrorSymbolColour = FebColors.CircuitDlgDiagramErrorSymbolColour;
            pnlCircuitDlgDiagram.WarningSymbolColour = FebColors.CircuitDlgDiagramWarningSymbolColour;
            pnlCircuitDlgDiagram.MarkingSymbolColour = FebColors.CircuitDlgDiagramMarkingSymbolColour;

            // The swatches follow the preview's colours in the same order: background, normal,
            // error, warning, marking.
            pnlCircuitDlgBack.BackColor = FebColors.CircuitDlgDiagramBackgroundColour;
            pnlCircuitDlgNormal.BackColor = FebColors.CircuitDlgDiagramNormalSymbolColour;
            pnlCircuitDlgError.BackColor = FebColors.CircuitDlgDiagramErrorSymbolColour;
            pnlCircuitDlgWarning.BackColor = FebColors.CircuitDlgDiagramWarningSymbolColour;
            pnlCircuitDlgMarking.BackColor = FebColors.CircuitDlgDiagramMarkingSymbolColour;



            // Same pattern for the overview diagram: first the preview control, then its five
            // swatches.
            pnlOverviewDiagram.RepresentationView = FebGraphicRepresentation.OverviewDiagram;
            pnlOverviewDiagram.BackgroundColour = FebColors.OverviewDiagramBackgroundColour;
            pnlOverviewDiagram.NormalSymbolColour = FebColors.OverviewDiagramNormalSymbolColour;
            pnlOverviewDiagram.ErrorSymbolColour = FebColors.OverviewDiagramErrorSymbolColour;
            pnlOverviewDiagram.WarningSymbolColour = FebColors.OverviewDiagramWarningSymbolColour;
            pnlOverviewDiagram.MarkingSymbolColour = FebColors.OverviewDiagramMarkingSymbolColour;

            pnlOverviewDiagramBack.BackColor = FebColors.OverviewDiagramBackgroundColour;
            pnlOverviewDiagramNormal.BackColor = FebColors.OverviewDiagramNormalSymbolColour;
            pnlOverviewDiagramError.BackColor = FebColors.OverviewDiagramErrorSymbolColour;
            pnlOverviewDiagramWarning.BackColor = FebColors.OverviewDiagramWarningSymbolColour;
            pnlOverviewDiagramMarking.BackColor = FebColors.OverviewDiagramMarkingSymbolColour;

            // Same pattern for the distribution board diagram.
            pnlDistributionBoardDiagram.RepresentationView = FebGraphicRepresentation.DistributionBoardDiagram;
            pnlDistributionBoardDiagram.BackgroundColour = FebColors.DistributionBoardDiagramBackgroundColour;
            pnlDistributionBoardDiagram.NormalSymbolColour = FebColors.DistributionBoardDiagramNormalSymbolColour;
            pnlDistributionBoardDiagram.ErrorSymbolColour = FebColors.DistributionBoardDiagramErrorSymbolColour;
            pnlDistributionBoardDiagram.WarningSymbolColour = FebColors.DistributionBoardDiagramWarningSymbolColour;
            pnlDistributionBoardDiagram.MarkingSymbolColour = FebColors.DistributionBoardDiagramMarkingSymbolColour;

            pnlDistributionBoardDiagramBack.BackColor = FebColors.DistributionBoardDiagramBackgroundColour;
            pnlDistributionBoardDiagramNormal.BackColor = FebColors.DistributionBoardDiagramNormalSymbolColour;
            pnlDistributionBoardDiagramError.BackColor = FebColors.DistributionBoardDiagramErrorSymbolColour;
            pnlDistributionBoardDiagramWarning.BackColor = FebColors.DistributionBoardDiagramWarningSymbolColour;
            pnlDistributionBoardDiagramMarking.BackColor = FebColors.DistributionBoardDiagramMarkingSymbolColour;
        }


        /// <summary>
        /// Fills Cable list
        /// </summary>
        private void FillCableTypes()
        {
            // Only one criterion is built here. It limits cables to the CableLanguage country and,
            // unless the obsolete checkbox is ticked, to available ones. Any further criterion
            // added to this list is combined through the And call below.
            var filterCriteria = new List<CriteriaBase<FE_Cable>>();
            filterCriteria.Add(nrm.Cables.AvailableByCountry(CableLanguage, chk_ShowObsoletePg3.Checked ? AvailableVsObsolete.All : AvailableVsObsolete.AvailableOnly));

            // The grid is cleared first, so a repeated call, for example with a different obsolete
            // setting, replaces the rows instead of appending to them.
            list_CableTypesPg3.Rows.Clear();
            // FindDistinctValues yields each TypeDesignation once. The result is cast to
            // List<object> and each element to string, so any other return type or a non-string
            // value throws InvalidCastException.
            foreach (var row in (List<object>)nrm.Cables.FindDistinctValues(FE_Cable.TypeDesignation, CriteriaBase<FE_Cable>.And(filterCriteria.ToArray())))
            {
                // Designations already in SelCables are left out by an exact, case-sensitive
                // match, so SelCables must already hold the saved selection from
                // FillSelCabletypes. Example: distinct values A, B, C with SelCables holding B
                // give rows A and C; with SelCables empty, all three appear.
                if (SelCables.Count > 0)
                {
                    if (SelCables.FindIndex(txt => txt == (string)row) < 0)
                    {
                        list_CableTypesPg3.Rows.Add(new[] { (string)row });
                    }
                }
                else
                {
                    list_CableTypesPg3.Rows.Add(new[] { (string)row });
                }
            }
            // Sorting by the first column after all rows are added makes the display order
            // independent of the order the database returns.
            list_CableTypesPg3.Sort(list_CableTypesPg3.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Load the Selected Cable Types
        /// </summary>
        private void FillSelCabletypes()
        {
            // The grid, the raw array and SelCables are all reset before loading, so a missing or
            // empty saved list leaves nothing selected.
            string strcableList = "";
            list_SelCableTypesPg3.Rows.Clear();
            strCableTypes = null;
            SelCables.Clear();

            if (usrpw != null)
            {
                // The saved string is chosen by CableLanguage. A country other than these five,
                // like a null usrpw, leaves it null or empty, and nothing is loaded.
                switch (CableLanguage)
                {
                    case CountryEnum.no:
                        strcableList = usrpw.CableListNO;
                        break;
                    case CountryEnum.dk:
                        strcableList = usrpw.CableListDK;
                        break;
                    case CountryEnum.fi:
                        strcableList = usrpw.CableListFI;
                        break;
                    case CountryEnum.se:
                        strcableList = usrpw.CableListSE;
                        break;
                    case CountryEnum.uk:
                        strcableList = usrpw.CableListUK;
                        break;
                    default:
                        strcableList = null;
                        break;
                }
            }
            if (!string.IsNullOrEmpty(strcableList))
            {
                // A count of 25 yields at most 25 parts; with more separators, the 25th part keeps
                // the remaining text, semicolons included. Example: "A;B;;C;" gives A, B, empty,
                // C, empty. Empty parts stay in SelCables but are not added as rows.
                strCableTypes = strcableList.Split(new[] { ';' }, 25);
                SelCables = strCableTypes.ToList();
            }
            if (strCableTypes != null && strCableTypes.Length > 0)
            {
                foreach (string row in strCableTypes)
                {
                    if (!string.IsNullOrEmpty(row))
                    {
                        list_SelCableTypesPg3.Rows.Add(new[] { row });
                    }
                }
            }
            // Remove is enabled only when a row exists, and Add only while fewer than 25 rows are
            // shown, the same limit as the split above. With no saved list, Remove is off and Add
            // is on.
            btn_RemovePg3.Enabled = (list_SelCableTypesPg3.Rows.Count > 0);
            btn_AddPg3.Enabled = list_SelCableTypesPg3.Rows.Count < 25;
            list_SelCableTypesPg3.Sort(list_SelCableTypesPg3.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Filling the users lists.
        /// </summary>
        private void FillUsers()
        {
            // The grid and Users are cleared together, so Users holds exactly the logins shown in
            // the grid.
            list_UserNamePg6.Rows.Clear();
            Users.Clear();

            // Sorting by Login before adding gives the grid that order. The current user is
            // excluded regardless of case, but Admin only on an exact, case-sensitive match, so a
            // login spelled admin is still listed. Login and UserName must be non-null, because
            // ToUpper is called on both.
            foreach (IUserPassword usr in usrlst.OrderBy(usr => usr.Login))
            {
                if (usr.Login.ToUpper() != UserName.ToUpper() && usr.Login != @"Admin")
                {
                    Users.Add(usr.Login);
                    list_UserNamePg6.Rows.Add(new[] { usr.Login });
                }
            }

        }

        /// <summary>
        /// Filling the users lists.
        /// </summary>
        private void FillModUsers(bool bRefill = false)
        {
            // With bRefill false, ModifyingUsers is reloaded from usrpw, or set to an empty
            // UsersList when there is no user record. With bRefill true, the grid is only redrawn
            // from whatever ModifyingUsers currently holds. Both branches add one row per login.
            list_UserModifyPg6.Rows.Clear();
            if (!bRefill)
            {
                if (usrpw != null)
                {
                    ModifyingUsers = usrpw.UserModifyingList;
                }
                else
                {
                    ModifyingUsers = new UsersList();
                }
                foreach (string login in ModifyingUsers.ListOfLogins)
                {
                    list_UserModifyPg6.Rows.Add(new[] { login });
                }
            }
            else
            {
                foreach (string login in ModifyingUsers.ListOfLogins)
                {
                    list_UserModifyPg6.Rows.Add(new[] { login });
                }
            }
            // The Remove button is only switched off here when the grid is empty; this method
            // never switches it back on when rows exist.
            if (list_UserModifyPg6.Rows.Count < 1)
                btnRemoveModify.Enabled = false;
            list_UserModifyPg6.Sort(list_UserModifyPg6.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Filling the users lists.
        /// </summary>
        private void FillReadUsers(bool bRefill = false)
        {
            // Same two modes as FillModUsers, applied to ReadingUsers and the read-rights grid.
            list_UserReadPg6.Rows.Clear();
            if (!bRefill)
            {
                if (usrpw != null)
                {
                    ReadingUsers = usrpw.UserReadingList;
                }
                else
                {
                    ReadingUsers = new UsersList();
                }

                foreach (string login in ReadingUsers.ListOfLogins)
                {
                    list_UserReadPg6.Rows.Add(new[] { login });
                }
            }
            else
            {
                foreach (string login in ReadingUsers.ListOfLogins)
                {
                    list_UserReadPg6.Rows.Add(new[] { login });
                }
            }
            // As with the modify grid, Remove is only disabled here, never enabled.
            if (list_UserReadPg6.Rows.Count < 1)
                btnRemoveRead.Enabled = false;
            list_UserReadPg6.Sort(list_UserReadPg6.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Fills Selected PD list
        /// </summary>
        private void FillSelPDTypes()
        {
            // Mirrors FillSelCabletypes for protective devices, but with one saved list for every
            // country, no split limit and no Add-button cap.
            string strPDList = "";
            list_DefPdPg4.Rows.Clear();
            strPdTypes = null;
            SelPD.Clear();

            if (usrpw != null)
            {
                strPDList = usrpw.ProtectiveDeviceList;
            }
            if (!string.IsNullOrEmpty(strPDList))
            {
                // Split without a count keeps every part. Empty parts from doubled or trailing
                // semicolons go into SelPD but are not added as rows.
                strPdTypes = strPDList.Split(';');
                SelPD = strPdTypes.ToList();
            }
            if (strPdTypes != null && strPdTypes.Length > 0)
            {
                foreach (string row in strPdTypes)
                {
                    if (!string.IsNullOrEmpty(row))
                    {
                        list_DefPdPg4.Rows.Add(new[] { row });
                    }
                }
            }
            if (list_DefPdPg4.Rows.Count < 1)
                btn_RemovePg4.Enabled = false;
            list_DefPdPg4.Sort(list_DefPdPg4.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Fills PD list
        /// </summary>
        private void FillPDTypes()
        {
            // The obsolete flag field is picked by the licence country, not by CableLanguage. A
            // country not listed keeps ObsoleteNO, the initial value.
            FE_ProtectiveDevice LevUtstoyrDevices = FE_ProtectiveDevice.ObsoleteNO;
            CountryEnum cls = FebLicenseInfo.LicenseCountry;
            switch (cls)
            {
                case CountryEnum.dk:
                    LevUtstoyrDevices = FE_ProtectiveDevice.ObsoleteDK;
                    break;
                case CountryEnum.fi:
                    LevUtstoyrDevices = FE_ProtectiveDevice.ObsoleteFI;
                    break;
                case CountryEnum.no:
                    LevUtstoyrDevices = FE_ProtectiveDevice.ObsoleteNO;
                    break;
                case CountryEnum.se:
                    LevUtstoyrDevices = FE_ProtectiveDevice.ObsoleteSE;
                    break;
                case CountryEnum.uk:
                    LevUtstoyrDevices = FE_ProtectiveDevice.ObsoleteUK;
                    break;
            }
            list_PdPg4.Rows.Clear();


            // Unticked: the query matches devices whose flag for that country is not equal to
            // true, and distinct manufacturers are taken over those devices. Ticked: the criteria
            // are null, so manufacturers come from all devices. Example: a manufacturer whose
            // devices all carry the flag set to true appears only when the box is ticked.
            if (!chk_ShowObsoletePg4.Checked)
            {
                foreach (string row in (List<object>)nrm.ProtectiveDevices.FindDistinctValues(FE_ProtectiveDevice.Manufacturer, CriteriaBase<FE_ProtectiveDevice>.NotEqual(LevUtstoyrDevices, true)))
                {
                    // As with cables, manufacturers already in SelPD are skipped by exact string
                    // match, so FillSelPDTypes has to run first.
                    if (SelPD.Count > 0)
                    {
                        if (SelPD.FindIndex(txt => txt == (string)row) < 0)
                        {
                            list_PdPg4.Rows.Add(new[] { (string)row });
                        }
                    }
                    else
                    {
                        list_PdPg4.Rows.Add(new[] { (string)row });
                    }
                }
            }
            else
            {
                foreach (string row in (List<object>)nrm.ProtectiveDevices.FindDistinctValues(FE_ProtectiveDevice.Manufacturer, null))
                {
                    if (SelPD.Count > 0)
                    {
                        if (SelPD.FindIndex(txt => txt == (string)row) < 0)
                        {
                            list_PdPg4.Rows.Add(new[] { (string)row });
                        }
                    }
                    else
                    {
                        list_PdPg4.Rows.Add(new[] { (string)row });
                    }
                }
            }
            // The sort runs after either branch, so both modes show the list in ascending order.
            list_PdPg4.Sort(list_PdPg4.Columns[0], ListSortDirection.Ascending);
        }
        #endregion


        #region Event Handlers
        /// <summary>
        /// Each navigation handler follows one pattern. It selects its tab by name, colours its own
        /// button GradientActiveCaption and returns the other eight buttons to Control with visual
        /// styles on, so among these nine buttons only the clicked one is highlighted. A new
        /// navigation button has to be added to every handler's reset list.
        /// </summary>
        private void btnInstallation_Click(object sender, EventArgs e)
        {
            // Tab pages are looked up by their Name strings, which must match the designer names.
            // TabPages[name] returns null for an unknown key, which would make the Focus call
            // throw.
            tabControl1.SelectTab(@"tabPage1");
            btnInstallation.BackColor = SystemColors.GradientActiveCaption;
            tabControl1.TabPages[@"tabPage1"].Focus();
            btnFilePathFeat.BackColor = SystemColors.Control;
            btnCableTypes.BackColor = SystemColors.Control;
            btnPd.BackColor = SystemColors.Control;
            btnUtility.BackColor = SystemColors.Control;
            btnUserRights.BackColor = SystemColors.Control;
            btnLicensee.BackColor = SystemColors.Control;
            btnSupport.BackColor = SystemColors.Control;
            btnColorSelect.BackColor = SystemColors.Control;
            // UseVisualStyleBackColor is set back to true after BackColor, so the inactive buttons
            // draw with the system visual style rather than a flat Control colour.
            btnColorSelect.UseVisualStyleBackColor = true;
            btnFilePathFeat.UseVisualStyleBackColor = true;
            btnCableTypes.UseVisualStyleBackColor = true;
            btnPd.UseVisualStyleBackColor = true;
            btnUtility.UseVisualStyleBackColor = true;
            btnUserRights.UseVisualStyleBackColor = true;
            btnLicensee.UseVisualStyleBackColor = true;
            btnSupport.UseVisualStyleBackColor = true;

            // CheckLowVoltageIkz runs after the installation tab has been selected and
            // highlighted.
            CheckLowVoltageIkz();
        }

        private void btnFilePathFeat_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab(@"tabPage2");
            btnFilePathFeat.BackColor = SystemColors.GradientActiveCaption;
            tabControl1.TabPages[@"tabPage2"].Focus();
            btnInstallation.BackColor = SystemColors.Control;
            btnCableTypes.BackColor = SystemColors.Control;
            btnPd.BackColor = SystemColors.Control;
            btnUtility.BackColor = SystemColors.Control;
            btnUserRights.BackColor = SystemColors.Control;
            btnLicensee.BackColor = SystemColors.Control;
            btnSupport.BackColor = SystemColors.Control;
            btnColorSelect.BackColor = SystemColors.Control;
            btnColorSelect.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnCableTypes.UseVisualStyleBackColor = true;
            btnPd.UseVisualStyleBackColor = true;
            btnUtility.UseVisualStyleBackColor = true;
            btnUserRights.UseVisualStyleBackColor = true;
            btnLicensee.UseVisualStyleBackColor = true;
            btnSupport.UseVisualStyleBackColor = true;

            // grp_EdokPg2 and the order checkbox are visible only when at least one of the DK, NO,
            // SE or UK design bases is licensed; a licence with none of these four hides both. The
            // check is repeated on every click.
            grp_EdokPg2.Visible = (FebLicenseInfo.DesignBasisDK || FebLicenseInfo.DesignBasisNO || FebLicenseInfo.DesignBasisSE || FebLicenseInfo.DesignBasisUK);
            chk_InstGenerateOrder.Visible = (FebLicenseInfo.DesignBasisDK || FebLicenseInfo.DesignBasisNO || FebLicenseInfo.DesignBasisSE || FebLicenseInfo.DesignBasisUK);
        }

        /// <summary>
        /// Same pattern, showing tabPage3.
        /// </summary>
        private void btnCableTypes_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab(@"tabPage3");
            btnCableTypes.BackColor = SystemColors.GradientActiveCaption;
            tabControl1.TabPages[@"tabPage3"].Focus();
            btnFilePathFeat.BackColor = SystemColors.Control;
            btnInstallation.BackColor = SystemColors.Control;
            btnPd.BackColor = SystemColors.Control;
            btnUtility.BackColor = SystemColors.Control;
            btnUserRights.BackColor = SystemColors.Control;
            btnLicensee.BackColor = SystemColors.Control;
            btnSupport.BackColor = SystemColors.Control;
            btnColorSelect.BackColor = SystemColors.Control;
            btnColorSelect.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnFilePathFeat.UseVisualStyleBackColor = true;
            btnPd.UseVisualStyleBackColor = true;
            btnUtility.UseVisualStyleBackColor = true;
            btnUserRights.UseVisualStyleBackColor = true;
            btnLicensee.UseVisualStyleBackColor = true;
            btnSupport.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Same pattern, showing tabPage4.
        /// </summary>
        private void btnPd_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab(@"tabPage4");
            btnPd.BackColor = SystemColors.GradientActiveCaption;
            tabControl1.TabPages[@"tabPage4"].Focus();
            btnInstallation.BackColor = SystemColors.Control;
            btnCableTypes.BackColor = SystemColors.Control;
            btnFilePathFeat.BackColor = SystemColors.Control;
            btnUtility.BackColor = SystemColors.Control;
            btnUserRights.BackColor = SystemColors.Control;
            btnLicensee.BackColor = SystemColors.Control;
            btnSupport.BackColor = SystemColors.Control;
            btnColorSelect.BackColor = SystemColors.Control;
            btnColorSelect.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnCableTypes.UseVisualStyleBackColor = true;
            btnFilePathFeat.UseVisualStyleBackColor = true;
            btnUtility.UseVisualStyleBackColor = true;
            btnUserRights.UseVisualStyleBackColor = true;
            btnLicensee.UseVisualStyleBackColor = true;
            btnSupport.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Same pattern, showing tabPage5.
        /// </summary>
        private void btnUtility_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab(@"tabPage5");
            btnUtility.BackColor = SystemColors.GradientActiveCaption;
            tabControl1.TabPages[@"tabPage5"].Focus();
            btnInstallation.BackColor = SystemColors.Control;
            btnCableTypes.BackColor = SystemColors.Control;
            btnFilePathFeat.BackColor = SystemColors.Control;
            btnPd.BackColor = SystemColors.Control;
            btnUserRights.BackColor = SystemColors.Control;
            btnLicensee.BackColor = SystemColors.Control;
            btnSupport.BackColor = SystemColors.Control;
            btnColorSelect.BackColor = SystemColors.Control;
            btnColorSelect.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnCableTypes.UseVisualStyleBackColor = true;
            btnFilePathFeat.UseVisualStyleBackColor = true;
            btnPd.UseVisualStyleBackColor = true;
            btnUserRights.UseVisualStyleBackColor = true;
            btnLicensee.UseVisualStyleBackColor = true;
            btnSupport.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Same pattern, showing tabPage6.
        /// </summary>
        private void btnUserRights_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab(@"tabPage6");
            btnUserRights.BackColor = SystemColors.GradientActiveCaption;
            tabControl1.TabPages[@"tabPage6"].Focus();
            btnInstallation.BackColor = SystemColors.Control;
            btnCableTypes.BackColor = SystemColors.Control;
            btnFilePathFeat.BackColor = SystemColors.Control;
            btnPd.BackColor = SystemColors.Control;
            btnUtility.BackColor = SystemColors.Control;
            btnLicensee.BackColor = SystemColors.Control;
            btnSupport.BackColor = SystemColors.Control;
            btnColorSelect.BackColor = SystemColors.Control;
            btnColorSelect.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnCableTypes.UseVisualStyleBackColor = true;
            btnFilePathFeat.UseVisualStyleBackColor = true;
            btnPd.UseVisualStyleBackColor = true;
            btnUtility.UseVisualStyleBackColor = true;
            btnLicensee.UseVisualStyleBackColor = true;
            btnSupport.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Same pattern, showing tabPage7. The other buttons are reset in a different order here,
        /// which does not change the result.
        /// </summary>
        private void btnSupport_Click(object sender, EventArgs e)
        {
            tabControl1.SelectTab(@"tabPage7");
            btnSupport.BackColor = SystemColors.GradientActiveCaption;
            tabControl1.TabPages[@"tabPage7"].Focus();
            btnInstallation.BackColor = SystemColors.Control;
            btnCableTypes.BackColor = SystemColors.Control;
            btnFilePathFeat.BackColor = SystemColors.Control;
            btnPd.BackColor = SystemColors.Control;
            btnUtility.BackColor = SystemColors.Control;
            btnUserRights.BackColor = SystemColors.Control;
            btnColorSelect.BackColor = SystemColors.Control;
            btnLicensee.BackColor = SystemColors.Control;
            btnColorSelect.UseVisualStyleBackColor = true;
            btnInstallation.UseVisualStyleBackColor = true;
            btnCableTypes.UseVisualStyleBackColor = true;
            btnFilePathFeat.UseVisualStyleBackColor = true;
            btnPd.UseVisualStyleBackColor = true;
            btnUtility.UseVisualStyleBackColor = true;
            btnUserRights.UseVisualStyleBackColor = true;
            btnLicensee.UseVisualStyleBackColor = true;
        }
        #endregion
    }
}
