/*
 * Imports checklist definitions from an XML file into the register database through a small form.
 * The user picks a file with Select, which enables Start. Start loads the document and passes each
 * report element to LoadSingleCheckReportToDatabase. That method finds or creates the report
 * record and one item record per group and per check, matching on guid, version and language. It
 * then saves them, rebuilds the ordered content links between report and items, stamps the version
 * table, and flags other versions of the same report as old. Two small helpers read attributes and
 * namespaced child elements, returning a default when they are absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FebGui;
using FebUtil.Entities;
using FebUtil.Operations;
using FebUtil.DbInterface;
using System.Xml.Linq;

namespace IxdeDex
{
    public partial class LoadCheckReportToDatabase : Form
    {
        public LoadCheckReportToDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick the XML file, and makes Start available only when a file was actually
        /// chosen.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.DefaultExt = "xml";
            openFileDialog1.AddExtension = true;
            openFileDialog1.Filter = "5sikre xml files (*.xml)|*.xml";

            // Clears the previous choice and hides the finished banner first, so a cancelled
            // dialog leaves no stale path behind an enabled Start button.
            txtXmlFile.StringValue = "";
            txtImportFinished.Visible = false;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtXmlFile.StringValue = openFileDialog1.FileName;
                btnStart.Enabled = true;
            }
            else
                btnStart.Enabled = false;

        }

        /// <summary>
        /// Imports the selected file, then shows the finished banner only if every report loaded
        /// without an exception.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                XDocument xmlDoc = XDocument.Load(txtXmlFile.StringValue);
                if (xmlDoc == null) return;
                
                // Locks all three buttons during the import so the user cannot start a second run
                // or close the form halfway through. Start is not re-enabled afterwards, so the
                // next import needs a new Select.
                btnSelect.Enabled = false;
                btnStart.Enabled = false;
                btnCancel.Enabled = false;

                // A file can hold several reports as CheckList children of the root; this lookup
                // matches only names without a namespace. When there are none, the root itself is
                // treated as the single report.
                IEnumerable<XElement> xmlList = xmlDoc.Root.Elements("CheckList");
                if (xmlList.Count() > 0)
                {
                    foreach (XElement checkReportXML in xmlList)
                    {
                        LoadSingleCheckReportToDatabase(checkReportXML);
                    }
                }
                else LoadSingleCheckReportToDatabase(xmlDoc.Root);

                txtImportFinished.Visible = true;
            }
            catch (Exception ex)
            {
                // Any failure, including a load or database error, is only shown to the user.
                // Items already written before the failure stay in the database.
                MessageBox.Show(ex.Message);
            }
            // Runs on both success and failure, so the user can pick another file or close the
            // form.
            btnSelect.Enabled = true;
            btnCancel.Enabled = true;
        }

        /// <summary>
        /// Upserts one report element. The order matters: the report and its items are saved before
        /// the content rows that link them by ID are rebuilt.
        /// </summary>
        private void LoadSingleCheckReportToDatabase(XElement XmlCheckReport)
        {
            string guid;
            string version;
            string language;
            string xmlValue;
            ICheckReport checkReport = null;
            List<ICheckReportItem> checkReportItems = new List<ICheckReportItem>();

            // The root's xmlns declaration is read as a plain attribute and used to qualify every
            // child element name below. If it is missing, the empty string gives the empty
            // namespace, so unqualified names are matched.
            XNamespace xmlNameSpace = LoadAttributeFromXml(XmlCheckReport, "xmlns");
            guid = LoadObjectFromXml(XmlCheckReport, xmlNameSpace, "CheckListId");
            version = LoadAttributeFromXml(XmlCheckReport, "Version");
            language = LoadAttributeFromXml(XmlCheckReport, "Language", "NOR");
            // An existing record is reused only when guid, version and language all match.
            // Importing the same checklist in a new version therefore creates a new report instead
            // of overwriting the old one.
            checkReport = FebDa_tabases.FebTorletraReg.CheckReports.FindFirst(null, guid, null, null, null, null, version, null,
                null, null, null, null, null, null, null, null, null, null, null, null, language);
            if (checkReport == null)
            {
                checkReport = new CheckReport();
                // An ID of 0 is the marker checked at the save step to choose Insert over Update.
                checkReport.ID = 0; // To, acknoledge the registering, that a new record is about to be inserted
                checkReport.Guid = guid;
                checkReport.Version = version;
                checkReport.Language = language;
            }
            // These header fields are overwritten on every import, whether the record is new or
            // existing. Missing attributes fall back to the defaults given here.
            checkReport.Copyright = LoadAttributeFromXml(XmlCheckReport, "CopyRight", "TORLETRA"); ;
            checkReport.Type = LoadAttributeFromXml(XmlCheckReport, "Type"); ;
            checkReport.DesignBasis = LoadAttributeFromXml(XmlCheckReport, "DesignBasis", "NOR"); ;
            if (checkReport.Copyright.ToUpper().Contains("TORLETRA") || checkReport.Copyright.ToUpper().Contains("BRAMETIA") 
                || checkReport.Copyright.ToUpper().Contains("NORSK TEKNOLOGI") )
                checkReport.IsTorletra = true;

            checkReport.Name = LoadObjectFromXml(XmlCheckReport, xmlNameSpace, "CheckListName");
            checkReport.Description = LoadObjectFromXml(XmlCheckReport, xmlNameSpace, "CheckListDescription");
            // The layout block is optional. Without it, the title, subtitle, sign and footer
            // fields keep whatever values the record already had.
            XElement checkListReportLayout = XmlCheckReport.Element(xmlNameSpace + "CheckListReportLayout");
            if (checkListReportLayout != null)
            {
                checkReport.Title = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListTitle");
                checkReport.SubTitle = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListSubTitle");
                checkReport.SubTitle2 = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListSubTitle2");
                checkReport.PrefixDescription = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListPrefixDescription");
                checkReport.SignHeader = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListSignHeader");
                checkReport.Sign1 = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListSign1");
                checkReport.Sign2 = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListSign2");
                checkReport.Footer = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListFooter");
                checkReport.Footer2 = LoadObjectFromXml(checkListReportLayout, xmlNameSpace, "CheckListFooter2");
            }

            // Each CheckGroup becomes an item flagged as a group, followed directly in the list by
            // its checks. This gives the flat order used later for the sort numbers.
            IEnumerable<XElement> checkGruoupList = XmlCheckReport.Elements(xmlNameSpace + "CheckGroup");
            foreach (XElement groupXml in checkGruoupList)
            {
                ICheckReportItem checkReportItem = null;
                guid = LoadObjectFromXml(groupXml, xmlNameSpace, "CheckGroupId");
                // Groups are looked up in the same item table as checks, using the guid together
                // with the report's version and language.
                checkReportItem = FebDa_tabases.FebTorletraReg.CheckReportItems.FindFirst(null, guid, null, null,
                     null, null, null, null, null, null, null, null, null, null, null, null,
                     null, null, null, null, null, null, null, null, null, null, version, null, language, null);
                if (checkReportItem == null)
                {
                    checkReportItem = new CheckReportItem();
                    checkReportItem.ID = 0; // To, acknoledge the registering, that a new record is about to be inserted
                    checkReportItem.Guid = guid;
                    checkReportItem.Version = checkReport.Version;
                    checkReportItem.Language = checkReport.Language;
                }
                // The item is added to the save list before its fields are filled. It is the same
                // object reference, so the later assignments still reach the saved record.
                checkReportItems.Add(checkReportItem);
                checkReportItem.CheckReportGroup = true;

                checkReportItem.DesignBasis = checkReport.DesignBasis;
                checkReportItem.Guid = LoadObjectFromXml(groupXml, xmlNameSpace, "CheckGroupId");
                checkReportItem.Name = LoadObjectFromXml(groupXml, xmlNameSpace, "CheckGroupName");
                checkReportItem.Description = LoadObjectFromXml(groupXml, xmlNameSpace, "CheckGroupDescription");

                XElement checkReportLayout = groupXml.Element(xmlNameSpace + "CheckGroupReportLayout");
                if (checkReportLayout != null)
                {
                    checkReportItem.CheckReportGroupHeaderText1 = LoadObjectFromXml(checkReportLayout, xmlNameSpace, "CheckGroupHeaderText1");
                    checkReportItem.CheckReportGroupHeaderText2 = LoadObjectFromXml(checkReportLayout, xmlNameSpace, "CheckGroupHeaderText2");
                    checkReportItem.CheckReportGroupHeaderText3 = LoadObjectFromXml(checkReportLayout, xmlNameSpace, "CheckGroupHeaderText3");
                    checkReportItem.CheckReportGroupHeaderText4 = LoadObjectFromXml(checkReportLayout, xmlNameSpace, "CheckGroupHeaderText4");
                    checkReportItem.CheckReportGroupHeaderText5 = LoadObjectFromXml(checkReportLayout, xmlNameSpace, "CheckGroupHeaderText5");
                    checkReportItem.CheckReportGroupHeaderText6 = LoadObjectFromXml(checkReportLayout, xmlNameSpace, "CheckGroupHeaderText6");
                    checkReportItem.CheckReportGroupHeaderText7 = LoadObjectFromXml(checkReportLayout, xmlNameSpace, "CheckGroupHeaderText7");
                }

                // Only direct Check children of the group are read. Checks placed anywhere else in
                // the file are ignored.
                IEnumerable<XElement> checkList = groupXml.Elements(xmlNameSpace + "Check");

                foreach (XElement checkXml in checkList)
                {
                    ICheckReportItem checkReportCheckItem = null;
                    guid = LoadObjectFromXml(checkXml, xmlNameSpace, "CheckId");
                    checkReportCheckItem = FebDa_tabases.FebTorletraReg.CheckReportItems.FindFirst(null, guid, null, null,
                         null, null, null, null, null, null, null, null, null, null, null, null,
                         null, null, null, null, null, null, null, null, null, null, version, null, language, null);
                    if (checkReportCheckItem == null)
                    {
                        checkReportCheckItem = new CheckReportItem();
                        checkReportCheckItem.ID = 0; // To, acknoledge the registering, that a new record is about to be inserted
                        checkReportCheckItem.Guid = guid;
                        checkReportCheckItem.Version = checkReport.Version;
                        checkReportCheckItem.Language = checkReport.Language;
                    }
                    checkReportItems.Add(checkReportCheckItem);
                    checkReportCheckItem.CheckReportGroup = false;
                    checkReportCheckItem.Version = checkReport.Version;
                    checkReportCheckItem.Language = checkReport.Language;
                    checkReportCheckItem.DesignBasis = checkReport.DesignBasis;
                    checkReportCheckItem.Name = LoadObjectFromXml(checkXml, xmlNameSpace, "CheckName");
                    checkReportCheckItem.Description = LoadObjectFromXml(checkXml, xmlNameSpace, "CheckDescription");
                    checkReportCheckItem.Instruction = LoadObjectFromXml(checkXml, xmlNameSpace, "CheckInstruction");

                    // A missing element reads as an empty string. Any value other than YES or
                    // DONE, compared case-insensitively, gives type 2.
                    xmlValue = LoadObjectFromXml(checkXml, xmlNameSpace, "DescriptionType").ToUpper();
                    if (xmlValue == "YES")
                        checkReportCheckItem.Type = 0;
                    else if (xmlValue == "DONE")
                        checkReportCheckItem.Type = 1;
                    else
                        checkReportCheckItem.Type = 2;
                    // Mandatory and NotRelevant are always opposites. "true" sets Mandatory, and
                    // anything else, including a missing element, sets NotRelevant.
                    xmlValue = LoadObjectFromXml(checkXml, xmlNameSpace, "Mandatory").ToUpper();
                    checkReportCheckItem.Mandatory = (xmlValue == "TRUE");
                    checkReportCheckItem.NotRelevant = (xmlValue != "TRUE");
                    // The default makes a missing element mean "not group dependent". Any present
                    // value makes the check dependent, and only "true" also activates it. For
                    // example, "false" gives dependent=true and activate=false.
                    xmlValue = LoadObjectFromXml(checkXml, xmlNameSpace, "ActiveGroupResponse", "NoExistance").ToUpper();
                    checkReportCheckItem.CheckReportGroupDependent = (xmlValue != "NOEXISTANCE");
                    checkReportCheckItem.CheckReportGroupDependentActivate = (xmlValue == "TRUE");

                    // These flags use the bool overload, so they are true only for the text "true"
                    // in any case. A missing element gives false.
                    checkReportCheckItem.MeasureValueRequired = LoadObjectFromXml(checkXml, xmlNameSpace, "MeasureValueRequired", false);
                    checkReportCheckItem.MeasuredValueUnitSymbol = LoadObjectFromXml(checkXml, xmlNameSpace, "MeasuredValueUnitSymbol");
                    checkReportCheckItem.CommentMandatory = LoadObjectFromXml(checkXml, xmlNameSpace, "CheckCommentMandatory", false);
                    checkReportCheckItem.EditLock = LoadObjectFromXml(checkXml, xmlNameSpace, "EditLock", false);
                    checkReportCheckItem.Reporting = LoadObjectFromXml(checkXml, xmlNameSpace, "Print", false);
                    checkReportCheckItem.PreVerification = LoadObjectFromXml(checkXml, xmlNameSpace, "PreOrderVerification", false);
                    checkReportCheckItem.SubItem = LoadObjectFromXml(checkXml, xmlNameSpace, "SubItem", false);
                    checkReportCheckItem.CheckLabel1 = LoadObjectFromXml(checkXml, xmlNameSpace, "CheckLabel1");
                    checkReportCheckItem.CheckLabel2 = LoadObjectFromXml(checkXml, xmlNameSpace, "CheckLabel2");

                    // MeasuredValue is reset on every import and becomes true only when a
                    // MeasuredValues block is present.
                    checkReportCheckItem.MeasuredValue = false;
                    XElement measuredValues = checkXml.Element(xmlNameSpace + "MeasuredValues");
                    if (measuredValues != null)
                    {
                        checkReportCheckItem.MeasuredValue = true;
                        XElement measureXml = measuredValues.Element(xmlNameSpace + "Measure");
                        if (measureXml != null)
                        {
                            XElement measureValueXml = measureXml.Element(xmlNameSpace + "MeasureValue");
                            if (measureValueXml != null)
                            {
                                // Only the first Measure/MeasureValue is read. The unit match is
                                // case-sensitive, and an unrecognised or missing unit leaves the
                                // item's previous unit unchanged.
                                xmlValue = LoadAttributeFromXml(measureValueXml, "Unit");
                                if (xmlValue == "ohm") checkReportCheckItem.MeasuredValueUnit = "Ohm";
                                else if (xmlValue == "megaohm") checkReportCheckItem.MeasuredValueUnit = "MOhm";
                                else if (xmlValue == "volt") checkReportCheckItem.MeasuredValueUnit = "V";
                            }
                        }
                    }
                }
            }

            // Update or insert the main checkreporyt record
            if (checkReport.ID == 0)
                FebDa_tabases.FebTorletraReg.CheckReports.Insert(checkReport, true);
            else
                FebDa_tabases.FebTorletraReg.CheckReports.Update(checkReport, false);

            // Update or insert the check items
            foreach (ICheckReportItem checkItem in checkReportItems)
            {
                // Items are saved one at a time after the report, so each item has its ID by the
                // time the content rows below read it.
                if (checkItem.ID == 0)
                    FebDa_tabases.FebTorletraReg.CheckReportItems.Insert(checkItem, true);
                else
                    FebDa_tabases.FebTorletraReg.CheckReportItems.Update(checkItem, false);
            }

            // First delete old contents
            List<ICheckReportContent> contents = FebDa_tabases.FebTorletraReg.CheckReportContents.FindAll(null, null, checkReport.ID, null);
            // All existing links for this report are deleted together by ID, so content removed
            // from the file disappears from the report.
            if (contents.Count > 0)
            {
                List<int> idsToDelete = new List<int>();
                foreach (ICheckReportContent content in contents)
                {
                    idsToDelete.Add(content.ID);
                }
                FebDa_tabases.FebTorletraReg.CheckReportContents.DeleteAll(idsToDelete);
            }
            // The fetched list is emptied and reused to collect the new link rows.
            contents.Clear();
            // Then insert new contents
            int counter = 1;
            // Sort order follows the list order starting at 1. For example, a group with two
            // checks followed by a group with one check gives 1 and 4 to the groups and 2, 3 and 5
            // to the checks.
            foreach (ICheckReportItem item in checkReportItems)
            {
                ICheckReportContent content = new CheckReportContent();
                content.CheckReportId = checkReport.ID;
                content.CheckReportItemId = item.ID;
                content.CheckReportItemSortOrder = counter++;
                contents.Add(content);
            }
            FebDa_tabases.FebTorletraReg.CheckReportContents.InsertMultiple(contents);

            // Update version schema 
            IVersion version2 = FebDa_tabases.FebTorletraReg.Versions.FindFirst(1, null, null, null, null, null, null, null, null);
            // The version row is updated only if it exists. It records when the register was last
            // loaded and the application version that did it.
            if (version2 != null)
            {
                version2.RegisterDateTorletra = DateTime.Now;
                version2.RegisterVersionTorletra = FebDokVersionInfo.FebDokVersion.ToString(3);
                FebDa_tabases.FebTorletraReg.Versions.Update(version2);
            }

            // Update that this new sjekklist version marks the older ones as /old
            List<ICheckReport> oldReports = FebDa_tabases.FebTorletraReg.CheckReports.FindAll(
                CriteriaBase<FE_CheckReport>.And(new CriteriaBase<FE_CheckReport>[]
                {
                    CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Guid, (object)checkReport.Guid),
                    CriteriaBase<FE_CheckReport>.Equals(FE_CheckReport.Language, (object)checkReport.Language),
                    CriteriaBase<FE_CheckReport>.NotEqual(FE_CheckReport.Version, (object)checkReport.Version)
                }), 0, null, new SortCriteria<FE_CheckReport>[0]);
            // Every other version of this report with the same guid and language is marked old in
            // one batch update. The version just imported is never included.
            if (oldReports.Count > 0)
            {
                foreach (ICheckReport report in oldReports)
                {
                    report.IsOldVersion = true;
                }
                FebDa_tabases.FebTorletraReg.CheckReports.UpdateMultiple(oldReports, false);
            }

        }

        /// <summary>
        /// Reads an unqualified attribute from the element and returns the default when it is
        /// absent. An attribute that is present but empty returns an empty string, not the default.
        /// </summary>
        private string LoadAttributeFromXml(XElement parentNode, string attributeName, string defaultValue = "")
        {
            XAttribute xmlAttribute = parentNode.Attribute(attributeName);
            if (xmlAttribute == null)
                return defaultValue;
            return xmlAttribute.Value;
        }

        /// <summary>
        /// Looks up a namespaced child element and returns its text, which includes the text of all
        /// nested elements. The default is returned only when the element is missing.
        /// </summary>
        private string LoadObjectFromXml(XElement parentNode, XNamespace xmlNS, string elementName, string defaultValue = "")
        {
            XElement xmlElement = parentNode.Element(xmlNS + elementName);
            if (xmlElement == null)
                return defaultValue;
            return xmlElement.Value;
        }

        /// <summary>
        /// Boolean form of the element lookup: the result is true only when the text equals "true"
        /// ignoring case. Values such as "1" or "yes" give false, and a missing element gives the
        /// default.
        /// </summary>
        private bool LoadObjectFromXml(XElement parentNode, XNamespace xmlNS, string elementName, bool defaultValue)
        {
            XElement xmlElement = parentNode.Element(xmlNS + elementName);
            if (xmlElement == null)
                return defaultValue;
            return (xmlElement.Value.ToUpper() == "TRUE");
        }

    }
}
