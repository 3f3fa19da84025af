/*
 * Renders one page group per installation-part record of an XML message and ticks check boxes from
 * single-letter codes in that message. The caller sets strXmlFile and then runs the report.
 * ReportStart fixes the A4 page geometry and opens the XML data source on the MOA_ANLEGG elements.
 * From then on the section Format handlers read fields of the current record through IsYes and
 * Code: the header handler reads the application element two levels up, and the group header
 * handler reads both that element and fields on the element that holds the current record. The
 * only state the handlers share is dsrpt, which ReportStart creates.
 */
using System;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;

namespace SolreRen.Rpt21
{
	/// <summary>
	/// Installation supply application form (document 21): one group per MOA_ANLEGG record of the
	/// Type21 file (the message that 013's IsafPrint writes). The boxes are bound in the designer parts;
	/// the handlers here set the page size and tick the check boxes from the message's J/N codes.
	/// </summary>
	public partial class Rpt21_A4p
	{
		/// <summary>
		/// Path of the XML message, read only when ReportStart builds the data source, so changing
		/// it after the report has started does not affect the run.
		/// </summary>
		private string xmlfile;
		/// <summary>
		/// Created in ReportStart and then used by every Format handler, so those handlers depend
		/// on ReportStart having set it first.
		/// </summary>
		private XMLDataSource dsrpt;

		public Rpt21_A4p()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must be set before the report runs, because ReportStart passes it straight to the
		/// XMLDataSource constructor; a missing or unreadable file ends in the message box and
		/// cancel there.
		/// </summary>
		public string strXmlFile
		{
			get { return xmlfile; }
			set { xmlfile = value; }
		}

		/// <summary>True where the field of the current record holds the code "J" (yes).</summary>
		private bool IsYes(string xpath)
		{
			// The comparison is exact and case-sensitive, so "N", "j", an empty field or any other
			// code all give false, and a box is ticked only on an explicit "J".
			return dsrpt.Field(xpath, false).ToString() == "J";
		}

		/// <summary>
		/// Returns the raw field text so a caller can test codes other than "J";
		/// groupHeader1_Format uses it where one field drives several mutually exclusive boxes.
		/// </summary>
		private string Code(string xpath)
		{
			return dsrpt.Field(xpath, false).ToString();
		}

		/// <summary>
		/// Runs once before any section is formatted, which makes it the place for page geometry
		/// and the data source; every handler below depends on the dsrpt it creates.
		/// </summary>
		private void Rpt21_A4p_ReportStart(object sender, EventArgs e)
		{
			try
			{
				// Clears the printer name before the paper size is set; any failure in this block
				// only shows a message, and the page settings below are still applied.
				this.Document.Printer.PrinterName = "";
				this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				// PaperSize takes hundredths of an inch: 21 cm is 8.2677 in, giving 826 after the
				// int cast truncates, and 29.7 cm is 11.6929 in, giving 1169.
				this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(SectionReport.CmToInch(21f) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Papersize error");
			}
			// Turns off the default paper size so the custom A4 size and the margins below govern
			// the layout.
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = SectionReport.CmToInch(1.0f);
			this.PageSettings.Margins.Left = SectionReport.CmToInch(2.0f);
			this.PageSettings.Margins.Right = SectionReport.CmToInch(1.0f);
			this.PageSettings.Margins.Top = SectionReport.CmToInch(1.0f);
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
			this.PageSettings.PaperWidth = SectionReport.CmToInch(21f);
			// The printable width follows from the paper width less the margins: 21 cm minus 2 cm
			// left and 1 cm right leaves 18 cm, and 17.86 cm keeps the body just inside that.
			this.PrintWidth = SectionReport.CmToInch(17.86f);
			try
			{
				// Each MOA_ANLEGG (installation part) of the message is one record; the application
				// itself (MOA_SOKNAD) lies two levels up.
				dsrpt = new XMLDataSource(this.strXmlFile, "//MOA_ANLEGG");
				// Binding the source here, before any section is formatted, lets the engine walk
				// one record per matched element for the sections and groups.
				this.DataSource = dsrpt;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				// A file that cannot be opened or parsed stops the run here, before any Format
				// handler reads from dsrpt.
				this.Cancel();
			}
		}

		/// <summary>Who the message goes to: the network operator and/or the inspectorate.</summary>
		private void pageHeader_Format(object sender, EventArgs e)
		{
			// Both paths climb from the current installation part to the application element, so
			// parts that belong to the same application show the same two ticks.
			chkMeldNetEier.Checked = IsYes("../../MOA_SOKNAD/MELD_NETTEIER");
			chkMeldEltilsyn.Checked = IsYes("../../MOA_SOKNAD/MELD_DLE");
		}

		/// <summary>The kind of work applied for and the service cable of the installation.</summary>
		private void groupHeader1_Format(object sender, EventArgs e)
		{
			// The six work-kind boxes are independent yes/no flags, so several may be ticked
			// together, unlike the service-cable codes further down.
			chkNyInst_2.Checked = IsYes("../../MOA_SOKNAD/NYINST_KODE");
			chkNyanl_2.Checked = IsYes("../../MOA_SOKNAD/NYTTANL_KODE");
			chkEndr_2.Checked = IsYes("../../MOA_SOKNAD/ENDROVBHS_KODE");
			chkArbMalepkt_2.Checked = IsYes("../../MOA_SOKNAD/ARBMPKT_KODE");
			chkBruks_2.Checked = IsYes("../../MOA_SOKNAD/BRUKSENDR_KODE");
			chkMidlert_2.Checked = IsYes("../../MOA_SOKNAD/MIDLTINST_KODE");
			// A single ".." resolves to the element that contains the current MOA_ANLEGG, so these
			// two flags and the cable fields below are read from that parent rather than from the
			// record itself.
			chkUtstyr_2.Checked = IsYes("../UTSTYR_SPENNVAR_STARTSTROEM");
			chkEnt_2.Checked = IsYes("../DELT_ENTREPRISE");
			// STIKKL_J_L holds one letter and each of the three boxes tests a different value, so
			// at most one is ticked; for example "L" ticks only chkLuftledning_2, and an empty or
			// unknown code leaves all three clear.
			chkJordkabel_2.Checked = Code("../STIKKL_J_L") == "J";
			chkLuftledning_2.Checked = Code("../STIKKL_J_L") == "L";
			chkSkinne_2.Checked = Code("../STIKKL_J_L") == "S";
			// The material is matched on the whole string, so "CU" ticks chkCU_2, while "Cu" or
			// "CU " ticks neither box.
			chkCU_2.Checked = Code("../STIKKL_TYPE") == "CU";
			chkAL_2.Checked = Code("../STIKKL_TYPE") == "AL";
			// Status codes "1" and "2" each tick one box; any other value, including an empty
			// field, leaves both clear.
			chkErlagt_2.Checked = Code("../STIKKL_STATUS") == "1";
			chkOnskes_2.Checked = Code("../STIKKL_STATUS") == "2";
		}

		/// <summary>
		/// Only forwards to the base disposal; the class releases nothing of its own here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Of the controls declared below, code in this class sets only the check boxes named in
		/// the two Format handlers; the _3 and _4 boxes and the text boxes get no value from these
		/// handlers.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkMeldNetEier;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkMeldEltilsyn;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstId;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtANLEGGSID;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUNDERSKR_ELENTR_FERDIGMELD1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDATO_UNDERSKR_FERDIGMELD1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKUNDE_ORGNR1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustAdress;
		private GrapeCity.ActiveReports.SectionReportModel.Label label71;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKUNDE_ADRESSE1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label70;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKUNDE_NAVN1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label69;
		private GrapeCity.ActiveReports.SectionReportModel.Label label67;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkMoreAnl_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkStrTrafo_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkNewMaler_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkSamk_4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label65;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkPlomb_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMAALERID1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label64;
		private GrapeCity.ActiveReports.SectionReportModel.Label label63;
		private GrapeCity.ActiveReports.SectionReportModel.Label label62;
		private GrapeCity.ActiveReports.SectionReportModel.Label label61;
		private GrapeCity.ActiveReports.SectionReportModel.Label label60;
		private GrapeCity.ActiveReports.SectionReportModel.Label label44;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpplysningarNs;
		private GrapeCity.ActiveReports.SectionReportModel.Label label55;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkNettstasjon_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkBer_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox43;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk400V;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkIT;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk230V;
		private GrapeCity.ActiveReports.SectionReportModel.Label label54;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpplysningar;
		private GrapeCity.ActiveReports.SectionReportModel.Label label27;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaseAmp;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInst_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkNett_3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label53;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkTNS;
		private GrapeCity.ActiveReports.SectionReportModel.Label label35;
		private GrapeCity.ActiveReports.SectionReportModel.Label label45;
		private GrapeCity.ActiveReports.SectionReportModel.Label label38;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOnskes_2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkCU_2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkErlagt_2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAL_2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDim;
		private GrapeCity.ActiveReports.SectionReportModel.Label label39;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkSkinne_2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLuftledning_2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkJordkabel_2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label37;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstAdressMulti;
		private GrapeCity.ActiveReports.SectionReportModel.Label label36;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
		private GrapeCity.ActiveReports.SectionReportModel.Label label33;
		private GrapeCity.ActiveReports.SectionReportModel.Label label34;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox28;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
		private GrapeCity.ActiveReports.SectionReportModel.Label label32;
		private GrapeCity.ActiveReports.SectionReportModel.Label label31;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
		private GrapeCity.ActiveReports.SectionReportModel.Label label30;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label29;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIjordIt;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkStolpe_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkSkap_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox44;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkJord_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkJordkabel_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLuftledning_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkSkinne_3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label56;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDimNs;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAL_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkCU_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkErlagt_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOnskes_3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox45;
		private GrapeCity.ActiveReports.SectionReportModel.Label label57;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInv_3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvsl_3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUNDERSKR_NETTEIER;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDATO_UNDERSKR_NETTEIER;
		private GrapeCity.ActiveReports.SectionReportModel.Label label58;
		private GrapeCity.ActiveReports.SectionReportModel.Label label59;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMLR_PLASSERING_FERDIGMELD1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDATO_OENSKES_UTFOERT1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNETTEIER_SAKSBEH1;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkYes_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkNo_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkProv_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkDemont_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk1Fas_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk3Fas_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkTrafo_4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtANL_SAMKOBL_MLR_ID1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStromTrafo;
		private GrapeCity.ActiveReports.SectionReportModel.Label label66;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMERKNAD_FERDIGMELD1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label68;
		private GrapeCity.ActiveReports.SectionReportModel.Label label72;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKUNDE_TELEFONNR1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKUNDE_MOBILNR1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label73;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkTillk_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkFrakop_4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkTo3Fas_4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label74;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDato4;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblSign4;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
	}
}
