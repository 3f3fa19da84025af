/*
 * Builds a landscape A4 report that lists circuit protective devices and their long-time,
 * short-time, instantaneous and ground-fault settings. The data comes from an XML file in which
 * each CircuitProtectiveDevice node is one record. The caller sets strXmlFile, and optionally
 * iStartPage and bMultiRpt, before the report runs. ReportStart then fixes paper and margins,
 * binds the XML data source and loads the logo and curve images. For each record, detail_Format
 * turns the sentinel values "." and "-1" into blanks and colours each current setting by checking
 * its factor against its min and max. The header, group header and footer handlers read ancestor
 * nodes of the current record through relative paths such as "../../" and "../../../ProjectData".
 */
namespace SolreRen.Rpt28 {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Data;
	using System.Windows.Forms;
	using System;

	using Microsoft.Win32;


	using FebUtil;




	/// <summary>
	/// Section report whose sections, added in InitializeComponent, run in the order page header,
	/// group header, detail, group footer, page footer; every event handler below is wired there
	/// too.
	/// </summary>
	public class Rpt28_A4L : GrapeCity.ActiveReports.SectionReport
	{
		#region "-----------------  v a r i a b l e r  ----------------------"

		/// <summary>
		/// Path of the XML file read by ReportStart; it must be set through strXmlFile before the
		/// report starts, because that is the only place it is used to build the data source.
		/// </summary>
		string xmlfile;
		/// <summary>
		/// XML data source built in ReportStart and assigned to DataSource; the handlers cast
		/// DataSource back to XMLDataSource to read further fields by XPath relative to the current
		/// record.
		/// </summary>
		GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
		/// <summary>
		/// Contractor logo image created in ReportStart from the LogoFile field; it is left null
		/// when that field is empty or ".".
		/// </summary>
		Image imgLogoFile;

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        /// <summary>
        /// Footer logo; its image is chosen in pageFooter_Format from the licence country, not from
        /// the data.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        /// <summary>
        /// Contractor logo box; ReportStart hides it when the data holds no usable logo path.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostAdr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPostCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircId;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceManufacturer1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitTypeDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrippingUnitTypeDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitUltimateRatedCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture_Lcurve;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture_Th;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture_Scurve;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture_Icurve;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture_Em;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture_Gcurve;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLongCurr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLongTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortCurr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKortslCurr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJordfel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJordTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        /// <summary>
        /// Report title in the page header, set at ReportStart from the IDS_RappName_28 resource,
        /// which also prefixes each bookmark in groupHeader1_Format.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustDep;
        /// <summary>
        /// Calculated Int32 field that holds the page offset for numbering across several reports;
        /// it is written only through iStartPage and read in pageFooter_Format.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        /// <summary>
        /// Limit boxes beside each current setting; in detail_Format only the ground-fault pair
        /// receives text, while the long, short and instantaneous pairs are blanked when their
        /// setting value is "-1".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLongCurrMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortCurrMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLongCurrMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShortCurrMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKortslCurrMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKortslCurrMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJordfelMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJordfelMin;

        /// <summary>
        /// Plain wrapper over xmlfile; nothing checks the path here, so a wrong path surfaces only
        /// when ReportStart builds the data source.
        /// </summary>
        public string strXmlFile
        {
            set { xmlfile = value; }
            get { return xmlfile; }
        }
        /// <summary>
        /// The setter stores one less than the given page, so adding the 1-based PageNumber in the
        /// footer gives the start page on page 1: setting 5 stores 4, and page 1 prints (5). The
        /// getter returns the stored offset, so setting 5 reads back 4.
        /// </summary>
        public int iStartPage
        {
            set { fPageStart.Value = value - 1; }
            get { return Convert.ToInt32(fPageStart.Value); }
        }
        /// <summary>
        /// When true, pageFooter_Format writes the running page number into txtPageNo; when false
        /// that box is left untouched.
        /// </summary>
        public bool bMultiRpt { set; get; }

		#endregion

        /// <summary>
        /// Only builds the layout and wires the handlers; no data is read until ReportStart, so
        /// strXmlFile can still be set after construction.
        /// </summary>
        public Rpt28_A4L()
        {
            InitializeComponent();
        }

		//--------------------------- e v e n t  h a n d l e r s -------------------------------------------------
		private void Rpt28_A4L_ReportStart(object sender, System.EventArgs e)
		{
			// Runs once before any section is formatted and prepares page setup, data binding and
			// images; strLogoFile later receives the contractor logo path read from the data.
			string strLogoFile = "";
			// The title is set before anything that can fail, so it still shows when loading the
			// data throws below.
			LblHeadTxt.Text = Properties.Resources.IDS_RappName_28;
			try 
			{
				// Printer and paper setup sit in their own try, so a failure there only shows a
				// "Papersize error" message and the margin and orientation settings below still
				// run.
				this.Document.Printer.PrinterName = "";
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch: 21 cm is about 8.268 in, which gives 826
                // after the int cast, and 29.7 cm is about 11.693 in, which gives 1169.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4",
                    (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21) * 100),
                    (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7F) * 100));
			}
			catch(Exception e2) 
			{
				MessageBox.Show(e2.Message, "Papersize error");
			}

			// set margins
			this.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(1F);
			// The margins are 1 cm on every side, about 0.394 in after CmToInch, which matches the
			// inch values set in InitializeComponent.
			this.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(1F);
			this.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1F);
			this.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(1F);
			// set orientation
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            // Height and width are given in portrait order, 29.7 by 21 cm, while Orientation is
            // Landscape. The print width set below, 27.56 cm, fits inside the 29.7 cm landscape
            // width less the two 1 cm side margins (27.7 cm).
            this.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(29.7F);
            this.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(21);
			// set printwidth
            this.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(27.56F);

            // Binding the data and loading the images share one try. If anything here throws, the
            // method shows the message and returns before the header colours are applied.
            try {
                // The recordset pattern makes each CircuitProtectiveDevice node one detail record;
                // every later Field path in this class is relative to that node.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile,
                    "//CircuitProtectiveDevice");

                // Replaces the design-time data source set in InitializeComponent, so the report
                // reads strXmlFile instead.
                this.DataSource = dsrpt;

                // set company logo
                strLogoFile = ((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/LogoFile").ToString();
                
                // The logo path is read three levels above the first record. "." is this XML's
                // marker for no value, and both "." and an empty string hide the logo box instead
                // of loading an image.
                if (strLogoFile != ".") {
                    if(!string.IsNullOrEmpty(strLogoFile)) {
                        // The helper turns the stored logo string into an Image, which is kept in
                        // imgLogoFile and shown in bmpFirma.
                        imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strLogoFile);

                        this.bmpFirma.Image = imgLogoFile;
                    }
                    else {
                        bmpFirma.Visible = false;
                    }
                }
                else {
                    bmpFirma.Visible = false;
                }
                // get picture of protection device type
                picture_Em.Image = Properties.Resources.ElectroMagneticCurve;
                picture_Th.Image = Properties.Resources.ThermalCurve;
                picture_Gcurve.Image = Properties.Resources.Gcurve;
                picture_Icurve.Image = Properties.Resources.Icurve;
                picture_Lcurve.Image = Properties.Resources.Icurve;
                picture_Scurve.Image = Properties.Resources.Scurve;
			}
			catch(Exception ex) {
                // Any exception raised above is shown in a plain dialog and ends ReportStart
                // early; the report then runs with whatever was set up before the failure.
                System.Windows.Forms.MessageBox.Show(ex.Message);
				return;
			}

			// Gives the six column-heading boxes of the page header the shared colours from
			// CommonItems; this runs only when binding and image loading finished without an
			// exception.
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
		}

		/// <summary>
		/// Runs for each CircuitProtectiveDevice record before its detail row is rendered. Bound
		/// boxes already hold the record's raw value in Value, and this handler rewrites Text for
		/// display.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			try {
				//------------------------- fill detail band ------------------
				// Start each row from blank setting texts in the default colour.
				txtLongCurr.Text = txtLongTime.Text = txtShortCurr.Text = txtShortTime.Text = "";
				txtKortslCurr.Text = txtJordfel.Text = txtJordfelMax.Text = txtJordfelMin.Text = txtJordTime.Text = "";
				// Colours are reset for every record because the same controls are reused for each
				// row, so a red or blue setting would otherwise carry over to the next device.
				txtLongCurr.ForeColor = txtShortCurr.ForeColor = txtKortslCurr.ForeColor = System.Drawing.Color.Black;
				txtJordfel.ForeColor = txtJordfelMax.ForeColor = txtJordfelMin.ForeColor = System.Drawing.Color.Black;
                // In this XML both "." and "-1" mean no value; the bound Value is tested and only
                // the displayed Text is blanked.
                if (Convert.ToString(txtCircId.Value) == "." || Convert.ToString(txtCircId.Value) == "-1")
                {
                    txtCircId.Text = "";
                }

                if (Convert.ToString(txtProtectiveDeviceManufacturer1.Value) == "." || Convert.ToString(txtProtectiveDeviceManufacturer1.Value) == "-1")
                {
                    txtProtectiveDeviceManufacturer1.Text = "";
                }
                // type of breaker unit
                // only Em type don't have a trip unit
                if (Convert.ToString(txtBreakerUnitTypeDesignation1.Value) == "." || Convert.ToString(txtBreakerUnitTypeDesignation1.Value) == "-1")
                {
                    txtBreakerUnitTypeDesignation1.Text = "";
                }
                else
                {
                    // ProtectiveDeviceKind is compared as text. "0" and "1" show the designation
                    // alone, and any other kind appends the ultimate rated current with two
                    // decimals, so designation X with 25 gives "X / 25.00".
                    if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ProtectiveDeviceKind")) == "0" ||
                        Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ProtectiveDeviceKind")) == "1")
                    {
                        txtBreakerUnitTypeDesignation1.Text = string.Format("{0}",
                            Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("BreakerUnitTypeDesignation")));
                    }
                    else {
                        // Invariant culture makes "25.5" parse the same on any system locale, but
                        // string.Format uses the current culture, so the printed decimal separator
                        // may still be a comma.
                        txtBreakerUnitTypeDesignation1.Text = string.Format("{0} / {1:0.00}",
                            Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("BreakerUnitTypeDesignation")),
                            Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("BreakerUnitUltimateRatedCurrent"),
                            System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                if (Convert.ToString(txtTrippingUnitTypeDesignation1.Value) == "." || Convert.ToString(txtTrippingUnitTypeDesignation1.Value) == "-1")
                {
                    txtTrippingUnitTypeDesignation1.Text = "";
                }

                if (Convert.ToString(txtBreakerUnitUltimateRatedCurrent1.Value) == "." || Convert.ToString(txtBreakerUnitUltimateRatedCurrent1.Value) == "-1")
                {
                    txtBreakerUnitUltimateRatedCurrent1.Text = "";
                }
                else
                {
                    // Shows ProtectiveDeviceNominalCurrent, the field this box is bound to, with
                    // two decimals: 16 becomes "16.00".
                    txtBreakerUnitUltimateRatedCurrent1.Text = String.Format("{0:0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ProtectiveDeviceNominalCurrent"),
                        System.Globalization.CultureInfo.InvariantCulture));
                }

                // long current setting
                if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeCurrentSettingValue")) == "-1")
                {
                    // A setting value of "-1" means the device has no long-time current setting,
                    // so the main text and both limit boxes are blanked.
                    txtLongCurr.Text = "";
                    txtLongCurrMax.Text = "";
                    txtLongCurrMin.Text = "";
                }
                else
                {
                    // The min and max factors and the actual factor decide the colour, while
                    // SettingValue is only displayed; all four are parsed with invariant culture,
                    // so a missing or "." field throws here.
                    double dLtCurrMin, dLtCurrMax, dLtCurrSetVal, dLtCurrSet;
                    dLtCurrMin = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeCurrentSettingFactorMin"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dLtCurrMax = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeCurrentSettingFactorMax"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dLtCurrSetVal = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeCurrentSettingValue"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dLtCurrSet = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeCurrentSettingFactor"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    // Change the color of the text if outside limit
                    // min > max
                    if ((dLtCurrMin > dLtCurrMax))
                    {
                        // Red marks inconsistent limits and is checked first, so it wins over the
                        // range check: min 1.0 and max 0.4 give red whatever the factor is.
                        txtLongCurr.ForeColor = System.Drawing.Color.Red;
                    }
                    // this value > max
                    else if ((dLtCurrSet > dLtCurrMax))
                    {
                        // Blue marks a factor outside the limits; the bounds are inclusive, so
                        // with min 0.4 and max 1.0 a factor of 1.2 is blue and a factor of 1.0
                        // stays black.
                        txtLongCurr.ForeColor = System.Drawing.Color.Blue;
                    }
                    // this value < min
                    else if ((dLtCurrSet < dLtCurrMin))
                    {
                        txtLongCurr.ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        txtLongCurr.ForeColor = System.Drawing.Color.Black;
                    }

                    // IDS_CurrentSetting receives designation, factor and value as {0}, {1} and
                    // {2}; how they are laid out depends on that resource string, and the factor
                    // is read from the data again here.
                    txtLongCurr.Text = string.Format(Properties.Resources.IDS_CurrentSetting,
                        Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeCurrentSettingDesignation")),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeCurrentSettingFactor"),
                        System.Globalization.CultureInfo.InvariantCulture),
                        dLtCurrSetVal);
                }

                // Time settings have no limits and are never coloured: "-1" blanks the box,
                // otherwise IDS_TimeSetting gets the designation and the value.
                if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeTimeSettingValue")) == "-1")
                {
                    txtLongTime.Text = "";
                }
                else
                {
                    txtLongTime.Text = string.Format(Properties.Resources.IDS_TimeSetting,
                        Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeTimeSettingDesignation")),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("LongTimeTimeSettingValue"),
                        System.Globalization.CultureInfo.InvariantCulture));
                }

                // The short-time current follows the long-time rules: "-1" blanks the text and
                // both limit boxes, and otherwise the factor is checked against min and max for
                // colour.
                if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeCurrentSettingValue")) == "-1")
                {
                    txtShortCurr.Text = "";
                    txtShortCurrMax.Text = "";
                    txtShortCurrMin.Text = "";
                }
                else
                {
                    double dStCurrMin, dStCurrMax, dStCurrSetVal, dStCurrSet;
                    dStCurrMin = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeCurrentSettingFactorMin"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dStCurrMax = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeCurrentSettingFactorMax"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dStCurrSetVal = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeCurrentSettingValue"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dStCurrSet = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeCurrentSettingFactor"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    // Change the color of the text if outside limit
                    // min > max
                    if ((dStCurrMin > dStCurrMax))
                    {
                        txtShortCurr.ForeColor = System.Drawing.Color.Red;
                    }
                    // this value > max
                    else if ((dStCurrSet > dStCurrMax))
                    {
                        txtShortCurr.ForeColor = System.Drawing.Color.Blue;
                    }
                    // this value < min
                    else if ((dStCurrSet < dStCurrMin))
                    {
                        txtShortCurr.ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        txtShortCurr.ForeColor = System.Drawing.Color.Black;
                    }

                    txtShortCurr.Text = string.Format(Properties.Resources.IDS_CurrentSetting,
                        Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeCurrentSettingDesignation")),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeCurrentSettingFactor"),
                        System.Globalization.CultureInfo.InvariantCulture),
                        dStCurrSetVal);
                }

                // The short-time time setting uses the same "-1" test and IDS_TimeSetting format
                // as the long-time time setting.
                if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeTimeSettingValue")) == "-1")
                {
                    txtShortTime.Text = "";
                }
                else
                {
                    txtShortTime.Text = string.Format(Properties.Resources.IDS_TimeSetting,
                        Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeTimeSettingDesignation")),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("ShortTimeTimeSettingValue"),
                        System.Globalization.CultureInfo.InvariantCulture));
                }

                // Instantaneous current follows the same pattern. Only its main box is coloured,
                // and its limit boxes get text only in the "-1" branch, where they are blanked.
                if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("InstantaneousCurrentSettingValue")) == "-1")
                {
                    txtKortslCurr.Text = "";
                    txtKortslCurrMax.Text = "";
                    txtKortslCurrMin.Text = "";
                }
                else
                {
                    double dkortsllCurrMin, dkortsllCurrMax, dkortsllCurrSetVal, dkortsllCurrSet;
                    dkortsllCurrMin = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("InstantaneousCurrentSettingFactorMin"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dkortsllCurrMax = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("InstantaneousCurrentSettingFactorMax"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dkortsllCurrSetVal = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("InstantaneousCurrentSettingValue"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dkortsllCurrSet = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("InstantaneousCurrentSettingFactor"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    // Change the color of the text if outside limit
                    // min > max
                    if ((dkortsllCurrMin > dkortsllCurrMax))
                    {
                        txtKortslCurr.ForeColor = System.Drawing.Color.Red;
                    }
                    // this value > max
                    else if ((dkortsllCurrSet > dkortsllCurrMax))
                    {
                        txtKortslCurr.ForeColor = System.Drawing.Color.Blue;
                    }
                    // this value < min
                    else if ((dkortsllCurrSet < dkortsllCurrMin))
                    {
                        txtKortslCurr.ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        txtKortslCurr.ForeColor = System.Drawing.Color.Black;
                    }

                    txtKortslCurr.Text = string.Format(Properties.Resources.IDS_CurrentSetting,
                        Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("InstantaneousCurrentSettingDesignation")),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("InstantaneousCurrentSettingFactor"),
                        System.Globalization.CultureInfo.InvariantCulture),
                        dkortsllCurrSetVal);
                }

                // Unlike the other three current settings, the ground-fault branch also colours
                // and fills its max and min boxes.
                if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingValue")) == "-1")
                {
                    txtJordfel.Text = "";
                    txtJordfelMax.Text = "";
                    txtJordfelMin.Text = "";
                }
                else
                {
                    double dJordfelMin, dJordfelMax, dJordfelSetVal, dJordfelSet;
                    dJordfelMin = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingFactorMin"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dJordfelMax = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingFactorMax"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dJordfelSetVal = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingValue"),
                        System.Globalization.CultureInfo.InvariantCulture);
                    dJordfelSet = Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingFactor"),
                        System.Globalization.CultureInfo.InvariantCulture);

                    // Change the color of the text if outside limit
                    // min > max
                    if ((dJordfelMin > dJordfelMax))
                    {
                        // Inconsistent limits colour all three ground-fault boxes red.
                        txtJordfel.ForeColor = System.Drawing.Color.Red;
                        txtJordfelMax.ForeColor = System.Drawing.Color.Red;
                        txtJordfelMin.ForeColor = System.Drawing.Color.Red;
                    }
                    // this value > max
                    else if ((dJordfelSet > dJordfelMax))
                    {
                        // Only the limit that is crossed is highlighted: above max colours the
                        // main and max boxes blue, and below min colours the main and min boxes
                        // blue.
                        txtJordfel.ForeColor = System.Drawing.Color.Blue;
                        txtJordfelMax.ForeColor = System.Drawing.Color.Blue;
                    }
                    // this value < min
                    else if ((dJordfelSet < dJordfelMin))
                    {
                        txtJordfel.ForeColor = System.Drawing.Color.Blue;
                        txtJordfelMin.ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        txtJordfel.ForeColor = System.Drawing.Color.Black;
                        txtJordfelMax.ForeColor = System.Drawing.Color.Black;
                        txtJordfelMin.ForeColor = System.Drawing.Color.Black;
                    }

                    txtJordfel.Text = string.Format(Properties.Resources.IDS_CurrentSetting,
                        Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingDesignation")),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingFactor"),
                        System.Globalization.CultureInfo.InvariantCulture),
                        dJordfelSetVal);

                    // Each limit box gets the limit factor and the matching absolute limit
                    // (GroundFaultCurrentSettingValueMax or ValueMin) through its own resource
                    // format string; the factors are parsed again here.
                    txtJordfelMax.Text = string.Format(Properties.Resources.IDS_CurrentSettingMax,
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingFactorMax"),
                        System.Globalization.CultureInfo.InvariantCulture),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingValueMax"),
                        System.Globalization.CultureInfo.InvariantCulture));
                    txtJordfelMin.Text = string.Format(Properties.Resources.IDS_CurrentSettingMin,
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingFactorMin"),
                        System.Globalization.CultureInfo.InvariantCulture),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultCurrentSettingValueMin"),
                        System.Globalization.CultureInfo.InvariantCulture));
                }

                // The ground-fault time follows the same "-1" rule and IDS_TimeSetting format as
                // the other time settings.
                if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultTimeSettingValue")) == "-1")
                {
                    txtJordTime.Text = "";
                }
                else
                {
                    txtJordTime.Text = string.Format(Properties.Resources.IDS_TimeSetting,
                        Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultTimeSettingDesignation")),
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("GroundFaultTimeSettingValue"),
                        System.Globalization.CultureInfo.InvariantCulture));
                }
            }
			catch(Exception ex) 
			{
                // The dialog appears once for every failing record, and the row is still printed
                // with the texts set before the failure.
                MessageBox.Show(ex.Message, "Rpt28");
			}
		}

		//-------------------------------------------------   p a g e  H e a d e r  -------------------------------------------------
      private void pageHeader_Format(object sender, System.EventArgs e)
      {
         // ------------- page header -----------------------------
         if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../ReferenceDesignation")) != ".")
         {
            // Reference designation and voltage are read two levels above the current record; "."
            // becomes an empty text.
            txtRefDes.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../ReferenceDesignation"));
         }
         else
         {
            txtRefDes.Text = "";
         }

         // Both parts must be present: voltage "400" with type "TN-S" gives "400 V TN-S", while a
         // "-1" voltage or a "." type blanks the whole text.
         if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../NominalVoltage")) != "-1" &&
             Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../DistributionType")) != ".")
         {
            txtSystemVolt.Text = string.Format("{0} V {1}",
                                                Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../NominalVoltage")),
                                                Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../DistributionType")));
         }
         else
         {
            txtSystemVolt.Text = "";
         }
      }

       /// <summary>
       /// Fills the footer on each page from project data three levels above the current record:
       /// logo, page number, program version and date, and the installation, customer and
       /// contractor blocks.
       /// </summary>
       private void pageFooter_Format(object sender, System.EventArgs e)
       {
           // Scratch strings for lines built from two fields; they are reset before each block so
           // one block's parts cannot leak into the next.
           string sDataField = "", sDataField2 = "";


           //--------------------- logo to be shown at bottom of page ---------------------            

           if (CommonItems.strLicCountry.Contains("UK"))
           {
               // Any licence country string containing "UK" selects this logo; all other values
               // get the default logo below.
               bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
           }
           else   // all other countries than UK
           {
               bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
           }


           //--------------------- page number -----------------------
           if (bMultiRpt)
           {
               // Adds the stored offset to the 1-based page number: with iStartPage = 3 the offset
               // is 2, so page 1 prints (3) and page 4 prints (6).
               txtPageNo.Text = string.Format("({0})", Convert.ToInt32(fPageStart.Value) + PageNumber);
           }

           //--------------------- Febdok version and date -----------------------
           txtFebdokVersion.Text = string.Format(Properties.Resources.IDS_FEBDOKVERSION_TXT,
                                                  Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../FEBDOK/FEBDOKVersion")));
           // Version and date come from resource format strings and are used as read, with no "."
           // check.
           txtFebdokDate.Text = string.Format(Properties.Resources.IDS_FEBDOKDATE_TXT,
                                               Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../FEBDOK/FEBDOKVersionDate")));

           //--------------------- installation street and number -----------------------
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Installation/StreetName")) == ".")
           {
               sDataField = "";
           }
           else
           {
               sDataField = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Installation/StreetName"));
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Installation/StreetNumber")) == ".")
           {
               sDataField2 = "";
           }
           else
           {
               sDataField2 = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Installation/StreetNumber"));
           }
           // Street name and number are joined with a space and any "." part becomes empty, so a
           // missing number leaves a trailing space and two missing parts leave a single space.
           txtInstStreet.Text = string.Format("{0} {1}", sDataField, sDataField2);

           // installation postal code and city
           sDataField = sDataField2 = "";
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Installation/PostalCode")) == ".")
           {
               sDataField = "";
           }
           else
           {
               sDataField = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Installation/PostalCode"));
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Installation/PostalDistrict")) == ".")
           {
               sDataField2 = "";
           }
           else
           {
               sDataField2 = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Installation/PostalDistrict"));
           }
           txtInstCity.Text = string.Format("{0} {1}", sDataField, sDataField2);
           // -------------------------------------------- Customer
           sDataField = sDataField2 = "";
           // Single customer fields are blanked when "."; the postal code and district line below
           // uses the same two-part join as the installation block.
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/Name")) != ".")
           {
               txtCustName.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/Name"));
           }
           else
           {
               txtCustName.Text = "";
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/Department")) != ".")
           {
              txtCustDep.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/Department"));
           }
           else
           {
              txtCustDep.Text = "";
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/StreetAddress")) == ".")
           {
               txtCustStreet.Text = "";
           }
           else
           {
               txtCustStreet.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/StreetAddress"));
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/PostalAddress")) == ".")
           {
               txtCustPostAdr.Text = "";
           }
           else
           {
               txtCustPostAdr.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/PostalAddress"));
           }
           // customer postal code and city
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/PostalCode")) == ".")
           {
               sDataField = "";
           }
           else
           {
               sDataField = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/PostalCode"));
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/PostalDistrict")) == ".")
           {
               sDataField2 = "";
           }
           else
           {
               sDataField2 = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Customer/PostalDistrict"));
           }
           txtCustPostCity.Text = string.Format("{0} {1}", sDataField, sDataField2);
           // -------------------------------------------- Contractor
           sDataField = sDataField2 = "";
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/Name")) != ".")
           {
              txtCtrName.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/Name"));
           }
           else
           {
              txtCtrName.Text = "";
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/Department")) != ".")
           {
              txtCtrDep.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/Department"));
           }
           else
           {
              txtCtrDep.Text = "";
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/StreetAddress")) == ".")
           {
              txtCtrStreet.Text = "";
           }
           else
           {
              txtCtrStreet.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/StreetAddress"));
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/PostalAddress")) == ".")
           {
              txtCtrPostal.Text = "";
           }
           else
           {
              txtCtrPostal.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/PostalAddress"));
           }
           // postal code and city
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/PostalCode")) == ".")
           {
              sDataField = "";
           }
           else
           {
              sDataField = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/PostalCode"));
           }
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/PostalDistrict")) == ".")
           {
              sDataField2 = "";
           }
           else
           {
              sDataField2 = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/PostalDistrict"));
           }
           txtCtrPostalCity.Text = string.Format("{0} {1}", sDataField, sDataField2);
           
           // phone
           sDataField = sDataField2 = "";
           // Only the first scratch string is used here; IDS_PHONE_TXT supplies the text around
           // the number, so that text still prints when no number is stored.
           if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/PhoneNumber")) == ".")
           {
              sDataField = "";
           }
           else
           {
              sDataField = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../../ProjectData/Contractor/PhoneNumber"));
           }
           txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, sDataField);
       }

		/// <summary>
		/// Runs at the start of each group; groupHeader1 is keyed on ../../ReferenceDesignation and
		/// has zero height, so it adds a bookmark and sets footer text without taking up space.
		/// </summary>
		private void groupHeader1_Format(object sender, System.EventArgs e)
		{
            // The bookmark is the report title, a backslash and txtRefDes.Text as last set by
            // pageHeader_Format, so a title T and reference R give the entry "T\R".
            groupHeader1.AddBookmark(Properties.Resources.IDS_RappName_28 + @"\" + txtRefDes.Text);		// set bookmark
			// ------------- Designbasis -----------------------------
			if (Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../DesignBasis")) != ".") 
			{
				// txtSystemNek sits in the page footer but is set here, so it changes only when a
				// new reference-designation group starts.
				txtSystemNek.Text = Convert.ToString(((GrapeCity.ActiveReports.Data.XMLDataSource)(this.DataSource)).Field("../../DesignBasis"));
			}
			else 
			{
				txtSystemNek.Text = "";
			}
		}

        /// <summary>
        /// Adds nothing to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the controls, applies positions and texts from the resource
        /// file and wires the Format and ReportStart handlers. It binds txtCircId to ../CircuitID
        /// on the parent node, keeps each detail row together and starts a new page after each
        /// group footer. It registers fPageStart as a calculated field and sets a design-time data
        /// source and an A4 landscape page, with margins of 0.39375 in (about 1 cm) and a print
        /// width of 10.85039 in (about 27.56 cm), which ReportStart later replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt28_A4L));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtCircId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceManufacturer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBreakerUnitTypeDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTrippingUnitTypeDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBreakerUnitUltimateRatedCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLongCurr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLongTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtShortCurr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtShortTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKortslCurr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJordfel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJordTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picture_Lcurve = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.picture_Th = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picture_Scurve = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picture_Icurve = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.picture_Em = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picture_Gcurve = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostAdr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustPostCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCustDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLongCurrMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtShortCurrMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLongCurrMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtShortCurrMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKortslCurrMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKortslCurrMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJordfelMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtJordfelMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceManufacturer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitTypeDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitTypeDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitUltimateRatedCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKortslCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordfel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Lcurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Th)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Scurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Icurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Em)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Gcurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongCurrMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCurrMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongCurrMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCurrMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKortslCurrMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKortslCurrMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordfelMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordfelMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCircId,
            this.txtProtectiveDeviceManufacturer1,
            this.txtBreakerUnitTypeDesignation1,
            this.txtTrippingUnitTypeDesignation1,
            this.txtBreakerUnitUltimateRatedCurrent1,
            this.txtLongCurr,
            this.txtLongCurrMax,
            this.txtLongCurrMin,
            this.txtLongTime,
            this.txtShortCurr,
            this.txtShortCurrMax,
            this.txtShortCurrMin,
            this.txtShortTime,
            this.textBox7,
            this.txtKortslCurrMin,
            this.txtKortslCurrMax,
            this.txtKortslCurr,
            this.txtJordfel,
            this.txtJordfelMax,
            this.txtJordfelMin,
            this.txtJordTime});
            this.detail.Height = 0.6496063F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtCircId
            // 
            this.txtCircId.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircId.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCircId.CanGrow = false;
            this.txtCircId.DataField = "../CircuitID";
            resources.ApplyResources(this.txtCircId, "txtCircId");
            this.txtCircId.MultiLine = false;
            this.txtCircId.Name = "txtCircId";
            this.txtCircId.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtProtectiveDeviceManufacturer1
            // 
            this.txtProtectiveDeviceManufacturer1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProtectiveDeviceManufacturer1.CanGrow = false;
            this.txtProtectiveDeviceManufacturer1.DataField = "ProtectiveDeviceManufacturer";
            resources.ApplyResources(this.txtProtectiveDeviceManufacturer1, "txtProtectiveDeviceManufacturer1");
            this.txtProtectiveDeviceManufacturer1.MultiLine = false;
            this.txtProtectiveDeviceManufacturer1.Name = "txtProtectiveDeviceManufacturer1";
            this.txtProtectiveDeviceManufacturer1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtBreakerUnitTypeDesignation1
            // 
            this.txtBreakerUnitTypeDesignation1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitTypeDesignation1.CanGrow = false;
            this.txtBreakerUnitTypeDesignation1.DataField = "BreakerUnitTypeDesignation";
            resources.ApplyResources(this.txtBreakerUnitTypeDesignation1, "txtBreakerUnitTypeDesignation1");
            this.txtBreakerUnitTypeDesignation1.MultiLine = false;
            this.txtBreakerUnitTypeDesignation1.Name = "txtBreakerUnitTypeDesignation1";
            this.txtBreakerUnitTypeDesignation1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTrippingUnitTypeDesignation1
            // 
            this.txtTrippingUnitTypeDesignation1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingUnitTypeDesignation1.CanGrow = false;
            this.txtTrippingUnitTypeDesignation1.DataField = "TrippingUnitTypeDesignation";
            resources.ApplyResources(this.txtTrippingUnitTypeDesignation1, "txtTrippingUnitTypeDesignation1");
            this.txtTrippingUnitTypeDesignation1.MultiLine = false;
            this.txtTrippingUnitTypeDesignation1.Name = "txtTrippingUnitTypeDesignation1";
            this.txtTrippingUnitTypeDesignation1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtBreakerUnitUltimateRatedCurrent1
            // 
            this.txtBreakerUnitUltimateRatedCurrent1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitUltimateRatedCurrent1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitUltimateRatedCurrent1.CanGrow = false;
            this.txtBreakerUnitUltimateRatedCurrent1.DataField = "ProtectiveDeviceNominalCurrent";
            resources.ApplyResources(this.txtBreakerUnitUltimateRatedCurrent1, "txtBreakerUnitUltimateRatedCurrent1");
            this.txtBreakerUnitUltimateRatedCurrent1.MultiLine = false;
            this.txtBreakerUnitUltimateRatedCurrent1.Name = "txtBreakerUnitUltimateRatedCurrent1";
            this.txtBreakerUnitUltimateRatedCurrent1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtLongCurr
            // 
            this.txtLongCurr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLongCurr.CanGrow = false;
            resources.ApplyResources(this.txtLongCurr, "txtLongCurr");
            this.txtLongCurr.Name = "txtLongCurr";
            this.txtLongCurr.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtLongTime
            // 
            this.txtLongTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLongTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLongTime.CanGrow = false;
            resources.ApplyResources(this.txtLongTime, "txtLongTime");
            this.txtLongTime.Name = "txtLongTime";
            this.txtLongTime.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtShortCurr
            // 
            this.txtShortCurr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCurr.CanGrow = false;
            resources.ApplyResources(this.txtShortCurr, "txtShortCurr");
            this.txtShortCurr.Name = "txtShortCurr";
            this.txtShortCurr.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtShortTime
            // 
            this.txtShortTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortTime.CanGrow = false;
            resources.ApplyResources(this.txtShortTime, "txtShortTime");
            this.txtShortTime.Name = "txtShortTime";
            this.txtShortTime.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtKortslCurr
            // 
            this.txtKortslCurr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKortslCurr.CanGrow = false;
            resources.ApplyResources(this.txtKortslCurr, "txtKortslCurr");
            this.txtKortslCurr.Name = "txtKortslCurr";
            this.txtKortslCurr.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtJordfel
            // 
            this.txtJordfel.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJordfel.CanGrow = false;
            resources.ApplyResources(this.txtJordfel, "txtJordfel");
            this.txtJordfel.Name = "txtJordfel";
            this.txtJordfel.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.CanGrow = false;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtJordTime
            // 
            this.txtJordTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJordTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJordTime.CanGrow = false;
            resources.ApplyResources(this.txtJordTime, "txtJordTime");
            this.txtJordTime.Name = "txtJordTime";
            this.txtJordTime.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1,
            this.textBox3,
            this.textBox2,
            this.textBox6,
            this.picture_Lcurve,
            this.picture_Th,
            this.textBox4,
            this.picture_Scurve,
            this.textBox1,
            this.picture_Icurve,
            this.picture_Em,
            this.textBox5,
            this.picture_Gcurve,
            this.LblHeadTxt});
            this.pageHeader.Height = 1.512221F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 10.84646F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // picture_Lcurve
            // 
            resources.ApplyResources(this.picture_Lcurve, "picture_Lcurve");
            this.picture_Lcurve.ImageData = null;
            this.picture_Lcurve.Name = "picture_Lcurve";
            this.picture_Lcurve.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // picture_Th
            // 
            resources.ApplyResources(this.picture_Th, "picture_Th");
            this.picture_Th.ImageData = null;
            this.picture_Th.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picture_Th.Name = "picture_Th";
            this.picture_Th.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // picture_Scurve
            // 
            resources.ApplyResources(this.picture_Scurve, "picture_Scurve");
            this.picture_Scurve.ImageData = null;
            this.picture_Scurve.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picture_Scurve.Name = "picture_Scurve";
            this.picture_Scurve.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // picture_Icurve
            // 
            resources.ApplyResources(this.picture_Icurve, "picture_Icurve");
            this.picture_Icurve.ImageData = null;
            this.picture_Icurve.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picture_Icurve.Name = "picture_Icurve";
            this.picture_Icurve.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // picture_Em
            // 
            resources.ApplyResources(this.picture_Em, "picture_Em");
            this.picture_Em.ImageData = null;
            this.picture_Em.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picture_Em.Name = "picture_Em";
            this.picture_Em.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.CanGrow = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // picture_Gcurve
            // 
            resources.ApplyResources(this.picture_Gcurve, "picture_Gcurve");
            this.picture_Gcurve.ImageData = null;
            this.picture_Gcurve.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picture_Gcurve.Name = "picture_Gcurve";
            this.picture_Gcurve.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape8,
            this.txtSystemVolt,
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
            this.txtCtrPostalCity,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstCity,
            this.textBox13,
            this.txtCustName,
            this.txtCustStreet,
            this.txtCustPostAdr,
            this.txtCustPostCity,
            this.textBox9,
            this.reportInfo1,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.textBox12,
            this.txtRefDes,
            this.label1,
            this.label2,
            this.label3,
            this.txtCustDep,
            this.txtPageNo});
            this.pageFooter.Height = 1.188889F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // txtSystemVolt
            // 
            resources.ApplyResources(this.txtSystemVolt, "txtSystemVolt");
            this.txtSystemVolt.Name = "txtSystemVolt";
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
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostalCity
            // 
            this.txtCtrPostalCity.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
            this.txtCtrPostalCity.Name = "txtCtrPostalCity";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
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
            this.txtInstStreet.CanGrow = false;
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.MultiLine = false;
            this.txtInstStreet.Name = "txtInstStreet";
            // 
            // txtInstCity
            // 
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
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustStreet
            // 
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // txtCustPostAdr
            // 
            resources.ApplyResources(this.txtCustPostAdr, "txtCustPostAdr");
            this.txtCustPostAdr.Name = "txtCustPostAdr";
            // 
            // txtCustPostCity
            // 
            resources.ApplyResources(this.txtCustPostCity, "txtCustPostCity");
            this.txtCustPostCity.Name = "txtCustPostCity";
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
            // txtSystemNek
            // 
            resources.ApplyResources(this.txtSystemNek, "txtSystemNek");
            this.txtSystemNek.Name = "txtSystemNek";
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
            // txtCtrPostal
            // 
            this.txtCtrPostal.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // textBox12
            // 
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            // 
            // txtRefDes
            // 
            this.txtRefDes.CanGrow = false;
            resources.ApplyResources(this.txtRefDes, "txtRefDes");
            this.txtRefDes.MultiLine = false;
            this.txtRefDes.Name = "txtRefDes";
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "../../ReferenceDesignation";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // txtCustDep
            // 
            this.txtCustDep.CanGrow = false;
            resources.ApplyResources(this.txtCustDep, "txtCustDep");
            this.txtCustDep.MultiLine = false;
            this.txtCustDep.Name = "txtCustDep";
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // txtLongCurrMax
            // 
            this.txtLongCurrMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLongCurrMax.CanGrow = false;
            resources.ApplyResources(this.txtLongCurrMax, "txtLongCurrMax");
            this.txtLongCurrMax.Name = "txtLongCurrMax";
            this.txtLongCurrMax.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtShortCurrMax
            // 
            this.txtShortCurrMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCurrMax.CanGrow = false;
            resources.ApplyResources(this.txtShortCurrMax, "txtShortCurrMax");
            this.txtShortCurrMax.Name = "txtShortCurrMax";
            this.txtShortCurrMax.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtLongCurrMin
            // 
            this.txtLongCurrMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLongCurrMin.CanGrow = false;
            resources.ApplyResources(this.txtLongCurrMin, "txtLongCurrMin");
            this.txtLongCurrMin.Name = "txtLongCurrMin";
            this.txtLongCurrMin.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtShortCurrMin
            // 
            this.txtShortCurrMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtShortCurrMin.CanGrow = false;
            resources.ApplyResources(this.txtShortCurrMin, "txtShortCurrMin");
            this.txtShortCurrMin.Name = "txtShortCurrMin";
            this.txtShortCurrMin.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtKortslCurrMax
            // 
            this.txtKortslCurrMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKortslCurrMax.CanGrow = false;
            resources.ApplyResources(this.txtKortslCurrMax, "txtKortslCurrMax");
            this.txtKortslCurrMax.Name = "txtKortslCurrMax";
            this.txtKortslCurrMax.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtKortslCurrMin
            // 
            this.txtKortslCurrMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtKortslCurrMin.CanGrow = false;
            resources.ApplyResources(this.txtKortslCurrMin, "txtKortslCurrMin");
            this.txtKortslCurrMin.Name = "txtKortslCurrMin";
            this.txtKortslCurrMin.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtJordfelMax
            // 
            this.txtJordfelMax.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJordfelMax.CanGrow = false;
            resources.ApplyResources(this.txtJordfelMax, "txtJordfelMax");
            this.txtJordfelMax.Name = "txtJordfelMax";
            this.txtJordfelMax.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtJordfelMin
            // 
            this.txtJordfelMin.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtJordfelMin.CanGrow = false;
            resources.ApplyResources(this.txtJordfelMin, "txtJordfelMin");
            this.txtJordfelMin.Name = "txtJordfelMin";
            this.txtJordfelMin.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // Data Source
            GrapeCity.ActiveReports.Data.XMLDataSource ds = new GrapeCity.ActiveReports.Data.XMLDataSource();
            ds.FileURL = @"\\psf\Home\Documents\Febdok_Component\trunk\SolreRen\Documentation\XML-Files\FEBDOK_DocumentXML_Type28.xml";
            ds.RecordsetPattern = "//CircuitProtectiveDevice";
            this.DataSource = ds;
            // Report
            this.MasterReport = false;
            this.CalculatedFields.Add(this.fPageStart);
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.85039F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt28_A4L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCircId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceManufacturer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitTypeDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitTypeDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitUltimateRatedCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKortslCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordfel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Lcurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Th)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Scurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Icurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Em)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Gcurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostAdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustPostCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongCurrMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCurrMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongCurrMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCurrMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKortslCurrMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKortslCurrMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordfelMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJordfelMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
