#pragma warning disable CA1416

using System;
using System.Globalization;
using System.Xml;
using FebUtil.Operations;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using DDCssLib;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using System.Drawing.Printing;
using SolreRen.Rpt72;

namespace SolreRen.Rpt76
{
	/// <summary>
	/// Summary description for Rpt76_A4p.
	/// </summary>
	public class Rpt76_A4p : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Backing field of strXmlFile. ReportStart, detail_Format and groupFooter1_Format each
		/// open this path, so it has to be set before the report runs.
		/// </summary>
		private string xmlfile;

		/// <summary>
		/// Main record source built in ReportStart. The format handlers declare locals with the
		/// same name, which hide this field inside those methods.
		/// </summary>
		private XMLDataSource dsrpt;
		private System.Drawing.Image imgLogoFile;
		/// <summary>
		/// sub1, sub2 and sub3 are reused for every record: sub1 is hosted by subRpt_BC2, sub2 by
		/// subRpt_Curve and sub3 by subBuAn. They are created in ReportStart and disposed in
		/// ReportEnd.
		/// </summary>
		private Rpt_BC2 sub1;
		private Rpt_Curve sub2;
		private Rpt_BuAn sub3;
		/// <summary>
		/// The controls below are created and placed by InitializeComponent, and detail_Format and
		/// pageFooter_Format fill them at run time.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private Label label_Manufacturer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturer;
		private Label lbl_Head1;
		private Label label_TypeDesignationBreakingUnit;
		private CheckBox chk_ObsoleteDevice;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDesignationBreakingUnit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUltimateRatedCurrent;
		private Label lbl_LastModifiedDate;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLastModifiedDate;
		private Label label_UltimateRatedCurrent;
		private Label lbltxtUltimateRatedCurrent;
		private Label label_BreakerUnitClass;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitClass;
		private Label label_NominalCurrent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalCurrent;
		private Label label_PerformanceClass;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPerformanceClass;
		private Label label_Availability;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAvailability;
		private Label label_RatedVoltage;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedVoltage;
		private Label label_Standard;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStandard;
		private Label label_MaxOperationalVoltage;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxOperationalVoltage;
		private Label lbltxtMaxOperationalVoltage;
		private CheckBox chk_UseDataInDiscriminationAnalysis;
		private SubReport subRpt_BC2;
		private SubReport subRpt_Curve;
		private PageHeader pageHeader;
		private Label LblHeadTxt;
		private PageFooter pageFooter;
		private Shape shape6;
		private Shape shape5;
		private Shape shape8;
		private Shape shape7;
		private Shape shape2;
		private Picture bmpFebdokLogo;
		private Picture bmpFirma;
		private ReportInfo reportInfo1;
		private TextBox txtDesc;
		private TextBox txtFebdokVersion;
		private TextBox txtFebdokDate;
		private Shape shape9;
		private ReportInfo reportInfoPage;
		private ReportInfo reportInfoPageCount;
		private Shape shape1;
		private TextBox txtCtrDep;
		private TextBox txtCtrPhone;
		private TextBox txtCtrPostalCity;
		private TextBox txtCtrPostal;
		private TextBox txtCtrStreet;
		private TextBox txtCtrName;
		private Label label21;
		private Label label22;
		private Label label23;
		private CheckBox chk_CurrentLimitingDevice;
		private SubReport subBuAn;
		private Label label_DeviceId;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;

		/// <summary>
		/// Only builds the control tree. Data is not bound until ReportStart reads strXmlFile.
		/// </summary>
		public Rpt76_A4p()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Path of the XML document that the report and its subreports read from.
		/// </summary>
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
		/// Runs once at the start of each run, before any page or record is formatted. The
		/// subreports, page settings and data source made here are what the later handlers depend
		/// on.
		/// </summary>
		private void Rpt76_A4p_ReportStart(object sender, System.EventArgs e)
		{
			string strFileName="";
			// A new instance is created on every run because ReportEnd disposes the previous ones.
			sub1 = new Rpt_BC2();
			sub2 = new Rpt_Curve();
			sub3 = new Rpt_BuAn();

			// LblHeadTxt is invisible and the page header has zero height, so this text does not
			// show on the page.
			LblHeadTxt.Text = SolreRen.Properties.Resources.IDS_RappName_76;

			// A failure here only shows a message. The page settings below are still applied.
			try
			{
				base.Document.Printer.PrinterName = "";
				// The Custom paper kind lets the explicit size take effect: 21 cm is 8.27 in, or
				// 827 hundredths, and 29.7 cm gives 1169.
				this.PageSettings.PaperKind = PaperKind.Custom;
				// CmToInch returns inches, which are scaled to the hundredths of an inch that PaperSize expects.
				this.Document.Printer.PaperSize = new PaperSize("A4", (int)Math.Round(SectionReport.CmToInch(21f) * 100f), (int)Math.Round(SectionReport.CmToInch(29.7f) * 100f));
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
			}
			// These settings replace the landscape setup from the designer with portrait A4. The
			// left margin is 2 cm (0.787 in) and the other margins are 1 cm (0.394 in).
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);
			this.PageSettings.Margins.Left = SectionReport.CmToInch(2f);
			this.PageSettings.Margins.Right = SectionReport.CmToInch(1f);
			this.PageSettings.Margins.Top = SectionReport.CmToInch(1f);
			PageSettings.Orientation = PageOrientation.Portrait;
			this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
			this.PageSettings.PaperWidth = SectionReport.CmToInch(21f);
			// The usable width is 21 − 2 − 1 = 18 cm, so a 17.86 cm body fits with 0.14 cm to
			// spare.
			this.PrintWidth = SectionReport.CmToInch(17.86f);

			try
			{
				// Each node that matches //BreakerUnitData becomes one detail record. This
				// replaces the //ProtectiveDeviceData pattern set by the designer.
				dsrpt = new XMLDataSource(strXmlFile, "//BreakerUnitData");
				this.DataSource = dsrpt;
				strFileName = ((XMLDataSource)this.DataSource).Field("../Contractor/LogoFile").ToString();
				// A field value of "." is treated as absent here and in every handler. Both "."
				// and an empty name hide the logo picture.
				if (strFileName != ".")
				{
					if (!string.IsNullOrEmpty(strFileName))
					{
						imgLogoFile = BitmapService.GetImageForBitmapString(strFileName);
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
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				// On failure the method leaves early, so the header colours below are not applied.
				return;
			}
			lbl_Head1.BackColor = CommonItems.clBackGround;
			lbl_Head1.ForeColor = CommonItems.clForeGround;
		}

		private void Rpt76_A4p_PageStart(object sender, System.EventArgs e)
		{
			// Sets the flag on the shared curve subreport at the start of every page. sub2 already
			// exists because ReportStart runs before any page starts.
			sub2.bNewPage = true;
		}

		private void Rpt76_A4p_ReportEnd(object sender, System.EventArgs e)
		{
			// Disposes the instances created in ReportStart, then forces a garbage collection. A
			// later run gets new instances from ReportStart.
			sub1.Dispose();
			sub2.Dispose();
			sub3.Dispose();
			GC.Collect();
		}

		/// <summary>
		/// Runs for each record. It first rebinds the record's subreports, then applies the same
		/// rule to each field: "0" or "." hides the label and its value, and any other value shows
		/// them and fills the text. The checkboxes change only on exactly "0" or "1", so any other
		/// value leaves the state from the previous record.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			try
			{
				// A new source is opened over the same file, and its NodeList is then replaced
				// with the current record's nodes. As a result the subreport lists only this
				// record's capacities.
				XMLDataSource dsrpt = new XMLDataSource(strXmlFile, "//BreakingCapacities");
				dsrpt.NodeList = (XmlNodeList)((XMLDataSource)this.DataSource).Field("BreakerUnitBreakingCapacities/BreakingCapacities", true);
				sub1.DataSource = dsrpt;
				this.subRpt_BC2.Report = sub1;

				// Same binding as above, for the article-number subreport.
				XMLDataSource dsrptBuAn = new XMLDataSource(strXmlFile, "//BreakerUnitArticeNumbers");
				dsrptBuAn.NodeList = (XmlNodeList)((XMLDataSource)this.DataSource).Field("BreakerUnitArticeNumbers", true);
				sub3.DataSource = dsrptBuAn;
				this.subBuAn.Report = sub3;
			}
			catch (System.Exception ex)
			{
				// After an error the method continues, so the field visibility below is still
				// updated for this record.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}

			// The curve footer shows only when the record has a ProtectiveDeviceCurve/DeviceId
			// other than ".".
			if (((XMLDataSource)this.DataSource).Field("ProtectiveDeviceCurve/DeviceId").ToString() == ".")
			{
				groupFooter1.Visible = false;
            }
			else
			{
				groupFooter1.Visible = true;
			}

			if (((XMLDataSource)this.DataSource).Field("Manufacturer").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("Manufacturer").ToString() == ".")
			{
				label_Manufacturer.Visible = false;
				txtManufacturer.Visible = false;
			}
			else
			{
				label_Manufacturer.Visible = true;
				txtManufacturer.Visible = true;
				this.txtManufacturer.Text = (string)((XMLDataSource)this.DataSource).Field("Manufacturer").ToString();
			}

			if (((XMLDataSource)this.DataSource).Field("TypeDesignationBreakingUnit").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("TypeDesignationBreakingUnit").ToString() == ".")
			{
				label_TypeDesignationBreakingUnit.Visible = false;
				txtTypeDesignationBreakingUnit.Visible = false;
			}
			else
			{
				label_TypeDesignationBreakingUnit.Visible = true;
				txtTypeDesignationBreakingUnit.Visible = true;
				this.txtTypeDesignationBreakingUnit.Text = (string)((XMLDataSource)this.DataSource).Field("TypeDesignationBreakingUnit").ToString();
			}

			if (((XMLDataSource)this.DataSource).Field("UltimateRatedCurrent").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("UltimateRatedCurrent").ToString() == ".")
			{
				label_UltimateRatedCurrent.Visible = false;
				txtUltimateRatedCurrent.Visible = false;
				lbltxtUltimateRatedCurrent.Visible = false;
			}
			else
			{
				label_UltimateRatedCurrent.Visible = true;
				lbltxtUltimateRatedCurrent.Visible = true;
				txtUltimateRatedCurrent.Visible = true;
				// The value is parsed with the invariant culture and printed with the current
				// culture. For example, "6.5" becomes 6.5 and then "6.50", or "6,50" under a
				// comma-decimal culture.
				this.txtUltimateRatedCurrent.Text = String.Format("{0:0.00}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("UltimateRatedCurrent"), CultureInfo.InvariantCulture));
			}

			if (((XMLDataSource)this.DataSource).Field("NominalCurrent").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("NominalCurrent").ToString() == ".")
			{
				label_NominalCurrent.Visible = false;
				txtNominalCurrent.Visible = false;
			}
			else
			{
				label_NominalCurrent.Visible = true;
				txtNominalCurrent.Visible = true;
				// The value is printed as stored, without numeric parsing or rounding.
				this.txtNominalCurrent.Text = String.Format("{0}", ((XMLDataSource)this.DataSource).Field("NominalCurrent"), CultureInfo.InvariantCulture);
			}

			if (((XMLDataSource)this.DataSource).Field("PerformanceClass").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("PerformanceClass").ToString() == ".")
			{
				label_PerformanceClass.Visible = false;
				txtPerformanceClass.Visible = false;
			}
			else
			{
				label_PerformanceClass.Visible = true;
				txtPerformanceClass.Visible = true;
				this.txtPerformanceClass.Text = (string)((XMLDataSource)this.DataSource).Field("PerformanceClass").ToString();
			}

			if (((XMLDataSource)this.DataSource).Field("RatedVoltage").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("RatedVoltage").ToString() == ".")
			{
				label_RatedVoltage.Visible = false;
				txtRatedVoltage.Visible = false;
			}
			else
			{
				label_RatedVoltage.Visible = true;
				txtRatedVoltage.Visible = true;
				this.txtRatedVoltage.Text = String.Format("{0}", ((XMLDataSource)this.DataSource).Field("RatedVoltage"), CultureInfo.InvariantCulture);
			}

			if (((XMLDataSource)this.DataSource).Field("MaxOperationalVoltage").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("MaxOperationalVoltage").ToString() == ".")
			{
				label_MaxOperationalVoltage.Visible = false;
                txtMaxOperationalVoltage.Visible = false;
				lbltxtMaxOperationalVoltage.Visible = false;
			}
			else
			{
				label_MaxOperationalVoltage.Visible = true;
				lbltxtMaxOperationalVoltage.Visible = true;
				txtMaxOperationalVoltage.Visible = true;
				// Formatting keeps one decimal place: "400" becomes "400.0" and "0.69" becomes
				// "0.7".
				this.txtMaxOperationalVoltage.Text = String.Format("{0:0.0}", Convert.ToDouble(((XMLDataSource)this.DataSource).Field("MaxOperationalVoltage"), CultureInfo.InvariantCulture));
			}

			if (((XMLDataSource)this.DataSource).Field("ObsoleteDevice").ToString() == "0")
			{
				chk_ObsoleteDevice.Checked = false;
			}
			else if (((XMLDataSource)this.DataSource).Field("ObsoleteDevice").ToString() == "1")
			{
				chk_ObsoleteDevice.Checked = true;
			}

			if (((XMLDataSource)this.DataSource).Field("LastModifiedDate").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("LastModifiedDate").ToString() == ".")
			{
				lbl_LastModifiedDate.Visible = false;
				txtLastModifiedDate.Visible = false;
			}
			else
			{
				lbl_LastModifiedDate.Visible = true;
				txtLastModifiedDate.Visible = true;
				this.txtLastModifiedDate.Text = (string)((XMLDataSource)this.DataSource).Field("LastModifiedDate").ToString();
			}

			// Only "." hides this pair. A value of "0" is passed to
			// CommonItems.GetBreakerUnitClass and converted to display text.
			if (((XMLDataSource)this.DataSource).Field("BreakerUnitClass").ToString() == ".")
			{
				label_BreakerUnitClass.Visible = false;
				txtBreakerUnitClass.Visible = false;
			}
			else
			{
				label_BreakerUnitClass.Visible = true;
				txtBreakerUnitClass.Visible = true;
				this.txtBreakerUnitClass.Text = CommonItems.GetBreakerUnitClass((string)((XMLDataSource)this.DataSource).Field("BreakerUnitClass").ToString());
			}

			if (((XMLDataSource)this.DataSource).Field("Availability").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("Availability").ToString() == ".")
			{
				label_Availability.Visible = false;
				txtAvailability.Visible = false;
			}
			else
			{
				label_Availability.Visible = true;
				txtAvailability.Visible = true;
				this.txtAvailability.Text = (string)((XMLDataSource)this.DataSource).Field("Availability").ToString();
			}

			if (((XMLDataSource)this.DataSource).Field("CurrentLimitingDevice").ToString() == "0")
			{
				chk_CurrentLimitingDevice.Checked = false;
			}
			else if (((XMLDataSource)this.DataSource).Field("CurrentLimitingDevice").ToString() == "1")
			{
				chk_CurrentLimitingDevice.Checked = true;
			}

			if (((XMLDataSource)this.DataSource).Field("Standard").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("Standard").ToString() == ".")
			{
				label_Standard.Visible = false;
				txtStandard.Visible = false;
			}
			else
			{
				label_Standard.Visible = true;
				txtStandard.Visible = true;
				this.txtStandard.Text = (string)((XMLDataSource)this.DataSource).Field("Standard").ToString();
			}

			if (((XMLDataSource)this.DataSource).Field("UseDataInDiscriminationAnalysis").ToString() == "0")
			{
				chk_UseDataInDiscriminationAnalysis.Checked = false;
			}
			else if (((XMLDataSource)this.DataSource).Field("UseDataInDiscriminationAnalysis").ToString() == "1")
			{
				chk_UseDataInDiscriminationAnalysis.Checked = true;
			}

			// The DeviceId text is gated by the Standard field: when Standard is "0" or ".", the
			// label is blanked. This overwrites the resource text set by the designer.
			if (((XMLDataSource)this.DataSource).Field("Standard").ToString() == "0" || ((XMLDataSource)this.DataSource).Field("Standard").ToString() == ".")
			{
				label_DeviceId.Text = "";
			}
			else
			{
				label_DeviceId.Text = (string)((XMLDataSource)this.DataSource).Field("DeviceId").ToString();
			}
		}

		/// <summary>
		/// Fills the footer on each page with the logo, the version text and the contractor block,
		/// all read relative to the current record through "../".
		/// </summary>
		private void pageFooter_Format(object sender, System.EventArgs e)
		{
			string iPostalCode, sPostalDistrict;
			iPostalCode = sPostalDistrict = "";

			// A licence country containing "UK" selects the alternative logo resource.
			if (CommonItems.strLicCountry.Contains("UK"))
			{
				bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
            }
			else
			{
				bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
			}

			try
			{
				// The version and date are inserted into format strings taken from the resources.
				txtFebdokVersion.Text = String.Format(SolreRen.Properties.Resources.IDS_FEBDOKVERSION_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersion").ToString());
				txtFebdokDate.Text = String.Format(SolreRen.Properties.Resources.IDS_FEBDOKDATE_TXT, ((XMLDataSource)this.DataSource).Field("../FEBDOK/FEBDOKVersionDate").ToString());
				iPostalCode = sPostalDistrict = "";
				// Each contractor field that is "." is shown as empty text instead.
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
					iPostalCode = "";
				}
				else
				{
					iPostalCode = ((XMLDataSource)this.DataSource).Field("../Contractor/PostalCode").ToString();
				}
				if (((XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict").ToString() == ".")
				{
					sPostalDistrict = "";
				}
				else
				{
					sPostalDistrict = ((XMLDataSource)this.DataSource).Field("../Contractor/PostalDistrict").ToString();
				}
				// Joins the code and the district with one space, so "12345" and "Town" give
				// "12345 Town". When both are absent the result is a single space.
				txtCtrPostalCity.Text = String.Format("{0} {1}", iPostalCode, sPostalDistrict);

				// iPostalCode is reused from here on to hold the phone number.
				iPostalCode = sPostalDistrict  = "";
				if (((XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber").ToString() == ".")
				{
					iPostalCode = "";
				}
				else
				{
					iPostalCode = ((XMLDataSource)this.DataSource).Field("../Contractor/PhoneNumber").ToString();
				}
				txtCtrPhone.Text = String.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, iPostalCode);
			}
			catch (System.Exception ex)
			{
				// Fields assigned before the failure keep their new text, and the rest keep the
				// text from the previous page.
				System.Windows.Forms.MessageBox.Show(ex.Message, "Footer format");
			}
		}

		/// <summary>
		/// Binds the curve subreport to the DrawingElement nodes under the current record's
		/// ProtectiveDeviceCurve, using the same NodeList replacement as detail_Format.
		/// </summary>
		private void groupFooter1_Format(object sender, EventArgs e)
		{
			XMLDataSource dsrpt = new XMLDataSource(strXmlFile, "//DrawingElement");
			dsrpt.NodeList = (XmlNodeList)((XMLDataSource)this.DataSource).Field("ProtectiveDeviceCurve/DrawingElement", true);
			sub2.DataSource = dsrpt;
			this.subRpt_Curve.Report = sub2;
		}

		/// <summary>
		/// Only forwards to the base class. The subreports are released in ReportEnd, not here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// Applies the localized resources for placement and text, builds the sections in the order
		/// page header, group header, detail, group footer, page footer, and wires the events. The
		/// design-time data source and the landscape page setup are replaced in ReportStart.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt76_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource designerDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.label_Manufacturer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtManufacturer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_Head1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_TypeDesignationBreakingUnit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chk_ObsoleteDevice = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtTypeDesignationBreakingUnit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUltimateRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_LastModifiedDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLastModifiedDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_UltimateRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbltxtUltimateRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakerUnitClass = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtBreakerUnitClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_NominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_PerformanceClass = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPerformanceClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_Availability = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAvailability = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_RatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_Standard = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtStandard = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_MaxOperationalVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtMaxOperationalVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtMaxOperationalVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chk_UseDataInDiscriminationAnalysis = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.subRpt_BC2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subRpt_Curve = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.chk_CurrentLimitingDevice = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.subBuAn = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_DeviceId = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label_Manufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeDesignationBreakingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ObsoleteDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationBreakingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimateRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_UltimateRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtUltimateRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakerUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformanceClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Availability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Standard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MaxOperationalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxOperationalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtMaxOperationalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_UseDataInDiscriminationAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CurrentLimitingDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DeviceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label_Manufacturer
            // 
            resources.ApplyResources(this.label_Manufacturer, "label_Manufacturer");
            this.label_Manufacturer.Name = "label_Manufacturer";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.CanGrow = false;
            resources.ApplyResources(this.txtManufacturer, "txtManufacturer");
            this.txtManufacturer.MultiLine = false;
            this.txtManufacturer.Name = "txtManufacturer";
            // 
            // lbl_Head1
            // 
            resources.ApplyResources(this.lbl_Head1, "lbl_Head1");
            this.lbl_Head1.Name = "lbl_Head1";
            this.lbl_Head1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label_TypeDesignationBreakingUnit
            // 
            resources.ApplyResources(this.label_TypeDesignationBreakingUnit, "label_TypeDesignationBreakingUnit");
            this.label_TypeDesignationBreakingUnit.Name = "label_TypeDesignationBreakingUnit";
            // 
            // chk_ObsoleteDevice
            // 
            resources.ApplyResources(this.chk_ObsoleteDevice, "chk_ObsoleteDevice");
            this.chk_ObsoleteDevice.Name = "chk_ObsoleteDevice";
            this.chk_ObsoleteDevice.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // txtTypeDesignationBreakingUnit
            // 
            this.txtTypeDesignationBreakingUnit.CanGrow = false;
            resources.ApplyResources(this.txtTypeDesignationBreakingUnit, "txtTypeDesignationBreakingUnit");
            this.txtTypeDesignationBreakingUnit.MultiLine = false;
            this.txtTypeDesignationBreakingUnit.Name = "txtTypeDesignationBreakingUnit";
            // 
            // txtUltimateRatedCurrent
            // 
            this.txtUltimateRatedCurrent.CanGrow = false;
            resources.ApplyResources(this.txtUltimateRatedCurrent, "txtUltimateRatedCurrent");
            this.txtUltimateRatedCurrent.MultiLine = false;
            this.txtUltimateRatedCurrent.Name = "txtUltimateRatedCurrent";
            // 
            // lbl_LastModifiedDate
            // 
            resources.ApplyResources(this.lbl_LastModifiedDate, "lbl_LastModifiedDate");
            this.lbl_LastModifiedDate.Name = "lbl_LastModifiedDate";
            // 
            // txtLastModifiedDate
            // 
            this.txtLastModifiedDate.CanGrow = false;
            resources.ApplyResources(this.txtLastModifiedDate, "txtLastModifiedDate");
            this.txtLastModifiedDate.MultiLine = false;
            this.txtLastModifiedDate.Name = "txtLastModifiedDate";
            // 
            // label_UltimateRatedCurrent
            // 
            resources.ApplyResources(this.label_UltimateRatedCurrent, "label_UltimateRatedCurrent");
            this.label_UltimateRatedCurrent.Name = "label_UltimateRatedCurrent";
            // 
            // lbltxtUltimateRatedCurrent
            // 
            resources.ApplyResources(this.lbltxtUltimateRatedCurrent, "lbltxtUltimateRatedCurrent");
            this.lbltxtUltimateRatedCurrent.Name = "lbltxtUltimateRatedCurrent";
            this.lbltxtUltimateRatedCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label_BreakerUnitClass
            // 
            resources.ApplyResources(this.label_BreakerUnitClass, "label_BreakerUnitClass");
            this.label_BreakerUnitClass.Name = "label_BreakerUnitClass";
            // 
            // txtBreakerUnitClass
            // 
            this.txtBreakerUnitClass.CanGrow = false;
            resources.ApplyResources(this.txtBreakerUnitClass, "txtBreakerUnitClass");
            this.txtBreakerUnitClass.MultiLine = false;
            this.txtBreakerUnitClass.Name = "txtBreakerUnitClass";
            // 
            // label_NominalCurrent
            // 
            resources.ApplyResources(this.label_NominalCurrent, "label_NominalCurrent");
            this.label_NominalCurrent.Name = "label_NominalCurrent";
            // 
            // txtNominalCurrent
            // 
            this.txtNominalCurrent.CanGrow = false;
            resources.ApplyResources(this.txtNominalCurrent, "txtNominalCurrent");
            this.txtNominalCurrent.MultiLine = false;
            this.txtNominalCurrent.Name = "txtNominalCurrent";
            // 
            // label_PerformanceClass
            // 
            resources.ApplyResources(this.label_PerformanceClass, "label_PerformanceClass");
            this.label_PerformanceClass.Name = "label_PerformanceClass";
            // 
            // txtPerformanceClass
            // 
            this.txtPerformanceClass.CanGrow = false;
            resources.ApplyResources(this.txtPerformanceClass, "txtPerformanceClass");
            this.txtPerformanceClass.MultiLine = false;
            this.txtPerformanceClass.Name = "txtPerformanceClass";
            // 
            // label_Availability
            // 
            resources.ApplyResources(this.label_Availability, "label_Availability");
            this.label_Availability.Name = "label_Availability";
            // 
            // txtAvailability
            // 
            this.txtAvailability.CanGrow = false;
            resources.ApplyResources(this.txtAvailability, "txtAvailability");
            this.txtAvailability.MultiLine = false;
            this.txtAvailability.Name = "txtAvailability";
            // 
            // label_RatedVoltage
            // 
            resources.ApplyResources(this.label_RatedVoltage, "label_RatedVoltage");
            this.label_RatedVoltage.Name = "label_RatedVoltage";
            // 
            // txtRatedVoltage
            // 
            this.txtRatedVoltage.CanGrow = false;
            resources.ApplyResources(this.txtRatedVoltage, "txtRatedVoltage");
            this.txtRatedVoltage.MultiLine = false;
            this.txtRatedVoltage.Name = "txtRatedVoltage";
            // 
            // label_Standard
            // 
            resources.ApplyResources(this.label_Standard, "label_Standard");
            this.label_Standard.Name = "label_Standard";
            // 
            // txtStandard
            // 
            this.txtStandard.CanGrow = false;
            resources.ApplyResources(this.txtStandard, "txtStandard");
            this.txtStandard.MultiLine = false;
            this.txtStandard.Name = "txtStandard";
            // 
            // label_MaxOperationalVoltage
            // 
            resources.ApplyResources(this.label_MaxOperationalVoltage, "label_MaxOperationalVoltage");
            this.label_MaxOperationalVoltage.Name = "label_MaxOperationalVoltage";
            // 
            // txtMaxOperationalVoltage
            // 
            this.txtMaxOperationalVoltage.CanGrow = false;
            resources.ApplyResources(this.txtMaxOperationalVoltage, "txtMaxOperationalVoltage");
            this.txtMaxOperationalVoltage.MultiLine = false;
            this.txtMaxOperationalVoltage.Name = "txtMaxOperationalVoltage";
            // 
            // lbltxtMaxOperationalVoltage
            // 
            resources.ApplyResources(this.lbltxtMaxOperationalVoltage, "lbltxtMaxOperationalVoltage");
            this.lbltxtMaxOperationalVoltage.Name = "lbltxtMaxOperationalVoltage";
            this.lbltxtMaxOperationalVoltage.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // chk_UseDataInDiscriminationAnalysis
            // 
            resources.ApplyResources(this.chk_UseDataInDiscriminationAnalysis, "chk_UseDataInDiscriminationAnalysis");
            this.chk_UseDataInDiscriminationAnalysis.Name = "chk_UseDataInDiscriminationAnalysis";
            this.chk_UseDataInDiscriminationAnalysis.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // subRpt_BC2
            // 
            this.subRpt_BC2.CloseBorder = false;
            resources.ApplyResources(this.subRpt_BC2, "subRpt_BC2");
            this.subRpt_BC2.Name = "subRpt_BC2";
            this.subRpt_BC2.Report = null;
            // 
            // subRpt_Curve
            // 
            this.subRpt_Curve.CanShrink = false;
            this.subRpt_Curve.CloseBorder = false;
            resources.ApplyResources(this.subRpt_Curve, "subRpt_Curve");
            this.subRpt_Curve.Name = "subRpt_Curve";
            this.subRpt_Curve.Report = null;
            // 
            // chk_CurrentLimitingDevice
            // 
            resources.ApplyResources(this.chk_CurrentLimitingDevice, "chk_CurrentLimitingDevice");
            this.chk_CurrentLimitingDevice.Name = "chk_CurrentLimitingDevice";
            this.chk_CurrentLimitingDevice.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // subBuAn
            // 
            this.subBuAn.CloseBorder = false;
            resources.ApplyResources(this.subBuAn, "subBuAn");
            this.subBuAn.Name = "subBuAn";
            this.subBuAn.Report = null;
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            this.LblHeadTxt.Text = global::SolreRen.Properties.Resources.IDS_RappName_76;
            this.LblHeadTxt.Visible = false;
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999f)), null, null, null, null);
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999f)), null, null, null, null);
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999f)), null, null, null, null);
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999f)), null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999f)), null, null, null, null);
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
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            // 
            // txtDesc
            // 
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            // 
            // txtFebdokVersion
            // 
            this.txtFebdokVersion.DataField = "../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            this.txtFebdokDate.DataField = "../FEBDOK/FEBDOKVersionDate";
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999f)), null, null, null, null);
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
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(((float?)(9.999999f)), null, null, null, null);
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // txtCtrPostalCity
            // 
            this.txtCtrPostalCity.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
            this.txtCtrPostalCity.Name = "txtCtrPostalCity";
            // 
            // txtCtrPostal
            // 
            this.txtCtrPostal.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label_DeviceId
            // 
            resources.ApplyResources(this.label_DeviceId, "label_DeviceId");
            this.label_DeviceId.Name = "label_DeviceId";
            this.label_DeviceId.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.label_DeviceId.Text = global::SolreRen.Properties.Resources.IDS_RappName_76;
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_Manufacturer,
            this.txtManufacturer,
            this.lbl_Head1,
            this.label_TypeDesignationBreakingUnit,
            this.chk_ObsoleteDevice,
            this.txtTypeDesignationBreakingUnit,
            this.txtUltimateRatedCurrent,
            this.lbl_LastModifiedDate,
            this.txtLastModifiedDate,
            this.label_UltimateRatedCurrent,
            this.lbltxtUltimateRatedCurrent,
            this.label_BreakerUnitClass,
            this.txtBreakerUnitClass,
            this.label_NominalCurrent,
            this.txtNominalCurrent,
            this.label_PerformanceClass,
            this.txtPerformanceClass,
            this.label_Availability,
            this.txtAvailability,
            this.label_RatedVoltage,
            this.txtRatedVoltage,
            this.label_Standard,
            this.txtStandard,
            this.label_MaxOperationalVoltage,
            this.txtMaxOperationalVoltage,
            this.lbltxtMaxOperationalVoltage,
            this.chk_UseDataInDiscriminationAnalysis,
            this.subRpt_BC2,
            this.chk_CurrentLimitingDevice,
            this.subBuAn,
            this.label_DeviceId});
            this.detail.Height = 2.889616F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.LblHeadTxt});
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6,
            this.shape5,
            this.shape8,
            this.shape7,
            this.shape2,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.shape1,
            this.txtCtrDep,
            this.txtCtrPhone,
            this.txtCtrPostalCity,
            this.txtCtrPostal,
            this.txtCtrStreet,
            this.txtCtrName,
            this.label21,
            this.label22,
            this.label23});
            this.pageFooter.Height = 1.121528F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subRpt_Curve});
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // Rpt76_A4p
            // 
            this.MasterReport = false;
            designerDataSource.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Document" +
    "XML_Type72.xml";
            designerDataSource.RecordsetPattern = "//ProtectiveDeviceData";
            this.DataSource = designerDataSource;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.062208F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt76_A4p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt76_A4p_ReportEnd);
            this.PageStart += new System.EventHandler(this.Rpt76_A4p_PageStart);
            ((System.ComponentModel.ISupportInitialize)(this.label_Manufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeDesignationBreakingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ObsoleteDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationBreakingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimateRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_UltimateRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtUltimateRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakerUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformanceClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Availability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvailability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Standard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MaxOperationalVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxOperationalVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtMaxOperationalVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_UseDataInDiscriminationAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CurrentLimitingDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DeviceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
		#endregion
	}
}
