/*
 * Lays out one A3 portrait page per group of XML drawing records, drawing each record's graphic
 * onto the page and filling a title block in the page footer with contractor, installation,
 * customer and program data. ReportStart runs first: it sets the paper, builds the XML data source
 * from strXmlFile and loads the contractor logo, so every later handler relies on dsrpt being set.
 * For each DrawingElement record the hidden detail section's Format handler turns the record's
 * fields into drawing arguments for CommonItems.DrawFebGraphics. The group header fills the
 * reference designation, and the footer handler blanks fields whose XML value is the "."
 * placeholder. A caller may set iStartPage and bMultiRpt so page numbers continue across several
 * reports.
 */
namespace SolreRen.Rpt1 {
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using FebUtil.Operations;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Data;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;


    /// <summary>
    /// Summary description for Rpt01_A3p.
    /// </summary>
    public class Rpt01_A3p : GrapeCity.ActiveReports.SectionReport {
        /// <summary>
        /// XML source created in ReportStart and read by every Format handler; its "../../../"
        /// paths climb from the current DrawingElement to project-level data.
        /// </summary>
        private XMLDataSource dsrpt;

        /// <summary>
        /// Contractor logo decoded in ReportStart and shown in bmpFirma.
        /// </summary>
        private System.Drawing.Image imgLogoFile;
        /// <summary>
        /// Path of the XML file, set through strXmlFile before the report runs; ReportStart reads
        /// it.
        /// </summary>
        private string xmlfile;

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPostCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostAdr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardKind;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElementKind1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        /// <summary>
        /// Calculated Int32 field holding the page offset that pageFooter_Format adds to PageNumber
        /// when bMultiRpt is set.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;

        #region Properties
        public string strXmlFile {
            get {
                return this.xmlfile;
            }

            set {
                this.xmlfile = value;
            }
        }

        /// <summary>
        /// The setter stores one less than the given page, so PageNumber 1 maps to it: setting 5
        /// stores 4, and the first page shows 4 + 1 = 5. The getter returns the stored value, which
        /// is one less than what was set.
        /// </summary>
        public int iStartPage {
            get {
                return (int)this.fPageStart.Value;
            }

            set {
                this.fPageStart.Value = value - 1;
            }
        }

        /// <summary>
        /// When true, pageFooter_Format writes the continued page number into txtPageNo; when
        /// false, txtPageNo is left as designed.
        /// </summary>
        public bool bMultiRpt {
            get;
            set;
        }
        #endregion

        public Rpt01_A3p() {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Fixes the paper to A3 portrait with its margins, binds the XML file and loads the
        /// contractor logo. An error shows a message box, and the report run is cancelled.
        /// </summary>
        private void Rpt01_A3p_ReportStart(object sender, EventArgs e) {
            string sTmpLogoImage = "";

            // Zeichenbereich und Papier 
            Document.Printer.PrinterName = "";
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;

            // PaperSize takes hundredths of an inch: 29.7 cm is about 11.69 in, giving 1169, and
            // 42 cm is about 16.54 in, giving 1653, both truncated by the int cast.
            this.Document.Printer.PaperSize = new PaperSize("A3",
                                                            (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100),
                                                            (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(42f) * 100));

            this.PageSettings.Orientation = PageOrientation.Portrait;
            // The left margin of 2 cm is also the basis of the x offset that detail_Format adds to
            // every coordinate.
            this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Left = SectionReport.CmToInch(2.0f);
            this.PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
            this.PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);

            this.PageSettings.PaperHeight = SectionReport.CmToInch(42.0f);
            this.PageSettings.PaperWidth = SectionReport.CmToInch(29.7f);
            // The printable width must fit inside the paper less both side margins: 29.7 − 2.0 −
            // 1.0 = 26.7 cm, and 26.55 cm stays just inside.
            this.PrintWidth = SectionReport.CmToInch(26.55f);

            //
            try {
                // Datasource
                dsrpt = new XMLDataSource(this.strXmlFile, "//DrawingElement");
                // Replaces the data source set up in InitializeComponent; this has to happen here,
                // before any Format handler reads dsrpt.
                this.DataSource = dsrpt;

                // Datengetriebene Grafik laden
                sTmpLogoImage = this.dsrpt.Field("../../../ProjectData/Contractor/LogoFile").ToString();

                // A "." value is treated as empty, like a null or empty string, and either way the
                // contractor logo box is hidden rather than left with its designed image.
                if (sTmpLogoImage != ".") {
                    if (!(string.IsNullOrEmpty(sTmpLogoImage))) {
                        // The logo text is turned into an image by BitmapService; a failure here
                        // lands in the catch below.
                        this.imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(sTmpLogoImage);
                        this.bmpFirma.Image = this.imgLogoFile;
                    } else {
                        // Firmen-Logo ausblenden
                        this.bmpFirma.Visible = false;
                    }
                } else {
                    // Firmen-Logo ausblenden
                    this.bmpFirma.Visible = false;
                }

            } catch (Exception ex) {
                // Any error while binding the data or loading the logo is shown to the user and
                // stops the report run, so no pages are produced.
                MessageBox.Show(ex.Message);
                this.Cancel();
            }

        }

        private void Rpt01_A3p_ReportEnd(object sender, EventArgs e) {
        }

        private void pageFooter_Format(object sender, EventArgs e) {
            // Grundsätzlich immer die Leerzeichen löschen, die das ActiveBar-Feld
            // erzeugt !!!!!!!!!!!

            txtDistributionBoardKind.Text = "";

            // Example: iStartPage set to 5 stores 4, so page 3 of this report shows "(7)".
            if (bMultiRpt) {
                this.txtPageNo.Text = string.Format("({0})", (int)this.fPageStart.Value + this.PageNumber);
            }

            // The license country picks which logo resource goes into the footer; any value
            // containing "UK" gets the alternative image, all others get the default one.
            if (CommonItems.strLicCountry.Contains("UK")) {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            } else {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }

            // The resource strings are format patterns that take the version and the version date
            // read from the document root.
            this.txtFebdokVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, 
                                         this.dsrpt.Field("../../../FEBDOK/FEBDOKVersion").ToString());

            this.txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, 
                                      this.dsrpt.Field("../../../FEBDOK/FEBDOKVersionDate").ToString());

            // The voltage is shown with a unit suffix, so a value of 400 becomes "400 V".
            this.txtSystemVolt.Text = string.Format("{0} V", this.dsrpt.Field("../../../ProjectData/Installation/SystemVoltage").ToString());

            // Daten Hersteller / Errichter
            if (this.dsrpt.Field("../../../ProjectData/Contractor/PostalDistrict").ToString() == ".") {
                // Bound text boxes show the raw "." placeholder, so each contractor field that
                // holds it is cleared here; fields with real values keep their bound text.
                this.txtCtrCity.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Contractor/PostalCode").ToString() == ".") {
                this.txtCtrPostalCode.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Contractor/PhoneNumber").ToString() == ".") {
                this.txtCtrPhone.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Contractor/Name").ToString() == ".") {
                this.txtCtrName.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Contractor/Department").ToString() == ".") {
                this.txtCtrDep.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Contractor/StreetAddress").ToString() == ".") {
                this.txtCtrStreet.Text = "";
            }

            // Daten Installation
            string sTmp = "";
            // Street name and number are joined by hand instead of by binding, each falling back
            // to empty on ".".
            string sTmpNumber = "";

            if (this.dsrpt.Field("../../../ProjectData/Installation/StreetName").ToString() == ".") {
                sTmp = "";
            } else {
                sTmp = this.dsrpt.Field("../../../ProjectData/Installation/StreetName").ToString();
            }

            if (this.dsrpt.Field("../../../ProjectData/Installation/StreetNumber").ToString() == ".") {
                sTmpNumber = "";
            } else {
                sTmpNumber = this.dsrpt.Field("../../../ProjectData/Installation/StreetNumber").ToString();
            }

            // This overwrites the StreetName binding: "Main" and "12" give "Main 12", and if both
            // are "." the box holds a single space.
            this.txtInstStreet.Text = string.Format("{0} {1}", sTmp, sTmpNumber);

            // Installation and customer fields below follow the same rule: a "." value is cleared,
            // any other value keeps its bound text.
            if (this.dsrpt.Field("../../../ProjectData/Installation/PostalCode").ToString() == ".") {
                this.txtInstPostCode.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Installation/PostalDistrict").ToString() == ".") {
                this.txtInstCity.Text = "";
            }

            //Kunde
            if (this.dsrpt.Field("../../../ProjectData/Customer/Name").ToString() == ".") {
                this.txtCustName.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Customer/StreetAddress").ToString() == ".") {
                this.txtCustStreet.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Customer/PostalAddress").ToString() == ".") {
                this.txtCustPostAdr.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Customer/PostalCode").ToString() == ".") {
                this.txtCustPostCode.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Customer/PostalDistrict").ToString() == ".") {
                this.txtCustCity.Text = "";
            }

            if (this.dsrpt.Field("../../../ProjectData/Customer/Department").ToString() == ".") {
                this.txtCustDep.Text = "";
            }
        }

        /// <summary>
        /// Runs once per DrawingElement record; the detail section itself is invisible, so the only
        /// output is what DrawFebGraphics paints onto CurrentPage.
        /// </summary>
        private void detail_Format(object sender, EventArgs e) {
            string sTmp = "";
            int X1 = 0;
            int Y1 = 0;
            int X2 = 0;
            int Y2 = 0;
            int Rotation = 0;
            Int16 iLineThickness = 0;
            string sLineColour = "";
            string sLineStyle = "";
            string sFillColour = "";
            string sFillStyle = "";
            int iTextHeight = 0;
            string sTextColour = "";
            string sText1 = "";
            string sText2 = "";
            string sText3 = "";
            string sText4 = "";
            string sTextAlign = "Left";
            string sValAlign = "Bottom";

            // The left margin is converted back to hundredths of a centimetre and 90 is added;
            // with the 2 cm margin from ReportStart this gives 200 + 90 = 290.
            int iRand = Convert.ToInt32(SectionReport.InchToCm(this.CurrentPage.Margins.Left) * 100) + 90;
            // Same conversion for the top margin plus 50; with the 1 cm margin this gives 100 + 50
            // = 150.
            int iOben = Convert.ToInt32(SectionReport.InchToCm(this.CurrentPage.Margins.Top) * 100) + 50;

            try {
                // A record without an element kind is skipped, and nothing is drawn for it.
                if (this.dsrpt.Field("ElementKind").ToString() == ".") {
                    return;
                }
                sTmp = this.dsrpt.Field("ElementKind").ToString();

                // Koordinaten
                if (this.dsrpt.Field("X1pos").ToString() != "-1") {
                    // Text that is not an integer throws here; the catch below then skips the
                    // whole element.
                    X1 = iRand + Convert.ToInt32(this.dsrpt.Field("X1pos"), CultureInfo.InvariantCulture);
                } else {
                    X1 = 0;
                }

                if (this.dsrpt.Field("Y1pos").ToString() != "-1") {
                    Y1 = iOben + Convert.ToInt32(this.dsrpt.Field("Y1pos"), CultureInfo.InvariantCulture);
                } else {
                    Y1 = 0;
                }

                if (this.dsrpt.Field("X2pos").ToString() != "-1") {
                    X2 = iRand + Convert.ToInt32(this.dsrpt.Field("X2pos"), CultureInfo.InvariantCulture);
                } else {
                    X2 = 0;
                }

                if (this.dsrpt.Field("Y2pos").ToString() != "-1") {
                    Y2 = iOben + Convert.ToInt32(this.dsrpt.Field("Y2pos"), CultureInfo.InvariantCulture);
                } else {
                    Y2 = 0;
                }

                if (this.dsrpt.Field("Rotation").ToString() != "-1") {
                    // Convert.ToInt16 throws on values outside −32768 to 32767, which also skips
                    // the element.
                    Rotation = Convert.ToInt16(this.dsrpt.Field("Rotation"), CultureInfo.InvariantCulture);
                } else {
                    Rotation = 0;
                }

                if (this.dsrpt.Field("LineThickness").ToString() != "-1") {
                    iLineThickness = Convert.ToInt16(this.dsrpt.Field("LineThickness"), CultureInfo.InvariantCulture);
                } else {
                    iLineThickness = 0;
                }

                // Each style field falls back to a fixed default when it holds ".": black lines,
                // solid style, white fill, no fill style, black text.
                if (this.dsrpt.Field("LineColour").ToString() != ".") {
                    sLineColour = this.dsrpt.Field("LineColour").ToString();
                } else {
                    sLineColour = "Black";
                }

                if (this.dsrpt.Field("LineStyle").ToString() != ".") {
                    sLineStyle = this.dsrpt.Field("LineStyle").ToString();
                } else {
                    sLineStyle = "Solid";
                }

                if (this.dsrpt.Field("FillColour").ToString() != ".") {
                    sFillColour = this.dsrpt.Field("FillColour").ToString();
                } else {
                    sFillColour = "White";
                }

                if (this.dsrpt.Field("FillStyle").ToString() != ".") {
                    sFillStyle = this.dsrpt.Field("FillStyle").ToString();
                } else {
                    sFillStyle = "None";
                }

                // A TextHeight of "-1" falls back to 6.
                if (this.dsrpt.Field("TextHeight").ToString() != "-1") {
                    iTextHeight = Convert.ToInt32(this.dsrpt.Field("TextHeight"), CultureInfo.InvariantCulture);
                } else {
                    iTextHeight = 6;
                }

                if (this.dsrpt.Field("TextColour").ToString() != ".") {
                    sTextColour = this.dsrpt.Field("TextColour").ToString();
                } else {
                    sTextColour = "Black";
                }

                // Alignment defaults to left and bottom, matching the initial values above.
                if (this.dsrpt.Field("TextAlignment").ToString() != ".") {
                    sTextAlign = this.dsrpt.Field("TextAlignment").ToString();
                } else {
                    sTextAlign = "Left";
                }

                if (this.dsrpt.Field("TextVerticalAlignment").ToString() != ".") {
                    sValAlign = this.dsrpt.Field("TextVerticalAlignment").ToString();
                } else {
                    sValAlign = "Bottom";
                }

                // Each of the four text lines becomes empty when its field holds ".".
                if (this.dsrpt.Field("Text1").ToString() != ".") {
                    sText1 = this.dsrpt.Field("Text1").ToString();
                } else {
                    sText1 = "";
                }

                if (this.dsrpt.Field("Text2").ToString() != ".") {
                    sText2 = this.dsrpt.Field("Text2").ToString();
                } else {
                    sText2 = "";
                }

                if (this.dsrpt.Field("Text3").ToString() != ".") {
                    sText3 = this.dsrpt.Field("Text3").ToString();
                } else {
                    sText3 = "";
                }

                if (this.dsrpt.Field("Text4").ToString() != ".") {
                    sText4 = this.dsrpt.Field("Text4").ToString();
                } else {
                    sText4 = "";
                }

                // All gathered values go to the shared drawing routine together with the current
                // page, which receives the graphic directly.
                CommonItems.DrawFebGraphics(this.CurrentPage,
                                            sTmp,
                                            X1,
                                            Y1,
                                            X2,
                                            Y2,
                                            Rotation,
                                            iLineThickness,
                                            sLineColour,
                                            sLineStyle,
                                            sFillColour,
                                            sFillStyle,
                                            iTextHeight,
                                            sTextColour,
                                            sText1,
                                            sText2,
                                            sText3,
                                            sText4,
                                            sTextAlign,
                                            sValAlign);
            } catch (Exception ex) {
                // Unlike ReportStart, a failure here does not cancel the report: the message is
                // shown and the next record is processed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The group breaks on the page number two levels above each DrawingElement, and
        /// groupFooter1 starts a new page after each group, so each such page gets its own sheet.
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e) {
            // "." means no reference designation, so the box is cleared; otherwise the value is
            // copied in.
            if (this.dsrpt.Field("../../ReferenceDesignation").ToString() == ".") {
                this.txtRefDes.Text = "";
            } else {
                this.txtRefDes.Text = this.dsrpt.Field("../../ReferenceDesignation").ToString();
            }
        }

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, bindings, sections and page settings; the paper and margins set
        /// here match those that ReportStart applies again at run time. Sections are added in the
        /// order page header, group header, detail, group footer, page footer, and the Format and
        /// ReportStart handlers are attached here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt01_A3p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstPostCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostAdr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostCode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDistributionBoardKind = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtElementKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // textBox11
            // 
            this.textBox11.DataField = "../../../ProjectData/Installation/DistributionSystem";
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // textBox10
            // 
            this.textBox10.DataField = "../../../ProjectData/Installation/Name";
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = ((System.IO.Stream)(resources.GetObject("bmpFebdokLogo.ImageData")));
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = ((System.IO.Stream)(resources.GetObject("bmpFirma.ImageData")));
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            this.txtCtrName.DataField = "../../../ProjectData/Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.DataField = "../../../ProjectData/Contractor/Department";
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.DataField = "../../../ProjectData/Contractor/StreetAddress";
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostalCode
            // 
            this.txtCtrPostalCode.CanGrow = false;
            this.txtCtrPostalCode.DataField = "../../../ProjectData/Contractor/PostalCode";
            resources.ApplyResources(this.txtCtrPostalCode, "txtCtrPostalCode");
            this.txtCtrPostalCode.MultiLine = false;
            this.txtCtrPostalCode.Name = "txtCtrPostalCode";
            // 
            // txtCtrCity
            // 
            this.txtCtrCity.CanGrow = false;
            this.txtCtrCity.DataField = "../../../ProjectData/Contractor/PostalDistrict";
            resources.ApplyResources(this.txtCtrCity, "txtCtrCity");
            this.txtCtrCity.Name = "txtCtrCity";
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            this.txtCtrPhone.DataField = "../../../ProjectData/Contractor/PhoneNumber";
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // textBox8
            // 
            this.textBox8.CanGrow = false;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // txtInstStreet
            // 
            this.txtInstStreet.DataField = "../../../ProjectData/Installation/StreetName";
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.Name = "txtInstStreet";
            // 
            // txtInstPostCode
            // 
            this.txtInstPostCode.DataField = "../../../ProjectData/Installation/PostalCode";
            resources.ApplyResources(this.txtInstPostCode, "txtInstPostCode");
            this.txtInstPostCode.Name = "txtInstPostCode";
            // 
            // txtInstCity
            // 
            this.txtInstCity.DataField = "../../../ProjectData/Installation/PostalDistrict";
            resources.ApplyResources(this.txtInstCity, "txtInstCity");
            this.txtInstCity.Name = "txtInstCity";
            // 
            // textBox13
            // 
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            // 
            // txtCustName
            // 
            this.txtCustName.CanGrow = false;
            this.txtCustName.DataField = "../../../ProjectData/Customer/Name";
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustStreet
            // 
            this.txtCustStreet.DataField = "../../../ProjectData/Customer/StreetAddress";
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // txtCustPostAdr
            // 
            this.txtCustPostAdr.DataField = "../../../ProjectData/Customer/PostalAddress";
            resources.ApplyResources(this.txtCustPostAdr, "txtCustPostAdr");
            this.txtCustPostAdr.Name = "txtCustPostAdr";
            // 
            // txtCustPostCode
            // 
            this.txtCustPostCode.DataField = "../../../ProjectData/Customer/PostalCode";
            resources.ApplyResources(this.txtCustPostCode, "txtCustPostCode");
            this.txtCustPostCode.Name = "txtCustPostCode";
            // 
            // txtCustCity
            // 
            this.txtCustCity.DataField = "../../../ProjectData/Customer/PostalDistrict";
            resources.ApplyResources(this.txtCustCity, "txtCustCity");
            this.txtCustCity.Name = "txtCustCity";
            // 
            // textBox9
            // 
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            // 
            // txtDistributionBoardKind
            // 
            resources.ApplyResources(this.txtDistributionBoardKind, "txtDistributionBoardKind");
            this.txtDistributionBoardKind.Name = "txtDistributionBoardKind";
            // 
            // txtRefDes
            // 
            resources.ApplyResources(this.txtRefDes, "txtRefDes");
            this.txtRefDes.Name = "txtRefDes";
            // 
            // txtFebdokVersion
            // 
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtSystemVolt
            // 
            resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
            this.txtSystemVolt.Name = "txtSystemVolt";
            // 
            // reportInfoPage
            // 
            this.reportInfoPage.FormatString = "{PageNumber}";
            resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
            this.reportInfoPage.Name = "reportInfoPage";
            // 
            // reportInfoPageCount
            // 
            this.reportInfoPageCount.FormatString = "{PageCount}";
            resources.ApplyResources(this.reportInfoPageCount, "reportInfoPageCount");
            this.reportInfoPageCount.Name = "reportInfoPageCount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtDatum
            // 
            resources.ApplyResources(this.txtDatum, "txtDatum");
            this.txtDatum.Name = "txtDatum";
            // 
            // txtElementKind1
            // 
            this.txtElementKind1.DataField = "ElementKind";
            resources.ApplyResources(this.txtElementKind1, "txtElementKind1");
            this.txtElementKind1.Name = "txtElementKind1";
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtCustDep
            // 
            this.txtCustDep.CanGrow = false;
            this.txtCustDep.DataField = "../../../ProjectData/Customer/Department";
            resources.ApplyResources(this.txtCustDep, "txtCustDep");
            this.txtCustDep.MultiLine = false;
            this.txtCustDep.Name = "txtCustDep";
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtElementKind1});
            this.detail.Height = 0.2362205F;
            this.detail.Name = "detail";
            this.detail.Visible = false;
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape8,
            this.textBox11,
            this.shape5,
            this.textBox10,
            this.shape7,
            this.shape6,
            this.shape2,
            this.shape4,
            this.shape3,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalCode,
            this.txtCtrCity,
            this.textBox6,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstPostCode,
            this.txtInstCity,
            this.textBox13,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustPostAdr,
            this.txtCustPostCode,
            this.txtCustCity,
            this.textBox9,
            this.reportInfo1,
            this.txtDistributionBoardKind,
            this.txtRefDes,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemVolt,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.label1,
            this.label2,
            this.txtDatum,
            this.txtCustDep,
            this.txtPageNo});
            this.pageFooter.Height = 1.188889F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1});
            this.groupHeader1.DataField = "../../PageNumber";
            this.groupHeader1.Height = 14.5315F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // Rpt01_A3p
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            xmlDataSource1.FileURL = "\\\\psf\\Home\\Documents\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type01.xml";
            xmlDataSource1.RecordsetPattern = "//DrawingElement";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 10.45276F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt01_A3p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt01_A3p_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
