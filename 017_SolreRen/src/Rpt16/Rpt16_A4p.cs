/*
 * Builds a portrait A4 report with one detail row per //Circuit node of an XML file and a page
 * footer filled from installation and contractor data. ReportStart replaces the designer's
 * landscape page setup and design-time data source with the file named by strXmlFile, so that
 * property must be set before the report runs. It also loads a contractor logo. Each footer Format
 * reads fields relative to the current circuit record, treats "." as no value, and, when bMultiRpt
 * is set, prints a running page number from the offset stored through iStartPage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using FebUtil.Operations;

namespace SolreRen.Rpt16
{
    public partial class Rpt16_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Path of the XML file that ReportStart binds as the data source.
        /// </summary>
        private string xmlfile;
        private XMLDataSource dsrpt;
		private Image imgLogoFile;

        public Rpt16_A4p()
        {
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();
        }

        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        /// Stores one less than the given start page in the calculated field, so the footer's
        /// offset plus PageNumber gives the running number. For example, setting 5 stores 4, and
        /// page 1 prints (5). The getter returns the stored offset (4), not the value that was set.
        /// </summary>
        public int iStartPage
        {
            get { return (int)fPageStart.Value; }
            set { fPageStart.Value = value-1; }
        }

        /// <summary>
        /// When true, the footer prints the running page number built from iStartPage.
        /// </summary>
        public bool bMultiRpt
        {
            get;set;
        }
        private void Rpt16_A4p_ReportStart(object sender, EventArgs e)
        {
            string sLogo = "";
            LblHeadTxt.Text = Properties.Resources.IDS_RappName_16;


            // A failure in printer or paper setup is only shown in a message box, and the page
            // layout below is still applied.
            try
            {
                this.Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// PaperSize takes hundredths of an inch: 21 cm gives about 826 and 29.7 cm about
				// 1169.
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(SectionReport.CmToInch(21.0f) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));
			}
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message, "Papersize error");
            }


            // With a 2 cm left margin and a 1 cm right margin, 18 cm of the 21 cm width is usable,
            // so the 17.86 cm print width fits.
            this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
			this.PageSettings.Margins.Left = SectionReport.CmToInch(2.0f);
			this.PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
			this.PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
			this.PageSettings.PaperWidth = SectionReport.CmToInch(21.0f);
			this.PrintWidth = SectionReport.CmToInch(17.86f);

            try
            {

                // Each //Circuit node becomes one record, so paths such as ../../ProjectData in
                // this class are resolved from a circuit node.
                dsrpt = new XMLDataSource(strXmlFile, "//Circuit");
                this.DataSource = dsrpt;

                sLogo = ((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/LogoFile", false).ToString();
				// The logo is shown only for a value that is neither "." nor empty. Otherwise the
				// picture is hidden.
				if (sLogo != ".")
				{
					if (!string.IsNullOrEmpty(sLogo))
					{
						imgLogoFile = BitmapService.GetImageForBitmapString(sLogo);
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
                // Any exception while binding the file or loading the logo is shown, and the
                // report keeps whatever was already set.
                MessageBox.Show(ex.Message);
            }

        }

		private void detail_Format(object sender, EventArgs e)
		{

		}


		private void pageFooter_Format(object sender, EventArgs e)
        {
			
			// The footer logo is chosen by whether the licence country string contains "UK".
			if (CommonItems.strLicCountry.Contains("UK"))
			{
				this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;

			}
			else
			{
				this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;

			}

			this.txtDesc.Text = Properties.Resources.IDS_RappName_16;

            if (this.bMultiRpt == true)
            {
                // With an offset of 4, footer page 2 shows (6).
                this.txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + this.PageNumber);
            }

            // DesignBasis is read from the circuit's parent node, one level above the other footer
            // paths.
            if (((XMLDataSource)this.DataSource).Field("../DesignBasis", false).ToString() != ".")
            {
                this.txtSystemNek.Text = ((XMLDataSource)this.DataSource).Field("../DesignBasis", false).ToString();
            }

			// Voltage text is written only when the voltage is not "-1" and the distribution
			// system is present. For example, 230 and TN give "230 V TN".
			if ((((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/SystemVoltage", false).ToString() != "-1") &&
				(((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/DistributionSystem", false).ToString() != "."))
			{
				this.txtSystemVolt.Text = string.Format("{0} V {1}", ((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/SystemVoltage", false).ToString(),
									((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/DistributionSystem", false).ToString());
			}

			// Missing parts become empty strings, so a missing street number still leaves a
			// trailing space after the street name.
			string sStreet1 = "",  sStreet2 = "";
			if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/StreetName", false).ToString() == ".")
			{
				sStreet1 = "";
			}
			else
			{
				sStreet1 = ((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/StreetName", false).ToString();
			}
			if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/StreetNumber", false).ToString() == ".")
			{
				sStreet2 = "";
			}
			else
			{
				sStreet2 = ((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/StreetNumber", false).ToString();
			}
			this.txtInstStreet.Text = string.Format("{0} {1}", sStreet1, sStreet2);

			sStreet1 = sStreet2 = "";
			if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/PostalCode", false).ToString() == ".")
			{
				sStreet1 = "";
			}
			else
			{
				sStreet1 = ((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/PostalCode", false).ToString();
			}
			if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
			{
				sStreet2 = "";
			}
			else
			{
				sStreet2 = ((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/PostalDistrict", false).ToString();
			}
			this.txtInstPostTown.Text = string.Format("{0} {1}", sStreet1, sStreet2);

			sStreet1 = sStreet2 = "";
			// These fields are bound through DataField in the designer, so their text is
			// overwritten only to blank out the "." value.
			if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Installation/Name", false).ToString() == ".")
			{
				this.txtInstName.Text = "";
			}

            if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/Name", false).ToString() == ".")
            {
                this.txtCtrName.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/Department", false).ToString() == ".")
            {
                this.txtCtrDep.Text = "";
            }

            if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
            {
                this.txtCtrStreet.Text = "";
            }

			if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
			{
				sStreet1 = "";
			}
			else
			{
				sStreet1 = ((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/PostalCode", false).ToString();
			}

			if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
			{
				sStreet2 = "";
			}
			else
			{
				sStreet2 = ((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/PostalDistrict", false).ToString();
			}
			this.txtCtrPostalTown.Text = string.Format("{0} {1}", sStreet1, sStreet2);

			sStreet1 = sStreet2 = "";
			if (((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
			{
				sStreet1 = "";
			}
			else
			{
				sStreet1 = ((XMLDataSource)this.DataSource).Field("../../ProjectData/Contractor/PhoneNumber", false).ToString();
			}
			// The phone number is inserted into a localized resource format string.
			this.txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, sStreet1);
 
		}
	}
}
