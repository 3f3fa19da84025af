/*
 * Builds a one-band section report in which each "Check" record of an XML data source becomes one
 * detail band. InitializeComponent creates the band's labels, check boxes and text boxes, binds
 * two text boxes to XML paths, and attaches detail_Format to the band's Format event. For each
 * record, detail_Format reads values from the record's parent and grandparent nodes and sets the
 * check boxes and the scope label from them. It also clears text boxes whose values are "." or
 * "-1". The constructor keeps the rendered document's pages cached on disk in the temp folder.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.IO;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Document;

/// <summary>
/// Check Report PrintReport
/// </summary>

namespace SolreRen.Rpt29
{
        public class Rpt29_C : GrapeCity.ActiveReports.SectionReport
        {

            #region Report GrapeCity Compoments


            private Detail detail;
            private Label label19;
            private CheckBox chkWholeAnl;
            private CheckBox chkPartAnl;
            private Label lblKurs;
            private TextBox txtCheckGroupHeaderText1;
            private TextBox txtCheckListPrefixDescription;
            #endregion

            public Rpt29_C()
            {

                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
                // Cached pages go to disk instead of staying only in memory.
                this.Document.CacheToDisk = true;
                this.Document.CacheToDiskLocation = Path.GetTempPath();
            }

            private void detail_Format(object sender, EventArgs e)
            {
                try
                {
                    // The match is exact and case-sensitive. "TRUE" checks only the whole box and
                    // "FALSE" checks only the part box. Any other value, such as "true" or an
                    // empty string, leaves both boxes unchecked.
                    if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListScopeInstallation", false).ToString() == "TRUE")
                    {
                        chkWholeAnl.Checked = true;
                    }
                    else
                    {
                        chkWholeAnl.Checked = false;
                    }
                    if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListScopeInstallation", false).ToString() == "FALSE")
                    {
                        chkPartAnl.Checked = true;
                    }
                    else
                    {
                        chkPartAnl.Checked = false;
                    }
                    string scopeDescription = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListScopeDescription", false).ToString();
                    // "." and "-1" count as no value. Any other text is put into the resource
                    // format string.
                    if (scopeDescription != "." && scopeDescription != "-1")
                    {
                        lblKurs.Text = string.Format(Properties.Resources.IDS_KURS_TXT, scopeDescription);
                    }
                    else
                    {
                        lblKurs.Text = "";
                    }
                    string headerText = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CheckGroupReportLayout/CheckGroupHeaderText1", false).ToString();
                    // Only the blank case is handled here. Any other value keeps the text bound
                    // through DataField in InitializeComponent.
                    if (headerText == "." || headerText == "-1")
                    {
                        txtCheckGroupHeaderText1.Text = "";
                    }
                    string prefixDescription = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../CheckListReportLayout/CheckListPrefixDescription", false).ToString();
                    if (prefixDescription == "." || prefixDescription == "-1")
                    {
                        txtCheckListPrefixDescription.Text = "";
                    }
                }
                catch (Exception exception)
                {
                    // The message is shown and the band still renders with whatever was already
                    // set.
                    System.Windows.Forms.MessageBox.Show(exception.Message);
                }
            }

            #region Component Designer generated code
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
            }

            #region ActiveReport Designer generated code

            /// <summary>
            /// Because RecordsetPattern "//Check" makes each Check element a record, the "../" and
            /// "../../" paths refer to that element's parent and grandparent.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt29_C));
                GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
                this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
                this.chkWholeAnl = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
                this.chkPartAnl = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
                this.lblKurs = new GrapeCity.ActiveReports.SectionReportModel.Label();
                this.txtCheckGroupHeaderText1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
                this.txtCheckListPrefixDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
                this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
                ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkWholeAnl)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkPartAnl)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lblKurs)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupHeaderText1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCheckListPrefixDescription)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
                // 
                // label19
                // 
                this.label19.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.label19.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.label19.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                resources.ApplyResources(this.label19, "label19");
                this.label19.HyperLink = null;
                this.label19.Name = "label19";
                this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
                // 
                // chkWholeAnl
                // 
                this.chkWholeAnl.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.chkWholeAnl.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.chkWholeAnl.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                resources.ApplyResources(this.chkWholeAnl, "chkWholeAnl");
                this.chkWholeAnl.Name = "chkWholeAnl";
                // 
                // chkPartAnl
                // 
                this.chkPartAnl.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.chkPartAnl.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                resources.ApplyResources(this.chkPartAnl, "chkPartAnl");
                this.chkPartAnl.Name = "chkPartAnl";
                // 
                // lblKurs
                // 
                this.lblKurs.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.lblKurs.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.lblKurs.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.lblKurs.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                resources.ApplyResources(this.lblKurs, "lblKurs");
                this.lblKurs.HyperLink = null;
                this.lblKurs.Name = "lblKurs";
                this.lblKurs.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
                // 
                // txtCheckGroupHeaderText1
                // 
                this.txtCheckGroupHeaderText1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.txtCheckGroupHeaderText1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                resources.ApplyResources(this.txtCheckGroupHeaderText1, "txtCheckGroupHeaderText1");
                this.txtCheckGroupHeaderText1.DataField = "../CheckGroupReportLayout/CheckGroupHeaderText1";
                this.txtCheckGroupHeaderText1.DistinctField = null;
                this.txtCheckGroupHeaderText1.Name = "txtCheckGroupHeaderText1";
                this.txtCheckGroupHeaderText1.OutputFormat = resources.GetString("txtCheckGroupHeaderText1.OutputFormat");
                this.txtCheckGroupHeaderText1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
                this.txtCheckGroupHeaderText1.SummaryGroup = null;
                // 
                // txtCheckListPrefixDescription
                // 
                this.txtCheckListPrefixDescription.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                this.txtCheckListPrefixDescription.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                resources.ApplyResources(this.txtCheckListPrefixDescription, "txtCheckListPrefixDescription");
                this.txtCheckListPrefixDescription.DataField = "../../CheckListReportLayout/CheckListPrefixDescription";
                this.txtCheckListPrefixDescription.DistinctField = null;
                this.txtCheckListPrefixDescription.Name = "txtCheckListPrefixDescription";
                this.txtCheckListPrefixDescription.OutputFormat = resources.GetString("txtCheckListPrefixDescription.OutputFormat");
                this.txtCheckListPrefixDescription.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
                this.txtCheckListPrefixDescription.SummaryGroup = null;
                // 
                // detail
                // 
                this.detail.ColumnSpacing = 0F;
                this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label19,
            this.chkWholeAnl,
            this.chkPartAnl,
            this.lblKurs,
            this.txtCheckGroupHeaderText1,
            this.txtCheckListPrefixDescription});
                this.detail.Height = 0.7283465F;
                this.detail.Name = "detail";
                this.detail.Format += new System.EventHandler(this.detail_Format);
                // 
                // ActiveReport
                // 
                this.MasterReport = false;
                xmlDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type29.xml";
                xmlDataSource1.RecordsetPattern = "//Check";
                this.DataSource = xmlDataSource1;
                this.PageSettings.PaperHeight = 11F;
                this.PageSettings.PaperWidth = 8.5F;
                this.PrintWidth = 7.031497F;
                this.Sections.Add(this.detail);
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: nor" +
                        "mal; font-size: 10pt; color: Black", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
                this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
                ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkWholeAnl)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkPartAnl)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lblKurs)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupHeaderText1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtCheckListPrefixDescription)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            }

            #endregion
            #endregion

        }
    }
