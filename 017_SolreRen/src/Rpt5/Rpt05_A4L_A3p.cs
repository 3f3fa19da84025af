/*
 * Sets up the section report when it starts, then handles each group header as it renders. At
 * start it picks the heading from the report number and sets the page to A4 landscape or A3
 * portrait. It then binds an XML data source with one row per CircuitSubPart node, shows or hides
 * the contractor logo, and applies shared colours to the header controls. Each time the group
 * header formats, it adds a bookmark from the row's reference designation, and calls SetDBHeadText
 * unless the header is a repeat. ReportStart must run before any group header formats, because
 * dsrpt is created there.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Extensibility.CrossSection;
using Sect = GrapeCity.ActiveReports.SectionReportModel;
using SolreRen.Properties;
using GrapeCity.ActiveReports.SectionReportModel;

using static SolreRen.FebPrint;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using FebUtil.Operations;
using GrapeCity.ActiveReports.Extensibility.Drawing;
using GrapeCity.ActiveReports.PageReportModel;
using GrapeCity.ActiveReports.Data;


namespace SolreRen.Rpt5
{
    public partial class Rpt05_A4L_A3p : GrapeCity.ActiveReports.SectionReport
    {
        
        /// <summary>
        /// Backing field for strXmlFile; this path is opened as the XML data source in ReportStart.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Null until ReportStart creates it; groupHeader1_Format reads group values from it,
        /// relative to the current row.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        private System.Drawing.Image imgLogoFile;
        private bool bFirst;
        private float iDetailHeight;
        private int iRecCount;


        /// <summary>
        /// A value of 5 selects the IDS_RappName_5 heading; any other value selects IDS_RappName_8.
        /// </summary>
        public int iRptNr { get; set; }

        /// <summary>
        /// Landscape selects the A4 layout in ReportStart; any other value falls to the A3 portrait
        /// layout.
        /// </summary>
        internal FebPrint.PrintOrientation PrintOrientation { get; set; }

        public string strXmlFile
        {
            get
            {
                return xmlfile;
            }
            set
            {
                xmlfile = value;
            }
        }
        /// <summary>
        /// The setter stores one less than it is given, and the getter returns the stored value
        /// unchanged: setting 3 puts 2 in fPageStart, and reading then returns 2.
        /// </summary>
        public int iStartPage { get {return (int)fPageStart.Value;}
            set { fPageStart.Value = value-1; }        }
        public bool bMultiRpt { get; set; }
    
        string str1 = "";
        string str2 = "";

        string x1 = "";
        string x2 = "";

        public Rpt05_A4L_A3p()
        {
            bFirst = true;
            InitializeComponent();
        }

        /// <summary>
        /// Returns the text between the first opening tag and the first closing tag for strItem.
        /// For "Name" in "&lt;a&gt;&lt;Name&gt;X&lt;/Name&gt;&lt;/a&gt;", iStart is 3 and the start
        /// index is 3+4+2=9. iEnd is 10, so the length is 1 and the result is "X". If the closing
        /// tag is absent, iEnd is -1, the length goes negative and Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string SplitXMLString( string strItem, string strXML)
        {
            int iStart, iEnd, iLen;

            iLen = strItem.Length;
            iStart = strXML.IndexOf("<" + strItem + ">");
            iEnd = strXML.IndexOf("</" + strItem + ">");

            return strXML.Substring((iStart + iLen + 2), (iEnd - (iStart + iLen + 2)));
        }

        private void Rpt05_A4L_ReportStart(object sender, EventArgs e)
        {
            string strLogoURL = "";

            if (iRptNr == 5)
            {
                LblHeadTxt.Text = Resources.IDS_RappName_5;
            }
            else {
                LblHeadTxt.Text = Resources.IDS_RappName_8;
            }

            base.PageSettings.DefaultPaperSize = false;

            if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
            {
                // A paper-size failure here only shows a message; the margins, orientation and
                // widths below are still applied.
                try {
                    Document.Printer.PrinterName = "";
                    base.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                    // PaperSize takes hundredths of an inch: 21 cm is about 8.27 in, giving 826
                    // after truncation, and 29.7 cm gives 1169. The sheet is defined upright, and
                    // Landscape orientation turns it so the page is 29.7 cm wide.
                    Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21f) * 100), (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100));
                }
                catch (Exception ex )
                {
                    MessageBox.Show(ex.Message, "Papersize error");
                }
                base.PageSettings.Margins.Bottom = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(1);
                base.PageSettings.Margins.Left = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(1);
                base.PageSettings.Margins.Right = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(1);
                base.PageSettings.Margins.Top = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(1);
                base.PageSettings.Orientation = PageOrientation.Landscape;
                base.PageSettings.PaperHeight = (float)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f));
                base.PageSettings.PaperWidth = (float)(GrapeCity.ActiveReports.SectionReport.CmToInch(21f));
                // 29.7 cm of width minus two 1 cm margins leaves 27.7 cm, so 27.56 cm fits. The A3
                // branch leaves the same 27.7 cm (29.7 - 1.5 - 0.5), so both layouts share one
                // print width.
                base.PrintWidth = (float)(GrapeCity.ActiveReports.SectionReport.CmToInch(27.56f));

            }
            else
            {
                // Unlike the A4 branch, this setup is not inside a try block, so a printer
                // exception here leaves ReportStart. 42 cm gives 1653 hundredths of an inch.
                Document.Printer.PrinterName = "";
                base.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A3", (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100), (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(42f) * 100));
                base.PageSettings.Margins.Bottom = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(1);
                base.PageSettings.Margins.Left = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(1.5f);
                base.PageSettings.Margins.Right = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(0.5f); 
                base.PageSettings.Margins.Top = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(1);
                base.PageSettings.Orientation = PageOrientation.Portrait;
                base.PageSettings.PaperHeight = (float)(GrapeCity.ActiveReports.SectionReport.CmToInch(42f));
                base.PageSettings.PaperWidth = (float)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f));
                base.PrintWidth = (float)(GrapeCity.ActiveReports.SectionReport.CmToInch(27.56f));
  
            }

            try
            {
                // Each node matched by "//CircuitSubPart" becomes one detail row; the field paths
                // below are relative to that row.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//CircuitSubPart");
                
                base.DataSource = dsrpt;
                // Walks three levels up from the current row to the project data. A null field
                // result makes ToString throw, which the catch below reports.
                strLogoURL = dsrpt.Field("../../../ProjectData/Contractor/LogoFile", false).ToString();

                // A result of "." or an empty string hides the logo control; any other string is
                // converted into the image.
                if (strLogoURL != ".")
                {
                    if (!string.IsNullOrEmpty(strLogoURL))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(strLogoURL);
                        bmpFirma.Image = imgLogoFile;
                    }
                    else
                    {
                        bmpFirma.Visible = false;
                    }
                }
                else {
                    bmpFirma.Visible = false;
                }

                
            }
            catch (Exception e1)
            {
                // Any failure in binding or logo loading is only shown, and the colouring below
                // still runs.
                MessageBox.Show(e1.Message);
            }

   

            // All these controls take the shared CommonItems colours; the rich-text heads get only
            // the background colour.
            textBox1.BackColor = CommonItems.clBackGround;
            textBox1.ForeColor = CommonItems.clForeGround;

            textBox2.BackColor = CommonItems.clBackGround;
            textBox2.ForeColor = CommonItems.clForeGround;

            textBox3.BackColor = CommonItems.clBackGround;
            textBox3.ForeColor = CommonItems.clForeGround;

            textBox4.BackColor = CommonItems.clBackGround;
            textBox4.ForeColor = CommonItems.clForeGround;

            textBox5.BackColor = CommonItems.clBackGround;
            textBox5.ForeColor = CommonItems.clForeGround;
            textBox6.BackColor = CommonItems.clBackGround;
            textBox6.ForeColor = CommonItems.clForeGround;

            textBox7.BackColor = CommonItems.clBackGround;
            textBox7.ForeColor = CommonItems.clForeGround;

         

            textBox12.BackColor = CommonItems.clBackGround;
            textBox12.ForeColor = CommonItems.clForeGround;

            textBox14.BackColor = CommonItems.clBackGround;
            textBox14.ForeColor = CommonItems.clForeGround;

            txtDistrButionBoardKind1.BackColor = CommonItems.clBackGround;
            txtDistrButionBoardKind1.ForeColor = CommonItems.clForeGround;
            txtDistrButionBoardKind2.BackColor = CommonItems.clBackGround;
            txtDistrButionBoardKind2.ForeColor = CommonItems.clForeGround;

            rtfHead1_1.BackColor = CommonItems.clBackGround;
            rtfHead2.BackColor = CommonItems.clBackGround;
            rtfHead3.BackColor = CommonItems.clBackGround;
            rtfHead4.BackColor = CommonItems.clBackGround;

        }
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // Reads the reference designation two levels above the current row. The backslash in
            // the bookmark nests it under the report name in the bookmark tree.
            string strTemp = dsrpt.Field("../../ReferenceDesignation", false).ToString();
            groupHeader1.AddBookmark(Resources.IDS_RappName_5 + "\\" + strTemp);

            // A repeated header on a continuation page still adds its bookmark but skips
            // refreshing the head text.
            if (!groupHeader1.IsRepeating)
            {
                SetDBHeadText();
            }
        }

    }
}
