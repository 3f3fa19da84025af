/*
 * Prints each BusbarData element of an XML file as a block on a portrait A4 page, with a title in
 * the page header, the element's properties in the detail section and contractor details, page
 * numbers and logos in the footer. The caller sets strXmlFile before the report runs. The
 * ReportStart handler then fixes the paper geometry, replaces the designer data source with one
 * built from that file, and loads the contractor logo. For each record, the detail Format handler
 * reads fields as strings, hides a field's controls when its text marks no value, and otherwise
 * shows them with the value reformatted. The footer Format handler fills the contractor text from
 * nodes beside the record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using FebUtil;
using System.Windows.Forms;
using System.Globalization;
using GrapeCity.ActiveReports.Viewer.Win.Internal;
using GrapeCity.ActiveReports.Viewer;


namespace SolreRen.Rpt66
{
    /// <summary>
    /// Summary description for Rpt66_A4p.
    /// </summary>
    public partial class Rpt66_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// InitializeComponent builds every control and section and attaches the ReportStart,
        /// detail Format and footer Format handlers. Without this call none of the handlers below
        /// would run, and strXmlFile would never be read.
        /// </summary>
        public Rpt66_A4p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Path of the XML document that ReportStart opens. It stays null until a caller assigns
        /// strXmlFile.
        /// </summary>
        private string xmlfile = null;
        /// <summary>
        /// Built from xmlfile in ReportStart and assigned to DataSource, replacing the source set
        /// up by InitializeComponent. The Format handlers reach it only by casting base.DataSource,
        /// so if building it fails they read the designer source instead.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Holds the image the bitmap helper returns for the contractor logo after it is handed to
        /// bmpFirma.
        /// </summary>
        private Image imgLogoFile;

        /// <summary>
        /// Must be assigned before the report runs, because ReportStart passes this value straight
        /// to the XMLDataSource constructor when the run begins.
        /// </summary>
        public string strXmlFile
        {
            get { return this.xmlfile; }
            set { this.xmlfile = value; }
        }
       
        /// <summary>
        /// Runs once at the start of the report, before any section is formatted, so the paper,
        /// margins and data source set here hold for every page. The steps run in order: paper and
        /// page settings first, then the data source and logo, then the header label colours. If
        /// building the data source or loading the logo throws, the method returns before the
        /// colours are set.
        /// </summary>
        private void Rpt66_A4p_ReportStart(object sender, EventArgs e)
        {
            // Receives the logo path read from the contractor node. It keeps its empty start value
            // if the read fails before assignment.
            string strPicPath = "";
            // The header title comes from a string resource and overrides the text that the
            // designer resources gave LblHeadTxt.
            this.LblHeadTxt.Text = SolreRen.Properties.Resources.IDS_RappName_66;
            
            //Setting page
            try
            {
                //('DIN A 4 210 x 297 mm 8,27x11,69 in white bordering at the page edges
                base.Document.Printer.PrinterName = ""; //denne linie maa staa foer de 3 foelgende, da den ellers ikke virker halvdelen af gangene!
                // The PaperKind is switched to Custom here, replacing the A4 kind that
                // InitializeComponent set, and the size is given explicitly on the next line.
                base.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch. 21 cm is 8.2677 in, times 100 gives
                // 826.77, which the int cast truncates to 826. 29.7 cm gives 1169.29, truncated to
                // 1169.
                base.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21f) * 100f), (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100f));


            }
            catch (Exception err)
            {
                // A failure while setting the printer paper only shows a message box. The method
                // carries on, so the page settings below are still applied.
                MessageBox.Show(err.Message, "Papersize error");
            }
            // Turning this off keeps the explicit PaperHeight and PaperWidth below in use instead
            // of the printer's default size.
            base.PageSettings.DefaultPaperSize = false;

            // Margins are given in centimetres and converted to inches. Bottom 0.5 cm is about
            // 0.197 in, left 2 cm about 0.787 in, and right and top 1 cm about 0.394 in each.
            // These replace the designer margins of 0.39375 in on three sides and 0.7875 in at the
            // top.
            base.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(0.5f);
            base.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(2f);
            base.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1f);
            base.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(1f);
            // The designer set landscape orientation. This switches the run to portrait, matching
            // the 21 cm width and 29.7 cm height set next.
            base.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            // 29.7 cm converts to about 11.693 in and 21 cm to about 8.268 in, the same figures
            // the designer wrote as PaperHeight and PaperWidth.
            base.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f);
            base.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(21f);
            // The 21 cm paper minus the 2 cm left and 1 cm right margins leaves 18 cm. A print
            // width of 17.86 cm fits inside with 0.14 cm to spare, so raising it past 18 cm or
            // widening the margins would push content outside the printable area.
            base.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(17.86f);

            try
            {
                // Each element matched by //BusbarData becomes one detail record, wherever it sits
                // in the document. Field paths in the handlers below are evaluated against the
                // current element.
                this.dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//BusbarData");
                // From here on, the Format handlers cast DataSource back to XMLDataSource. If an
                // exception stops the method before this line, they read the data source set in
                // InitializeComponent.
                base.DataSource = this.dsrpt;

                // The path "../Contractor/LogoFile" steps from the record element up to its parent
                // and into its Contractor child. The logo therefore comes from the record's
                // parent, not from the busbar element itself.
                strPicPath = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                    base.DataSource).Field("../Contractor/LogoFile", false).ToString();

                // A value of "." is treated as no value, as in the field tests throughout this
                // class. Both "." and an empty or null result hide the company picture.
                if (strPicPath != ".")
                {
                    if (String.IsNullOrEmpty(strPicPath) == false)
                    {
                        // A non-empty path is turned into an image by the shared bitmap helper. If
                        // that call throws, the catch below shows the message and ends the method.
                        this.imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strPicPath);
                        this.bmpFirma.Image = imgLogoFile;
                    }
                    else
                    {
                        // Hiding the picture here leaves its footer slot empty rather than showing
                        // the designer's empty image data.
                        this.bmpFirma.Visible = false;
                    }
                }
                else
                {
                    this.bmpFirma.Visible = false;
                }
            }
            catch (Exception err)
            {
                // Any failure while building the data source or loading the logo ends ReportStart
                // here after a message box. The header label colours below are then not set for
                // this run.
                MessageBox.Show(err.Message);
                return;
            }



            //Lav logo felter
            this.lbl_Head1.BackColor = CommonItems.clBackGround;
            // Both the background and the foreground of lbl_Head1 come from shared static colours
            // in CommonItems rather than from the designer resources.
            this.lbl_Head1.ForeColor = CommonItems.clForeGround;

        }

        /// <summary>
        /// Runs for every record before the detail section is laid out. The controls are single
        /// instances reused across records, so each branch sets Visible both ways; a control hidden
        /// for one record would otherwise stay hidden for the next. A failure in the first try
        /// block ends the method for that record. A failure in the second stops at the failing
        /// field, and the later controls keep the state the previous record gave them.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            try
            {
                // Each resistance caption box is passed to the shared helper with the suffix that
                // matches its name. This runs for every record, whether or not the box ends up
                // visible.
                CommonItems.RtfSupercsriptDown(this.rtf_R0N, "0N");
                CommonItems.RtfSupercsriptDown(this.rtf_R0PE, "0PE");
                CommonItems.RtfSupercsriptDown(this.rtf_Rphph, "phph");
                CommonItems.RtfSupercsriptDown(this.rtf_RphN, "phN");
                CommonItems.RtfSupercsriptDown(this.rtf_RphPE, "phPE");
            }
            catch (Exception err)
            {
                // An exception from the helper shows this message box and returns, so no field
                // values are written for this record.
                MessageBox.Show(err.Message, "RtfSupercsriptDown");
                return;
            }

            // Most fields below follow one rule: the text from Field is compared as a string, and
            // "0" or "." hides the group while anything else shows it. The comparison is exact, so
            // "0.0" or "00" counts as a value and is printed. Each block calls Field again for
            // every use instead of keeping the text in a local.
            try
            {
                //Manufacturer
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Manufacturer" ,false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Manufacturer" ,false).ToString() == "."))

                {
                    this.label_Manufacturer.Visible = false;
                    this.txtManufacturer.Visible = false;
                }
                else
                {
                    this.label_Manufacturer.Visible = true;
                    this.txtManufacturer.Visible = true;

                    // Text fields such as the manufacturer are copied as read, with no number
                    // formatting.
                    this.txtManufacturer.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("Manufacturer" ,false).ToString();
                }

                //TypeDesignation
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("TypeDesignation", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("TypeDesignation", false).ToString() == "."))

                {
                    this.label_TypeDesignation.Visible = false;
                    this.txtTypeDesignation.Visible = false;
                }
                else
                {
                    this.label_TypeDesignation.Visible = true;
                    this.txtTypeDesignation.Visible = true;

                    this.txtTypeDesignation.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("TypeDesignation", false).ToString();
                }

                //IPClass
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("IPClass", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("IPClass", false).ToString() == "."))

                {
                    this.label_IPClass.Visible = false;
                    this.txtIPClass.Visible = false;
                }
                else
                {
                    this.label_IPClass.Visible = true;
                    this.txtIPClass.Visible = true;

                    this.txtIPClass.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("IPClass", false).ToString();
                }

                //NumberOfLiveConductors
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("NumberOfLiveConductors", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("NumberOfLiveConductors", false).ToString() == "."))

                {
                    this.label_NumberOfLiveConductors.Visible = false;
                    this.txtNumberOfLiveConductors.Visible = false;
                }
                else
                {
                    this.label_NumberOfLiveConductors.Visible = true;
                    this.txtNumberOfLiveConductors.Visible = true;

                    this.txtNumberOfLiveConductors.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("NumberOfLiveConductors", false).ToString();
                }

                //CrossSectionalAreaLineConductors
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CrossSectionalAreaLineConductors", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CrossSectionalAreaLineConductors", false).ToString() == "."))

                {
                    // The cross-section label, value and material boxes are hidden together,
                    // because the material is tied to this test and has no check of its own.
                    this.label_CrossSectionalAreaLineConductors.Visible = false;
                    this.txtCrossSectionalAreaLineConductors.Visible = false;
                    this.txtConductorMaterialLineConductors.Visible = false;
                }
                else
                {
                    this.label_CrossSectionalAreaLineConductors.Visible = true;
                    this.txtCrossSectionalAreaLineConductors.Visible = true;
                    this.txtConductorMaterialLineConductors.Visible = true;

                    // The value is parsed with the invariant culture but printed with the current
                    // culture. "2.5" therefore prints as 2.5 on a system that uses a dot and as
                    // 2,5 on one that uses a comma. A comma in the XML is read as a thousands
                    // separator, so "2,5" parses as 25 and prints as 25.0. Text that is not a
                    // number throws and ends the second try block for this record.
                    this.txtCrossSectionalAreaLineConductors.Text = string.Format("{0:0.0}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("CrossSectionalAreaLineConductors", false).ToString(), CultureInfo.InvariantCulture));

                    // The line conductor material is printed exactly as read, so whatever the XML
                    // holds, a "." included, appears in the box.
                    this.txtConductorMaterialLineConductors.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)

                        base.DataSource).Field("ConductorMaterialLineConductors", false).ToString();
                }

                //CrossSectionalAreaNConductor
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CrossSectionalAreaNConductor", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CrossSectionalAreaNConductor", false).ToString() == "."))

                {
                    this.label_CrossSectionalAreaNConductor.Visible = false;
                    this.txtCrossSectionalAreaNConductor.Visible = false;
                    this.txtConductorMaterialNConductor.Visible = false;
                }
                else
                {
                    this.label_CrossSectionalAreaNConductor.Visible = true;
                    this.txtCrossSectionalAreaNConductor.Visible = true;
                    this.txtConductorMaterialNConductor.Visible = true;

                    this.txtCrossSectionalAreaNConductor.Text = string.Format("{0:0.0}",
                             Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                             base.DataSource).Field("CrossSectionalAreaNConductor", false).ToString(), CultureInfo.InvariantCulture));

                    // The N conductor material comes from its own field but is shown or hidden by
                    // the N cross-section test above.
                    this.txtConductorMaterialNConductor.Text =
                        ((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("ConductorMaterialNConductor", false).ToString();
                }

                //CrossSectionalAreaPEConductor
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CrossSectionalAreaPEConductor", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CrossSectionalAreaPEConductor", false).ToString() == "."))

                {
                    this.label_CrossSectionalAreaPEConductor.Visible = false;
                    this.txtCrossSectionalAreaPEConductor.Visible = false;
                    this.lblTxtConductorMaterialPEConductor.Visible = false;
                }
                else
                {
                    this.label_CrossSectionalAreaPEConductor.Visible = true;
                    this.txtCrossSectionalAreaPEConductor.Visible = true;
                    this.lblTxtConductorMaterialPEConductor.Visible = true;

                    this.txtCrossSectionalAreaPEConductor.Text = string.Format("{0:0.0}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CrossSectionalAreaPEConductor", false).ToString(), CultureInfo.InvariantCulture));

                    // The PE conductor material is written into a Label rather than a TextBox,
                    // unlike the line and N material values. Its visibility follows the PE
                    // cross-section test.
                    this.lblTxtConductorMaterialPEConductor.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("ConductorMaterialPEConductor", false).ToString();
                }
                //NConductorLineConductorRatio
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("NConductorLineConductorRatio", false).ToString() == "0") ||

                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("NConductorLineConductorRatio", false).ToString() == "."))
                {
                    // The XML field is NConductorLineConductorRatio, while the controls are named
                    // with LiveConductorRatio. Renaming either side means updating this block.
                    this.label_NConductorLiveConductorRatio.Visible = false;
                    this.txtNConductorLiveConductorRatio.Visible = false;
                    
                }
                else
                {
                    this.label_NConductorLiveConductorRatio.Visible = true;
                    this.txtNConductorLiveConductorRatio.Visible = true;

                    // Only an exact "F" gives the full-size text. Any other value that passed the
                    // test above, such as "H" or a lowercase "f", prints the half-size text.
                    if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("NConductorLineConductorRatio", false).ToString()) == "F")
                    {
                        this.txtNConductorLiveConductorRatio.Text = SolreRen.Properties.Resources.IDS_FULL;
                    }
                    else 
                    {
                        this.txtNConductorLiveConductorRatio.Text = SolreRen.Properties.Resources.IDS_HALF;
                    }
                }

                //Rpos
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Rpos", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Rpos", false).ToString() == "."))
                {
                    this.label_Rpos.Visible = false;
                    this.txtRpos.Visible = false;
                    this.lbltxtRpos.Visible = false;
                }
                else
                {
                    this.label_Rpos.Visible = true;
                    this.txtRpos.Visible = true;
                    this.lbltxtRpos.Visible = true;

                    // Resistance values use four decimals. "0.012345" prints as 0.0123 and "1" as
                    // 1.0000.
                    this.txtRpos.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Rpos", false).ToString(), CultureInfo.InvariantCulture));
                }

                //R0N
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("R0N", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("R0N", false).ToString() == "."))
                {
                    // The rich-text caption is hidden together with the value and the unit label,
                    // so no caption remains on the page without its number.
                    this.rtf_R0N.Visible = false;
                    this.txtR0N.Visible = false;
                    this.lbltxtR0N.Visible = false;
                }
                else
                {
                    this.rtf_R0N.Visible = true;
                    this.txtR0N.Visible = true;
                    this.lbltxtR0N.Visible = true;

                    this.txtR0N.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("R0N", false).ToString(), CultureInfo.InvariantCulture));
                }

                //R0PE
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("R0PE", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("R0PE", false).ToString() == "."))
                {
                    this.rtf_R0PE.Visible = false;
                    this.txtR0PE.Visible = false;
                    this.lbltxtR0PE.Visible = false;
                }
                else
                {
                    this.rtf_R0PE.Visible = true;
                    this.txtR0PE.Visible = true;
                    this.lbltxtR0PE.Visible = true;

                    this.txtR0PE.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("R0PE", false).ToString(), CultureInfo.InvariantCulture));
                }

                //Rphph
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Rphph", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Rphph", false).ToString() == "."))
                {
                    this.rtf_Rphph.Visible = false;
                    this.txtRphph.Visible = false;
                    this.lbltxtRphph.Visible = false;
                }
                else
                {
                    this.rtf_Rphph.Visible = true;
                    this.txtRphph.Visible = true;
                    this.lbltxtRphph.Visible = true;
                    this.txtRphph.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Rphph", false).ToString(), CultureInfo.InvariantCulture));
                }

                //RphN
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RphN", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RphN", false).ToString() == "."))
                {
                    this.rtf_RphN.Visible = false;
                    this.txtRphN.Visible = false;
                    this.lbltxtRphN.Visible = false;
                }
                else
                {
                    this.rtf_RphN.Visible = true;
                    this.txtRphN.Visible = true;
                    this.lbltxtRphN.Visible = true;
                    this.txtRphN.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RphN", false).ToString(), CultureInfo.InvariantCulture));
                }

                //RphPE
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RphPE", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RphPE", false).ToString() == "."))
                {
                    this.rtf_RphPE.Visible = false;
                    this.txtRphPE.Visible = false;
                    this.lbltxtRphPE.Visible = false;
                }
                else
                {
                    this.rtf_RphPE.Visible = true;
                    this.txtRphPE.Visible = true;
                    this.lbltxtRphPE.Visible = true;

                    this.txtRphPE.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RphPE", false).ToString(), CultureInfo.InvariantCulture));
                }

                //ObsoleteBusbar
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("ObsoleteBusbar", false).ToString() == "0"))
                {
                    // Only "0" and "1" change the check box. Any other text, including ".", leaves
                    // Checked as it was set before this record.
                    this.chk_ObsoleteCable.Checked = false;
                }
                else if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("ObsoleteBusbar", false).ToString() == "1"))
                {
                    this.chk_ObsoleteCable.Checked = true;
                }


                //LastModifiedDate
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("LastModifiedDate", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("LastModifiedDate", false).ToString() == "."))
                {
                    // The last-modified date is hidden on "0" or "." like the other fields. When
                    // shown, it is copied as text with no date parsing, so it prints in whatever
                    // form the XML holds.
                    this.lbl_LastModifiedDate.Visible = false;
                    this.txtLastModifiedDate.Visible = false;
                }
                else
                {
                    this.lbl_LastModifiedDate.Visible = true;
                    this.txtLastModifiedDate.Visible = true;

                    this.txtLastModifiedDate.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("LastModifiedDate", false).ToString();
                }

                //ArticleNumber
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("ArticleNumber", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("ArticleNumber", false).ToString() == "."))
                {
                    this.lbl_ArticleNumber.Visible = false;
                    this.txtArticleNumber.Visible = false;
                }
                else
                {
                    this.lbl_ArticleNumber.Visible = true;
                    this.txtArticleNumber.Visible = true;
                    this.txtArticleNumber.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("ArticleNumber", false).ToString();
                }

                //RatedVoltage
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RatedVoltage", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RatedVoltage", false).ToString() == "."))
                {
                    this.lbl_RatedVoltage.Visible = false;
                    this.txtRatedVoltage.Visible = false;
                    this.lbltxt_RatedVoltage.Visible = false;
                }
                else
                {
                    this.lbl_RatedVoltage.Visible = true;
                    this.txtRatedVoltage.Visible = true;
                    this.lbltxt_RatedVoltage.Visible = true;

                    // Rated voltage uses one decimal, so "400" prints as 400.0. The current
                    // carrying capacity below uses the same format.
                    this.txtRatedVoltage.Text = string.Format("{0:0.0}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("RatedVoltage", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CurrentCarryingCapacity
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CurrentCarryingCapacity", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CurrentCarryingCapacity", false).ToString() == "."))
                {
                    this.label_CurrentCarryingCapacity.Visible = false;
                    this.txtCurrentCarryingCapacity.Visible = false;
                    this.lbltxt_CurrentCarryingCapacity.Visible = false;
                }
                else
                {
                    this.label_CurrentCarryingCapacity.Visible = true;
                    this.txtCurrentCarryingCapacity.Visible = true;
                    this.lbltxt_CurrentCarryingCapacity.Visible = true;

                    this.txtCurrentCarryingCapacity.Text = string.Format("{0:0.0}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CurrentCarryingCapacity", false).ToString(), CultureInfo.InvariantCulture));
                }

                //Icw
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Icw", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Icw", false).ToString() == "."))
                {
                    this.lbl_Icw.Visible = false;
                    this.txtIcw.Visible = false;
                    this.lbltxt_Icw.Visible = false;
                }
                else
                {
                    this.lbl_Icw.Visible = true;
                    this.txtIcw.Visible = true;
                    this.lbltxt_Icw.Visible = true;
                    // The Icw and peak current values use two decimals, so "12.5" prints as 12.50.
                    this.txtIcw.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Icw", false).ToString(), CultureInfo.InvariantCulture));
                }

                //MaxPeakCurrent
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("MaxPeakCurrent", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("MaxPeakCurrent", false).ToString() == "."))
                {
                    this.lbl_MaxPeakCurrent.Visible = false;
                    this.txtMaxPeakCurrent.Visible = false;
                    this.lbltxt_MaxPeakCurrent.Visible = false;
                }
                else
                {
                    this.lbl_MaxPeakCurrent.Visible = true;
                    this.txtMaxPeakCurrent.Visible = true;
                    this.lbltxt_MaxPeakCurrent.Visible = true;

                    this.txtMaxPeakCurrent.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("MaxPeakCurrent", false).ToString(), CultureInfo.InvariantCulture));
                }

                //Xpos
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Xpos", false).ToString() == "0"))
                {
                    // The reactance groups from here on are hidden only when the text is exactly
                    // "0". Each group hides four controls: the caption, its frequency box, the
                    // value and the unit label.
                    this.rtf_Xpos.Visible = false;
                    this.txtFrequency_1.Visible = false;
                    this.txtXpos.Visible = false;
                    this.lbltxt_Xpos.Visible = false;
                }
                else
                {
                    this.rtf_Xpos.Visible = true;
                    this.txtFrequency_1.Visible = true;
                    this.txtXpos.Visible = true;
                    this.lbltxt_Xpos.Visible = true;

                    // The frequency text is the raw Frequency field placed into the resource
                    // format string, with no parsing or test. Each of the six reactance groups
                    // repeats this read into its own frequency box.
                    this.txtFrequency_1.Text = string.Format(SolreRen.Properties.Resources.IDS_FREQ_VAL, ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("Frequency", false).ToString());
                    // Reactance values use four decimals, like the resistances, so "0.08" prints
                    // as 0.0800.
                    this.txtXpos.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Xpos", false).ToString(), CultureInfo.InvariantCulture));

                }

                //X0N
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("X0N", false).ToString() == "0"))
                {
                    this.rtf_X0N.Visible = false;
                    this.txtFrequency_2.Visible = false;
                    this.txtX0N.Visible = false;
                    this.lbltxt_X0N.Visible = false;
                }
                else
                {
                    this.rtf_X0N.Visible = true;
                    this.txtFrequency_2.Visible = true;
                    this.txtX0N.Visible = true;
                    this.lbltxt_X0N.Visible = true;

                    // Apart from Xpos, the reactance captions go through the superscript helper
                    // only when their group is shown. The call therefore sits inside each branch
                    // rather than in the first try block.
                    CommonItems.RtfSupercsriptDown(this.rtf_X0N, "0N");

                    this.txtFrequency_2.Text = string.Format(SolreRen.Properties.Resources.IDS_FREQ_VAL, ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("Frequency", false).ToString());
                    this.txtX0N.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("X0N", false).ToString(), CultureInfo.InvariantCulture));
                }

                //X0PE
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("X0PE", false).ToString() == "0"))
                {
                    this.rtf_X0PE.Visible = false;
                    this.txtFrequency_3.Visible = false;
                    this.txtX0PE.Visible = false;
                    this.lbltxt_X0PE.Visible = false;
                }
                else
                {
                    this.rtf_X0PE.Visible = true;
                    this.txtFrequency_3.Visible = true;
                    this.txtX0PE.Visible = true;
                    this.lbltxt_X0PE.Visible = true;

                    CommonItems.RtfSupercsriptDown(this.rtf_X0PE, "0PE");

                    this.txtFrequency_3.Text = string.Format(SolreRen.Properties.Resources.IDS_FREQ_VAL, ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("Frequency", false).ToString());
                    this.txtX0PE.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("X0PE", false).ToString(), CultureInfo.InvariantCulture));
                }

                //Xphph
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Xphph", false).ToString() == "0"))
                {
                    this.rtf_Xphph.Visible = false;
                    this.txtFrequency_4.Visible = false;
                    this.txtXphph.Visible = false;
                    this.lbltxt_Xphph.Visible = false;
                }
                else
                {
                    this.rtf_Xphph.Visible = true;
                    this.txtFrequency_4.Visible = true;
                    this.txtXphph.Visible = true;
                    this.lbltxt_Xphph.Visible = true;

                    CommonItems.RtfSupercsriptDown(this.rtf_Xphph, "phph");

                    this.txtFrequency_4.Text = string.Format(SolreRen.Properties.Resources.IDS_FREQ_VAL, ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("Frequency", false).ToString());
                    this.txtXphph.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("Xphph", false).ToString(), CultureInfo.InvariantCulture));
                }

                //XphN
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("XphN", false).ToString() == "0"))
                {
                    this.rtf_XphN.Visible = false;
                    this.txtFrequency_5.Visible = false;
                    this.txtXphN.Visible = false;
                    this.lbltxt_XphN.Visible = false;
                }
                else
                {
                    this.rtf_XphN.Visible = true;
                    this.txtFrequency_5.Visible = true;
                    this.txtXphN.Visible = true;
                    this.lbltxt_XphN.Visible = true;

                    CommonItems.RtfSupercsriptDown(this.rtf_XphN, "phN");

                    this.txtFrequency_5.Text = string.Format(SolreRen.Properties.Resources.IDS_FREQ_VAL, ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("Frequency", false).ToString());
                    this.txtXphN.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("XphN", false).ToString(), CultureInfo.InvariantCulture));
                }

                //XphPE
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("XphPE", false).ToString() == "0"))
                {
                    this.rtf_XphPE.Visible = false;
                    this.txtFrequency_6.Visible = false;
                    this.txtXphPE.Visible = false;
                    this.lbltxt_XphPE.Visible = false;
                }
                else
                {
                    this.rtf_XphPE.Visible = true;
                    this.txtFrequency_6.Visible = true;
                    this.txtXphPE.Visible = true;
                    this.lbltxt_XphPE.Visible = true;

                    CommonItems.RtfSupercsriptDown(this.rtf_XphPE, "phPE");

                    this.txtFrequency_6.Text = string.Format(SolreRen.Properties.Resources.IDS_FREQ_VAL, ((GrapeCity.ActiveReports.Data.XMLDataSource)
                        base.DataSource).Field("Frequency", false).ToString());
                    this.txtXphPE.Text = string.Format("{0:0.0000}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("XphPE", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactorLandscape
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorLandscape", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorLandscape", false).ToString() == "."))
                {

                    this.label_CorrectionFactorLandscape.Visible = false;
                    this.txtCorrectionFactorLandscape.Visible = false;
                }
                else
                
                {
                    this.label_CorrectionFactorLandscape.Visible = true;
                    this.txtCorrectionFactorLandscape.Visible = true;
                    
                    // Correction factors use two decimals, so "0.8" prints as 0.80 and "1" as
                    // 1.00.
                    this.txtCorrectionFactorLandscape.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorLandscape", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactorPortrait
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorPortrait", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorPortrait", false).ToString() == "."))
                {

                    this.label_CorrectionFactorPortrait.Visible = false;
                    this.txtCorrectionFactorPortrait.Visible = false;
                }
                else
                    
                {
                    this.label_CorrectionFactorPortrait.Visible = true;
                    this.txtCorrectionFactorPortrait.Visible = true;
                    this.txtCorrectionFactorPortrait.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorPortrait", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactorVertical
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorVertical", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorVertical", false).ToString() == "."))

                {

                    this.label_CorrectionFactorVertical.Visible = false;
                    this.txtCorrectionFactorVertical.Visible = false;
                }
                else
                    
                {
                    this.label_CorrectionFactorVertical.Visible = true;
                    this.txtCorrectionFactorVertical.Visible = true;
                    this.txtCorrectionFactorVertical.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactorVertical", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor10
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor10", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor10", false).ToString() == "."))
                {
                    // Each numbered correction factor pairs a rich-text caption with a value box.
                    // These captions get no helper call, so their text stays as the designer
                    // resources set it.
                    this.rtf_CorrectionFactor10.Visible = false;
                    this.txtCorrectionFactor10.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor10.Visible = true;
                    this.txtCorrectionFactor10.Visible = true;

                    this.txtCorrectionFactor10.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor10", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor15
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor15", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor15", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor15.Visible = false;
                    this.txtCorrectionFactor15.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor15.Visible = true;
                    this.txtCorrectionFactor15.Visible = true;

                    this.txtCorrectionFactor15.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor15", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor20
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor20", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor20", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor20.Visible = false;
                    this.txtCorrectionFactor20.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor20.Visible = true;
                    this.txtCorrectionFactor20.Visible = true;
                    this.txtCorrectionFactor20.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor20", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor25
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor25", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor25", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor25.Visible = false;
                    this.txtCorrectionFactor25.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor25.Visible = true;
                    this.txtCorrectionFactor25.Visible = true;

                    this.txtCorrectionFactor25.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor25", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor30
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor30", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor30", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor30.Visible = false;
                    this.txtCorrectionFactor30.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor30.Visible = true;
                    this.txtCorrectionFactor30.Visible = true;
                    this.txtCorrectionFactor30.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor30", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor35
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor35", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor35", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor35.Visible = false;
                    this.txtCorrectionFactor35.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor35.Visible = true;
                    this.txtCorrectionFactor35.Visible = true;
                    this.txtCorrectionFactor35.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor35", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor40
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor40", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor40", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor40.Visible = false;
                    this.txtCorrectionFactor40.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor40.Visible = true;
                    this.txtCorrectionFactor40.Visible = true;
                    this.txtCorrectionFactor40.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor40", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor45
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor45", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor45", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor45.Visible = false;
                    this.txtCorrectionFactor45.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor45.Visible = true;
                    this.txtCorrectionFactor45.Visible = true;
                    this.txtCorrectionFactor45.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor45", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor50
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor50", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor50", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor50.Visible = false;
                    this.txtCorrectionFactor50.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor50.Visible = true;
                    this.txtCorrectionFactor50.Visible = true;
                    this.txtCorrectionFactor50.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor50", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor55
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor55", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor55", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor55.Visible = false;
                    this.txtCorrectionFactor55.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor55.Visible = true;
                    this.txtCorrectionFactor55.Visible = true;
                    this.txtCorrectionFactor55.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor55", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor60
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor60", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor60", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor60.Visible = false;
                    this.txtCorrectionFactor60.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor60.Visible = true;
                    this.txtCorrectionFactor60.Visible = true;
                    this.txtCorrectionFactor60.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor60", false).ToString(), CultureInfo.InvariantCulture));
                }

                //CorrectionFactor65
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor65", false).ToString() == "0") ||
                    (((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor65", false).ToString() == "."))
                {
                    this.rtf_CorrectionFactor65.Visible = false;
                    this.txtCorrectionFactor65.Visible = false;
                }
                else
                  
                {
                    this.rtf_CorrectionFactor65.Visible = true;
                    this.txtCorrectionFactor65.Visible = true;
                    this.txtCorrectionFactor65.Text = string.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("CorrectionFactor65", false).ToString(), CultureInfo.InvariantCulture));
                }



            }
            catch (Exception err)
            {
                // Any read or parse error in the field blocks ends up here. The title names the
                // handler, and the controls after the failing field keep their earlier state for
                // this record.
                MessageBox.Show(err.Message, "Detail format");
            }

        }


        /// <summary>
        /// Runs each time a page footer is laid out and reads from the data source's current
        /// record. All contractor paths step up from the record to its parent's Contractor element,
        /// so records under the same parent give the same footer text.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // These are scratch strings. strZip is reused further down to hold the phone number.
            string strZip = "";
            string strcity = "";

            // Contains is a case-sensitive ordinal match. Any licence country text containing the
            // capital letters "UK" selects the first logo resource, and everything else, including
            // "uk", gets the second.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }

            //softwareversion and date
            try
            {
                // The version and version-date boxes are also bound through DataField in the
                // designer. The text assigned here wraps those same values in resource format
                // strings.
                this.txtFebdokVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)
                       base.DataSource).Field("../FEBDOK/FEBDOKVersion", false).ToString());

                this.txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, ((GrapeCity.ActiveReports.Data.XMLDataSource)
                       base.DataSource).Field("../FEBDOK/FEBDOKVersionDate", false).ToString());

                //Contractor
                //Navn
                strZip = strcity = "";
                // Each contractor line shows the stored text, or an empty string when the value is
                // ".". The tests alternate between != and ==, but the result is the same rule for
                // each line.
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/Name", false).ToString()) != ".")
                {
                    this.txtCtrName.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/Name", false).ToString();
                }
                else
                {
                    this.txtCtrName.Text = "";
                }

                //Afdeling
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/Department", false).ToString()) != ".")
                {
                    this.txtCtrDep.Text =
                        ((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/Department", false).ToString();
                }
                else
                {
                    this.txtCtrDep.Text = "";
                }

                //Gade
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/StreetAddress", false).ToString()) == ".")
                {
                    this.txtCtrStreet.Text = "";
                }
                else
                {
                    this.txtCtrStreet.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/StreetAddress", false).ToString();
                }

                //Postbox
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/PostalAddress", false).ToString()) == ".")
                {
                    this.txtCtrPostal.Text = "";
                }
                else
                {
                    this.txtCtrPostal.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/PostalAddress", false).ToString();
                }

                //ZipCode and City
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/PostalCode", false).ToString()) == ".")
                {
                    strZip = "";
                }
                else
                {
                    // The postal code is held in strZip and only joined with the district after
                    // both have been read.
                    strZip = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/PostalCode", false).ToString();
                }
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/PostalDistrict", false).ToString()) == ".")
                {
                    strcity = "";
                }
                else
                {
                    strcity = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/PostalDistrict", false).ToString();
                }
                // The code and the district are joined with one space even when either is blank.
                // "1234" and "Town" give "1234 Town", a missing district gives "1234 " and both
                // missing give a single space.
                this.txtCtrPostalCity.Text = string.Format("{0} {1}", strZip, strcity);

                //phone
                strZip = strcity = "";
                if ((((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/PhoneNumber", false).ToString()) == ".")
                {
                    strZip = "";
                }
                else
                {
                    strZip = ((GrapeCity.ActiveReports.Data.XMLDataSource)
                            base.DataSource).Field("../Contractor/PhoneNumber", false).ToString();
                }
                // The phone number goes through the resource format even when it is empty, so the
                // format's own wording still prints with a blank number.
                this.txtCtrPhone.Text = string.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, strZip);


            }
            catch (Exception err)
            {
                // When a read fails, this message is shown. Footer boxes assigned before the
                // failure keep their new text, and the rest keep what the previous page left in
                // them.
                MessageBox.Show(err.Message, "Footer format");
            }

        }



    }
}
