/*
 * Builds a paged A4 portrait ActiveReports section report from an XML file, with one detail row
 * per CircuitSubPart node, grouped by the ReferenceDesignation two levels up, and a page break
 * after each group footer. ReportStart sets paper and margins, binds the XML data source and picks
 * the logos; PageStart binds a subreport to the current group node and resets the per-page state.
 * detail_Format compares each record with its neighbours to blank repeated circuit text, set row
 * borders and force page breaks once the height summed by detail_BeforePrint reaches a limit.
 * groupFooter1_Format resets the group page count, and strXmlFile must be set before the report
 * runs.
 */
using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Data;
using System.IO;

namespace SolreRen
{
    public class Rpt7A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// bFirst is true at each page start and after a circuit change, and marks the row that
        /// keeps its circuit ID and description visible. bNewPage is true on a group's later pages
        /// and selects the larger height limit in detail_Format.
        /// </summary>
        bool bFirst, bNewPage;
        /// <summary>
        /// Running height in centimetres of the detail rows on the current page: set to zero in
        /// PageStart, increased in detail_BeforePrint and compared with iMaxHeight in
        /// detail_Format.
        /// </summary>
        float iDetailHeight;
        /// <summary>
        /// Page count within the current group; PageStart increments it and groupFooter1_Format
        /// sets it back to 0, so a value of 1 means the group's first page.
        /// </summary>
        int iGrPageNumber;
        /// <summary>
        /// Counts detail formats on the current page and is reset to zero in PageStart.
        /// </summary>
        int iRecCount;
        /// <summary>
        /// The same object as DataSource, kept typed so detail_Format can read CurrentPosition,
        /// Count and NodeList to look at the neighbouring records.
        /// </summary>
        private XMLDataSource dsrpt;
        /// <summary>
        /// Subreport shown in the group header on a group's first page; created in ReportStart and
        /// disposed in ReportEnd.
        /// </summary>
        SubRpt7A4p rpt;
        /// <summary>
        /// Subreport shown on a group's later pages; it shares its data source with rpt.
        /// </summary>
        SubRpt7A4pPg2 rpt2;
        private System.Drawing.Image imgLogoFile;

        /// <summary>
        /// Starts with bFirst true so the first detail row shows its circuit text, and with
        /// bNewPage false so the first page uses the smaller height limit.
        /// </summary>
        public Rpt7A4p()
        {
            bFirst = true;
            bNewPage = false;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private string xmlfile;

        /// <summary>
        /// Path of the XML file. ReportStart and PageStart both open it, so it must be set before
        /// the report runs.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        /// The setter stores value - 1 in fPageStart and the getter returns that stored value.
        /// Setting 5 stores 4, and the footer then adds PageNumber, so page 1 prints "(5)".
        /// </summary>
        public int iStartPage
        {
            get { return (int)fPageStart.Value; }
            set { fPageStart.Value = value - 1; }
        }

        /// <summary>
        /// When true, the page footer also prints a page number offset by iStartPage.
        /// </summary>
        public bool bMultiRpt { get; set; }

        /// <summary>
        /// Releases the two subreports that ReportStart created for this run.
        /// </summary>
        private void NewActiveReport1_ReportEnd(object sender, System.EventArgs e)
        {
            rpt.Dispose();
            rpt2.Dispose();
        }

        /// <summary>
        /// Runs once before data is read. It fixes the paper and margins, replaces the designer
        /// data source with the file in strXmlFile, and sets the two header logos.
        /// </summary>
        private void NewActiveReport1_ReportStart(object sender, System.EventArgs e)
        {
            rpt = new SubRpt7A4p(); // Create subrapport for independent display of subvoid
            rpt2 = new SubRpt7A4pPg2(); // Create subrapport for independent display of subvoid
            string strLogoFile = "";

            try
            {
                Document.Printer.PrinterName = "";
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // The PaperSize constructor takes hundredths of an inch: 21 cm is about 8.268 in,
                // giving 826, and 29.7 cm is about 11.693 in, giving 1169. A failure here only
                // shows a message box, and layout setup continues.
                Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4",
                    (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21) * 100),
                    (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7F) * 100));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Papersize error");
            }

            // Margins are given in inches via CmToInch. The page width of 21 cm less the 2 cm left
            // and 1 cm right margins leaves 18 cm, so the 17.86 cm print width fits inside it.
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(2);
            PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(1);
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(29.7F);
            PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(21);
            base.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(17.86F);

            // Set the DataSource Recordset name in order to get the reference at fetch event
            try
            {
                // Each record is a CircuitSubPart node. Relative paths such as "../CircuitID"
                // reach the parent circuit, and "../../../" paths reach the project data.
                dsrpt = new XMLDataSource(strXmlFile, "//CircuitSubPart");
                DataSource = dsrpt;

                // The logo field is read before the images are set; below, a value of "." is
                // treated the same as an empty one.
                strLogoFile = ((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/LogoFile", false).ToString();
                this.bmpTorletra1.Image = SolreRen.Properties.Resources.torletra1;
                // Only the value "1" shows this picture here; pageHeader_Format can hide it again
                // but never shows it.
                if (((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/NELFOmember", false).ToString() != "1")
                {
                    this.bmpTorletra1.Visible = false;
                }
                else
                {
                    this.bmpTorletra1.Visible = true;
                }

                if (strLogoFile != ".")
                {
                    // A non-empty value is turned into an image by BitmapService; an empty value
                    // hides the picture.
                    if (!string.IsNullOrEmpty(strLogoFile))
                    {
                        imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strLogoFile);
                        this.bmpFirma.Image = imgLogoFile;
                    }
                    else
                    {
                        this.bmpFirma.Visible = false;
                    }
                }
                else
                {
                    this.bmpFirma.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure in opening the data or loading the logos shows the message and
                // cancels the report run.
                MessageBox.Show(ex.Message);
                this.Cancel();
            }
        }

        /// <summary>
        /// Returns the text between the first &lt;strItem&gt; and the first &lt;/strItem&gt;. The
        /// +2 skips the '&lt;' and '&gt;'. For "CircuitID" in
        /// "&lt;CircuitID&gt;12&lt;/CircuitID&gt;", iLen is 9, iPos 0 and iPos2 13, so the start is
        /// 11 and the length 2, which gives "12". If either tag is missing, IndexOf gives -1 and
        /// Substring throws ArgumentOutOfRangeException.
        /// </summary>
        string SplitXMLString(string strItem, string strXML)
        {
            int iLen = strItem.Length;
            int iPos = strXML.IndexOf("<" + strItem + ">");
            int iPos2 = strXML.IndexOf("</" + strItem + ">");
            return strXML.Substring(iPos + iLen + 2, iPos2 - (iPos + iLen + 2));
        }

        /// <summary>
        /// Runs for each CircuitSubPart before it is laid out. It decides whether the row is
        /// hidden, whether its circuit ID and description are blanked, which bottom border it gets,
        /// and whether a page break follows it.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            // i is the zero-based index of the current record in dsrpt.NodeList, so i + 1 and i -
            // 1 address the next and previous sub-parts.
            int i = dsrpt.CurrentPosition;
            int iRecs = dsrpt.Count;
            string strThis = "";
            string strNext = "";
            string strPrev = "";
            string strPrevRD = "";
            string strNextRD = "";
            int iMaxHeight = 0;

            iRecCount++;

            // These limits are in centimetres, to match iDetailHeight: 8 on a group's first page,
            // where the page header is shown, and 18 on its later pages.
            if (bNewPage)
            {
                iMaxHeight = 18;
            }
            else
            {
                iMaxHeight = 8;
            }

            // A sub-part whose parent circuit ID is "." is hidden, and none of the row logic below
            // runs for it.
            if (((XMLDataSource)DataSource).Field("../CircuitID", false).ToString() == ".")
            {
                this.detail.Visible = false;
                return;
            }
            else
            {
                this.detail.Visible = true;
            }

            // This branch runs only when a next record exists. strPrevRD holds the current
            // record's ReferenceDesignation and strNextRD holds the next one's, both read from the
            // grandparent node.
            if (i < (iRecs - 1))
            {
                strThis = SplitXMLString("CircuitID", dsrpt.NodeList.Item(i).ParentNode.InnerXml);
                strNext = SplitXMLString("CircuitID", dsrpt.NodeList.Item(i + 1).ParentNode.InnerXml);
                strPrevRD = SplitXMLString("ReferenceDesignation", dsrpt.NodeList.Item(i).ParentNode.ParentNode.InnerXml);
                strNextRD = SplitXMLString("ReferenceDesignation", dsrpt.NodeList.Item(i + 1).ParentNode.ParentNode.InnerXml);
                // The detail section object is reused for every record, so NewPage is reset each
                // time; otherwise a break set for an earlier row would repeat.
                detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
                // The next sub-part belongs to the same circuit, so the run of rows continues.
                if (strThis.CompareTo(strNext) == 0)
                {
                    // The check uses the height of earlier rows only, because detail_BeforePrint
                    // adds this row's height afterwards.
                    if (iDetailHeight < iMaxHeight)
                    {
                        // Within the same group, the bottom border is dropped so the rows of one
                        // circuit read as one block.
                        if (strPrevRD.CompareTo(strNextRD) == 0)
                        {
                            this.txtCircuitID1.Border.BottomStyle = BorderLineStyle.None;
                            txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.None;
                        }
                        else
                        {
                            this.txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                            txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
                        }

                        // The first row of a run keeps its text and clears bFirst; later rows of
                        // the run blank their ID and description.
                        if (bFirst)
                        {
                            bFirst = false;
                        }
                        else
                        {
                            txtCircuitID1.Text = "";
                            txtCircuitLoadDescription1.Text = "";
                        }
                    }
                    else
                    {
                        // The page is full in the middle of a run: the row is closed with a
                        // border, and a break is forced after it. PageStart then sets bFirst back
                        // to true, so the next page repeats the circuit text.
                        this.txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                        txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                            txtCircuitLoadDescription1.Text = "";
                        }
                        detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
                    }
                }
                else
                {
                    // The circuit changes at the next record, so this row closes its run with a
                    // border. Setting bFirst lets the next row show its own circuit text.
                    if (iDetailHeight < iMaxHeight)
                    {
                        this.txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                        txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                            txtCircuitLoadDescription1.Text = "";
                        }
                        bFirst = true;
                    }
                    else
                    {
                        this.txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                        txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
                        if (!bFirst)
                        {
                            txtCircuitID1.Text = "";
                            txtCircuitLoadDescription1.Text = "";
                        }
                        detail.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
                    }
                }
            }
            else
            {
                // For the last record, no next record is read, so strPrevRD and strNextRD stay
                // empty and compare equal below.
                this.txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
            }

            // strThis is read again here, because the last record skipped the block above and
            // would otherwise compare an empty string.
            if (i > 0)
            {
                strPrev = SplitXMLString("CircuitID", dsrpt.NodeList.Item(i - 1).ParentNode.InnerXml);
                strThis = SplitXMLString("CircuitID", dsrpt.NodeList.Item(i).ParentNode.InnerXml);
            }

            // A row that continues the previous row's circuit is blanked when the two
            // ReferenceDesignation strings match. For example, on the last record both are empty,
            // so it is blanked whenever it shares the previous circuit ID.
            if ((strThis.CompareTo(strPrev) == 0) && !bFirst)
            {
                if (strPrevRD.CompareTo(strNextRD) == 0)
                {
                    txtCircuitID1.Text = "";
                    this.txtCircuitLoadDescription1.Text = "";
                }
            }
            else
            {
                if (bFirst)
                {
                    if (strPrevRD.CompareTo(strNextRD) != 0)
                    {
                        this.txtCircuitID1.Border.BottomStyle = BorderLineStyle.Solid;
                        txtCircuitLoadDescription1.Border.BottomStyle = BorderLineStyle.Solid;
                    }
                }
            }

            // The device kind code is shown as text from CommonItems, and the code "-1" is shown
            // in red.
            txtKindOfDevice.Text = CommonItems.GetKindOfDevice(((XMLDataSource)DataSource).Field("ProtectiveDeviceKind", false).ToString());
            if (((XMLDataSource)DataSource).Field("ProtectiveDeviceKind", false).ToString() == "-1")
            {
                this.txtKindOfDevice.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.txtKindOfDevice.ForeColor = System.Drawing.Color.Black;
            }

            // An RCD tripping current of "0" or "-1" is printed as blank.
            if (txtJfbItem.Value.ToString() == "0" || txtJfbItem.Value.ToString() == "-1")
            {
                txtJfbItem.Text = "";
            }
            if (txtCircuitTerminalNumber1.Value.ToString() == ".")
            {
                this.txtCircuitTerminalNumber1.Text = "";
            }
            if (txtCircuitLoadDescription1.Value.ToString() == ".")
            {
                this.txtCircuitLoadDescription1.Text = "";
            }
            if (txtKar.Value.ToString() == ".")
            {
                this.txtKar.Text = ""; 
            }
            // When the set value is "-1", the nominal current is shown instead. That value is then
            // blanked if it is "." or "-1".
            if (((XMLDataSource)DataSource).Field("ProtectiveDeviceNominalCurrentSetValue", false).ToString() == "-1")
            {
                txtInA.Value = ((XMLDataSource)DataSource).Field("ProtectiveDeviceNominalCurrent", false);
            }
            if (txtInA.Value.ToString() == "." || txtInA.Value.ToString() == "-1")
            {
                this.txtInA.Text = "";
            }
            if (txtKabelS.Value.ToString() == "." || txtKabelS.Value.ToString() == "-1")
            {
                this.txtKabelS.Text = "";
            }
            if (txtKabelL.Value.ToString() == "." || txtKabelL.Value.ToString() == "-1")
            {
                this.txtKabelL.Text = "";
            }
            if (txtRefInst.Value.ToString() == "." || txtRefInst.Value.ToString() == "-1")
            {
                this.txtRefInst.Text = "";
            }
        }

        private void NewActiveReport1_DataInitialize(object sender, System.EventArgs e)
        {

        }

        private void NewActiveReport1_PrintProgress(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs at the start of each page and prepares the subreport and the counters that
        /// detail_Format relies on.
        /// </summary>
        private void NewActiveReport1_PageStart(object sender, System.EventArgs e)
        {
            XMLDataSource dsrpt1;
            dsrpt1 = new XMLDataSource(strXmlFile, "//Circuit");
            // Field("../..", true) returns the current record's grandparent nodes, the level that
            // holds ReferenceDesignation, so the subreport shows only the current group.
            dsrpt1.NodeList = (XmlNodeList)((XMLDataSource)DataSource).Field("../..", true);
            rpt.DataSource = dsrpt1;
            rpt2.DataSource = dsrpt1;

            // Page state is reset so that the first row of each page shows its circuit text and
            // the height limit counts from zero.
            bFirst = true;
            iGrPageNumber++;
            iRecCount = 0;
            this.iDetailHeight = 0;
            // Only a group's first page shows the page header and rpt. Later pages hide the
            // header, use rpt2 and set bNewPage so the 18 cm limit applies.
            if (iGrPageNumber == 1)
            {
                this.pageHeader.Visible = true;
                this.subReport1.Report = rpt;
            }
            else
            {
                this.pageHeader.Visible = false;
                this.subReport1.Report = rpt2;
                bNewPage = true;
            }
        }

        private void NewActiveReport1_PageEnd(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Adds a bookmark named from the report title resource and this group's
        /// ReferenceDesignation.
        /// </summary>
        private void groupHeader1_Format(object sender, System.EventArgs e)
        {
            string strRefDesignation = ((XMLDataSource)DataSource).Field("../../ReferenceDesignation", false).ToString();
            this.groupHeader1.AddBookmark(Properties.Resources.IDS_RappName_7 + "\\" + strRefDesignation);
        }

        private void NewActiveReport1_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
        }

        /// <summary>
        /// Runs at the end of each group. The next group's first PageStart then raises
        /// iGrPageNumber to 1 and finds bNewPage false.
        /// </summary>
        private void groupFooter1_Format(object sender, System.EventArgs e)
        {
            iGrPageNumber = 0;
            bNewPage = false;
        }

        private void pageFooter_Format(object sender, System.EventArgs e)
        {

            // The footer logo depends on whether the license country string contains "UK".
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }
            
            if (bMultiRpt)
            {
                // Example: with iStartPage set to 5, fPageStart holds 4, so page 2 prints "(6)".
                txtPageNo.Text = string.Format("({0})", ((int)fPageStart.Value + PageNumber));
            }
            txtVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersion", false).ToString());
            txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)DataSource).Field("../../../FEBDOK/FEBDOKVersionDate", false).ToString());

            // reportInfo1 sums per groupHeader1, so its page numbers restart with each group.
            reportInfo1.FormatString = Properties.Resources.IDS_PAGEINFO;
        }

        private void groupFooter1_AfterPrint(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Hides the NELFO picture unless the value is "true" or "1", and then moves the heading
        /// Rubrik0 to the left edge at 0.188 in from the top.
        /// </summary>
        private void pageHeader_Format(object sender, System.EventArgs e)
        {
            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/NELFOmember", false).ToString() != "true" 
                && ((XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/NELFOmember", false).ToString() != "1")
            {
                this.bmpTorletra1.Visible = false;
                Rubrik0.Location = new PointF(0, 0.1877953f);
            }

            // A DesignBasis that starts with "BS" selects one text resource, and any other value
            // selects the other.
            if (((XMLDataSource)DataSource).Field("../../../ProjectData/Installation/DesignBasis", false).ToString().StartsWith("BS"))
            {
                txtImportant.Text = Properties.Resources.IDS_RPT7_IMPORTANT_BS;
            }
            else
            {
                txtImportant.Text = Properties.Resources.IDS_RPT7_IMPORTANT_NO;
            }

            // Contractor
            if (txtCtrName.Value.ToString() == ".")
            {
                // Header fields bound to the XML print a stored "." as blank; the same rule is
                // applied to each checked field below.
                this.txtCtrName.Text = "";
            }
            if (txtCtrPerson.Value.ToString() == ".")
            {
                this.txtCtrPerson.Text = "";
            }
            if (txtCtrStreet.Value.ToString() == ".")
            {
                this.txtCtrStreet.Text = "";
            }
            if (txtCtrPoNr.Value.ToString() == ".")
            {
                this.txtCtrPoNr.Text = "";
            }
            if (txtOrdreNr.Value.ToString() == ".")
            {
                this.txtOrdreNr.Text = "";
            }

            // Address
            if (txtAnlFirma.Value.ToString() == ".")
            {
                this.txtAnlFirma.Text = "";
            }
            if (txtAnlPoNr.Value.ToString() == ".")
            {
                this.txtAnlPoNr.Text = "";
            }
            if (txtAnlCity.Value.ToString() == ".")
            {
                this.txtAnlCity.Text = "";
            }
            if (txtHusNr.Value.ToString() == ".")
            {
                this.txtHusNr.Text = "";
            }
            if (txtBokstav.Value.ToString() == ".")
            {
                this.txtBokstav.Text = "";
            }

            if (txtCustNo.Value.ToString() == ".")
            {
                this.txtCustNo.Text = "";
            }
            if (txtCtrEpost.Value.ToString() == ".")
            {
                this.txtCtrEpost.Text = "";
            }
            if (txtInstAnlNr.Value.ToString() == ".")
            {
                this.txtInstAnlNr.Text = "";
            }
            if (txtInstMalerNo.Value.ToString() == ".")
            {
                this.txtInstMalerNo.Text = "";
            }
            if (txtAnlAdress.Value.ToString() == ".")
            {
                this.txtAnlAdress.Text = "";
            }

            if (txtEdokNr.Value.ToString() == ".")
            {
                txtEdokNr.Text = "";
            }
        }

        private void groupHeader1_BeforePrint(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs after the row is formatted. The row height is the larger of the description height
        /// and the ID height plus 0.01 in. For example, 0.4 in against 0.21 in gives 0.4 in, which
        /// adds about 1.016 cm to iDetailHeight. Every box in the row is then set to that height so
        /// that the borders line up.
        /// </summary>
        private void detail_BeforePrint(object sender, System.EventArgs e)
        {
            float f1, f2, f3;

            f1 = this.txtCircuitLoadDescription1.Height;
            f2 = this.txtCircuitID1.Height + 0.01F;

            f3 = 0;
            f3 = System.Math.Max(f1, f2);
            iDetailHeight += GrapeCity.ActiveReports.SectionReport.InchToCm(f3);

            // Set new height 
            this.txtCircuitLoadDescription1.Height = f3;
            this.txtCircuitID1.Height = f3;
            this.txtKindOfDevice.Height = f3;
            this.txtInA.Height = f3;
            this.txtKar.Height = f3;
            this.txtKabelS.Height = f3;
            this.txtKabelL.Height = f3;
            this.txtRefInst.Height = f3;
            this.txtCircuitTerminalNumber1.Height = f3;
            this.txtJfbItem.Height = f3;
        }

        /// <summary>
        /// Only passes disposal to the base class; the subreports are released in ReportEnd
        /// instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitID1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitLoadDescription1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Rubrik1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Rubrik0;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpTorletra1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrPerson;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPerson;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKindOfDevice;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInA;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKabelS;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKabelL;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefInst;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitTerminalNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJfbItem;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrPonr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPoNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrCity;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrTel;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrMail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrEpost;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOrdNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrdreNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAnlFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlAdress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlPoNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnlCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHusNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBokstav;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstAnlNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstMalerNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox34;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtImportant;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmp5SLogo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt5sVer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox36;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        /// <summary>
        /// Calculated field that holds the page offset behind iStartPage and the footer's "(n)"
        /// number.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEdokNr;
        /// <summary>
        /// Creates and lays out the controls. The sections are pageHeader, groupHeader1, detail,
        /// groupFooter1 and pageFooter. groupHeader1 groups on "../../ReferenceDesignation", is
        /// kept together and repeats on every page. groupFooter1 prints at the bottom and forces a
        /// new page after itself. The data source and page settings set here are replaced in
        /// ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt7A4p));
            this.Rubrik1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Rubrik0 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.bmpTorletra1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCtrName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblCtrPerson = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCtrPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblCtrPonr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCtrPoNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblCtrTel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCtrMail = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrEpost = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblOrdNo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtOrdreNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAnlFirma = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAnlFirma = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCustNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAnlAdress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAnlPoNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAnlCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHusNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBokstav = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInstAnlNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInstMalerNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox34 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtImportant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitLoadDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKindOfDevice = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInA = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKabelS = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKabelL = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefInst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitTerminalNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJfbItem = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.bmp5SLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txt5sVer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEdokNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.Rubrik1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rubrik0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpTorletra1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrPonr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPoNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrEpost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrdNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdreNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnlFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlPoNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHusNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBokstav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstAnlNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstMalerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadDescription1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKabelS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKabelL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitTerminalNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJfbItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmp5SLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt5sVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdokNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Rubrik1
            // 
            resources.ApplyResources(this.Rubrik1, "Rubrik1");
            this.Rubrik1.Name = "Rubrik1";
            // 
            // Rubrik0
            // 
            resources.ApplyResources(this.Rubrik0, "Rubrik0");
            this.Rubrik0.Name = "Rubrik0";
            // 
            // bmpTorletra1
            // 
            resources.ApplyResources(this.bmpTorletra1, "bmpTorletra1");
            this.bmpTorletra1.ImageData = ((System.IO.Stream)(resources.GetObject("bmpTorletra1.ImageData")));
            this.bmpTorletra1.Name = "bmpTorletra1";
            this.bmpTorletra1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // label1
            // 
            this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblCtrName
            // 
            this.lblCtrName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCtrName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lblCtrName, "lblCtrName");
            this.lblCtrName.Name = "lblCtrName";
            this.lblCtrName.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtCtrName
            // 
            this.txtCtrName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrName.CanGrow = false;
            this.txtCtrName.DataField = "../../../ProjectData/Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // lblCtrPerson
            // 
            this.lblCtrPerson.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCtrPerson.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lblCtrPerson, "lblCtrPerson");
            this.lblCtrPerson.Name = "lblCtrPerson";
            this.lblCtrPerson.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtCtrPerson
            // 
            this.txtCtrPerson.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrPerson.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrPerson.CanGrow = false;
            this.txtCtrPerson.DataField = "../../../ProjectData/Contractor/ContactPersonName";
            resources.ApplyResources(this.txtCtrPerson, "txtCtrPerson");
            this.txtCtrPerson.MultiLine = false;
            this.txtCtrPerson.Name = "txtCtrPerson";
            // 
            // lblCtrStreet
            // 
            this.lblCtrStreet.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCtrStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lblCtrStreet, "lblCtrStreet");
            this.lblCtrStreet.Name = "lblCtrStreet";
            this.lblCtrStreet.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.DataField = "../../../ProjectData/Contractor/StreetAddress";
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // lblCtrPonr
            // 
            this.lblCtrPonr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCtrPonr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lblCtrPonr, "lblCtrPonr");
            this.lblCtrPonr.Name = "lblCtrPonr";
            this.lblCtrPonr.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtCtrPoNr
            // 
            this.txtCtrPoNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrPoNr.CanGrow = false;
            this.txtCtrPoNr.DataField = "../../../ProjectData/Contractor/PostalCode";
            resources.ApplyResources(this.txtCtrPoNr, "txtCtrPoNr");
            this.txtCtrPoNr.Name = "txtCtrPoNr";
            // 
            // txtCtrCity
            // 
            this.txtCtrCity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrCity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrCity.CanGrow = false;
            this.txtCtrCity.DataField = "../../../ProjectData/Contractor/PostalDistrict";
            resources.ApplyResources(this.txtCtrCity, "txtCtrCity");
            this.txtCtrCity.Name = "txtCtrCity";
            // 
            // lblCtrTel
            // 
            this.lblCtrTel.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCtrTel.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lblCtrTel, "lblCtrTel");
            this.lblCtrTel.Name = "lblCtrTel";
            this.lblCtrTel.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // lblCtrMail
            // 
            this.lblCtrMail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCtrMail.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCtrMail.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lblCtrMail, "lblCtrMail");
            this.lblCtrMail.Name = "lblCtrMail";
            this.lblCtrMail.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // textBox1
            // 
            this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "../../../ProjectData/Contractor/PhoneNumber";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // txtCtrEpost
            // 
            this.txtCtrEpost.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrEpost.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrEpost.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrEpost.CanGrow = false;
            this.txtCtrEpost.DataField = "../../../ProjectData/Contractor/EmailAddress";
            resources.ApplyResources(this.txtCtrEpost, "txtCtrEpost");
            this.txtCtrEpost.Name = "txtCtrEpost";
            // 
            // label3
            // 
            this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // lblOrdNo
            // 
            this.lblOrdNo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblOrdNo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblOrdNo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lblOrdNo, "lblOrdNo");
            this.lblOrdNo.Name = "lblOrdNo";
            this.lblOrdNo.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtOrdreNr
            // 
            this.txtOrdreNr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtOrdreNr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtOrdreNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtOrdreNr.CanGrow = false;
            this.txtOrdreNr.DataField = "../../../ProjectData/Installation/OrderID";
            resources.ApplyResources(this.txtOrdreNr, "txtOrdreNr");
            this.txtOrdreNr.Name = "txtOrdreNr";
            // 
            // label4
            // 
            this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // lblAnlFirma
            // 
            this.lblAnlFirma.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAnlFirma.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.lblAnlFirma, "lblAnlFirma");
            this.lblAnlFirma.Name = "lblAnlFirma";
            this.lblAnlFirma.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtAnlFirma
            // 
            this.txtAnlFirma.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAnlFirma.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAnlFirma.DataField = "../../../ProjectData/Installation/AddressName";
            resources.ApplyResources(this.txtAnlFirma, "txtAnlFirma");
            this.txtAnlFirma.Name = "txtAnlFirma";
            // 
            // label5
            // 
            this.label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label8
            // 
            this.label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtCustNo
            // 
            this.txtCustNo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustNo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustNo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustNo.DataField = "../../../ProjectData/Customer/ContractorCustomerID";
            resources.ApplyResources(this.txtCustNo, "txtCustNo");
            this.txtCustNo.Name = "txtCustNo";
            // 
            // txtAnlAdress
            // 
            this.txtAnlAdress.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAnlAdress.DataField = "../../../ProjectData/Installation/StreetName";
            resources.ApplyResources(this.txtAnlAdress, "txtAnlAdress");
            this.txtAnlAdress.Name = "txtAnlAdress";
            // 
            // txtAnlPoNr
            // 
            this.txtAnlPoNr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAnlPoNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAnlPoNr.DataField = "../../../ProjectData/Installation/PostalCode";
            resources.ApplyResources(this.txtAnlPoNr, "txtAnlPoNr");
            this.txtAnlPoNr.Name = "txtAnlPoNr";
            // 
            // txtAnlCity
            // 
            this.txtAnlCity.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAnlCity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAnlCity.DataField = "../../../ProjectData/Installation/PostalDistrict";
            resources.ApplyResources(this.txtAnlCity, "txtAnlCity");
            this.txtAnlCity.Name = "txtAnlCity";
            // 
            // textBox27
            // 
            this.textBox27.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox27, "textBox27");
            this.textBox27.Name = "textBox27";
            this.textBox27.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtHusNr
            // 
            this.txtHusNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHusNr.DataField = "../../../ProjectData/Installation/StreetNumber";
            resources.ApplyResources(this.txtHusNr, "txtHusNr");
            this.txtHusNr.Name = "txtHusNr";
            // 
            // textBox29
            // 
            this.textBox29.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox29, "textBox29");
            this.textBox29.Name = "textBox29";
            this.textBox29.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtBokstav
            // 
            this.txtBokstav.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBokstav.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBokstav.DataField = "../../../ProjectData/Installation/StreetSubNumber";
            resources.ApplyResources(this.txtBokstav, "txtBokstav");
            this.txtBokstav.Name = "txtBokstav";
            // 
            // textBox31
            // 
            this.textBox31.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox31, "textBox31");
            this.textBox31.Name = "textBox31";
            this.textBox31.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label9
            // 
            this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtInstAnlNr
            // 
            this.txtInstAnlNr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstAnlNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstAnlNr.DataField = "../../../ProjectData/Installation/InstallationID";
            resources.ApplyResources(this.txtInstAnlNr, "txtInstAnlNr");
            this.txtInstAnlNr.Name = "txtInstAnlNr";
            // 
            // label10
            // 
            this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtInstMalerNo
            // 
            this.txtInstMalerNo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstMalerNo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstMalerNo.DataField = "../../../ProjectData/Installation/MeterID";
            resources.ApplyResources(this.txtInstMalerNo, "txtInstMalerNo");
            this.txtInstMalerNo.Name = "txtInstMalerNo";
            // 
            // textBox34
            // 
            this.textBox34.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox34, "textBox34");
            this.textBox34.Name = "textBox34";
            this.textBox34.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtImportant
            // 
            this.txtImportant.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtImportant.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtImportant.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtImportant.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.txtImportant, "txtImportant");
            this.txtImportant.Name = "txtImportant";
            this.txtImportant.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtCircuitID1
            // 
            this.txtCircuitID1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitID1.DataField = "../CircuitID";
            resources.ApplyResources(this.txtCircuitID1, "txtCircuitID1");
            this.txtCircuitID1.Name = "txtCircuitID1";
            this.txtCircuitID1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtCircuitLoadDescription1
            // 
            this.txtCircuitLoadDescription1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLoadDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitLoadDescription1.DataField = "../CircuitLoadDescription";
            resources.ApplyResources(this.txtCircuitLoadDescription1, "txtCircuitLoadDescription1");
            this.txtCircuitLoadDescription1.Name = "txtCircuitLoadDescription1";
            this.txtCircuitLoadDescription1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // txtKindOfDevice
            // 
            this.txtKindOfDevice.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKindOfDevice.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKindOfDevice.CanGrow = false;
            this.txtKindOfDevice.DataField = "ProtectiveDeviceKind";
            resources.ApplyResources(this.txtKindOfDevice, "txtKindOfDevice");
            this.txtKindOfDevice.Name = "txtKindOfDevice";
            // 
            // txtInA
            // 
            this.txtInA.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInA.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInA.DataField = "ProtectiveDeviceNominalCurrentSetValue";
            resources.ApplyResources(this.txtInA, "txtInA");
            this.txtInA.Name = "txtInA";
            // 
            // txtKar
            // 
            this.txtKar.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKar.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKar.DataField = "ProtectiveDeviceCurveDesignation";
            resources.ApplyResources(this.txtKar, "txtKar");
            this.txtKar.Name = "txtKar";
            // 
            // txtKabelS
            // 
            this.txtKabelS.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKabelS.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKabelS.DataField = "CableConductorCrossSectionalArea";
            resources.ApplyResources(this.txtKabelS, "txtKabelS");
            this.txtKabelS.Name = "txtKabelS";
            // 
            // txtKabelL
            // 
            this.txtKabelL.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKabelL.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKabelL.DataField = "CableLength";
            resources.ApplyResources(this.txtKabelL, "txtKabelL");
            this.txtKabelL.Name = "txtKabelL";
            // 
            // txtRefInst
            // 
            this.txtRefInst.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefInst.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefInst.DataField = "CableReferenceInstallationMethod";
            resources.ApplyResources(this.txtRefInst, "txtRefInst");
            this.txtRefInst.Name = "txtRefInst";
            // 
            // txtCircuitTerminalNumber1
            // 
            this.txtCircuitTerminalNumber1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitTerminalNumber1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircuitTerminalNumber1.DataField = "../CircuitTerminalNumber";
            resources.ApplyResources(this.txtCircuitTerminalNumber1, "txtCircuitTerminalNumber1");
            this.txtCircuitTerminalNumber1.Name = "txtCircuitTerminalNumber1";
            // 
            // txtJfbItem
            // 
            this.txtJfbItem.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJfbItem.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJfbItem.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJfbItem.DataField = "RCDTrippingCurrent";
            resources.ApplyResources(this.txtJfbItem, "txtJfbItem");
            this.txtJfbItem.Name = "txtJfbItem";
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Sida {PageNumber} av {PageCount}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.SummaryGroup = "groupHeader1";
            this.reportInfo1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            // 
            // bmp5SLogo
            // 
            resources.ApplyResources(this.bmp5SLogo, "bmp5SLogo");
            this.bmp5SLogo.ImageData = ((System.IO.Stream)(resources.GetObject("bmp5SLogo.ImageData")));
            this.bmp5SLogo.Name = "bmp5SLogo";
            this.bmp5SLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtVersion
            // 
            resources.ApplyResources(this.txtVersion, "txtVersion");
            this.txtVersion.Name = "txtVersion";
            // 
            // txtFebdokDate
            // 
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 7.020867F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // txt5sVer
            // 
            resources.ApplyResources(this.txt5sVer, "txt5sVer");
            this.txt5sVer.Name = "txt5sVer";
            // 
            // textBox36
            // 
            resources.ApplyResources(this.textBox36, "textBox36");
            this.textBox36.Name = "textBox36";
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // subReport1
            // 
            this.subReport1.CloseBorder = false;
            resources.ApplyResources(this.subReport1, "subReport1");
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            // 
            // textBox13
            // 
            this.textBox13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            // 
            // textBox14
            // 
            this.textBox14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            // 
            // textBox15
            // 
            this.textBox15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            // 
            // textBox16
            // 
            this.textBox16.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            // 
            // textBox17
            // 
            this.textBox17.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            // 
            // textBox18
            // 
            this.textBox18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // txtEdokNr
            // 
            this.txtEdokNr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEdokNr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEdokNr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEdokNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEdokNr.DataField = "../../../ProjectData/Installation/EdokNumber";
            resources.ApplyResources(this.txtEdokNr, "txtEdokNr");
            this.txtEdokNr.Name = "txtEdokNr";
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Rubrik1,
            this.Rubrik0,
            this.bmpTorletra1,
            this.bmpFirma,
            this.label1,
            this.label2,
            this.lblCtrName,
            this.txtCtrName,
            this.lblCtrPerson,
            this.txtCtrPerson,
            this.lblCtrStreet,
            this.txtCtrStreet,
            this.lblCtrPonr,
            this.txtCtrPoNr,
            this.txtCtrCity,
            this.lblCtrTel,
            this.lblCtrMail,
            this.textBox1,
            this.txtCtrEpost,
            this.label3,
            this.lblOrdNo,
            this.txtOrdreNr,
            this.label4,
            this.lblAnlFirma,
            this.txtAnlFirma,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.txtCustNo,
            this.txtAnlAdress,
            this.txtAnlPoNr,
            this.txtAnlCity,
            this.textBox27,
            this.txtHusNr,
            this.textBox29,
            this.txtBokstav,
            this.textBox31,
            this.label9,
            this.txtInstAnlNr,
            this.label10,
            this.txtInstMalerNo,
            this.textBox34,
            this.txtImportant,
            this.txtEdokNr});
            this.pageHeader.Height = 3.87505F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCircuitID1,
            this.txtCircuitLoadDescription1,
            this.txtKindOfDevice,
            this.txtInA,
            this.txtKar,
            this.txtKabelS,
            this.txtKabelL,
            this.txtRefInst,
            this.txtCircuitTerminalNumber1,
            this.txtJfbItem});
            this.detail.Height = 0.2224081F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.bmp5SLogo,
            this.txtVersion,
            this.txtFebdokDate,
            this.line1,
            this.txt5sVer,
            this.textBox36,
            this.bmpFebdokLogo,
            this.txtPageNo});
            this.pageFooter.Height = 0.46875F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox3,
            this.subReport1,
            this.textBox4,
            this.textBox5,
            this.textBox7,
            this.textBox8,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox2});
            this.groupHeader1.DataField = "../../ReferenceDesignation";
            this.groupHeader1.Height = 1.001181F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            this.groupHeader1.BeforePrint += new System.EventHandler(this.groupHeader1_BeforePrint);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter1.PrintAtBottom = true;
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            this.groupFooter1.AfterPrint += new System.EventHandler(this.groupFooter1_AfterPrint);
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Variant;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt7A4p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            XMLDataSource xMLDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            xMLDataSource1.FileURL = "C:\\Solledex\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Ty" +
    "pe7.xml";
            xMLDataSource1.RecordsetPattern = "//CircuitSubPart";
            this.DataSource = xMLDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.3937008F;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.031497F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
            "font-size: 10pt; color: Black; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.NewActiveReport1_FetchData);
            this.ReportStart += new System.EventHandler(this.NewActiveReport1_ReportStart);
            this.ReportEnd += new System.EventHandler(this.NewActiveReport1_ReportEnd);
            this.PageStart += new System.EventHandler(this.NewActiveReport1_PageStart);
            this.PageEnd += new System.EventHandler(this.NewActiveReport1_PageEnd);
            this.DataInitialize += new System.EventHandler(this.NewActiveReport1_DataInitialize);
            this.PrintProgress += new System.EventHandler(this.NewActiveReport1_PrintProgress);
            ((System.ComponentModel.ISupportInitialize)(this.Rubrik1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rubrik0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpTorletra1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrPonr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPoNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCtrMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrEpost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrdNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdreNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnlFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlPoNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnlCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHusNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBokstav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstAnlNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstMalerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitLoadDescription1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindOfDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKabelS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKabelL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitTerminalNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJfbItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmp5SLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt5sVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdokNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
