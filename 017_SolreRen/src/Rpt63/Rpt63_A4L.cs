/*
 * Prints cable data as an A4 landscape table, one detail row per CableData node in the XML file
 * named by strXmlFile. ReportStart sets the page geometry, replaces dsrpt with a data source on
 * that file, loads the contractor logo and colours the header cells. detail_Format then runs per
 * row, colouring obsolete cables red and blanking "." placeholders, while pageFooter_Format fills
 * the contractor and version block from nodes beside the current CableData record. strXmlFile must
 * be set before the report runs, because ReportStart reads it and both format handlers read the
 * dsrpt it creates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using GrapeCity.ActiveReports;

namespace SolreRen.Rpt63
{
    /// <summary>
    /// Summary description for Rpt63_A4L.
    /// </summary>
    public partial class Rpt63_A4L : GrapeCity.ActiveReports.SectionReport
    {
        //---------------------------------------------------------------------------------------
        // Module	 : Rpt63_A4L
        //---------------------------------------------------------------------------------------
        //
        // Description : Cable data report
        //
        //---------------------------------------------------------------------------------------
        #region Fields

        string xmlfile;
        /// <summary>
        /// Created by InitializeComponent with a fixed file path, then replaced in ReportStart;
        /// both format handlers read fields from whichever source is current.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Holds the contractor logo image built in ReportStart so it can be assigned to bmpFirma.
        /// </summary>
        System.Drawing.Image imgLogoFile;

        #endregion Fields
        //-------------------------------------------------------------------------------------
        // Module	 : Rpt63_A4L
        //-------------------------------------------------------------------------------------
        //
        // Description : A4 landscape
        //
        //-------------------------------------------------------------------------------------
        public Rpt63_A4L()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// Report XML filename
        /// </summary>
        public string strXmlFile
        {
            // Returns whatever was last assigned; there is no check, so an unset value reaches the
            // XMLDataSource constructor as null.
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        #region Events

        // Define report content
        private void Rpt63_A4L_ReportStart(object sender, EventArgs e)
        {
            // Receives the raw LogoFile text; a "." or empty value means no logo.
            string imageFile = "";

            // The same resource string is also written to txtDesc in the footer.
            LblHeadTxt.Text = SolreRen.Properties.Resources.IDS_RappName_63;

            //  Activeports PageSettings

            try
            {
                // PrinterName empty = default printer
                this.Document.Printer.PrinterName = "";
                // Custom paper kind lets the explicit PaperSize below take effect instead of the
                // designer's A4 kind.
                this.PageSettings.PaperKind = PaperKind.Custom;
                // PaperSize takes hundredths of an inch and the int cast truncates, so a
                // conversion result of 8.2677 for 21 becomes 826.77 and then 826.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(CmToInch(21) * 100), (int)(CmToInch(29.7f) * 100));
            }
            catch (Exception ex)
            {
                // A failure only shows a message; the margins and dimensions below are still
                // applied.
                MessageBox.Show(ex.Message, "Papersize error");
            }
            // Without this, PaperHeight and PaperWidth below would be ignored in favour of the
            // printer default.
            this.PageSettings.DefaultPaperSize = false;

            // All four margins are equal here, which overrides the designer's larger top margin.
            this.PageSettings.Margins.Bottom = CmToInch(1);
            this.PageSettings.Margins.Left = CmToInch(1);
            this.PageSettings.Margins.Right = CmToInch(1);
            this.PageSettings.Margins.Top = CmToInch(1);
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            // Dimensions are given portrait-wise (21 wide, 29.7 high), as in the designer, and the
            // Landscape orientation above turns them.
            this.PageSettings.PaperHeight = CmToInch(29.7f);
            this.PageSettings.PaperWidth = CmToInch(21);
            // The long side of 29.7 cm minus the 1 cm left and right margins leaves 27.7 cm, so a
            // 27.56 cm table fits with a small spare.
            this.PrintWidth = CmToInch(27.56f);

            try
            {
                // Each node matched by //CableData becomes one detail row; relative paths such as
                // ../Contractor are resolved from that node.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//CableData");

                this.DataSource = dsrpt;

                // Reads the Contractor element that shares the CableData node's parent.
                imageFile = this.dsrpt.Field("../Contractor/LogoFile").ToString();

                // "." is the file's placeholder for an absent value and is treated like an empty
                // string: the picture is hidden rather than left blank.
                if (imageFile != ".")
                {
                    if (!string.IsNullOrEmpty(imageFile))
                    {
                        // The decoded image is kept in imgLogoFile and shown in the footer
                        // picture.
                        imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(imageFile);
                        bmpFirma.Image = imgLogoFile;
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
                // Any failure in loading the source or logo ends ReportStart here, so the header
                // colouring below is skipped.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }

            // Table Background
            textBox1.BackColor = CommonItems.clBackGround;
            // The shared CommonItems colours are applied to every header cell so the table header
            // matches the program's colour scheme.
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
            textBox8.BackColor = CommonItems.clBackGround;
            textBox8.ForeColor = CommonItems.clForeGround;
            textBox9.BackColor = CommonItems.clBackGround;
            textBox9.ForeColor = CommonItems.clForeGround;
            textBox11.BackColor = CommonItems.clBackGround;
            textBox11.ForeColor = CommonItems.clForeGround;
            textBox12.BackColor = CommonItems.clBackGround;
            textBox12.ForeColor = CommonItems.clForeGround;
            textBox13.BackColor = CommonItems.clBackGround;
            textBox13.ForeColor = CommonItems.clForeGround;
            textBox14.BackColor = CommonItems.clBackGround;
            textBox14.ForeColor = CommonItems.clForeGround;

        }

        // Detail formatting
        private void detail_Format(object sender, EventArgs e)
        {
            // Both branches set every cell because the same controls are reused for each record;
            // without the black branch, red from an obsolete cable would carry over to later rows.
            if (dsrpt.Field("ObsoleteCable").ToString() == "1")
            {
                this.txtCableTypeDescripton1.ForeColor = System.Drawing.Color.Red;
                this.txtInsulationMaterial1.ForeColor = System.Drawing.Color.Red;
                this.txtRatedVoltage1.ForeColor = System.Drawing.Color.Red;
                this.txtCableScreen.ForeColor = System.Drawing.Color.Red;
                this.txtNumberOfLiveConductors1.ForeColor = System.Drawing.Color.Red;
                this.txtNumberOfCoresInCable1.ForeColor = System.Drawing.Color.Red;
                this.txtCrossSectionalAreaLiveConductors1.ForeColor = System.Drawing.Color.Red;
                this.txtConductorMaterialLiveConductors1.ForeColor = System.Drawing.Color.Red;
                this.txtCrossSectionalAreaNConductor1.ForeColor = System.Drawing.Color.Red;
                this.txtCrossSectionalAreaPEConductor1.ForeColor = System.Drawing.Color.Red;
                this.txtConductorMaterialPEConductor1.ForeColor = System.Drawing.Color.Red;
                this.txtCrossSectionalAreaExternalPEConductor1.ForeColor = System.Drawing.Color.Red;
                this.txtLastModifiedDate1.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.txtCableTypeDescripton1.ForeColor = System.Drawing.Color.Black;
                this.txtInsulationMaterial1.ForeColor = System.Drawing.Color.Black;
                this.txtRatedVoltage1.ForeColor = System.Drawing.Color.Black;
                this.txtCableScreen.ForeColor = System.Drawing.Color.Black;
                this.txtNumberOfLiveConductors1.ForeColor = System.Drawing.Color.Black;
                this.txtNumberOfCoresInCable1.ForeColor = System.Drawing.Color.Black;
                this.txtCrossSectionalAreaLiveConductors1.ForeColor = System.Drawing.Color.Black;
                this.txtConductorMaterialLiveConductors1.ForeColor = System.Drawing.Color.Black;
                this.txtCrossSectionalAreaNConductor1.ForeColor = System.Drawing.Color.Black;
                this.txtCrossSectionalAreaPEConductor1.ForeColor = System.Drawing.Color.Black;
                this.txtConductorMaterialPEConductor1.ForeColor = System.Drawing.Color.Black;
                this.txtCrossSectionalAreaExternalPEConductor1.ForeColor = System.Drawing.Color.Black;
                this.txtLastModifiedDate1.ForeColor = System.Drawing.Color.Black;
            }

            // The DataField binding has already filled the text, so these checks overwrite "."
            // placeholders with an empty string after binding.
            if (dsrpt.Field("CableTypeDescripton").ToString() == ".")
            {
                txtCableTypeDescripton1.Text = "";
            }
            if (dsrpt.Field("InsulationMaterial").ToString() == ".")
            {
                txtInsulationMaterial1.Text = "";
            }
            if (dsrpt.Field("RatedVoltage").ToString() == ".")
            {
                txtRatedVoltage1.Text = "";
            }
            // CableScreen has no DataField, so its text is always set here: "1" shows the Yes
            // string, and anything else, including ".", shows No.
            if (dsrpt.Field("CableScreen").ToString() == "1")
            {
                txtCableScreen.Text = SolreRen.Properties.Resources.IDS_Yes;
            }
            else
            {
                txtCableScreen.Text = SolreRen.Properties.Resources.IDS_No;
            }
            if (dsrpt.Field("NumberOfLiveConductors").ToString() == ".")
            {
                txtNumberOfLiveConductors1.Text = "";
            }
            if (dsrpt.Field("NumberOfCoresInCable").ToString() == ".")
            {
                txtNumberOfCoresInCable1.Text = "";
            }
            if (dsrpt.Field("CrossSectionalAreaLineConductors").ToString() == ".")
            {
                this.txtCrossSectionalAreaLiveConductors1.Text = "";
            }
            if (dsrpt.Field("ConductorMaterialLineConductors").ToString() == ".")
            {
                txtConductorMaterialLiveConductors1.Text = "";
            }
            // The N, PE and external PE areas also blank an exact "0"; the comparison is on the
            // string, so "0.0" would still print.
            if (dsrpt.Field("CrossSectionalAreaNConductor").ToString() == "." || dsrpt.Field("CrossSectionalAreaNConductor").ToString() == "0")
            {
                txtCrossSectionalAreaNConductor1.Text = "";
            }
            if (dsrpt.Field("CrossSectionalAreaPEConductor").ToString() == "." || dsrpt.Field("CrossSectionalAreaPEConductor").ToString() == "0")
            {
                txtCrossSectionalAreaPEConductor1.Text = "";
            }
            if (dsrpt.Field("ConductorMaterialPEConductor").ToString() == ".")
            {
                txtConductorMaterialPEConductor1.Text = "";
            }
            if (dsrpt.Field("CrossSectionalAreaExternalPEConductor").ToString() == "." || dsrpt.Field("CrossSectionalAreaExternalPEConductor").ToString() == "0")
            {
                txtCrossSectionalAreaExternalPEConductor1.Text = "";
            }
            if (dsrpt.Field("LastModifiedDate").ToString() == ".")
            {
                txtLastModifiedDate1.Text = "";
            }
        }

        // Page footer formatting
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // strPostalCode is later reused to hold the phone number.
            string strPostalCode = ""; //PostalNo
            string strPostalDistrict = ""; //Postal city

            // A licence country containing "UK" selects the alternative product logo; every other
            // country gets the standard one.
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
            }


            this.txtDesc.Text = SolreRen.Properties.Resources.IDS_RappName_63;

            // Version number and date come from the FEBDOK element beside the CableData nodes and
            // are inserted into resource format strings.
            this.txtFebdokVersion.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, this.dsrpt.Field("../FEBDOK/FEBDOKVersion").ToString());
            this.txtFebdokDate.Text = string.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, this.dsrpt.Field("../FEBDOK/FEBDOKVersionDate").ToString());

            // Each contractor field maps "." to an empty string so placeholders never print.
            if (dsrpt.Field("../Contractor/Name").ToString() != ".")
            {
                this.txtCtrName.Text = dsrpt.Field("../Contractor/Name").ToString();
            }
            else
            {
                this.txtCtrName.Text = "";
            }
            if (this.dsrpt.Field("../Contractor/Department").ToString() != ".")
            {
                this.txtCtrDep.Text = this.dsrpt.Field("../Contractor/Department").ToString();
            }
            else
            {
                this.txtCtrDep.Text = "";
            }

            if (this.dsrpt.Field("../Contractor/StreetAddress").ToString() == ".")
            {
                this.txtCtrStreet.Text = "";
            }
            else
            {
                this.txtCtrStreet.Text = this.dsrpt.Field("../Contractor/StreetAddress").ToString();
            }

            if (this.dsrpt.Field("../Contractor/PostalAddress").ToString() == ".")
            {
                this.txtCtrPostal.Text = "";
            }
            else
            {
                this.txtCtrPostal.Text = this.dsrpt.Field("../Contractor/PostalAddress").ToString();
            }

            if (this.dsrpt.Field("../Contractor/PostalCode").ToString() == ".")
            {
                strPostalCode = "";
            }
            else
            {
                strPostalCode = this.dsrpt.Field("../Contractor/PostalCode").ToString();
            }
            if (this.dsrpt.Field("../Contractor/PostalDistrict").ToString() == ".")
            {
                strPostalDistrict = "";
            }
            else
            {
                strPostalDistrict = this.dsrpt.Field("../Contractor/PostalDistrict").ToString();
            }

            // Code and district are joined with a space, so when both are empty the box holds a
            // single space.
            this.txtCtrPostalCity.Text = string.Format("{0} {1}", strPostalCode, strPostalDistrict);

            // Clears both variables before strPostalCode is reused to hold the phone number.
            strPostalCode = strPostalDistrict = "";
            if (this.dsrpt.Field("../Contractor/PhoneNumber").ToString() == ".")
            {
                strPostalCode = "";
            }
            else
            {
                strPostalCode = this.dsrpt.Field("../Contractor/PhoneNumber").ToString();
            }

            // An empty phone still prints the resource format's fixed text with an empty value.
            this.txtCtrPhone.Text = string.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, strPostalCode);
        }

        #endregion Events

        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base report; the image held in imgLogoFile is not disposed
            // here.
            base.Dispose(disposing);
        }
    }
}
