/*
 * Builds a printed A4 portrait data sheet for one protective device, reading from an XML file
 * whose path the caller sets through strXmlFile before the report runs. ReportStart fixes the page
 * geometry and opens the main XMLDataSource over the ProtectiveDeviceData records, and it creates
 * four child reports. For each detail record, detail_Format hands each child report the matching
 * node list under that record. It then uses the tripping unit class to choose which child reports
 * and the breaking-capacity block to show, and shows or hides each label/value pair by whether its
 * field holds data. pageFooter_Format fills the version and contractor block from the same data
 * source, and ReportEnd disposes the child reports.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Data;
using FebUtil.Operations;

namespace SolreRen.Rpt72
{
    public partial class Rpt72_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Path of the XML document behind the main data source and every child data source; it is
        /// only read, so it must be set before the report starts.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Main data source, created in ReportStart and read by detail_Format and
        /// pageFooter_Format. Every Field call on it resolves against the record currently being
        /// printed.
        /// </summary>
        private XMLDataSource dsrpt;
        /// <summary>
        /// Contractor logo built from the LogoFile field; it is only assigned when that field holds
        /// a real value.
        /// </summary>
        private Image imgLogoFile;
        /// <summary>
        /// The four child report instances are created in ReportStart, rebound to fresh node lists
        /// on every detail record, and disposed in ReportEnd.
        /// </summary>
        private Rpt_BC sub1;
        private Rpt_Curve sub2;
        private Rpt_Tmd sub3;
        private Rpt_Etu sub4;
        /// <summary>
        /// Set by the tripping-unit switch in detail_Format and read right after it to show or hide
        /// the whole breaking-capacities block.
        /// </summary>
        private bool bShowBE;
        
        public Rpt72_A4p()
        {
            
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #region Properties
        /// <summary>
        /// Source file path. The same path is passed to each XMLDataSource, so changing it after
        /// ReportStart affects only the child sources built later in detail_Format.
        /// </summary>
        public String strXmlFile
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
        #endregion

        #region ActiveReport Generated Code
        /// <summary>
        /// Runs once before any section is formatted. It prepares the child reports, page settings,
        /// data source, logo and heading colours that the format handlers rely on.
        /// </summary>
        private void Rpt72_A4p_ReportStart(object sender, EventArgs e)
        {
            string strLogoFile = "";
            
            // The child reports are created here rather than per record, so detail_Format only
            // swaps their DataSource and reuses the same instances.
            sub1 = new Rpt_BC();
            sub2 = new Rpt_Curve();
            sub3 = new Rpt_Tmd();
            sub4 = new Rpt_Etu();

            // The header label is hidden in the designer and its section has zero height, so this
            // text is set but not normally printed.
            LblHeadTxt.Text = SolreRen.Properties.Resources.IDS_RappName_72;

            try
            {
                // Paper setup is wrapped in its own try so that a printer problem only shows a
                // message. The margins and page size below are still applied.
                Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch, and the int cast truncates. For example,
                // 21 cm is about 8.2677 in, giving 826, and 29.7 cm is about 11.693 in, giving
                // 1169.
                Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4",
                                        (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21) * 100),
                                        (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100)
                                        );
            }
            catch(Exception exc)
            {
                // Shows the failure and carries on; the report is still laid out with the page
                // settings that follow.
                System.Windows.Forms.MessageBox.Show(exc.Message, "Papersize error");
            }

            // This, together with the portrait orientation and the sizes set below, replaces the
            // landscape layout stored by the designer.
            this.PageSettings.DefaultPaperSize = false;

            this.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(1f);
            this.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(2f);
            this.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1f);
            this.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(1f);
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(21f);
            // The printable width is 21 cm minus the 2 cm left and 1 cm right margins, which
            // leaves 18 cm, so the 17.86 cm print width fits with 0.14 cm to spare. Widening the
            // body beyond 18 cm would push it past the right margin.
            this.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(17.86f);

            // Creating the datasource
            try
            {
                // Each ProtectiveDeviceData node becomes one detail record. Assigning this source
                // replaces the fixed design-time file set in InitializeComponent.
                dsrpt = new XMLDataSource(this.strXmlFile, "//ProtectiveDeviceData");
                this.DataSource = dsrpt;

                // The path starts with "../", so it reads the Contractor element beside the device
                // records rather than inside them.
                strLogoFile = dsrpt.Field("../Contractor/LogoFile", false).ToString(); 
                // A value of "." is how this report treats a missing field throughout. Both "."
                // and an empty string hide the company picture instead of loading it.
                if (strLogoFile != ".")
                {
	                if (!String.IsNullOrEmpty(strLogoFile))
	                {
	                    // The field text is turned into an image by BitmapService, and that image
	                    // is then shown in the footer picture.
	                    imgLogoFile = BitmapService.GetImageForBitmapString(strLogoFile);
	                    bmpFirma.Image = imgLogoFile;
	                }
	                else
	                {
	                    bmpFirma.Visible = false;
	                }
                }
                else
                {
                    bmpFirma.Visible = false;
                }
            }
            catch(Exception exc)
            {
                // Any failure in opening the data or loading the logo shows the message and
                // returns early, so the heading colours below are not applied in that case.
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return;
            }

            // The section heading, the breaking-capacity column headings and the GTIN and
            // article-number column headings all take the shared CommonItems background and
            // foreground colours.
            lbl_Head1.BackColor = CommonItems.clBackGround;
            lbl_Head1.ForeColor = CommonItems.clForeGround;
            label_BreakingCapacitiesHeading0.BackColor = CommonItems.clBackGround;
            label_BreakingCapacitiesHeading0.ForeColor = CommonItems.clForeGround;
            label_BreakingCapacitiesHeading1.BackColor = CommonItems.clBackGround;
            label_BreakingCapacitiesHeading1.ForeColor = CommonItems.clForeGround;
            label_BreakingCapacitiesHeading2.BackColor = CommonItems.clBackGround;
            label_BreakingCapacitiesHeading2.ForeColor = CommonItems.clForeGround;
            label_BreakingCapacitiesHeading3.BackColor = CommonItems.clBackGround;
            label_BreakingCapacitiesHeading3.ForeColor = CommonItems.clForeGround;
            label_BreakingCapacitiesHeading4.BackColor = CommonItems.clBackGround;
            label_BreakingCapacitiesHeading4.ForeColor = CommonItems.clForeGround;
            label_GTIN.BackColor = CommonItems.clBackGround;
            label_GTIN.ForeColor = CommonItems.clForeGround;
            label_ArticleNumber.BackColor = CommonItems.clBackGround;
            label_ArticleNumber.ForeColor = CommonItems.clForeGround;
        }

        /// <summary>
        /// Runs for each device record. It first rebinds the four child reports, then decides
        /// visibility from the tripping unit class. Finally it fills each field, hiding a label and
        /// its value when the data holds "0" or "." and, for some fields, only ".".
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            XMLDataSource databc, dataTCC, datars, dataLVT;
            string strUnitClass;

            #region Breaking Capacities

            // The pattern given here is replaced on the next line by an explicit node list. As a
            // result, the child report sees only the BreakingCapacities nodes of the current
            // device, not every such node in the file.
            databc = new XMLDataSource(this.strXmlFile, "//BreakingCapacities");
            // With true as the second argument, Field returns the matching nodes under the current
            // record. The cast to XmlNodeList depends on that.
            databc.NodeList = (XmlNodeList)dsrpt.Field("BreakingCapacities", true);

            sub1.DataSource = databc;
            subRpt_BC.Report = sub1;

            #endregion Breaking Capacities

            #region timeCurrentCurve

            // The curve child report receives the DrawingElement nodes under this device's
            // ProtectiveDeviceCurve element.
            dataTCC = new XMLDataSource(this.strXmlFile, "//DrawingElement");
            dataTCC.NodeList = (XmlNodeList)dsrpt.Field("ProtectiveDeviceCurve/DrawingElement", true);

            sub2.DataSource = dataTCC;
            subRpt_Curve.Report = sub2;

            #endregion timeCurrentCurve

            #region LVbreaker

            // Thermal-magnetic tripping unit data is bound on every record, even when the switch
            // below hides its subreport.
            datars = new XMLDataSource(this.strXmlFile, "//ThermalMagneticTrippingUnit");
            datars.NodeList = (XmlNodeList)dsrpt.Field("ThermalMagneticTrippingUnit", true);
            
            sub3.DataSource = datars;
            subRpt_TmD.Report = sub3;

            #endregion LVbreaker

            #region LVbreaker, ETU

            // Electronic tripping unit data is likewise bound on every record, whether or not its
            // subreport is shown.
            dataLVT = new XMLDataSource(this.strXmlFile, "//ElectronicTrippingUnit");
            dataLVT.NodeList = (XmlNodeList)dsrpt.Field("ElectronicTrippingUnit", true);
            
            sub4.DataSource = dataLVT;
            subRpt_Etu.Report = sub4;

            #endregion LVbreaker ETU

            #region TrpUclass, pagebreak

            // The raw class code is passed unchanged to both tripping-unit child reports before
            // the switch decides which of them is visible.
            strUnitClass = dsrpt.Field("TrippingUnitClass", false).ToString();

            sub3.strTrpUclass = strUnitClass;
            sub4.strTrpUclass = strUnitClass;

            // The class code chooses between the electronic and thermal-magnetic layouts. For "5"
            // to "8", the ETU subreport and breaking capacities are shown. For "9" and "10", the
            // ETU subreport is shown without breaking capacities. For any other value, including
            // unknown codes such as "3", the thermal-magnetic subreport is shown.
            switch (strUnitClass)
            {
                case "5":
                case "6":
                case "7":
                case "8":
                    bShowBE = true;
                    subRpt_TmD.Visible = false;
                    subRpt_Etu.Visible = true;
                    pageBreak_Etu.Enabled = true;
                    break;

                // These two codes are the only ones that set bShowBE to false, which hides the
                // breaking-capacities table and its headings.
                case "9":  // ETU 
                case "10":
                    subRpt_TmD.Visible = false;
                    bShowBE = false;
                    subRpt_Etu.Visible = true;
                    pageBreak_Etu.Enabled = true;
                    break;

                // The default label shares this branch. Only here is the ETU page break disabled,
                // so the thermal-magnetic data does not start a new page.
                case "0":  // TMU
                case "1":
                case "2":
                default:
                    bShowBE = true;
                    subRpt_TmD.Visible = true;
                    subRpt_Etu.Visible = false;
                    pageBreak_Etu.Enabled = false;
                    break;
            }
            
            #endregion

            #region BreakerUnitClass
            // Every control of the breaking-capacities block is set explicitly in both branches.
            // Because the controls are reused for every record, a hide from one device must not
            // carry over to the next.
            if (!bShowBE)
            {
                subRpt_BC.Visible = false;
                label_BryteEvner.Visible = false;
                label_BreakingCapacitiesHeading0.Visible = false;
                label_BreakingCapacitiesHeading1.Visible = false;
                label_BreakingCapacitiesHeading2.Visible = false;
                label_BreakingCapacitiesHeading3.Visible = false;
                label_BreakingCapacitiesHeading4.Visible = false;
            }
            else
            {
                subRpt_BC.Visible = true;
                label_BryteEvner.Visible = true;
                label_BreakingCapacitiesHeading0.Visible = true;
                label_BreakingCapacitiesHeading1.Visible = true;
                label_BreakingCapacitiesHeading2.Visible = true;
                label_BreakingCapacitiesHeading3.Visible = true;
                label_BreakingCapacitiesHeading4.Visible = true;
            }
            #endregion

            #region Manufacturer
            // In this pattern, "0" and "." both count as no value. The label and text box are
            // hidden together so that no caption prints without its value.
            if ((dsrpt.Field("Manufacturer", false).ToString() == "0") ||
                (dsrpt.Field("Manufacturer", false).ToString() == "."))
            {
                label_Manufacturer.Visible = false;
                txtManufacturer.Visible = false;
            }
            else
            {
                label_Manufacturer.Visible = true;
                txtManufacturer.Visible = true;
                this.txtManufacturer.Text = this.dsrpt.Field("Manufacturer", false).ToString();
            }
            #endregion

            #region TypeDesignationBreakingUnit
            if ((dsrpt.Field("TypeDesignationBreakingUnit", false).ToString() == "0") ||
                (dsrpt.Field("TypeDesignationBreakingUnit", false).ToString() == "."))
            {
                label_TypeDesignationBreakingUnit.Visible = false;
                txtTypeDesignationBreakingUnit.Visible = false;
            }
            else
            {
                label_TypeDesignationBreakingUnit.Visible = true;
                txtTypeDesignationBreakingUnit.Visible = true;
                this.txtTypeDesignationBreakingUnit.Text = this.dsrpt.Field("TypeDesignationBreakingUnit", false).ToString();
            }
            #endregion

            #region UltimateRatedCurrent
            // The current block has three controls: the caption, the number, and a second label
            // placed beside the number.
            if ((dsrpt.Field("UltimateRatedCurrent", false).ToString() == "0") ||
                (dsrpt.Field("UltimateRatedCurrent", false).ToString() == "."))
            {
                this.label_UltimateRatedCurrent.Visible = false;
                this.txtUltimateRatedCurrent.Visible = false;
                this.lbltxtUltimateRatedCurrent.Visible = false;
            }
            else
            {
                this.label_UltimateRatedCurrent.Visible = true;
                this.lbltxtUltimateRatedCurrent.Visible = true;
                this.txtUltimateRatedCurrent.Visible = true;
                // The stored text is parsed with the invariant culture, so "125" or "63.5" is read
                // correctly whatever the machine locale. It is then written with two decimals,
                // such as "125.00" or "63.50", using the current culture's separator. Text that is
                // not an invariant number throws here, and this handler has no catch.
                this.txtUltimateRatedCurrent.Text = string.Format("{0:0.00}",
                                Convert.ToDouble(dsrpt.Field("UltimateRatedCurrent", false), CultureInfo.InvariantCulture));
            }
            #endregion

            #region NominalCurrent
            if ((dsrpt.Field("NominalCurrent", false).ToString() == "0") ||
                (dsrpt.Field("NominalCurrent", false).ToString() == "."))
            {
                this.label_NominalCurrent.Visible = false;
                this.txtNominalCurrent.Visible = false;
                this.lbltxtNominalCurrent.Visible = false;
            }
            else
            {
                this.label_NominalCurrent.Visible = true;
                this.lbltxtNominalCurrent.Visible = true;
                this.txtNominalCurrent.Visible = true;
                this.txtNominalCurrent.Text = string.Format("{0:0.00}",
                                Convert.ToDouble(dsrpt.Field("NominalCurrent", false), CultureInfo.InvariantCulture));
            }
            #endregion

            #region PerformanceClass
            if ((dsrpt.Field("PerformanceClass", false).ToString() == "0") ||
                (dsrpt.Field("PerformanceClass", false).ToString() == "."))
            {
                label_PerformanceClass.Visible = false;
                txtPerformanceClass.Visible = false;
            }
            else
            {
                label_PerformanceClass.Visible = true;
                txtPerformanceClass.Visible = true;
                this.txtPerformanceClass.Text = this.dsrpt.Field("PerformanceClass", false).ToString();
            }
            #endregion

            #region TypeDesignationTrippingUnit
            if ((dsrpt.Field("TypeDesignationTrippingUnit", false).ToString() == "0") ||
                (dsrpt.Field("TypeDesignationTrippingUnit", false).ToString() == "."))
            {
                label_TypeDesignationTrippingUnit.Visible = false;
                txtTypeDesignationTrippingUnit.Visible = false;
            }
            else
            {
                label_TypeDesignationTrippingUnit.Visible = true;
                txtTypeDesignationTrippingUnit.Visible = true;
                this.txtTypeDesignationTrippingUnit.Text = this.dsrpt.Field("TypeDesignationTrippingUnit", false).ToString();
            }
            #endregion

            #region RatedResidualOperatingCurrent
            if ((dsrpt.Field("RatedResidualOperatingCurrent", false).ToString() == "0") ||
                (dsrpt.Field("RatedResidualOperatingCurrent", false).ToString() == "."))
            {
                this.label_RatedResidualOperatingCurrent.Visible = false;
                this.txtRatedResidualOperatingCurrent.Visible = false;
                this.lbltxtRatedResidualOperatingCurrent.Visible = false;
            }
            else
            {
                this.label_RatedResidualOperatingCurrent.Visible = true;
                this.lbltxtRatedResidualOperatingCurrent.Visible = true;
                this.txtRatedResidualOperatingCurrent.Visible = true;
                this.txtRatedResidualOperatingCurrent.Text = string.Format("{0:0.00}",
                                Convert.ToDouble(dsrpt.Field("RatedResidualOperatingCurrent", false), CultureInfo.InvariantCulture));
            }
            #endregion

            #region RatedVoltage
            if ((dsrpt.Field("RatedVoltage", false).ToString() == "0") ||
                (dsrpt.Field("RatedVoltage", false).ToString() == "."))
            {
                this.label_RatedVoltage.Visible = false;
                this.txtRatedVoltage.Visible = false;
                this.lbltxtRatedVoltage.Visible = false;
            }
            else
            {
                this.label_RatedVoltage.Visible = true;
                this.lbltxtRatedVoltage.Visible = true;
                this.txtRatedVoltage.Visible = true;
                // Voltages keep one decimal instead of two; for example, a stored "400" prints as
                // "400.0".
                this.txtRatedVoltage.Text = string.Format("{0:0.0}",
                                Convert.ToDouble(dsrpt.Field("RatedVoltage", false), CultureInfo.InvariantCulture));
            }
            #endregion

            #region MaxOperationalVoltage
            if ((dsrpt.Field("MaxOperationalVoltage", false).ToString() == "0") ||
                (dsrpt.Field("MaxOperationalVoltage", false).ToString() == "."))
            {
                this.label_MaxOperationalVoltage.Visible = false;
                this.txtMaxOperationalVoltage.Visible = false;
                this.lbltxtMaxOperationalVoltage.Visible = false;
            }
            else
            {
                this.label_MaxOperationalVoltage.Visible = true;
                this.lbltxtMaxOperationalVoltage.Visible = true;
                this.txtMaxOperationalVoltage.Visible = true;
                this.txtMaxOperationalVoltage.Text = string.Format("{0:0.0}",
                                Convert.ToDouble(dsrpt.Field("MaxOperationalVoltage", false), CultureInfo.InvariantCulture));
            }
            #endregion

            #region GTIN
            // The GTIN and article-number table header is shown only when at least one GTIN field
            // holds something other than ".". The article-number fields do not take part in this
            // test.
            if ((dsrpt.Field("GTIN_1p", false).ToString() == ".") &&
                (dsrpt.Field("GTIN_2p", false).ToString() == ".") &&
                (dsrpt.Field("GTIN_3p", false).ToString() == ".") &&
                (dsrpt.Field("GTIN_4p", false).ToString() == ".") &&
                (dsrpt.Field("GTIN_1pN", false).ToString() == ".") &&
                (dsrpt.Field("GTIN_3pN", false).ToString() == ".")
                )
            {
                this.label_GTIN.Visible = false;
                this.label_GTIN_1p.Visible = false;
                this.txtGTIN_1p.Visible = false;
                this.label_GTIN_2p.Visible = false;
                this.txtGTIN_2p.Visible = false;
                this.label_GTIN_3p.Visible = false;
                this.txtGTIN_3p.Visible = false;
                this.label_GTIN_4p.Visible = false;
                this.txtGTIN_4p.Visible = false;
                this.label_GTIN_1pN.Visible = false;
                this.txtGTIN_1pN.Visible = false;
                this.label_GTIN_3pN.Visible = false;
                this.txtGTIN_3pN.Visible = false;

                this.label_ArticleNumber.Visible = false;
                this.label_ArticleNumber_1p.Visible = false;
                this.txtArticleNumber_1p.Visible = false;
                this.label_ArticleNumber_2p.Visible = false;
                this.txtArticleNumber_2p.Visible = false;
                this.label_ArticleNumber_3p.Visible = false;
                this.txtArticleNumber_3p.Visible = false;
                this.label_ArticleNumber_4p.Visible = false;
                this.txtArticleNumber_4p.Visible = false;
                this.label_ArticleNumber_1pN.Visible = false;
                this.txtArticleNumber_1pN.Visible = false;
                this.label_ArticleNumber_3pN.Visible = false;
                this.txtArticleNumber_3pN.Visible = false;
            }
            else
            {
                this.label_GTIN.Visible = true;
                this.label_GTIN_1p.Visible = true;
                this.txtGTIN_1p.Visible = true;
                this.label_GTIN_2p.Visible = true;
                this.txtGTIN_2p.Visible = true;
                this.label_GTIN_3p.Visible = true;
                this.txtGTIN_3p.Visible = true;
                this.label_GTIN_4p.Visible = true;
                this.txtGTIN_4p.Visible = true;
                this.label_GTIN_1pN.Visible = true;
                this.txtGTIN_1pN.Visible = true;
                this.label_GTIN_3pN.Visible = true;
                this.txtGTIN_3pN.Visible = true;

                this.label_ArticleNumber.Visible = true;
                this.label_ArticleNumber_1p.Visible = true;
                this.txtArticleNumber_1p.Visible = true;
                this.label_ArticleNumber_2p.Visible = true;
                this.txtArticleNumber_2p.Visible = true;
                this.label_ArticleNumber_3p.Visible = true;
                this.txtArticleNumber_3p.Visible = true;
                this.label_ArticleNumber_4p.Visible = true;
                this.txtArticleNumber_4p.Visible = true;
                this.label_ArticleNumber_1pN.Visible = true;
                this.txtArticleNumber_1pN.Visible = true;
                this.label_ArticleNumber_3pN.Visible = true;
                this.txtArticleNumber_3pN.Visible = true;
            }

            // Each row is handled again on its own. A "." value only blanks the text, while a real
            // value forces that label and text box visible. So an article number can still appear
            // after the all-GTIN test has hidden the table headers, and when the table is shown,
            // rows that hold "." stay visible but empty.
            if ((dsrpt.Field("GTIN_1p", false).ToString() == "."))
            {
                this.txtGTIN_1p.Text = "";
            }
            else
            {
                this.label_GTIN_1p.Visible = true;
                this.txtGTIN_1p.Visible = true;
                this.txtGTIN_1p.Text = this.dsrpt.Field("GTIN_1p", false).ToString();
            }

            if ((dsrpt.Field("ArticleNumber_1p", false).ToString() == "."))
            {
                this.txtArticleNumber_1p.Text = "";
            }
            else
            {
                this.label_ArticleNumber_1p.Visible = true;
                this.txtArticleNumber_1p.Visible = true;
                this.txtArticleNumber_1p.Text = this.dsrpt.Field("ArticleNumber_1p", false).ToString();
            }

            if ((dsrpt.Field("GTIN_2p", false).ToString() == "."))
            {
                this.txtGTIN_2p.Text = "";
            }
            else
            {
                this.label_GTIN_2p.Visible = true;
                this.txtGTIN_2p.Visible = true;
                this.txtGTIN_2p.Text = this.dsrpt.Field("GTIN_2p", false).ToString();
            }

            if ((dsrpt.Field("ArticleNumber_2p", false).ToString() == "."))
            {
                this.txtArticleNumber_2p.Text = "";
            }
            else
            {
                this.label_ArticleNumber_2p.Visible = true;
                this.txtArticleNumber_2p.Visible = true;
                this.txtArticleNumber_2p.Text = this.dsrpt.Field("ArticleNumber_2p", false).ToString();
            }

            if ((dsrpt.Field("GTIN_3p", false).ToString() == "."))
            {
                this.txtGTIN_3p.Text = "";
            }
            else
            {
                this.label_GTIN_3p.Visible = true;
                this.txtGTIN_3p.Visible = true;
                this.txtGTIN_3p.Text = this.dsrpt.Field("GTIN_3p", false).ToString();
            }

            if ((dsrpt.Field("ArticleNumber_3p", false).ToString() == "."))
            {
                this.txtArticleNumber_3p.Text = "";
            }
            else
            {
                this.label_ArticleNumber_3p.Visible = true;
                this.txtArticleNumber_3p.Visible = true;
                this.txtArticleNumber_3p.Text = this.dsrpt.Field("ArticleNumber_3p", false).ToString();
            }

            if ((dsrpt.Field("GTIN_4p", false).ToString() == "."))
            {
                this.txtGTIN_4p.Text = "";
            }
            else
            {
                this.label_GTIN_4p.Visible = true;
                this.txtGTIN_4p.Visible = true;
                this.txtGTIN_4p.Text = this.dsrpt.Field("GTIN_4p", false).ToString();
            }

            if ((dsrpt.Field("ArticleNumber_4p", false).ToString() == "."))
            {
                this.txtArticleNumber_4p.Text = "";
            }
            else
            {
                this.label_ArticleNumber_4p.Visible = true;
                this.txtArticleNumber_4p.Visible = true;
                this.txtArticleNumber_4p.Text = this.dsrpt.Field("ArticleNumber_4p", false).ToString();
            }

            if ((dsrpt.Field("GTIN_1pN", false).ToString() == "."))
            {
                this.txtGTIN_1pN.Text = "";
            }
            else
            {
                this.label_GTIN_1pN.Visible = true;
                this.txtGTIN_1pN.Visible = true;
                this.txtGTIN_1pN.Text = this.dsrpt.Field("GTIN_1pN", false).ToString();
            }

            if ((dsrpt.Field("ArticleNumber_1pN", false).ToString() == "."))
            {
                this.txtArticleNumber_1pN.Text = "";
            }
            else
            {
                this.label_ArticleNumber_1pN.Visible = true;
                this.txtArticleNumber_1pN.Visible = true;
                this.txtArticleNumber_1pN.Text = this.dsrpt.Field("ArticleNumber_1pN", false).ToString();
            }

            if ((dsrpt.Field("GTIN_3pN", false).ToString() == "."))
            {
                this.txtGTIN_3pN.Text = "";
            }
            else
            {
                this.label_GTIN_3pN.Visible = true;
                this.txtGTIN_3pN.Visible = true;
                this.txtGTIN_3pN.Text = this.dsrpt.Field("GTIN_3pN", false).ToString();
            }

            if ((dsrpt.Field("ArticleNumber_3pN", false).ToString() == "."))
            {
                this.txtArticleNumber_3pN.Text = "";
            }
            else
            {
                this.label_ArticleNumber_3pN.Visible = true;
                this.txtArticleNumber_3pN.Visible = true;
                this.txtArticleNumber_3pN.Text = this.dsrpt.Field("ArticleNumber_3pN", false).ToString();
            }

            #endregion

            #region ObsoleteDevice
            // Only "0" and "1" change the box. Any other value leaves the Checked state from the
            // previous record, because the control is reused.
            if ((dsrpt.Field("ObsoleteDevice", false).ToString() == "0"))
            {
                chk_ObsoleteDevice.Checked = false;
            }
            else if ((dsrpt.Field("ObsoleteDevice", false).ToString() == "1"))
            {
                chk_ObsoleteDevice.Checked = true;
            }
            #endregion

            #region LastModifiedDate
            if ((dsrpt.Field("LastModifiedDate", false).ToString() == "0") ||
                (dsrpt.Field("LastModifiedDate", false).ToString() == "."))
            {
                lbl_LastModifiedDate.Visible = false;
                txtLastModifiedDate.Visible = false;
            }
            else
            {
                lbl_LastModifiedDate.Visible = true;
                txtLastModifiedDate.Visible = true;
                this.txtLastModifiedDate.Text = this.dsrpt.Field("LastModifiedDate", false).ToString();
            }
            #endregion

            #region BreakerUnitClass
            // Only "." hides this pair, because "0" is a real class code here, just as in the
            // tripping-unit switch. The shown text comes from passing the code to
            // CommonItems.GetBreakerUnitClass.
            if ((dsrpt.Field("BreakerUnitClass", false).ToString() == "."))
            {
                this.label_BreakerUnitClass.Visible = false;
                this.txtBreakerUnitClass.Visible = false;
            }
            else
            {
                this.label_BreakerUnitClass.Visible = true;
                this.txtBreakerUnitClass.Visible = true;
                this.txtBreakerUnitClass.Text = CommonItems.GetBreakerUnitClass(this.dsrpt.Field("BreakerUnitClass", false).ToString());
            }
            #endregion

            #region TrippingUnitClass
            // The same "." rule applies, so a class "0" device still shows its tripping unit
            // class, with the text taken from CommonItems.GetTrippingUnitClass.
            if ((dsrpt.Field("TrippingUnitClass", false).ToString() == "."))
            {
                label_TrippingUnitClass.Visible = false;
                txtTrippingUnitClass.Visible = false;
            }
            else
            {
                label_TrippingUnitClass.Visible = true;
                txtTrippingUnitClass.Visible = true;
                this.txtTrippingUnitClass.Text = CommonItems.GetTrippingUnitClass(this.dsrpt.Field("TrippingUnitClass", false).ToString());
            }
            #endregion

            #region Availability
            if ((dsrpt.Field("Availability", false).ToString() == "0") ||
                (dsrpt.Field("Availability", false).ToString() == "."))
            {
                label_Availability.Visible = false;
                txtAvailability.Visible = false;
            }
            else
            {
                label_Availability.Visible = true;
                txtAvailability.Visible = true;

                this.txtAvailability.Text = this.dsrpt.Field("Availability", false).ToString();
            }
            #endregion

            #region CurrentLimitingDevice
            if ((dsrpt.Field("CurrentLimitingDevice", false).ToString() == "0"))
            {
                chk_CurrentLimitingDevice.Checked = false;
            }
            else if ((dsrpt.Field("CurrentLimitingDevice", false).ToString() == "1"))
            {
                chk_CurrentLimitingDevice.Checked = true;
            }
            #endregion

            #region ATEXCertifiedDevice
            if ((dsrpt.Field("ATEXCertifiedDevice", false).ToString() == "0"))
            {
                chk_ATEXCertifiedDevice.Checked = false;
            }
            else if ((dsrpt.Field("ATEXCertifiedDevice", false).ToString() == "1"))
            {
                chk_ATEXCertifiedDevice.Checked = true;
            }
            #endregion

            #region Standard
            if ((dsrpt.Field("Standard", false).ToString() == "0") ||
                (dsrpt.Field("Standard", false).ToString() == "."))
            {
                label_Standard.Visible = false;
                txtStandard.Visible = false;
            }
            else
            {
                label_Standard.Visible = true;
                txtStandard.Visible = true;
                this.txtStandard.Text = this.dsrpt.Field("Standard", false).ToString();
            }
            #endregion

            #region UseDataInDiscriminationAnalysis
            if ((dsrpt.Field("UseDataInDiscriminationAnalysis", false).ToString() == "0"))
            {
                chk_UseDataInDiscriminationAnalysis.Checked = false;
            }
            else if ((dsrpt.Field("UseDataInDiscriminationAnalysis", false).ToString() == "1"))
            {
                chk_UseDataInDiscriminationAnalysis.Checked = true;
            }
            #endregion

            #region BreakingCapacitiesHeading
            // Headings 1 to 4 are blanked rather than hidden so the bordered header cells stay in
            // place. Heading 0 keeps the text it has from the designer resources.
            if ((dsrpt.Field("BreakingCapacitiesHeading1", false).ToString() == "0") ||
                (dsrpt.Field("BreakingCapacitiesHeading1", false).ToString() == "."))
            {
                this.label_BreakingCapacitiesHeading1.Text = "";
            }
            else
            {
                this.label_BreakingCapacitiesHeading1.Text = this.dsrpt.Field("BreakingCapacitiesHeading1", false).ToString();
            }
            if ((dsrpt.Field("BreakingCapacitiesHeading2", false).ToString() == "0") ||
                (dsrpt.Field("BreakingCapacitiesHeading2", false).ToString() == "."))
            {
                this.label_BreakingCapacitiesHeading2.Text = "";
            }
            else
            {
                this.label_BreakingCapacitiesHeading2.Text = this.dsrpt.Field("BreakingCapacitiesHeading2", false).ToString();
            }
            if ((dsrpt.Field("BreakingCapacitiesHeading3", false).ToString() == "0") ||
                (dsrpt.Field("BreakingCapacitiesHeading3", false).ToString() == "."))
            {
                this.label_BreakingCapacitiesHeading3.Text = "";
            }
            else
            {
                this.label_BreakingCapacitiesHeading3.Text = this.dsrpt.Field("BreakingCapacitiesHeading3", false).ToString();
            }
            if ((dsrpt.Field("BreakingCapacitiesHeading4", false).ToString() == "0") ||
                (dsrpt.Field("BreakingCapacitiesHeading4", false).ToString() == "."))
            {
                this.label_BreakingCapacitiesHeading4.Text = "";
            }
            else
            {
                this.label_BreakingCapacitiesHeading4.Text = this.dsrpt.Field("BreakingCapacitiesHeading4", false).ToString();
            }
            #endregion



        }
        #region ReportFooter
        /// <summary>
        /// Runs for every page footer. It picks the product logo and fills the version and
        /// contractor lines from the data source, turning "." into empty text for each contractor
        /// field.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            string v0, v1;

            // A license country string containing "UK" anywhere switches to the alternate logo.
            // Every other country gets the default logo.
            if (CommonItems.strLicCountry.Contains("UK"))
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            else
                bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            
            try
            {
                // The raw version and version-date values are placed into localised resource
                // format strings. Unlike the contractor fields, they are not checked for ".".
                this.txtFebdokVersion.Text = String.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT,
                       (object)dsrpt.Field("../FEBDOK/FEBDOKVersion", false).ToString());
                this.txtFebdokDate.Text = String.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT,
                       (object)dsrpt.Field("../FEBDOK/FEBDOKVersionDate", false).ToString());

                // The two scratch variables are reset before each group so that a value from the
                // postal line cannot leak into the phone line.
                v0 = v1 = "";
                if (dsrpt.Field("../Contractor/Name", false).ToString() != ".")
                {
                    this.txtCtrName.Text = this.dsrpt.Field("../Contractor/Name", false).ToString();
                }
                else
                {
                    this.txtCtrName.Text = "";
                }

                if (dsrpt.Field("../Contractor/Department", false).ToString() != ".")
                {
                    this.txtCtrDep.Text = this.dsrpt.Field("../Contractor/Department", false).ToString();
                }
                else
                {
                    this.txtCtrDep.Text =  "";
                }

                if (dsrpt.Field("../Contractor/StreetAddress", false).ToString() == ".")
                {
                    this.txtCtrStreet.Text = "";
                }
                else
                {
                    this.txtCtrStreet.Text = this.dsrpt.Field("../Contractor/StreetAddress", false).ToString();
                }
                if (dsrpt.Field("../Contractor/PostalAddress", false).ToString() == ".")
                {
                    this.txtCtrPostal.Text = "";
                }
                else
                {
                    this.txtCtrPostal.Text = this.dsrpt.Field("../Contractor/PostalAddress", false).ToString();
                }

                // The postal code and district are read separately so that either one can be
                // missing without dropping the other.
                if (dsrpt.Field("../Contractor/PostalCode", false).ToString() == ".")
                {
                    v0 = "";
                }
                else
                {
                    v0 = this.dsrpt.Field("../Contractor/PostalCode", false).ToString();
                }

                if (dsrpt.Field("../Contractor/PostalDistrict", false).ToString() == ".")
                {
                    v1 = "";
                }
                else
                {
                    v1 = this.dsrpt.Field("../Contractor/PostalDistrict", false).ToString();
                }
                // The two parts are joined with one space. For example, "1234" and "Town" give
                // "1234 Town", while two missing parts leave a single space.
                this.txtCtrPostalCity.Text = String.Format("{0} {1}", v0, v1);

                v0 = v1 = "";

                if (dsrpt.Field("../Contractor/PhoneNumber", false).ToString() == ".")
                {
                    v0 = "";
                }
                else
                {
                    v0 = this.dsrpt.Field("../Contractor/PhoneNumber", false).ToString();
                }
                // A missing phone number still prints the resource text, with an empty value in
                // its placeholder.
                this.txtCtrPhone.Text = String.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, v0);
            }
            catch (Exception exc)
            {
                // Any lookup or format failure shows this message on that page's footer pass, then
                // printing continues with whatever was already set.
                System.Windows.Forms.MessageBox.Show(exc.Message, "Footer format");
            }
        }
        #endregion

        /// <summary>
        /// Releases the four child reports created in ReportStart. Running the report again depends
        /// on ReportStart creating new instances.
        /// </summary>
        private void Rpt72_A4p_ReportEnd(object sender, EventArgs e)
        {
            sub1.Dispose();
            sub2.Dispose();
            sub3.Dispose();
            sub4.Dispose();

            // A full garbage collection is forced right after disposal, so memory held by the
            // child reports and their data is reclaimed once the run ends.
            GC.Collect();
        }

        /// <summary>
        /// Raised at the start of every page of the main report. It sets the bNewPage flag on the
        /// curve child report each time.
        /// </summary>
        private void Rpt72_A4p_PageStart(object sender, EventArgs e)
        {
            sub2.bNewPage = true;
        }
        #endregion
    }
}
