/*
 * Builds a portrait A4 report with one record per circuit protective device read from an XML file,
 * grouped by reference designation (with a new page after each group) and then by circuit ID. The
 * caller sets strXmlFile, and optionally iStartPage and bMultiRpt, before running. ReportStart
 * sets the paper, opens the main data source, loads the contractor logo and prepares a subreport
 * with a second data source over the same file. For each device, detail_Format points that
 * subreport at the current node, while the group header prints the circuit's messages and the page
 * footer fills in project, installation and contractor details; ReportEnd disposes the subreport.
 */
using System;

namespace SolreRen.Rpt27
{
	/// <summary>
	/// Summary description for Rpt27_A4p.
	/// </summary>
	public partial class Rpt27_A4p : GrapeCity.ActiveReports.SectionReport
	{
		public Rpt27_A4p()
		{
			InitializeComponent();
		}

		#region Parameters
		private string xmlfile;
		/// <summary>
		/// This is the filename of the input XML. 
		/// This value must be set before the report is run so that 
		/// the report generator knows from where to read the XML.
		/// </summary>
		public string strXmlFile
		{
			set
			{
				// Store the value in xmlFile
				this.xmlfile = value;
			}
			get
			{
				return xmlfile;
			}
		}
		/// <summary>
		/// The setter stores one less than the given page and the getter returns that stored value.
		/// For example, setting 5 stores 4, and with bMultiRpt on, page 1 of this report shows
		/// "(5)" because pageFooter_Format adds PageNumber to it.
		/// </summary>
		public int iStartPage { get { return (int)this.fPageStart.Value; } set { this.fPageStart.Value = value - 1; } }

		/// <summary>
		/// When true, pageFooter_Format also prints the page number offset by iStartPage in
		/// txtPageNo.
		/// </summary>
		public Boolean bMultiRpt { get; set; }
		#endregion

		#region Document Datasource
		/// <summary>
		/// Main data source with one record per CircuitProtectiveDevice node; every Field lookup in
		/// the handlers goes through this.DataSource, which ReportStart sets to it.
		/// </summary>
		private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
		#endregion

		private System.Drawing.Image imgLogoFile;
		/// <summary>
		/// Kept separate from dsrpt because detail_Format overwrites its NodeList for every record,
		/// which would otherwise replace the main report's own record set.
		/// </summary>
		private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS2;
		/// <summary>
		/// Created in ReportStart, reused by every detail section through SubA, and disposed in
		/// ReportEnd.
		/// </summary>
		private Rpt27_A rptA;
		private void Rpt27_A4p_ReportStart(object sender, System.EventArgs eArgs)
		{
			string sFilePath = "";

			this.LblHeadTxt.Text = SolreRen.Properties.Resources.IDS_RappName_27;
			// Printer setup errors are only shown to the user; the page settings below still apply
			// and the run continues.
			try
			{
				this.Document.Printer.PrinterName = "";
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// PaperSize takes its width and height in hundredths of an inch, hence the factor
				// of 100 on the CmToInch results.
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4",
				(int)(CmToInch(21.0F) * 100), (int)(CmToInch(29.7F) * 100));
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
			}

			// These settings replace the designer's landscape layout with portrait A4 at run time.
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = CmToInch(1.0F);
			this.PageSettings.Margins.Left = CmToInch(2.0F);
			this.PageSettings.Margins.Right = CmToInch(1.0F);
			this.PageSettings.Margins.Top = CmToInch(1.0F);
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = CmToInch(29.7F);
			this.PageSettings.PaperWidth = CmToInch(21.0F);
			this.PrintWidth = CmToInch(17.86F);
			rptA = new Rpt27_A();
			#region Check Source Files
			try
			{
				// Uses the same record pattern as the designer's data source but reads from
				// strXmlFile, replacing the designer's source for this run.
				dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//CircuitProtectiveDevice");
				this.DataSource = dsrpt;
				sFilePath = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/LogoFile", false).ToString();
				// The code treats "." as an absent field, so both "." and an empty path hide the
				// logo; only a non-empty path is loaded.
				if (sFilePath != ".")
				{
					//check if a file name/path exists
					if (!string.IsNullOrEmpty(sFilePath))
					{
						imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(sFilePath);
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
				// Without its data the report cannot print: the run stops here, so detail_Format
				// never reads xmlDS2, which is built from the same file below.
				System.Windows.Forms.MessageBox.Show(ex.Message);
				this.Cancel();
				return;
			}
			#endregion

			xmlDS2 = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//CircuitProtectiveDevice");
			rptA.DataSource = xmlDS2;
		}
		private void detail_Format(object sender, EventArgs e)
		{
			#region Subreport check for error messages
			// Field(".", true) yields the current device node as a node list; narrowing xmlDS2 to
			// it makes the subreport render only this device's data.
			xmlDS2.NodeList = (System.Xml.XmlNodeList)((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field(".", true);
			this.SubA.Report = rptA;
			// The subreport is shown if either message field is present, for example when a device
			// has warnings but no errors.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ProtectiveDeviceErrorMessages", false).ToString() != "." || ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("ProtectiveDeviceWarningMessages", false).ToString() != ".")
			{
				this.SubA.Visible = true;
			}
			else
			{
				this.SubA.Visible = false;
			}
			#endregion
		}
		/// <summary>
		/// Subscribed in InitializeComponent, so removing this handler also requires removing that
		/// subscription.
		/// </summary>
		private void detail_BeforePrint(object sender, EventArgs e)
		{
		}
		private void pageFooter_Format(object sender, EventArgs e)
		{
			// The footer logo depends on the licence country: a country string containing "UK"
			// selects one logo resource, and anything else selects the other.
			if (CommonItems.strLicCountry.Contains("UK"))
				bmpFebdokLogo.Image = SolreRen.Properties.Resources.DesignGenie;
			else
				bmpFebdokLogo.Image = SolreRen.Properties.Resources.febdok_logo;
			
			this.txtDesc.Text = SolreRen.Properties.Resources.IDS_RappName_27;
			if (bMultiRpt)
				this.txtPageNo.Text = string.Format("({0})", (int)this.fPageStart.Value + this.PageNumber);
			// Prints a line such as "400 V TN-S" only when the voltage is not "-1" and a
			// distribution system is present; otherwise txtSystemVolt keeps the text it already
			// had.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/SystemVoltage", false).ToString() != "-1" && ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/DistributionSystem", false).ToString() != ".")
			{
				this.txtSystemVolt.Text = string.Format("{0} V {1}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/SystemVoltage", false).ToString(),
					((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/DistributionSystem", false).ToString());
			}
			// These two locals are reused for each two-part line below (street and number, postal
			// code and district, then phone number) and are reset between uses.
			string sStreetName = "";
			string sStreetNumber = "";

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString() == ".")
				sStreetName = "";
			else
				sStreetName = (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetName", false).ToString();

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString() == ".")
				sStreetNumber = "";
			else
				sStreetNumber = (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/StreetNumber", false).ToString();


			// A missing part becomes empty, so with no street number the line reads "Main Street "
			// with a trailing space.
			this.txtInstStreet.Text = string.Format("{0} {1}", sStreetName, sStreetNumber);

			sStreetName = sStreetNumber = "";

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString() == ".")
				sStreetName = "";
			else
				sStreetName = (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/PostalCode", false).ToString();

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
				sStreetNumber = "";
			else
				sStreetNumber = (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Installation/PostalDistrict", false).ToString();

			this.txtInstPostTown.Text = string.Format("{0} {1}", sStreetName, sStreetNumber);
			sStreetName = sStreetNumber = "";

			#region Datenfelder gefüllt
			// These boxes get their values through DataField bindings; each is blanked only when
			// its field is ".", so the marker never prints and a real bound value is left as it
			// is.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Installation/Name", false).ToString() == ".")
			{
				this.txtInstName.Text = "";
			}
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Name", false).ToString() == ".")
			{
				this.txtCtrName.Text = "";
			}
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/Department", false).ToString() == ".")
			{
				this.txtCtrDep.Text = "";
			}
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
			{
				this.txtCtrStreet.Text = "";
			}
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
			{
				sStreetName = "";
			}
			else
			{
				sStreetName = (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PostalCode", false).ToString();
			}

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
			{
				sStreetNumber = "";
			}
			else
			{
				sStreetNumber = (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PostalDistrict", false).ToString();
			}
			this.txtCtrPostalTown.Text = string.Format("{0} {1}", sStreetName, sStreetNumber);
			sStreetName = sStreetNumber = "";
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
			{
				sStreetName = "";
			}
			else
			{
				sStreetName = (string)((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../../../ProjectData/Contractor/PhoneNumber", false).ToString();
			}
			// The resource string is used as a format with the phone number as {0}; the number is
			// empty when the field is ".".
			this.txtCtrPhone.Text = string.Format(SolreRen.Properties.Resources.IDS_PHONE_TXT, sStreetName);
			#endregion
		}
		private void Rpt27_A4p_PageStart(object sender, EventArgs eArgs)
		{

		}
		private void Rpt27_A4p_ReportEnd(object sender, EventArgs eArgs)
		{
			// Releases the subreport's rendered document and the report itself, then forces a full
			// collection and waits for finalizers so that memory is reclaimed before the caller
			// continues.
			this.rptA.Document.Dispose();
			this.rptA.Dispose();
			this.rptA = null;
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
		}
		private void groupHeader2_Format(object sender, EventArgs e)
		{
			// Bookmarks each circuit group by joining the report name and the reference
			// designation text with a backslash.
			this.groupHeader2.AddBookmark(SolreRen.Properties.Resources.IDS_RappName_27 + "\\" + this.textBox3.Text);
			// txtSystemNek sits in the page footer, so this header sets the design-basis text
			// shown there; it is only overwritten when the field is present.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../DesignBasis", false).ToString() != ".")
			{
				this.txtSystemNek.Text = ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../../DesignBasis", false).ToString();
			}
			// A message shows only when the field is neither "." nor empty; the else branch clears
			// and hides the text and its asterisk box, so a previous circuit's message does not
			// remain on these reused controls.
			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CircuitErrorMessages", false).ToString() != "." && ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CircuitErrorMessages", false).ToString() != "")
			{
				this.txtAst1.Visible = true;
				this.txtCircuitErrMsg.Visible = true;
				this.txtCircuitErrMsg.Text =
					string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CircuitErrorMessages", false).ToString());
			}
			else
			{
				this.txtAst1.Visible = false;
				this.txtCircuitErrMsg.Text = "";
				this.txtCircuitErrMsg.Visible = false;
			}

			if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CircuitWarningMessages", false).ToString() != "." && ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CircuitWarningMessages", false).ToString() != "")
			{
				this.txtAst2.Visible = true;
				this.txtCircuitWarningMsg.Visible = true;
				// Warnings get a "** " prefix, while error text is printed unchanged.
				this.txtCircuitWarningMsg.Text = string.Format("** {0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../CircuitWarningMessages", false).ToString());
			}
			else
			{
				this.txtAst2.Visible = false;
				this.txtCircuitWarningMsg.Text = "";
				this.txtCircuitWarningMsg.Visible = false;
			}
		}
		private void groupHeader2_BeforePrint(object sender, EventArgs e)
		{
		}
	}
}
