/*
 * Builds a landscape A4 report with one detail row per ProtectiveDeviceData element of an XML
 * file, plus a column header and a contractor and version footer. ReportStart runs first: it sets
 * paper, margins and print width, then replaces the data source set at initialization with one
 * built from strXmlFile, so that property must be set before the report runs. It also loads the
 * contractor logo and colours the header cells. detail_Format then styles and fills each row, and
 * pageFooter_Format fills the footer on each page. Both read the current record through
 * this.DataSource cast to XMLDataSource. Throughout, a field value of "." is treated as "no value"
 * and shown as blank.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document;
using FebUtil.Operations;

namespace SolreRen.Rpt67
{
    /// <summary>
    /// Summary description for Rpt67_A4L.
    /// </summary>
    public partial class Rpt67_A4L : GrapeCity.ActiveReports.SectionReport
    {
        // Variables
        string xmlfile;
        /// <summary>
        /// Created in ReportStart and assigned to DataSource. The format handlers cast DataSource
        /// back to XMLDataSource, so any other kind of data source would make those casts throw.
        /// </summary>
        GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Contractor logo decoded from the string stored in the XML; it is shown in bmpFirma.
        /// </summary>
        Image imgLogoFile;


        // Properties
        public string strXmlFile
        {
            // ReportStart passes this path straight to the XMLDataSource constructor, so it must
            // be assigned before the report is run.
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
        /// InitializeComponent creates the controls and hooks up ReportStart, detail_Format and
        /// pageFooter_Format. It also sets a data source that ReportStart replaces.
        /// </summary>
        public Rpt67_A4L()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        // Events -------------------------------------------------------
        private void Rpt67_A4L_ReportStart(object sender, EventArgs e)
        {
            // Holds the logo field text. A value of "." or an empty string means there is no logo
            // to show.
            string imgData = "";

            // The header caption comes from the localized resource string, the same one the footer
            // uses for txtDesc.
            LblHeadTxt.Text = Properties.Resources.IDS_RappName_67;

            // Papirstørre, ("A4" er vilkårlig valgt)
            try
            {

                {
                    this.Document.Printer.PrinterName = "";
                    this.PageSettings.PaperKind = PaperKind.Custom;
                    // PaperSize takes hundredths of an inch, and the int cast truncates. For
                    // example, 21 cm is about 8.268 in, giving 826, and 29.7 cm is about 11.693
                    // in, giving 1169.
                    this.Document.Printer.PaperSize = new PaperSize("A4", (int)(CmToInch(21f) * 100), (int)(CmToInch(29.7f) * 100));
                }

            }
            catch (Exception E)
            {
                // A failure here only shows a message box. Layout setup then continues with the
                // page settings below.
                MessageBox.Show(E.Message, "Papersize error");
            }

            // Side setup
            // Papir
            this.PageSettings.DefaultPaperSize = false;
            
          
           
            // Marginer
            this.PageSettings.Margins.Bottom = CmToInch(1.0f);
            // All four margins are 1 cm, about 0.394 in.
            this.PageSettings.Margins.Left   = CmToInch(1.0f);
            this.PageSettings.Margins.Right  = CmToInch(1.0f);
            this.PageSettings.Margins.Top    = CmToInch(1.0f);
            // Orientation
            this.PageSettings.Orientation    = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            // Size
            this.PageSettings.PaperHeight    = CmToInch(29.7f);
            // The paper is given as portrait A4 (21 by 29.7 cm) while the orientation is
            // Landscape. The 27.56 cm print width set next fits the 29.7 cm side minus the two 1
            // cm side margins, which leaves 27.7 cm.
            this.PageSettings.PaperWidth     = CmToInch(21.0f);
           

            // Width
          

            this.PrintWidth = CmToInch(27.56f);
           

            // Datasource 
            try
            {
                // The pattern makes every ProtectiveDeviceData element one detail record. Paths
                // such as "../Contractor/..." are then read relative to that element.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//ProtectiveDeviceData");
                this.DataSource = dsrpt;

                // Reads the logo through a parent-relative path. A "." or empty value hides
                // bmpFirma instead of leaving an empty picture frame.
                imgData = dsrpt.Field("../Contractor/LogoFile").ToString();
                if (imgData != ".")
                {
                    if ((!string.IsNullOrEmpty(imgData)))
                    {
                        imgLogoFile = BitmapService.GetImageForBitmapString(imgData);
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
            catch (Exception ex)
            {
                // After a failure the method returns, so the header text boxes below keep the
                // colours set at initialization.
                MessageBox.Show(ex.Message);
                return;
            }


            // The header cells take the shared colour pair from CommonItems, so the column
            // headings match the colour scheme of the other reports.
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
            
            textBox15.BackColor = CommonItems.clBackGround;
            textBox15.ForeColor = CommonItems.clForeGround;

        }
        private void detail_Format(object sender, EventArgs e)
        {
            // Only the exact string "1" marks a device as obsolete and turns the row red. Any
            // other value, including "." or an empty string, gives black. Both branches set every
            // control, because otherwise a red row would leave the following rows red.
            if (((XMLDataSource) this.DataSource).Field("ObsoleteDevice").ToString() == "1")
            {
                // Breaking unit class
                txtBreakerUnitClass.ForeColor = Color.Red;
                // Tripping unit class
                txtTrippingUnitClass.ForeColor = Color.Red;
                // Manufacturer
                txtManufacturer1.ForeColor = Color.Red;
                // Type designation breaking unit
                txtTypeDesignationBreakingUnit1.ForeColor = Color.Red;
                // Ultimate rated current
                txtUltimateRatedCurrent1.ForeColor	 = Color.Red;
                // Type designation tripping unit
                txtTypeDesignationTrippingUnit1.ForeColor = Color.Red;
                // Performance class
                txtPerformanceClass1.ForeColor	= Color.Red;
                // Nominal current
                txtNominalCurrent1.ForeColor = Color.Red;
                // Specifics
                chkObsoleteDevice.ForeColor = Color.Red;
                chkAvailableInNOR.ForeColor = Color.Red;
                chkAvailableInSWE.ForeColor = Color.Red;
                chkAvailableInDAN.ForeColor = Color.Red;
                chkAvailableInFIN.ForeColor = Color.Red;
                chkAvailableInENG.ForeColor = Color.Red;
               
            }
            else
            {
                txtBreakerUnitClass.ForeColor = Color.Black;
                txtTrippingUnitClass.ForeColor = Color.Black;
                txtManufacturer1.ForeColor = Color.Black;
                txtTypeDesignationBreakingUnit1.ForeColor = Color.Black;
                txtUltimateRatedCurrent1.ForeColor = Color.Black;
                txtTypeDesignationTrippingUnit1.ForeColor = Color.Black;
                txtPerformanceClass1.ForeColor = Color.Black;
                txtNominalCurrent1.ForeColor = Color.Black;
                chkObsoleteDevice.ForeColor = Color.Black;
                chkAvailableInNOR.ForeColor = Color.Black;
                chkAvailableInSWE.ForeColor = Color.Black;
                chkAvailableInDAN.ForeColor = Color.Black;
                chkAvailableInFIN.ForeColor = Color.Black;
                chkAvailableInENG.ForeColor = Color.Black;
               
            }

            // The two class columns are not bound to a DataField. Their raw codes are turned into
            // display text by CommonItems on every row.
            txtBreakerUnitClass.Text = CommonItems.GetBreakerUnitClass(((XMLDataSource)this.DataSource).Field("BreakerUnitClass").ToString());
            txtTrippingUnitClass.Text = CommonItems.GetTrippingUnitClass(((XMLDataSource)this.DataSource).Field("TrippingUnitClass").ToString());

           
            // The bound text boxes show the raw field value. They are cleared only when that value
            // is the "." placeholder.
            if (((XMLDataSource)this.DataSource).Field("Manufacturer").ToString() == ".")
            {
                txtManufacturer1.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("TypeDesignationBreakingUnit").ToString() == ".")
            {
                txtTypeDesignationBreakingUnit1.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("UltimateRatedCurrent").ToString() == ".")
            {
                txtUltimateRatedCurrent1.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("TypeDesignationTrippingUnit").ToString() == ".")
            {
                txtTypeDesignationTrippingUnit1.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("PerformanceClass").ToString() == ".")
            {
                txtPerformanceClass1.Text = "";
            }
            
            if (((XMLDataSource)this.DataSource).Field("NominalCurrent").ToString() == ".")
            {
                txtNominalCurrent1.Text = "";
            }

             

            // Each check box is checked only when its field is exactly "1". Both branches assign
            // Checked, so the state of one record never carries over to the next.
            if (((XMLDataSource)this.DataSource).Field("ObsoleteDevice").ToString() == "1")
            {
                chkObsoleteDevice.Checked = true;
            }
            else
            {
                chkObsoleteDevice.Checked = false;
            }


            if (((XMLDataSource)this.DataSource).Field("AvailableInNOR").ToString() == "1")
            {
                chkAvailableInNOR.Checked = true;
            }
            else
            {
                chkAvailableInNOR.Checked = false;
            }
            if (((XMLDataSource)this.DataSource).Field("AvailableInSWE").ToString() == "1")
            {
                chkAvailableInSWE.Checked = true;
            }
            else
            {
                chkAvailableInSWE.Checked = false;
            }
            if (((XMLDataSource)this.DataSource).Field("AvailableInDAN").ToString() == "1")
            {
                chkAvailableInDAN.Checked = true;
            }
            else
            {
                chkAvailableInDAN.Checked = false;
            }
            if (((XMLDataSource)this.DataSource).Field("AvailableInFIN").ToString() == "1")
            {
                chkAvailableInFIN.Checked = true;
            }
            else
            {
                chkAvailableInFIN.Checked = false;
            }
            if (((XMLDataSource)this.DataSource).Field("AvailableInENG").ToString() == "1")
            {
                chkAvailableInENG.Checked = true;
            }
            else
            {
                chkAvailableInENG.Checked = false;
            }
        }

        /// <summary>
        /// This runs for each page footer. It reads the contractor and version data through paths
        /// relative to the current record, so every record is expected to sit under the same parent
        /// as the FEBDOK and Contractor elements.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            string strTemp;
            string strTemp1;
            // The footer repeats the report name that is shown in the header label.
            txtDesc.Text = Properties.Resources.IDS_RappName_67;

            //--------febdok logo            
            if (CommonItems.strLicCountry.Contains("UK"))
                bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
            else
                bmpFebdokLogo.Image = Properties.Resources.febdok_logo;

            // The version number and version date are inserted into localized format strings,
            // which supply the wording around them.
            txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion").ToString());
            txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate").ToString());
           
            // Each contractor field is copied when present and blanked when it holds the "."
            // placeholder. Name and Department test for "not ."; the fields below test for "."
            // first, with the same result.
            if (((XMLDataSource)this.DataSource).Field("../Contractor/Name").ToString() != ".")
            {
                txtCtrName.Text = ((XMLDataSource)this.DataSource).Field("../Contractor/Name").ToString();
            }
            else
            {
                txtCtrName.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("../Contractor/Department").ToString() != ".")
            {
                txtCtrDep.Text = ((XMLDataSource)this.DataSource).Field("../Contractor/Department").ToString();
            }
            else
            {
                txtCtrDep.Text = "";
            }

          
            if (((XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress").ToString() == ".")
            {
                txtCtrStreet.Text = "";
            }
            else
            {
                txtCtrStreet.Text = ((XMLDataSource)this.DataSource).Field("../Contractor/StreetAddress").ToString();
            }


            if (((XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress").ToString() == ".")
            {
                txtCtrPostal.Text = "";
            }
            else
            {
                txtCtrPostal.Text = ((XMLDataSource)this.DataSource).Field("../Contractor/PostalAddress").ToString();
            }


            if (((XMLDataSource)this.DataSource).Field("../Contractor/PostalCode").ToString() == ".")
            {
                strTemp = "";
            }
            else
            {
                strTemp =((XMLDataSource)this.DataSource).Field("../Contractor/PostalCode").ToString();
            }

            if (((XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict").ToString() == ".")
            {
                strTemp1 = "";
            }
            else
            {
                strTemp1 = ((XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict").ToString();
            }

            // The postal code and the district are joined by one space. If the code is "." and the
            // district is present, the text begins with a space; if both are ".", the result is a
            // single space.
            txtCtrPostalCity.Text = $"{strTemp} {strTemp1}";

            strTemp = strTemp1 = "";

            if (((XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber").ToString() == ".")
            {
                strTemp = "";
            }
            else
            {
                strTemp = ((XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber").ToString();
            }

            // The phone template is still filled with an empty string when the number is ".", so
            // its surrounding wording stays on the page.
            txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, strTemp) ;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposal is handed entirely to the base SectionReport.
            base.Dispose(disposing);
        }
    }
}
