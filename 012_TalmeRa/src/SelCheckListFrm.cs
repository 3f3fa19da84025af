/*
 * Shows the check reports stored for one design basis in a grid, lets the user pick one, and lets
 * an administrator import a check report from an XML file into the database. On Load the registry
 * is fetched and the grid filled with reports that match DesignBasis and are not marked old, and
 * each selection change stores the chosen report in SelChkRpt for the caller to read after OK.
 * Import parses the XML into one report plus a flat list of group and check items. It then saves
 * the report, upserts the items, rebuilds the report's content rows in file order, and, for a new
 * report, flags older versions as old.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.Operations;
using MelmeVik;
using FebGui.WinForms;
using System.Xml.Linq;

namespace TalmeRa
{
    public partial class SelCheckListFrm : FebDokBaseForm
    {
        /// <summary>
        /// Set in Load; the three manager properties below read through it, so they only work once
        /// Load has found a database.
        /// </summary>
        private ITorletraReg nreg;

        #region Public properties
        /// <summary>
        /// Read by GetFilterDic during Load, so it must be set before the form is shown for the
        /// list to use another design basis.
        /// </summary>
        public FebUtil.Entities.DesignBasisEnum DesignBasis { get; set; } = FebUtil.Entities.DesignBasisEnum.NEK400_2018;
        /// <summary>
        /// Output of the dialog: replaced on each grid selection change and left as the last
        /// selected report when OK closes the form.
        /// </summary>
        internal ICheckReport SelChkRpt { get; set; }
        #endregion

        #region Private properties

        private FebUtil.DbInterface.IManager.ICheckReport_Manager ChkRptManager
        {
            get { return nreg.CheckReports; }
        }

        private FebUtil.DbInterface.IManager.ICheckReportContent_Manager ChkRptContentManager
        {
            get { return nreg.CheckReportContents; }
        }

        private FebUtil.DbInterface.IManager.ICheckReportItem_Manager ChkRptItemManager
        {
            get { return nreg.CheckReportItems; }
        }
        #endregion
        public SelCheckListFrm()
        {
            // InitializeComponent creates components, so it must run before Standard receives it.
            InitializeComponent();

            Standard(this, components);
        }

        protected override void FebDokBaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Marking the event handled keeps the base form's help handling from also reacting to
            // F1.
            FebHelp.ShowHelp(FebHelp.HIDDH_CHECK_REPORT_SELECT, true);
            hlpevent.Handled = true;
        }

        /// <summary>
        /// On a missing registry the dialog closes with Cancel before any manager is touched.
        /// Otherwise each stored report passing the filter is wrapped in a CheckLst_VM and bound to
        /// the grid through the binding source.
        /// </summary>
        private void SelCheckListFrm_Load(object sender, EventArgs e)
        {
            nreg = FebDa_tabases.FebTorletraReg;
            if (nreg == null)
            {
                MessageBox.Show("No database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            var collCheckRpts = new SortableBindingList<CheckLst_VM>();
            foreach (var iChkRpt in ChkRptManager.FindAll(GetFilterDic()))
            {
                CheckLst_VM oCheckLst_VM = new CheckLst_VM(iChkRpt);
                collCheckRpts.Add(oCheckLst_VM);
            }

            // The import button is shown only to users for whom FebDokAdmin is true.
            btnImportXml.Visible = FebDokInstance.FebDokAdmin;

            checkLstVMBindingSource.DataSource = collCheckRpts;
            dataGridViewCheckItems.DataSource = checkLstVMBindingSource;

            if (checkLstVMBindingSource.Count == 0)
            {
                checkLstVMBindingSource.Position = 0;
            }

        }

        /// <summary>
        /// Builds an AND of two conditions: the report's design basis equals DesignBasis converted
        /// by CountryLanguageOld, and the old-version flag is false. Reports flagged old by an
        /// import therefore drop out of this list.
        /// </summary>
        private CriteriaBase<FE_CheckReport> GetFilterDic()
        {
            var criterias = new List<CriteriaBase<FE_CheckReport>>();
            criterias.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.DesignBasis, DesignBasis.CountryLanguageOld()));
            criterias.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.OldVersion, false));

            return CriteriaBase<FE_CheckReport>.And(criterias.ToArray());
        }

        private void dataGridViewCheckItems_SelectionChanged(object sender, EventArgs e)
        {
            // With an empty list Current has no row to cast, so SelChkRpt and the OK button are
            // left unchanged.
            if (checkLstVMBindingSource.Count == 0)
                return;

            // Current is the row the binding source follows, which matches the grid selection
            // because the grid is bound to this source.
            SelChkRpt = ((CheckLst_VM)checkLstVMBindingSource.Current).InternalChkLst;

            btnOk.Enabled = (SelChkRpt != null);
        }

        /// <summary>
        /// Returns without changes if the dialog is cancelled. A report is matched on Guid,
        /// Version, DesignBasis and Language, and its items are matched on Guid, Version and
        /// Language, so importing the same file twice updates rows instead of duplicating them.
        /// </summary>
        private void btnImportXml_Click(object sender, EventArgs e)
        {
            string FileToOpen;

            var ofdXmlFile = new System.Windows.Forms.OpenFileDialog();
            ofdXmlFile.DefaultExt = "xml";
            ofdXmlFile.Filter = "XML-File (*.xml)|*.xml";
            ofdXmlFile.Title = "Open XML";
            if (ofdXmlFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileToOpen = ofdXmlFile.FileName;
            }
            else
            {
                return;
            }

            XElement docFile;
            // DTDs are skipped and no external resources are resolved while reading the chosen
            // file.
            var xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            using (var xmlReader = XmlReader.Create(FileToOpen, xmlSettings))
            {
                docFile = XElement.Load(xmlReader, LoadOptions.PreserveWhitespace);
            }
            
            IEnumerable<XElement> elems = docFile.Elements();
            IEnumerable<XAttribute> attrs = docFile.Attributes();
            // The root's default namespace, read from its xmlns attribute, is wrapped in braces so
            // that ns + "CheckListId" forms an expanded XName matching the namespaced child
            // elements.
            string ns = "{" + getAValue(attrs, "xmlns") + "}";

            string chkRptGuid = getSValue(elems, ns + "CheckListId");
            string chkVersion = getAValue(attrs, "Version");
            string chkDesignBasis = getAValue(attrs, "DesignBasis");
            string chkLanguage = getAValue(attrs, "Language");
            // Missing or blank DesignBasis and Language attributes both fall back to "Nor" before
            // they are used in the lookup below.
            if (string.IsNullOrWhiteSpace(chkDesignBasis))
                chkDesignBasis = "Nor";
            if (string.IsNullOrWhiteSpace(chkLanguage))
                chkLanguage = "Nor";

            var chkReportItems = new List<ICheckReportItem>();

            var criterias = new List<CriteriaBase<FE_CheckReport>>();
            criterias.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Guid, chkRptGuid));
            criterias.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Version, chkVersion));
            criterias.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.DesignBasis, chkDesignBasis));
            criterias.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Language, chkLanguage));

            ICheckReport chkReport = null;
            bool isNew = false;
            bool isOverwrite = false;

            chkReport = ChkRptManager.FindFirst(CriteriaBase<FE_CheckReport>.And(criterias.ToArray()));

            // No stored report has this Guid, Version, DesignBasis and Language, so a fresh report
            // is created and marked current.
            if (chkReport == null)
            {
                isNew = true;
                chkReport = new CheckReport();
                chkReport.IsOldVersion = false;
            }
            else
            {
                // For a stored match, header fields are rewritten only when its version compares
                // greater than or equal to the file's version; otherwise the stored header is
                // kept.
                isOverwrite = chkReport.Version.IsGreaterOrEqualTo(chkVersion, true);
            }

            if (isNew || isOverwrite)
            {
                chkReport.Guid = chkRptGuid;
                chkReport.Version = chkVersion;
                chkReport.DesignBasis = chkDesignBasis;
                chkReport.Language = chkLanguage;

                chkReport.Type = getAValue(attrs, "Type");
                chkReport.Domain = getAValue(attrs, "Domain");
                chkReport.Copyright = getAValue(attrs, "CopyRight");
                chkReport.Name = getSValue(elems, ns + "CheckListName");
                chkReport.Description = getSValue(elems, ns + "CheckListDescription");

                ParseCheckListReportLayout(elems, chkReport, ns);
            }

            // Items are parsed in every case, even when the header was kept, so item and content
            // rows are always refreshed from the file.
            ParseCheckGroup(elems, chkReport, chkReportItems, ns);



            chkReport.IsTorletra = (chkReport.Copyright.Contains("TORLETRA") || chkReport.Copyright.Contains("TELFO") || chkReport.Copyright.Contains("Norsk Teknologi"));


            // A new report is inserted and an existing one updated, and this must happen before
            // the content rows below, which use chkReport.ID.
            if (isNew)
            {
                ChkRptManager.Insert(chkReport, true);
            }
            else
            {
                ChkRptManager.Update(chkReport, false);
            }

            //ItemManager
            var criterias2 = new List<CriteriaBase<FE_CheckReportItem>>();

            // Each parsed item is looked up by Guid, Version and Language, so the same group or
            // check shared across reports maps to one item row.
            foreach (var chkItem in chkReportItems)
            {
                criterias2.Clear();
                criterias2.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Guid, chkItem.Guid));
                criterias2.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Version, chkItem.Version));
                criterias2.Add(CriteriaBase<FE_CheckReportItem>.Equals(FE_CheckReportItem.Language, chkItem.Language));

                var chkItemDB = ChkRptItemManager.FindFirst(CriteriaBase<FE_CheckReportItem>.And(criterias2.ToArray()));
                if (chkItemDB == null)
                    ChkRptItemManager.Insert(chkItem, true);
                else
                {
                    // Copying the stored ID makes Update target the existing row, and gives the
                    // content loop below the ID it links to.
                    chkItem.ID = chkItemDB.ID;
                    ChkRptItemManager.Update(chkItem, false);
                }
            }

            //ContentManager
            ChkRptContentManager.DeleteAll(CriteriaBase<FE_CheckReportContent>.Equals(FE_CheckReportContent.CheckReportId, chkReport.ID));

            // All content links for this report are deleted first and then rebuilt, so the report
            // ends up holding exactly the file's items. Sort order follows list order from 1, for
            // example group A = 1, its two checks = 2 and 3, group B = 4.
            int itemIdx = 1;
            foreach (var chkItem in chkReportItems)
            {
                var chkRptContent = new CheckReportContent();
                chkRptContent.CheckReportId = chkReport.ID;
                chkRptContent.CheckReportItemId = chkItem.ID;
                chkRptContent.CheckReportItemSortOrder = itemIdx;
                ChkRptContentManager.Insert(chkRptContent);
                itemIdx++;
            }

            // After a new version is inserted, every report with the same Guid and Language whose
            // version is lower is flagged old, which hides it from the Load list.
            if (isNew)
            {
                criterias.Clear();

                criterias.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Guid, chkRptGuid));
                criterias.Add(CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Language, chkLanguage));

                var chkRptLst = ChkRptManager.FindAll(CriteriaBase<FE_CheckReport>.And(criterias.ToArray()));

                foreach (var chkRpt in chkRptLst)
                {
                    if (chkRpt.Version.IsLessThan(chkVersion, true) == true)
                    {
                        chkRpt.IsOldVersion = true;
                        ChkRptManager.Update(chkRpt, false);
                    }
                }
            }
        }

        /// <summary>
        /// Each CheckGroup child of the root becomes a group item and is appended before its own
        /// checks, so the flat list keeps the file's group-then-checks order. Version, DesignBasis
        /// and Language come from the report, not from the group element.
        /// </summary>
        private void ParseCheckGroup(IEnumerable<XElement> fileElems, ICheckReport chkReport, List<ICheckReportItem> chkReportItems, string ns)
        {
            foreach (XElement elem in fileElems.Where(elem => elem.Name == ns + "CheckGroup"))
            {
                IEnumerable<XElement> elems = elem.Elements();

                var chkReportItem = new CheckReportItem();
                chkReportItem.Guid = getSValue(elems, ns + "CheckGroupId");
                chkReportItem.CheckReportGroup = true;
                chkReportItem.Version = chkReport.Version;
                chkReportItem.DesignBasis = chkReport.DesignBasis;
                chkReportItem.Language = chkReport.Language;

                chkReportItem.Name = getSValue(elems, ns + "CheckGroupName");
                chkReportItem.Description = getSValue(elems, ns + "CheckGroupDescription");

                ParseCheckGroupReportLayout(elems, chkReportItem, ns);

                chkReportItems.Add(chkReportItem);

                // The group's own child elements are passed on, so only Check elements nested
                // inside this group are read.
                ParseCheckItem(elems, chkReport, chkReportItems, ns);
            }
        }

        private void ParseCheckGroupReportLayout(IEnumerable<XElement> fileElems, ICheckReportItem chkReportItem, string ns)
        {
            // Collects the children of every CheckGroupReportLayout under the group; a missing
            // layout leaves all seven header texts as empty strings.
            IEnumerable<XElement> elems = fileElems.Where(elem => elem.Name == ns + "CheckGroupReportLayout").Elements();

            chkReportItem.CheckReportGroupHeaderText1 = getSValue(elems, ns + "CheckGroupHeaderText1");
            chkReportItem.CheckReportGroupHeaderText2 = getSValue(elems, ns + "CheckGroupHeaderText2");
            chkReportItem.CheckReportGroupHeaderText3 = getSValue(elems, ns + "CheckGroupHeaderText3");
            chkReportItem.CheckReportGroupHeaderText4 = getSValue(elems, ns + "CheckGroupHeaderText4");
            chkReportItem.CheckReportGroupHeaderText5 = getSValue(elems, ns + "CheckGroupHeaderText5");
            chkReportItem.CheckReportGroupHeaderText6 = getSValue(elems, ns + "CheckGroupHeaderText6");
            chkReportItem.CheckReportGroupHeaderText7 = getSValue(elems, ns + "CheckGroupHeaderText7");
        }
        /// <summary>
        /// Turns each Check child of one group into a non-group item, copying Version, DesignBasis
        /// and Language from the report.
        /// </summary>
        private void ParseCheckItem(IEnumerable<XElement> fileElems, ICheckReport chkReport, List<ICheckReportItem> chkReportItems, string ns)
        {
            foreach (XElement elem in fileElems.Where(elem => elem.Name == ns + "Check"))
            {
                IEnumerable<XElement> elems = elem.Elements();

                var chkReportItem = new CheckReportItem();
                chkReportItem.Guid = getSValue(elems, ns + "CheckId");
                chkReportItem.CheckReportGroup = false;
                chkReportItem.Version = chkReport.Version;
                chkReportItem.DesignBasis = chkReport.DesignBasis;
                chkReportItem.Language = chkReport.Language;

                chkReportItem.Name = getSValue(elems, ns + "CheckName");

                chkReportItem.Description = getSValue(elems, ns + "CheckDescription");
                chkReportItem.Instruction = getSValue(elems, ns + "CheckInstruction");

                string answType = getSValue(elems, ns + "DescriptionType");
                // The comparison is case-insensitive: "Yes" gives 0, "done" gives 1, and any other
                // value, including an empty one, gives 2.
                switch (answType.ToUpper())
                {
                    case "YES":
                        chkReportItem.Type = 0;
                        break;
                    case "DONE":
                        chkReportItem.Type = 1;
                        break;
                    default:
                        chkReportItem.Type = 2;
                        break;
                }

                chkReportItem.Mandatory = getBValue(elems, ns + "Mandatory");
                // NotRelevant is always the inverse of Mandatory, so a mandatory check can never
                // be marked not relevant.
                chkReportItem.NotRelevant = !chkReportItem.Mandatory;

                answType = getSValue(elems, ns + "ActiveGroupResponse");
                // An empty or missing ActiveGroupResponse makes the check independent of its group
                // and leaves the activate flag unset. Any other value makes it dependent,
                // activating only on "true" in any letter case.
                if (string.IsNullOrWhiteSpace(answType))
                {
                    chkReportItem.CheckReportGroupDependent = false;
                }
                else
                {
                    chkReportItem.CheckReportGroupDependent = true;
                    chkReportItem.CheckReportGroupDependentActivate = (answType.ToUpper() == "TRUE");
                }

                chkReportItem.CommentMandatory = getBValue(elems, ns + "CheckCommentMandatory");
                chkReportItem.EditLock = getBValue(elems, ns + "EditLock");
                chkReportItem.Reporting = getBValue(elems, ns + "Print");
                chkReportItem.PreVerification = getBValue(elems, ns + "PreOrderVerification");
                chkReportItem.SubItem = getBValue(elems, ns + "SubItem");

                chkReportItem.CheckLabel1 = getSValue(elems, ns + "CheckLabel1");
                chkReportItem.CheckLabel2 = getSValue(elems, ns + "CheckLabel2");

                chkReportItem.MeasureValueRequired = getBValue(elems, ns + "MeasureValueRequired");
                chkReportItem.MeasuredValueUnitSymbol = getSValue(elems, ns + "MeasureValueUnitSymbol");
                chkReportItem.MeasuredValue = false;

                // answType is reused here to hold the unit text, which stays empty when no
                // MeasureValue element is found.
                answType = "";  //MeasuredValueUnit

                // Walks MeasuredValues, then Measures, then MeasureValue. Each Measures block that
                // has values overwrites the unit, so the last such block wins. Within a block the
                // first "unit" attribute found among its MeasureValue elements is used.
                foreach (var subElem in elems.Where(subElem => subElem.Name == ns + "MeasuredValues"))
                {
                    foreach (var subSubElem in subElem.Elements().Where(subSubElem => subSubElem.Name == ns + "Measures"))
                    {
                        var Measuresitem = subSubElem.Elements().Where(measureElem => measureElem.Name == ns + "MeasureValue");


                        if (Measuresitem != null && Measuresitem.Count() > 0)
                        {
                            answType = getAValue(Measuresitem.Attributes(), "unit");
                        }
                    }

                }

                // The mapping is case-sensitive: "ohm" becomes "Ohm", "megaohm" becomes "MOhm" and
                // "volt" becomes "V", while "Ohm" or any other text is stored unchanged.
                switch (answType)
                {
                    case "ohm":
                        chkReportItem.MeasuredValueUnit = "Ohm";
                        break;
                    case "megaohm":
                        chkReportItem.MeasuredValueUnit = "MOhm";
                        break;
                    case "volt":
                        chkReportItem.MeasuredValueUnit = "V";
                        break;
                    default:
                        chkReportItem.MeasuredValueUnit = answType;
                        break;
                }


                chkReportItems.Add(chkReportItem);
            }
        }

        private void ParseCheckListReportLayout(IEnumerable<XElement> fileElems, ICheckReport chkRpt, string ns)
        {
            // Reads the children of the root's CheckListReportLayout; every field missing there is
            // set to an empty string, not left unchanged.
            IEnumerable<XElement> elems = fileElems.Where(elem => elem.Name == ns + "CheckListReportLayout").Elements();

            chkRpt.Title = getSValue(elems, ns + "CheckListTitle");
            chkRpt.SubTitle = getSValue(elems, ns + "CheckListSubTitle");
            chkRpt.SubTitle2 = getSValue(elems, ns + "CheckListSubTitle2");
            chkRpt.PrefixDescription = getSValue(elems, ns + "CheckListPrefixDescription");
            chkRpt.SignHeader = getSValue(elems, ns + "CheckListSignHeader");
            chkRpt.Sign1 = getSValue(elems, ns + "CheckListSign1");
            chkRpt.Sign2 = getSValue(elems, ns + "CheckListSign2");
            chkRpt.Footer = getSValue(elems, ns + "CheckListFooter");
            chkRpt.Footer2 = getSValue(elems, ns + "CheckListFooter2");
        }


        /// <summary>
        /// Returns the trimmed value of the first attribute named key, or "" when none exists, so
        /// callers never receive null.
        /// </summary>
        private string getAValue(IEnumerable<XAttribute> addr, string key)
        {
            IEnumerable<XAttribute> xAttr = addr.Where(item => item.Name == key);

            if (xAttr == null)
                return "";

            if (xAttr.Count() < 1)
                return "";

            return xAttr.ElementAt(0).Value.ToString().Trim();
        }

        /// <summary>
        /// Same lookup as getAValue but for child elements. Value includes the text of nested
        /// descendants, and the result is trimmed.
        /// </summary>
        private string getSValue(IEnumerable<XElement> addr, string key)
        {
            IEnumerable<XElement> xElem = addr.Where(item => item.Name == key);

            if (xElem == null)
                return "";

            if (xElem.Count() < 1)
                return "";

            return xElem.ElementAt(0).Value.ToString().Trim();
        }

        /// <summary>
        /// A missing or empty element is false, and so is an untrimmed value beginning with uppercase 'N' or
        /// 'F'. Everything else is true. Example: "Yes", "J" and "true" give true; "No", "Nei" and
        /// "False" give false, while "no" gives true.
        /// </summary>
        private bool getBValue(IEnumerable<XElement> addr, string key)
        {
            IEnumerable<XElement> xElem = addr.Where(item => item.Name == key);

            if (xElem == null)
                return false;

            if (xElem.Count() < 1)
                return false;

            if (xElem.ElementAt(0).Value == "N")
                return false;

            if (xElem.ElementAt(0).Value == "False")
                return false;

            // The length check has to come before Value[0], which would throw on an empty element.
            if (xElem.ElementAt(0).Value.Length == 0)
                return false;

            if (xElem.ElementAt(0).Value[0] == 'N')
                return false;

            if (xElem.ElementAt(0).Value[0] == 'F')
                return false;

            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only OK returns DialogResult.OK. Cancel gets its result from the button's
            // DialogResult property, which the designer sets.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
