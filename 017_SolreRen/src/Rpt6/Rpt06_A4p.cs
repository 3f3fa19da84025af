/*
 * Builds a portrait A4 section report from an XML project file, with one record per Circuit
 * element. ReportStart reads strXmlFile into an XMLDataSource over all Circuit nodes, sets the
 * page geometry and creates the subreport objects; ReportEnd disposes them. For each circuit the
 * group-header Format handlers run in section order. They fill fixed text boxes from fields of the
 * current record, and they point each subreport at a data source whose NodeList is that circuit's
 * matching child nodes, hiding a section when its Exists flag is "0". Field values "." and often
 * "-1" are treated as not set and shown blank. The page footer repeats installation and contractor
 * data and, for combined runs, an offset page number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;

namespace SolreRen.Rpt6
{
    public class Rpt06_A4p : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Path of the XML file. ReportStart builds every data source from it, so it must be
        /// assigned before the report runs.
        /// </summary>
        private string xmlfile = "";

        /// <summary>
        /// Only builds the layout; data sources and subreports are created later, in ReportStart.
        /// </summary>
        public Rpt06_A4p()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// The setter only stores the path. The data sources read it when ReportStart runs, and the
        /// fault-current source reads it again for each circuit.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set
            {
                xmlfile = value;
            }
        }

        /// <summary>
        /// Start page for continuous numbering across several reports. The setter stores one less
        /// than the value because pageFooter_Format adds the 1-based PageNumber: iStartPage = 10
        /// stores 9, so page 1 prints (10) and page 2 prints (11). The getter returns the stored
        /// value as it is.
        /// </summary>
        public int iStartPage
        {
            get { return (int)fPageStart.Value; }
            set { fPageStart.Value = value - 1; }
        }
        /// <summary>
        /// When true, pageFooter_Format writes the offset page number into txtPageNo; when false,
        /// txtPageNo is not touched.
        /// </summary>
        public bool bMultiRpt { get; set; }

        /// <summary>
        /// Main data source over all Circuit elements. ReportStart also assigns it to DataSource,
        /// which every Format handler casts back to XMLDataSource to read the current circuit's
        /// fields.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource dsrpt;
        /// <summary>
        /// Contractor logo built from the LogoFile field and shown in bmpFirma.
        /// </summary>
        private System.Drawing.Image imgLogoFile;

		/// <summary>
		/// Subreport objects created in ReportStart and disposed in ReportEnd. groupCircLoad_Format
		/// picks one of the six load layouts per circuit; each of the other five serves a single
		/// section.
		/// </summary>
		Rpt06_CircLoad1 rptCircLoad1;
		Rpt06_CircLoad2 rptCircLoad2;
        Rpt06_CircLoad3 rptCircLoad3;
        Rpt06_CircLoad4 rptCircLoad4;
        Rpt06_CircLoad5 rptCircLoad5;
        Rpt06_CircLoad6 rptCircLoad6;

		Rpt06_Kabel rptCable;
		Rpt06_Trafo rptTrafo;
        Rpt06_VoltDrop rptVoltDrop;
        Rpt06_ProtDev1 rptProtDev1;
        Rpt06_FaultCurr rptFaultCurr;

        /// <summary>
        /// Child data sources opened on the same file. Their rows are replaced per circuit by
        /// assigning NodeList in the section handlers, so each subreport sees only the current
        /// circuit's nodes: xmlDS2 loads, xmlDS3 cables, xmlDS5 transformers, xmlDS6 voltage-drop
        /// entries, xmlDS7 protective devices.
        /// </summary>
        private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS7;
		private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS2;
		private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS3;
		private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS5;
		private GrapeCity.ActiveReports.Data.XMLDataSource xmlDS6;
        /// <summary>
        /// Designer-created sections and controls. InitializeComponent places them and binds some
        /// text boxes to XPath DataField values relative to the current Circuit node.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemVolt;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalTown;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPostTown;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDistributionBoardKind;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDes;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSystemNek;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitID1;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subCircLoad;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subCable;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subTrafo;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subVoltDrop;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subProtDev1;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFaultCurr;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupCircTxt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterCircTxt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupCircLoad;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterCircLoad;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupCable;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterCable;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupUps;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterUps;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupTrafo;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterTrafo;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupVoltDrop;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterVoltDrop;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupProtDevice;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterProtDevice;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
        /// <summary>
        /// Calculated numeric field registered in CalculatedFields; it carries only the page offset
        /// set through iStartPage.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field fPageStart;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupFaultCurr;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooterFaultCurr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirctxt0;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRekkeklemme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textCol2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBBTDist;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBBTColon;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBBTValue;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsId;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFabrikant;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsReferenceDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSynytelse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsRatedTotalPower;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsManufacturer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsRatedVoltagePrimary;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsRatedVoltageSecondary;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsShortCircuitInstantaneousCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsShortCircuitInstantaneousTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsThermalOverloadLimit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox lbl2UpsStaticSwitchI2t;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox lblUpsStaticSwitchI2t;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsTypeDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsRatedCurrentPrimary;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsRatedCurrentSecondary;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsShortCircuitShortTimeCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsShortCircuitShortTimeTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpsStaticSwitchI2t;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox lblCircuitIdStaticSwitch;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox lbl2CircuitIdStaticSwitch;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircuitIdStaticSwitch;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosphi;

        /// <summary>
        /// Runs once before the first record. It replaces the designer's landscape page setup with
        /// portrait A4, creates fresh subreport objects for this run and opens the data sources
        /// from strXmlFile. Errors in the paper setup or in data loading are shown in a message
        /// box, and the run is not stopped.
        /// </summary>
        private void Rpt06_A4p_ReportStart(object sender, EventArgs e)
        {
            string strCompFile = "";

            // Lets the report document keep rendered pages in a disk cache instead of holding them
            // all in memory; the circuit group footer starts a new page after every circuit.
            Document.CacheToDisk = true;
            LblHeadTxt.Text = Properties.Resources.IDS_RappName_6;

            //Colors for Textfield
            textBox2.BackColor = CommonItems.clBackGround;
            textBox2.ForeColor = CommonItems.clForeGround;
            txtCircuitID1.BackColor = CommonItems.clBackGround;
            txtCircuitID1.ForeColor = CommonItems.clForeGround;

            //PageSettings
            try
            {
                Document.Printer.PrinterName = "";
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                // PaperSize takes hundredths of an inch, so the CmToInch results for 21 by 29.7
                // are multiplied by 100 and truncated to int. If this throws, the message is shown
                // and the PageSettings below are still applied.
                Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(CmToInch(21) * 100), (int)(CmToInch(29.7f) * 100));
            }
            catch (Exception ext)
            {
                MessageBox.Show(ext.Message, "Papersize error");
            }
            // Turns off the default paper size so that the explicit PaperWidth and PaperHeight set
            // below take effect.
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = CmToInch(1);
            this.PageSettings.Margins.Left = CmToInch(2);
            this.PageSettings.Margins.Right = CmToInch(1);
            this.PageSettings.Margins.Top = CmToInch(0.6f);
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.PaperHeight = CmToInch(29.7f);
            this.PageSettings.PaperWidth = CmToInch(21);
            // Body width: 21 cm of paper minus the 2 cm left and 1 cm right margins leaves 18 cm,
            // and 17.86 cm keeps the sections inside that.
            this.PrintWidth = CmToInch(17.86f);

            //Subreports
            rptCircLoad1 = new Rpt06_CircLoad1();
            // New subreport instances for each run. ReportEnd disposes and nulls them, so running
            // the same object again depends on ReportStart recreating them.
            rptCircLoad2 = new Rpt06_CircLoad2();
            rptCircLoad3 = new Rpt06_CircLoad3();
            rptCircLoad4 = new Rpt06_CircLoad4();
            rptCircLoad5 = new Rpt06_CircLoad5();
            rptCircLoad6 = new Rpt06_CircLoad6();
            
            rptCable = new Rpt06_Kabel();
			rptTrafo = new Rpt06_Trafo();
            rptVoltDrop = new Rpt06_VoltDrop();
            rptProtDev1= new Rpt06_ProtDev1();
            rptFaultCurr = new Rpt06_FaultCurr();

            //XMLDataSet
            try
            {
                // Every Circuit element anywhere in the file becomes one record of the main
                // report; the group headers then format once per circuit.
                dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//Circuit");
                DataSource = dsrpt;
                // These patterns select every matching node in the file. The section handlers
                // narrow them to the current circuit by overwriting NodeList before each subreport
                // prints.
                xmlDS2 = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//CircuitLoad");
                xmlDS3 = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//CircuitCable");
                xmlDS5 = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//CircuitTransformer");
                xmlDS6 = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//VoltageDropSpecific");
                xmlDS7 = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//CircuitProtectiveDevice");
                
                //Kundenlogo anzeigen
                strCompFile = dsrpt.Field("../../ProjectData/Contractor/LogoFile", false).ToString();
                // The logo path is read through the main source, two levels up into ProjectData. A
                // value of "." or an empty or null string hides bmpFirma; otherwise BitmapService
                // turns the string into the image.
                if (strCompFile != ".")
                {
                    if (!string.IsNullOrEmpty(strCompFile))
                    {
                        this.imgLogoFile = FebUtil.Operations.BitmapService.GetImageForBitmapString(strCompFile);
                        this.bmpFirma.Image = this.imgLogoFile;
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
            catch (Exception ext)
            {
                // Any error while opening the file or reading the logo lands here; it is shown,
                // and the report run continues.
                MessageBox.Show(ext.Message);
            }
        }

		/// <summary>
		/// The detail section has zero height and no controls; all visible content comes from the
		/// group sections, so this handler does nothing.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Builds the circuit's information block. Each item that applies adds one line ending in a
		/// newline to txtCirctxt0, which can shrink, so a circuit with no flags set gives empty
		/// text and a shorter section. Flags are compared as strings, so only exact values such as
		/// "1" or "0" match.
		/// </summary>
		private void groupCircTxt_Format(object sender, EventArgs e)
		{
			//Text-Elemente im Schaltkreis (CircuitTxt0X)
				
            string iTxt0 = "";
			string iTxt1 = "";
			string iTxt2 = "";
            string iTxt3 = "";

            // Informationstext 1.0 generieren....
            if (((XMLDataSource)DataSource).Field("CircuitProtectionElectricalSeparation", false).ToString() == "1")
            {
                // Electrical separation "1" wins and suppresses the disconnecting-time line; "-1"
                // on either field gives no line. Otherwise the time is printed raw: a value 0.4
                // gives the IDS_CIRCTXT_2 text, a tab, ": 0.4" and a newline.
                iTxt0 = string.Format("{0}\t:", Properties.Resources.IDS_CIRCTXT_1) + "\n";
            }
            else if (((XMLDataSource)DataSource).Field("CircuitProtectionElectricalSeparation", false).ToString() == "-1")
            {
                iTxt0 = "";
            }
            else if (((XMLDataSource)DataSource).Field("CircuitMaxDisconnectingTimeEarthFault", false).ToString() == "-1")
            {
                iTxt0 = "";
            }
            else
            {
                iTxt0 = string.Format("{0}\t: {1}", Properties.Resources.IDS_CIRCTXT_2, ((XMLDataSource)DataSource).Field("CircuitMaxDisconnectingTimeEarthFault", false).ToString()) + "\n";
            }
            
            // Informationstext 2.0 generieren...
            if (((XMLDataSource)DataSource).Field("CircuitProtectionTouchVoltage25V", false).ToString() == "1")
            {
                // The touch-voltage line, if any, starts iTxt1; the surge-protection line below is
                // appended to it, so both can appear together.
                iTxt1 = Properties.Resources.IDS_CIRCTXT_3 + "\n";
            }
            else
            {
                iTxt1 = "";
            }

            // Informationstext 3.0 generieren...
            string strRefDes;
            // ID suffix for the surge protective device: reference Q1 gives " (ID: Q1)", and "."
            // adds nothing.
            if (((XMLDataSource)DataSource).Field("CircuitSurgeProtectiveDeviceReferenceDesignation", false).ToString() != ".")
            {
                strRefDes = " (ID: " + ((XMLDataSource)DataSource).Field("CircuitSurgeProtectiveDeviceReferenceDesignation", false).ToString() + ")";
            }
            else
            {
                strRefDes = "";
            }
            // Surge device code 0 to 4 selects one of five resource texts, each followed by the ID
            // suffix; any other value adds no surge line.
            if (((XMLDataSource)DataSource).Field("CircuitSurgeProtectiveDevice", false).ToString() == "0")
            {
                iTxt1 += Properties.Resources.IDS_Spd1 + strRefDes + "\n";
            }
            else if (((XMLDataSource)DataSource).Field("CircuitSurgeProtectiveDevice", false).ToString() == "1")
            {
                iTxt1 += Properties.Resources.IDS_Spd2 + strRefDes + "\n";
            }
            else if (((XMLDataSource)DataSource).Field("CircuitSurgeProtectiveDevice", false).ToString() == "2")
            {
                iTxt1 += Properties.Resources.IDS_Spd3 + strRefDes + "\n";
            }
            else if (((XMLDataSource)DataSource).Field("CircuitSurgeProtectiveDevice", false).ToString() == "3")
            {
                iTxt1 += Properties.Resources.IDS_Spd4 + strRefDes + "\n";
            }
            else if (((XMLDataSource)DataSource).Field("CircuitSurgeProtectiveDevice", false).ToString() == "4")
            {
                iTxt1 += Properties.Resources.IDS_Spd5 + strRefDes + "\n";
            }

            // Informationstext 4.0 generieren...
            if (((XMLDataSource)DataSource).Field("CircuitProtectiveDeviceBreakPE", false).ToString() == "1" && ((XMLDataSource)DataSource).Field("CircuitProtectiveDeviceEachConductor", false).ToString() == "1")
            {
                // BreakPE and EachConductor both "1" select IDS_CIRCTXT_4; EachConductor alone
                // selects IDS_CIRCTXT_5; BreakPE alone adds nothing.
                iTxt2 = Properties.Resources.IDS_CIRCTXT_4 + "\n";
            }
            else if (((XMLDataSource)DataSource).Field("CircuitProtectiveDeviceEachConductor", false).ToString() == "1")
            {
                iTxt2 = Properties.Resources.IDS_CIRCTXT_5 + "\n";
            }
            else
            {
                iTxt2 = "";
            }

            // Informationstext 5.0 generieren...
            if (((XMLDataSource)DataSource).Field("CircuitShortCircuitAndEarthFaultProof", false).ToString() == "0")
            {
                iTxt3 = "";
            }
            else if (((XMLDataSource)DataSource).Field("CircuitShortCircuitAndEarthFaultProof", false).ToString() == "1")
            {
                // Only "1" adds the short-circuit and earth-fault proof line; "0" and every other
                // value leave it out.
                iTxt3 = Properties.Resources.txt_CircuitShortCircuitAndEarthFaultProof + "\n";
            }
            else 
            {
                iTxt3 = "";
            }

            // Line order is fixed: separation or disconnecting time, touch voltage, surge device,
            // per-conductor protection, then fault proof.
            txtCirctxt0.Text = iTxt0 + iTxt1 + iTxt2 + iTxt3;

            if (((XMLDataSource)DataSource).Field("CircuitShallBeProtectedByRCD", false).ToString() == "1")
            {
                // RCD requirement goes to its own box. "1" and "0" each have a sentence, and any
                // other value blanks the box so no text from the previous circuit remains.
                txt4.Text = Properties.Resources.IDS_CIRCTXT_6;
            }
            else if (((XMLDataSource)DataSource).Field("CircuitShallBeProtectedByRCD", false).ToString() == "0")
            {
                txt4.Text = Properties.Resources.IDS_CIRCTXT_7;
            }
            else
            {
                txt4.Text = "";
            }
						
            //Rekkeklemme
            if (((XMLDataSource)DataSource).Field("CircuitTerminalNumber", false).ToString() != ".")
            {
                // A terminal number other than "." shows the label, the number in txt5 and
                // textCol2; otherwise the label and number are cleared and textCol2 is hidden.
                txtRekkeklemme.Text = string.Format("{0}", Properties.Resources.IDS_REKKEKLEMME_TXT);
                txt5.Text = string.Format("{0}", ((XMLDataSource)DataSource).Field("CircuitTerminalNumber", false).ToString());
                this.textCol2.Visible = true;
            }
            else
            {
                txtRekkeklemme.Text = "";
                txt5.Text = "";
                this.textCol2.Visible = false;
            }

            //Busbar
            if (((XMLDataSource)DataSource).Field("BusbarTrunkingTapOffDistance", false).ToString() != "999999")
            {
                // With 999999 all three busbar boxes are hidden. Other values are parsed with the
                // invariant culture, so the XML must use a dot. They are then printed with two
                // decimals in the current culture: "3.5" becomes 3.50, or 3,50 under a comma
                // culture. A value that fails to parse leaves the number blank while the label and
                // colon stay visible.
                txtBBTDist.Text = string.Format("{0}", Properties.Resources.IDS_BBT_TEXT);
                try
                {
                    txtBBTValue.Text = string.Format("{0:#0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field("BusbarTrunkingTapOffDistance", false), System.Globalization.CultureInfo.InvariantCulture));
                }
                catch(Exception extxt)
                {
                    txtBBTValue.Text = "";
                }
                this.txtBBTDist.Visible = true;
                this.txtBBTValue.Visible = true;
                this.txtBBTColon.Visible = true;
            }
            else
            {
                this.txtBBTDist.Visible = false;
                this.txtBBTValue.Visible = false;
                this.txtBBTColon.Visible = false;
            }
		}

		/// <summary>
		/// Picks the load subreport from CircuitLoadType as read from xmlDS2: 1 to 4 use
		/// rptCircLoad1, 0 uses rptCircLoad2, 5, 6, 7, 8 or 10 use rptCircLoad3, 9 uses
		/// rptCircLoad4, 11 uses rptCircLoad5, and 12 uses rptCircLoad6. For example, type "10"
		/// uses the third layout, and an unlisted value such as "13" hides subCircLoad.
		/// </summary>
		private void groupCircLoad_Format(object sender, EventArgs e)
		{
			//Syb-Report (Schaltkreis-Belastung)
            this.xmlDS2.NodeList = ((XMLDataSource)DataSource).Field("CircuitLoad", true) as XmlNodeList;

            // NodeList is assigned first, so that the type read here and the subreport's rows both
            // come from this circuit's CircuitLoad nodes.
            if (xmlDS2.Field("CircuitLoadType", false).ToString() == "1" || 
                xmlDS2.Field("CircuitLoadType", false).ToString() == "2" ||
                xmlDS2.Field("CircuitLoadType", false).ToString() == "3" ||
                xmlDS2.Field("CircuitLoadType", false).ToString() == "4")
            {
                // The same xmlDS2 instance goes to whichever layout is chosen; only one is
                // attached to subCircLoad at a time.
                rptCircLoad1.DataSource = xmlDS2;
                this.subCircLoad.Report = rptCircLoad1;
                this.subCircLoad.Visible = true;
            }
            else if (xmlDS2.Field("CircuitLoadType", false).ToString() == "0")
            {
                rptCircLoad2.DataSource = xmlDS2;
                this.subCircLoad.Report = rptCircLoad2;
                this.subCircLoad.Visible = true;
            }
            else if (xmlDS2.Field("CircuitLoadType", false).ToString() == "5" ||
                    xmlDS2.Field("CircuitLoadType", false).ToString() == "6" ||
                    xmlDS2.Field("CircuitLoadType", false).ToString() == "7" ||
                    xmlDS2.Field("CircuitLoadType", false).ToString() == "10" ||
                    xmlDS2.Field("CircuitLoadType", false).ToString() == "8")
            {
                rptCircLoad3.DataSource = xmlDS2;
                this.subCircLoad.Report = rptCircLoad3;
                this.subCircLoad.Visible = true;
            }
            else if (xmlDS2.Field("CircuitLoadType", false).ToString() == "9")
            {
                rptCircLoad4.DataSource = xmlDS2;
                this.subCircLoad.Report = rptCircLoad4;
                this.subCircLoad.Visible = true;
            }
            else if (xmlDS2.Field("CircuitLoadType", false).ToString() == "11")
            {
                rptCircLoad5.DataSource = xmlDS2;
                this.subCircLoad.Report = rptCircLoad5;
                this.subCircLoad.Visible = true;
            }
            else if (xmlDS2.Field("CircuitLoadType", false).ToString() == "12")
            {
                rptCircLoad6.DataSource = xmlDS2;
                this.subCircLoad.Report = rptCircLoad6;
                this.subCircLoad.Visible = true;
            }
            else
            {
                this.subCircLoad.Visible = false;
            }
		}

		/// <summary>
		/// Feeds the cable subreport. NodeList and DataSource are updated for every circuit, but
		/// the report is attached and the section shown only when CircuitCableExists is not "0".
		/// </summary>
		private void groupCable_Format(object sender, EventArgs e)
		{
			//Kabel/Leitung
            this.xmlDS3.NodeList = ((XMLDataSource)DataSource).Field("CircuitCable", true) as XmlNodeList;
            rptCable.DataSource = xmlDS3;
            if (((XMLDataSource)DataSource).Field("CircuitCableExists", false).ToString() == "0")
            {
                this.subCable.Visible = false;
                this.groupCable.Visible = false;
            }
            else
            {
                this.subCable.Report = rptCable;
                this.groupCable.Visible = true;
                this.subCable.Visible = true;
            }
		}

        /// <summary>
        /// Fills the fixed UPS block in this section directly, without a subreport, reading
        /// children of CircuitUPS through the prefix in strRef. Each field treats "." and "-1" as
        /// not set and shows it blank. Numbers are parsed with the invariant culture and get one
        /// decimal plus a unit: "230" becomes "230.0 V", "0.2" becomes "0.2 s", and "10" becomes
        /// "10.0 kVA".
        /// </summary>
        private void groupUps_Format(object sender, EventArgs e)
        {
            string strRef = "./CircuitUPS/";

            //UPS
            if (((XMLDataSource)DataSource).Field("CircuitUpsExists", false).ToString() == "0")
            {
                // Only the section's visibility depends on CircuitUpsExists; the text boxes below
                // are filled in either case.
                this.groupUps.Visible = false;
            }
            else
            {
                this.groupUps.Visible = true;
            }
            // Reference, manufacturer and type designation are copied as text, without number
            // formatting.
            if (((XMLDataSource)DataSource).Field(strRef + "UpsReferenceDesignation", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsReferenceDesignation", false).ToString() == "-1")
            {
                this.txtUpsReferenceDesignation.Text = "";
            }
            else
            {
                this.txtUpsReferenceDesignation.Text = ((XMLDataSource)DataSource).Field(strRef + "UpsReferenceDesignation", false).ToString();
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsManufacturer", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsManufacturer", false).ToString() == "-1")
            {
                this.txtUpsManufacturer.Text = "";
            }
            else
            {
                this.txtUpsManufacturer.Text = ((XMLDataSource)DataSource).Field(strRef + "UpsManufacturer", false).ToString();
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsRatedVoltagePrimary", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsRatedVoltagePrimary", false).ToString() == "-1")
            {
                this.txtUpsRatedVoltagePrimary.Text = "";
            }
            else
            {
                // Output uses the current culture's decimal separator even though parsing uses the
                // invariant culture.
                this.txtUpsRatedVoltagePrimary.Text = string.Format("{0:#0.0} V", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsRatedVoltagePrimary", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsRatedVoltageSecondary", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsRatedVoltageSecondary", false).ToString() == "-1")
            {
                this.txtUpsRatedVoltageSecondary.Text = "";
            }
            else
            {
                this.txtUpsRatedVoltageSecondary.Text = string.Format("{0:#0.0} V", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsRatedVoltageSecondary", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitInstantaneousCurrent", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitInstantaneousCurrent", false).ToString() == "-1")
            {
                this.txtUpsShortCircuitInstantaneousCurrent.Text = "";
            }
            else
            {
                this.txtUpsShortCircuitInstantaneousCurrent.Text = string.Format("{0:#0.0} A", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitInstantaneousCurrent", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitInstantaneousTime", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitInstantaneousTime", false).ToString() == "-1")
            {
                this.txtUpsShortCircuitInstantaneousTime.Text = "";
            }
            else
            {
                this.txtUpsShortCircuitInstantaneousTime.Text = string.Format("{0:#0.0} s", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitInstantaneousTime", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsThermalOverloadLimit", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsThermalOverloadLimit", false).ToString() == "-1")
            {
                this.txtUpsThermalOverloadLimit.Text = "";
            }
            else
            {
                this.txtUpsThermalOverloadLimit.Text = string.Format("{0:#0.0} A", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsThermalOverloadLimit", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsRatedTotalPower", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsRatedTotalPower", false).ToString() == "-1")
            {
                this.txtUpsRatedTotalPower.Text = "";
            }
            else
            {
                this.txtUpsRatedTotalPower.Text = string.Format("{0:#0.0} kVA", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsRatedTotalPower", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsTypeDesignation", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsTypeDesignation", false).ToString() == "-1")
            {
                this.txtUpsTypeDesignation.Text = "";
            }
            else
            {
                this.txtUpsTypeDesignation.Text = ((XMLDataSource)DataSource).Field(strRef + "UpsTypeDesignation", false).ToString();
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsRatedCurrentPrimary", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsRatedCurrentPrimary", false).ToString() == "-1")
            {
                this.txtUpsRatedCurrentPrimary.Text = "";
            }
            else
            {
                this.txtUpsRatedCurrentPrimary.Text = string.Format("{0:#0.0} A", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsRatedCurrentPrimary", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsRatedCurrentSecondary", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsRatedCurrentSecondary", false).ToString() == "-1")
            {
                this.txtUpsRatedCurrentSecondary.Text = "";
            }
            else
            {
                this.txtUpsRatedCurrentSecondary.Text = string.Format("{0:#0.0} A", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsRatedCurrentSecondary", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitShortTimeCurrent", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitShortTimeCurrent", false).ToString() == "-1")
            {
                this.txtUpsShortCircuitShortTimeCurrent.Text = "";
            }
            else
            {
                this.txtUpsShortCircuitShortTimeCurrent.Text = string.Format("{0:#0.0} A", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitShortTimeCurrent", false), System.Globalization.CultureInfo.InvariantCulture));
            }
            if (((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitShortTimeTime", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitShortTimeTime", false).ToString() == "-1")
            {
                this.txtUpsShortCircuitShortTimeTime.Text = "";
            }
            else
            {
                this.txtUpsShortCircuitShortTimeTime.Text = string.Format("{0:#0.0} s", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsShortCircuitShortTimeTime", false), System.Globalization.CultureInfo.InvariantCulture));
            }

            // I2t gets no decimals: "1250.6" becomes "1251 A2s". Its two label boxes are hidden or
            // shown together with the value.
            if (((XMLDataSource)DataSource).Field(strRef + "UpsStaticSwitchI2t", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsStaticSwitchI2t", false).ToString() == "-1")
            {
                this.txtUpsStaticSwitchI2t.Text = "";
                this.lblUpsStaticSwitchI2t.Visible = false;
                this.lbl2UpsStaticSwitchI2t.Visible = false;
            }
            else
            {
                this.txtUpsStaticSwitchI2t.Text = string.Format("{0:#0} A2s", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsStaticSwitchI2t", false), System.Globalization.CultureInfo.InvariantCulture));
                this.lblUpsStaticSwitchI2t.Visible = true;
                this.lbl2UpsStaticSwitchI2t.Visible = true;
            }

            // The static-switch feeder circuit is shown only when SeparateFeeder is not "0" and a
            // circuit ID other than "." exists; otherwise the value is cleared and both labels are
            // hidden.
            if (((XMLDataSource)DataSource).Field(strRef + "UpsStaticSwitchSeparateFeeder", false).ToString() == "0" ||
                ((XMLDataSource)DataSource).Field(strRef + "UpsStaticSwitchFeederCircuitId", false).ToString() == ".")
            {
                this.txtCircuitIdStaticSwitch.Text = "";
                this.lblCircuitIdStaticSwitch.Visible = false;
                this.lbl2CircuitIdStaticSwitch.Visible = false;
            }
            else
            {
                this.lblCircuitIdStaticSwitch.Visible = true;
                this.lbl2CircuitIdStaticSwitch.Visible = true;
                this.txtCircuitIdStaticSwitch.Text = ((XMLDataSource)DataSource).Field(strRef + "UpsStaticSwitchFeederCircuitId", false).ToString();
            }

            // Power factor with two decimals: "0.8" becomes "0.80".
            if (((XMLDataSource)DataSource).Field(strRef + "UpsRatedPowerFactor", false).ToString() == "." || ((XMLDataSource)DataSource).Field(strRef + "UpsRatedPowerFactor", false).ToString() == "-1")
            {
                this.txtCosphi.Text = "";
            }
            else
            {
                this.txtCosphi.Text = string.Format("{0:#0.00}", Convert.ToDouble(((XMLDataSource)DataSource).Field(strRef + "UpsRatedPowerFactor", false), System.Globalization.CultureInfo.InvariantCulture));
            }
        }

		/// <summary>
		/// Transformer section: rebinds xmlDS5 to this circuit's CircuitTransformer nodes and shows
		/// the subreport only when CircuitTransformerExists is not "0".
		/// </summary>
		private void groupTrafo_Format(object sender, EventArgs e)
		{
			//Transfomator
            this.xmlDS5.NodeList = ((XMLDataSource)DataSource).Field("CircuitTransformer", true) as XmlNodeList;
            rptTrafo.DataSource = xmlDS5;
            if (((XMLDataSource)DataSource).Field("CircuitTransformerExists", false).ToString() == "0")
            {
                this.groupTrafo.Visible = false;
                this.subTrafo.Visible = false;
            }
            else
            {
                subTrafo.Report = rptTrafo;
                this.groupTrafo.Visible = true;
                this.subTrafo.Visible = true;
            }
		}

        /// <summary>
        /// Voltage-drop entries sit one level deeper, under VoltageDrop/VoltageDropSpecific of the
        /// circuit; VoltageDropExists decides visibility as for the other sections.
        /// </summary>
        private void groupVoltDrop_Format(object sender, EventArgs e)
        {
            this.xmlDS6.NodeList = ((XMLDataSource)DataSource).Field("VoltageDrop/VoltageDropSpecific", true) as XmlNodeList;
            rptVoltDrop.DataSource = xmlDS6;
            if (((XMLDataSource)DataSource).Field("VoltageDropExists", false).ToString() == "0")
            {
                this.groupVoltDrop.Visible = false;
                this.subVoltDrop.Visible = false;
            }
            else
            {
                subVoltDrop.Report = rptVoltDrop;
                this.groupVoltDrop.Visible = true;
                this.subVoltDrop.Visible = true;
            }
        }

        /// <summary>
        /// Protective-device subreport bound to this circuit's CircuitProtectiveDevice nodes. The
        /// designer groups this section on that field and keeps it together, and its footer forces
        /// a page break after it.
        /// </summary>
        private void groupProtDevice_Format(object sender, EventArgs e)
        {
            this.xmlDS7.NodeList = ((XMLDataSource)DataSource).Field("CircuitProtectiveDevice", true) as XmlNodeList;
            rptProtDev1.DataSource = xmlDS7;
            if (((XMLDataSource)DataSource).Field("CircuitProtectiveDeviceExists", false).ToString() == "0")
            {
                this.groupProtDevice.Visible = false;
                this.subProtDev1.Visible = false;
            }
            else
            {
                subProtDev1.Report = rptProtDev1;
                this.groupProtDevice.Visible = true;
                this.subProtDev1.Visible = true;
            }
        }

		/// <summary>
		/// Releases what ReportStart created: first each subreport's rendered Document, then the
		/// report objects. The fields are then set to null, and a garbage collection is forced.
		/// </summary>
		private void Rpt06_A4p_ReportEnd(object sender, EventArgs e)
		{
            this.rptCircLoad1.Document.Dispose();
            this.rptCircLoad2.Document.Dispose();
            this.rptCircLoad3.Document.Dispose();
            this.rptCircLoad4.Document.Dispose();
            this.rptCircLoad5.Document.Dispose();
            this.rptCircLoad6.Document.Dispose();
            this.rptCable.Document.Dispose();
            this.rptTrafo.Document.Dispose();
            this.rptVoltDrop.Document.Dispose();
            this.rptProtDev1.Document.Dispose();
            this.rptFaultCurr.Document.Dispose();

            this.rptCircLoad1.Dispose();
            this.rptCircLoad2.Dispose();
            this.rptCircLoad3.Dispose();
            this.rptCircLoad4.Dispose();
            this.rptCircLoad5.Dispose();
            this.rptCircLoad6.Dispose();
            this.rptCable.Dispose();
            this.rptTrafo.Dispose();
            this.rptVoltDrop.Dispose();
            this.rptProtDev1.Dispose();
            this.rptFaultCurr.Dispose();
            this.rptCircLoad1 = null;
            this.rptCircLoad2 = null;
            this.rptCircLoad3 = null;
            this.rptCircLoad4 = null;
            this.rptCircLoad5 = null;
            this.rptCircLoad6 = null;
            this.rptCable = null;
            this.rptTrafo = null;
            this.rptVoltDrop = null;
            this.rptProtDev1 = null;
            this.rptFaultCurr = null;

            System.GC.Collect();
            // Blocks until finalizers queued by the disposals above have run, so their resources
            // are released before the event returns.
            System.GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Runs for every page footer. It chooses the logo image, writes the continued page number
		/// for multi-report runs and builds the combined address lines. Boxes bound through
		/// DataField keep their bound value and are only blanked here when the field is ".".
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
            // Logo
            if (CommonItems.strLicCountry.Contains("UK"))
            {
                // A license country string containing "UK" selects the alternative logo resource;
                // every other country uses febdok_logo.
                this.bmpFebdokLogo.Image = Properties.Resources.DesignGenie;
            }
            else
            {
                this.bmpFebdokLogo.Image = Properties.Resources.febdok_logo;
            }

			if (bMultiRpt)
			{
				// The page number continues from the start page: with fPageStart 9, the first page
				// of this report prints "(10)".
				txtPageNo.Text = string.Format("({0})", (int)fPageStart.Value + PageNumber);
			}

			//Installation
			string strName1 = "";
            string strName2 = "";
            // Street name and number are joined with one space. A "." part becomes empty, so a
            // missing number leaves only the name and a trailing space.
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Installation/StreetName", false).ToString() == ".")
            {
                strName1 = "";
            }
            else
            {
                strName1 = ((XMLDataSource)DataSource).Field("../../ProjectData/Installation/StreetName", false).ToString();
            }
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Installation/StreetNumber", false).ToString() == ".")
            {
                strName2 = "";
            }
            else
            {
                strName2 = ((XMLDataSource)DataSource).Field("../../ProjectData/Installation/StreetNumber", false).ToString();
            }
			this.txtInstStreet.Text = string.Format("{0} {1}", strName1, strName2);

			// Reset between pairs, so that a value from the street line cannot carry over into the
			// postal line.
			strName1 = strName2 = "";
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Installation/PostalCode", false).ToString() == ".")
            {
                strName1 = "";
            }
            else
            {
                strName1 = ((XMLDataSource)DataSource).Field("../../ProjectData/Installation/PostalCode", false).ToString();
            }
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Installation/PostalDistrict", false).ToString() == ".")
            {
                strName2 = "";
            }
            else
            {
                strName2 = ((XMLDataSource)DataSource).Field("../../ProjectData/Installation/PostalDistrict", false).ToString();
            }
			this.txtInstPostTown.Text = string.Format("{0} {1}", strName1, strName2);

            strName1 = strName2 = "";
            // Installation name, contractor name, department and street come from DataField
            // bindings; these checks only clear them when the XML holds ".".
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Installation/Name", false).ToString() == ".")
            {
                this.txtInstName.Text = "";
            }

			//Auftraggeber
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/Name", false).ToString() == ".")
            {
                this.txtCtrName.Text = "";
            }
           
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/Department", false).ToString() == ".")
            {
                this.txtCtrDep.Text = "";
            }

            if (((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/StreetAddress", false).ToString() == ".")
            {
                this.txtCtrStreet.Text = "";
            }

            // The contractor's postal code and district are combined the same way as the
            // installation's.
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/PostalCode", false).ToString() == ".")
            {
                strName1 = "";
            }
            else
            {
                strName1 = ((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/PostalCode", false).ToString();
            }
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/PostalDistrict", false).ToString() == ".")
            {
                strName2 = "";
            }
            else
            {
                strName2 = ((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/PostalDistrict", false).ToString();
            }
            this.txtCtrPostalTown.Text = string.Format("{0} {1}", strName1, strName2);
            
            strName1 = strName2 = "";
            if (((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/PhoneNumber", false).ToString() == ".")
            {
                strName1 = "";
            }
            else
            {
                strName1 = ((XMLDataSource)DataSource).Field("../../ProjectData/Contractor/PhoneNumber", false).ToString();
            }
            // IDS_PHONE_TXT is used as a format string, so the phone number, or an empty string
            // for ".", goes where its {0} stands.
            this.txtCtrPhone.Text = string.Format(Properties.Resources.IDS_PHONE_TXT, strName1);
		}

		/// <summary>
		/// This group is keyed on ../ReferenceDesignation, so it formats when the
		/// distribution-board reference changes between circuits. It fills board-level footer texts
		/// from the circuit's parent node and adds a bookmark.
		/// </summary>
		private void groupHeader2_Format(object sender, EventArgs e)
		{
			//Bezug-Kennung
            if (((XMLDataSource)DataSource).Field("../ReferenceDesignation", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../ReferenceDesignation", false).ToString() != ".")
            {
                // The reference is shown unless it is "-1" or ".".
                this.txtRefDes.Text = ((XMLDataSource)DataSource).Field("../ReferenceDesignation", false).ToString();
            }
            else
            {
                this.txtRefDes.Text = "";
            }
                
            
            // The raw board kind value is turned into display text by
            // CommonItems.GetDistrBoardKind.
            this.txtDistributionBoardKind.Text = CommonItems.GetDistrBoardKind(((XMLDataSource)DataSource).Field("../DistributionBoardKind", false).ToString());
            
            // A system voltage line such as "230 V TN-S" is written only when the voltage is not
            // "-1" and the type is not "."; otherwise the box keeps its previous text.
            if (((XMLDataSource)DataSource).Field("../NominalVoltage", false).ToString() != "-1" && ((XMLDataSource)DataSource).Field("../DistributionType", false).ToString() != ".")
            {
                this.txtSystemVolt.Text = string.Format("{0} V {1}", ((XMLDataSource)DataSource).Field("../NominalVoltage", false).ToString(), ((XMLDataSource)DataSource).Field("../DistributionType", false).ToString());
            }
            // DesignBasis is read from the circuit itself, not its parent board, and is written
            // only when it is not ".".
            if (((XMLDataSource)DataSource).Field("DesignBasis", false).ToString() != ".")
            {
                this.txtSystemNek.Text = ((XMLDataSource)DataSource).Field("DesignBasis", false).ToString();
            }

            string myRef = txtRefDes.Text;

            // The bookmark is the report name, a backslash and the board reference just written to
            // txtRefDes, so the entries for each board sit under the report name.
            groupHeader2.AddBookmark(Properties.Resources.IDS_RappName_6 + "\\" + myRef);
		}

		/// <summary>
		/// Unlike the other subreports, the fault-current source is created anew on every call from
		/// strXmlFile and then narrowed to this circuit's CircuitFaultCurrents/FaultCurrent nodes.
		/// The report is always attached, and only the subreport control is hidden when
		/// CircuitFaultCurrentsExists is "0".
		/// </summary>
		private void groupFaultCurr_Format(object sender, EventArgs e)
		{
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDS4 = new GrapeCity.ActiveReports.Data.XMLDataSource(strXmlFile, "//FaultCurrent");
            xmlDS4.NodeList = ((XMLDataSource)DataSource).Field("CircuitFaultCurrents/FaultCurrent", true) as XmlNodeList;
            rptFaultCurr.DataSource = xmlDS4;
            this.subFaultCurr.Report = rptFaultCurr;
            if (((XMLDataSource)DataSource).Field("CircuitFaultCurrentsExists", false).ToString() == "0")
            {
                this.subFaultCurr.Visible = false;
            }
            else
            {
                this.subFaultCurr.Visible = true;
            }
		}

        /// <summary>
        /// Only forwards to the base class; the subreports are released in ReportEnd.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReports Designer generated code
        /// <summary>
        /// Designer layout. It creates the controls and binds text boxes to XPath fields relative
        /// to the Circuit node. It adds the sections in print order: board group, circuit group,
        /// text, load, UPS, transformer, voltage drop, cable, protective device, fault current,
        /// detail, then the footers in reverse. It also wires the Format, ReportStart and ReportEnd
        /// handlers. The circuit group footer breaks the page after each circuit, and the landscape
        /// page settings set here are replaced in ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDS0 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.subCircLoad = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtInstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstPostTown = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDistributionBoardKind = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtSystemNek = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCircuitID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subCable = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subTrafo = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subVoltDrop = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subProtDev1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subFaultCurr = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCirctxt0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRekkeklemme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBBTDist = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBBTColon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBBTValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupCircTxt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterCircTxt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupCircLoad = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterCircLoad = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupCable = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterCable = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupUps = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterUps = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupTrafo = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterTrafo = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupVoltDrop = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterVoltDrop = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupProtDevice = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterProtDevice = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
            this.groupFaultCurr = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooterFaultCurr = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtUpsId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFabrikant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSynytelse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsRatedTotalPower = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsManufacturer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsRatedVoltagePrimary = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsRatedVoltageSecondary = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsShortCircuitInstantaneousCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsShortCircuitInstantaneousTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsThermalOverloadLimit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl2UpsStaticSwitchI2t = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblUpsStaticSwitchI2t = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsTypeDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsRatedCurrentPrimary = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsRatedCurrentSecondary = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsShortCircuitShortTimeCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsShortCircuitShortTimeTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpsStaticSwitchI2t = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblCircuitIdStaticSwitch = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl2CircuitIdStaticSwitch = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCircuitIdStaticSwitch = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCosphi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirctxt0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRekkeklemme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBBTDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBBTColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBBTValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFabrikant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsReferenceDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSynytelse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedTotalPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedVoltagePrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedVoltageSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsShortCircuitInstantaneousCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsShortCircuitInstantaneousTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsThermalOverloadLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2UpsStaticSwitchI2t)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpsStaticSwitchI2t)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsTypeDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedCurrentPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedCurrentSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsShortCircuitShortTimeCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsShortCircuitShortTimeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsStaticSwitchI2t)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCircuitIdStaticSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2CircuitIdStaticSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitIdStaticSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosphi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // subCircLoad
            // 
            this.subCircLoad.CloseBorder = false;
            resources.ApplyResources(this.subCircLoad, "subCircLoad");
            this.subCircLoad.Name = "subCircLoad";
            this.subCircLoad.Report = null;
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            // txtInstName
            // 
            this.txtInstName.DataField = "../../ProjectData/Installation/Name";
            resources.ApplyResources(this.txtInstName, "txtInstName");
            this.txtInstName.Name = "txtInstName";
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
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            this.txtCtrName.DataField = "../../ProjectData/Contractor/Name";
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            this.txtCtrDep.DataField = "../../ProjectData/Contractor/Department";
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            this.txtCtrStreet.DataField = "../../ProjectData/Contractor/StreetAddress";
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostalTown
            // 
            this.txtCtrPostalTown.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalTown, "txtCtrPostalTown");
            this.txtCtrPostalTown.Name = "txtCtrPostalTown";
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
            resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
            this.txtInstStreet.Name = "txtInstStreet";
            // 
            // txtInstPostTown
            // 
            this.txtInstPostTown.DataField = "../../ProjectData/Installation/PostalCode";
            resources.ApplyResources(this.txtInstPostTown, "txtInstPostTown");
            this.txtInstPostTown.Name = "txtInstPostTown";
            // 
            // textBox9
            // 
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime:}";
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
            this.txtRefDes.DataField = "../ReferenceDesignation";
            resources.ApplyResources(this.txtRefDes, "txtRefDes");
            this.txtRefDes.Name = "txtRefDes";
            // 
            // txtFebdokVersion
            // 
            this.txtFebdokVersion.DataField = "../../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            this.txtFebdokDate.DataField = "../../FEBDOK/FEBDOKVersionDate";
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
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtCircuitID1
            // 
            this.txtCircuitID1.DataField = "CircuitID";
            resources.ApplyResources(this.txtCircuitID1, "txtCircuitID1");
            this.txtCircuitID1.Name = "txtCircuitID1";
            // 
            // subCable
            // 
            this.subCable.CloseBorder = false;
            resources.ApplyResources(this.subCable, "subCable");
            this.subCable.Name = "subCable";
            this.subCable.Report = null;
            // 
            // subTrafo
            // 
            this.subTrafo.CloseBorder = false;
            resources.ApplyResources(this.subTrafo, "subTrafo");
            this.subTrafo.Name = "subTrafo";
            this.subTrafo.Report = null;
            // 
            // subVoltDrop
            // 
            this.subVoltDrop.CloseBorder = false;
            resources.ApplyResources(this.subVoltDrop, "subVoltDrop");
            this.subVoltDrop.Name = "subVoltDrop";
            this.subVoltDrop.Report = null;
            // 
            // subProtDev1
            // 
            this.subProtDev1.CloseBorder = false;
            resources.ApplyResources(this.subProtDev1, "subProtDev1");
            this.subProtDev1.Name = "subProtDev1";
            this.subProtDev1.Report = null;
            // 
            // subFaultCurr
            // 
            this.subFaultCurr.CanShrink = false;
            this.subFaultCurr.CloseBorder = false;
            resources.ApplyResources(this.subFaultCurr, "subFaultCurr");
            this.subFaultCurr.Name = "subFaultCurr";
            this.subFaultCurr.Report = null;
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
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // txtPageNo
            // 
            resources.ApplyResources(this.txtPageNo, "txtPageNo");
            this.txtPageNo.Name = "txtPageNo";
            // 
            // txtCirctxt0
            // 
            this.txtCirctxt0.CanShrink = true;
            resources.ApplyResources(this.txtCirctxt0, "txtCirctxt0");
            this.txtCirctxt0.Name = "txtCirctxt0";
            // 
            // txt4
            // 
            resources.ApplyResources(this.txt4, "txt4");
            this.txt4.Name = "txt4";
            // 
            // txtRekkeklemme
            // 
            this.txtRekkeklemme.CanShrink = true;
            resources.ApplyResources(this.txtRekkeklemme, "txtRekkeklemme");
            this.txtRekkeklemme.Name = "txtRekkeklemme";
            // 
            // textCol2
            // 
            this.textCol2.CanGrow = false;
            resources.ApplyResources(this.textCol2, "textCol2");
            this.textCol2.Name = "textCol2";
            // 
            // txt5
            // 
            resources.ApplyResources(this.txt5, "txt5");
            this.txt5.Name = "txt5";
            // 
            // txtBBTDist
            // 
            this.txtBBTDist.CanShrink = true;
            resources.ApplyResources(this.txtBBTDist, "txtBBTDist");
            this.txtBBTDist.Name = "txtBBTDist";
            // 
            // txtBBTColon
            // 
            this.txtBBTColon.CanGrow = false;
            resources.ApplyResources(this.txtBBTColon, "txtBBTColon");
            this.txtBBTColon.Name = "txtBBTColon";
            // 
            // txtBBTValue
            // 
            resources.ApplyResources(this.txtBBTValue, "txtBBTValue");
            this.txtBBTValue.Name = "txtBBTValue";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Height = 0F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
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
            this.shape1,
            this.shape6,
            this.txtSystemVolt,
            this.shape5,
            this.txtInstName,
            this.shape8,
            this.shape7,
            this.shape2,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalTown,
            this.txtCtrPhone,
            this.textBox8,
            this.txtInstStreet,
            this.txtInstPostTown,
            this.textBox9,
            this.reportInfo1,
            this.txtDistributionBoardKind,
            this.txtRefDes,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.txtSystemNek,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.txtPageNo});
            this.pageFooter.Height = 1.246866F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.txtCircuitID1,
            this.LblHeadTxt});
            this.groupHeader1.DataField = "CircuitID";
            this.groupHeader1.Height = 0.5145833F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // groupHeader2
            // 
            this.groupHeader2.CanShrink = true;
            this.groupHeader2.DataField = "../ReferenceDesignation";
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Format += new System.EventHandler(this.groupHeader2_Format);
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupCircTxt
            // 
            this.groupCircTxt.CanShrink = true;
            this.groupCircTxt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCirctxt0,
            this.txt4,
            this.txtRekkeklemme,
            this.textCol2,
            this.txt5,
            this.txtBBTDist,
            this.txtBBTColon,
            this.txtBBTValue});
            this.groupCircTxt.Height = 0.7083169F;
            this.groupCircTxt.Name = "groupCircTxt";
            this.groupCircTxt.Format += new System.EventHandler(this.groupCircTxt_Format);
            // 
            // groupFooterCircTxt
            // 
            this.groupFooterCircTxt.Height = 0F;
            this.groupFooterCircTxt.Name = "groupFooterCircTxt";
            // 
            // groupCircLoad
            // 
            this.groupCircLoad.CanShrink = true;
            this.groupCircLoad.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subCircLoad});
            this.groupCircLoad.Height = 0.3645669F;
            this.groupCircLoad.Name = "groupCircLoad";
            this.groupCircLoad.Format += new System.EventHandler(this.groupCircLoad_Format);
            // 
            // groupFooterCircLoad
            // 
            this.groupFooterCircLoad.Height = 0F;
            this.groupFooterCircLoad.Name = "groupFooterCircLoad";
            // 
            // groupCable
            // 
            this.groupCable.CanShrink = true;
            this.groupCable.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subCable});
            this.groupCable.Height = 0.3645669F;
            this.groupCable.Name = "groupCable";
            this.groupCable.Format += new System.EventHandler(this.groupCable_Format);
            // 
            // groupFooterCable
            // 
            this.groupFooterCable.Height = 0F;
            this.groupFooterCable.Name = "groupFooterCable";
            // 
            // groupUps
            // 
            this.groupUps.CanShrink = true;
            this.groupUps.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.txtUpsId,
            this.txtFabrikant,
            this.textBox1,
            this.txtCol1,
            this.txtCol2,
            this.txtCol3,
            this.txtCol4,
            this.txtCol5,
            this.txtCol6,
            this.txtCol7,
            this.txtUpsReferenceDesignation,
            this.txtSynytelse,
            this.textBox4,
            this.txtUpsRatedTotalPower,
            this.textBox3,
            this.textBox5,
            this.textBox6,
            this.textBox7,
            this.textBox10,
            this.txtUpsManufacturer,
            this.txtUpsRatedVoltagePrimary,
            this.txtUpsRatedVoltageSecondary,
            this.txtUpsShortCircuitInstantaneousCurrent,
            this.txtUpsShortCircuitInstantaneousTime,
            this.txtUpsThermalOverloadLimit,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.lbl2UpsStaticSwitchI2t,
            this.textBox20,
            this.textBox21,
            this.textBox22,
            this.textBox23,
            this.textBox24,
            this.lblUpsStaticSwitchI2t,
            this.txtUpsTypeDesignation,
            this.txtUpsRatedCurrentPrimary,
            this.txtUpsRatedCurrentSecondary,
            this.txtUpsShortCircuitShortTimeCurrent,
            this.txtUpsShortCircuitShortTimeTime,
            this.txtUpsStaticSwitchI2t,
            this.lblCircuitIdStaticSwitch,
            this.lbl2CircuitIdStaticSwitch,
            this.txtCircuitIdStaticSwitch,
            this.textBox11,
            this.textBox12,
            this.txtCosphi});
            this.groupUps.Height = 1.8125F;
            this.groupUps.Name = "groupUps";
            this.groupUps.Format += new System.EventHandler(this.groupUps_Format);
            // 
            // groupFooterUps
            // 
            this.groupFooterUps.Height = 0F;
            this.groupFooterUps.Name = "groupFooterUps";
            // 
            // groupTrafo
            // 
            this.groupTrafo.CanShrink = true;
            this.groupTrafo.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subTrafo});
            this.groupTrafo.Height = 0.3645669F;
            this.groupTrafo.Name = "groupTrafo";
            this.groupTrafo.Format += new System.EventHandler(this.groupTrafo_Format);
            // 
            // groupFooterTrafo
            // 
            this.groupFooterTrafo.Height = 0F;
            this.groupFooterTrafo.Name = "groupFooterTrafo";
            // 
            // groupVoltDrop
            // 
            this.groupVoltDrop.CanShrink = true;
            this.groupVoltDrop.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subVoltDrop});
            this.groupVoltDrop.Height = 0.3645669F;
            this.groupVoltDrop.Name = "groupVoltDrop";
            this.groupVoltDrop.Format += new System.EventHandler(this.groupVoltDrop_Format);
            // 
            // groupFooterVoltDrop
            // 
            this.groupFooterVoltDrop.Height = 0F;
            this.groupFooterVoltDrop.Name = "groupFooterVoltDrop";
            // 
            // groupProtDevice
            // 
            this.groupProtDevice.CanShrink = true;
            this.groupProtDevice.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subProtDev1});
            this.groupProtDevice.DataField = "CircuitProtectiveDevice";
            this.groupProtDevice.Height = 0.3645669F;
            this.groupProtDevice.KeepTogether = true;
            this.groupProtDevice.Name = "groupProtDevice";
            this.groupProtDevice.Format += new System.EventHandler(this.groupProtDevice_Format);
            // 
            // groupFooterProtDevice
            // 
            this.groupFooterProtDevice.Height = 0F;
            this.groupFooterProtDevice.Name = "groupFooterProtDevice";
            this.groupFooterProtDevice.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // fPageStart
            // 
            this.fPageStart.DefaultValue = null;
            this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Number;
            this.fPageStart.Formula = null;
            this.fPageStart.Name = "fPageStart";
            this.fPageStart.Tag = null;
            // 
            // groupFaultCurr
            // 
            this.groupFaultCurr.CanShrink = true;
            this.groupFaultCurr.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subFaultCurr});
            this.groupFaultCurr.DataField = "CircuitFaultCurrents";
            this.groupFaultCurr.Height = 0.3645669F;
            this.groupFaultCurr.KeepTogether = true;
            this.groupFaultCurr.Name = "groupFaultCurr";
            this.groupFaultCurr.Format += new System.EventHandler(this.groupFaultCurr_Format);
            // 
            // groupFooterFaultCurr
            // 
            this.groupFooterFaultCurr.Height = 0F;
            this.groupFooterFaultCurr.Name = "groupFooterFaultCurr";
            this.groupFooterFaultCurr.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.Ellipse;
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtUpsId
            // 
            this.txtUpsId.CanGrow = false;
            this.txtUpsId.CanShrink = true;
            resources.ApplyResources(this.txtUpsId, "txtUpsId");
            this.txtUpsId.Name = "txtUpsId";
            // 
            // txtFabrikant
            // 
            this.txtFabrikant.CanGrow = false;
            this.txtFabrikant.CanShrink = true;
            resources.ApplyResources(this.txtFabrikant, "txtFabrikant");
            this.txtFabrikant.Name = "txtFabrikant";
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // txtCol1
            // 
            this.txtCol1.CanGrow = false;
            resources.ApplyResources(this.txtCol1, "txtCol1");
            this.txtCol1.Name = "txtCol1";
            // 
            // txtCol2
            // 
            this.txtCol2.CanGrow = false;
            resources.ApplyResources(this.txtCol2, "txtCol2");
            this.txtCol2.Name = "txtCol2";
            // 
            // txtCol3
            // 
            this.txtCol3.CanGrow = false;
            resources.ApplyResources(this.txtCol3, "txtCol3");
            this.txtCol3.Name = "txtCol3";
            // 
            // txtCol4
            // 
            this.txtCol4.CanGrow = false;
            resources.ApplyResources(this.txtCol4, "txtCol4");
            this.txtCol4.Name = "txtCol4";
            // 
            // txtCol5
            // 
            this.txtCol5.CanGrow = false;
            resources.ApplyResources(this.txtCol5, "txtCol5");
            this.txtCol5.Name = "txtCol5";
            // 
            // txtCol6
            // 
            this.txtCol6.CanGrow = false;
            resources.ApplyResources(this.txtCol6, "txtCol6");
            this.txtCol6.Name = "txtCol6";
            // 
            // txtCol7
            // 
            this.txtCol7.CanGrow = false;
            resources.ApplyResources(this.txtCol7, "txtCol7");
            this.txtCol7.Name = "txtCol7";
            // 
            // txtUpsReferenceDesignation
            // 
            this.txtUpsReferenceDesignation.CanGrow = false;
            this.txtUpsReferenceDesignation.DataField = "./CircuitUPS/UpsReferenceDesignation";
            resources.ApplyResources(this.txtUpsReferenceDesignation, "txtUpsReferenceDesignation");
            this.txtUpsReferenceDesignation.MultiLine = false;
            this.txtUpsReferenceDesignation.Name = "txtUpsReferenceDesignation";
            // 
            // txtSynytelse
            // 
            this.txtSynytelse.CanGrow = false;
            resources.ApplyResources(this.txtSynytelse, "txtSynytelse");
            this.txtSynytelse.MultiLine = false;
            this.txtSynytelse.Name = "txtSynytelse";
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // txtUpsRatedTotalPower
            // 
            this.txtUpsRatedTotalPower.CanGrow = false;
            this.txtUpsRatedTotalPower.DataField = "./CircuitUPS/UpsRatedTotalPower";
            resources.ApplyResources(this.txtUpsRatedTotalPower, "txtUpsRatedTotalPower");
            this.txtUpsRatedTotalPower.MultiLine = false;
            this.txtUpsRatedTotalPower.Name = "txtUpsRatedTotalPower";
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.CanShrink = true;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            this.textBox5.CanShrink = true;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            this.textBox6.CanShrink = true;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // textBox7
            // 
            this.textBox7.CanGrow = false;
            this.textBox7.CanShrink = true;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            this.textBox10.CanShrink = true;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // txtUpsManufacturer
            // 
            this.txtUpsManufacturer.CanGrow = false;
            this.txtUpsManufacturer.DataField = "./CircuitUPS/UpsManufacturer";
            resources.ApplyResources(this.txtUpsManufacturer, "txtUpsManufacturer");
            this.txtUpsManufacturer.MultiLine = false;
            this.txtUpsManufacturer.Name = "txtUpsManufacturer";
            // 
            // txtUpsRatedVoltagePrimary
            // 
            this.txtUpsRatedVoltagePrimary.CanGrow = false;
            this.txtUpsRatedVoltagePrimary.DataField = "./CircuitUPS/UpsRatedVoltagePrimary";
            resources.ApplyResources(this.txtUpsRatedVoltagePrimary, "txtUpsRatedVoltagePrimary");
            this.txtUpsRatedVoltagePrimary.MultiLine = false;
            this.txtUpsRatedVoltagePrimary.Name = "txtUpsRatedVoltagePrimary";
            // 
            // txtUpsRatedVoltageSecondary
            // 
            this.txtUpsRatedVoltageSecondary.CanGrow = false;
            this.txtUpsRatedVoltageSecondary.DataField = "./CircuitUPS/UpsRatedVoltageSecondary";
            resources.ApplyResources(this.txtUpsRatedVoltageSecondary, "txtUpsRatedVoltageSecondary");
            this.txtUpsRatedVoltageSecondary.MultiLine = false;
            this.txtUpsRatedVoltageSecondary.Name = "txtUpsRatedVoltageSecondary";
            // 
            // txtUpsShortCircuitInstantaneousCurrent
            // 
            this.txtUpsShortCircuitInstantaneousCurrent.CanGrow = false;
            this.txtUpsShortCircuitInstantaneousCurrent.DataField = "./CircuitUPS/UpsShortCircuitInstantaneousCurrent";
            resources.ApplyResources(this.txtUpsShortCircuitInstantaneousCurrent, "txtUpsShortCircuitInstantaneousCurrent");
            this.txtUpsShortCircuitInstantaneousCurrent.MultiLine = false;
            this.txtUpsShortCircuitInstantaneousCurrent.Name = "txtUpsShortCircuitInstantaneousCurrent";
            // 
            // txtUpsShortCircuitInstantaneousTime
            // 
            this.txtUpsShortCircuitInstantaneousTime.CanGrow = false;
            this.txtUpsShortCircuitInstantaneousTime.DataField = "./CircuitUPS/UpsShortCircuitInstantaneousTime";
            resources.ApplyResources(this.txtUpsShortCircuitInstantaneousTime, "txtUpsShortCircuitInstantaneousTime");
            this.txtUpsShortCircuitInstantaneousTime.MultiLine = false;
            this.txtUpsShortCircuitInstantaneousTime.Name = "txtUpsShortCircuitInstantaneousTime";
            // 
            // txtUpsThermalOverloadLimit
            // 
            this.txtUpsThermalOverloadLimit.CanGrow = false;
            this.txtUpsThermalOverloadLimit.DataField = "./CircuitUPS/UpsThermalOverloadLimit";
            resources.ApplyResources(this.txtUpsThermalOverloadLimit, "txtUpsThermalOverloadLimit");
            this.txtUpsThermalOverloadLimit.MultiLine = false;
            this.txtUpsThermalOverloadLimit.Name = "txtUpsThermalOverloadLimit";
            // 
            // textBox15
            // 
            this.textBox15.CanGrow = false;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            // 
            // textBox16
            // 
            this.textBox16.CanGrow = false;
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            // 
            // textBox17
            // 
            this.textBox17.CanGrow = false;
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            // 
            // textBox18
            // 
            this.textBox18.CanGrow = false;
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            // 
            // lbl2UpsStaticSwitchI2t
            // 
            this.lbl2UpsStaticSwitchI2t.CanGrow = false;
            resources.ApplyResources(this.lbl2UpsStaticSwitchI2t, "lbl2UpsStaticSwitchI2t");
            this.lbl2UpsStaticSwitchI2t.Name = "lbl2UpsStaticSwitchI2t";
            // 
            // textBox20
            // 
            this.textBox20.CanGrow = false;
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.MultiLine = false;
            this.textBox20.Name = "textBox20";
            // 
            // textBox21
            // 
            this.textBox21.CanGrow = false;
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.MultiLine = false;
            this.textBox21.Name = "textBox21";
            // 
            // textBox22
            // 
            this.textBox22.CanGrow = false;
            resources.ApplyResources(this.textBox22, "textBox22");
            this.textBox22.MultiLine = false;
            this.textBox22.Name = "textBox22";
            // 
            // textBox23
            // 
            this.textBox23.CanGrow = false;
            resources.ApplyResources(this.textBox23, "textBox23");
            this.textBox23.MultiLine = false;
            this.textBox23.Name = "textBox23";
            // 
            // textBox24
            // 
            this.textBox24.CanGrow = false;
            resources.ApplyResources(this.textBox24, "textBox24");
            this.textBox24.MultiLine = false;
            this.textBox24.Name = "textBox24";
            // 
            // lblUpsStaticSwitchI2t
            // 
            this.lblUpsStaticSwitchI2t.CanGrow = false;
            this.lblUpsStaticSwitchI2t.MultiLine = false;
            resources.ApplyResources(this.lblUpsStaticSwitchI2t, "lblUpsStaticSwitchI2t");
            this.lblUpsStaticSwitchI2t.Name = "lblUpsStaticSwitchI2t";
            // 
            // txtUpsTypeDesignation
            // 
            this.txtUpsTypeDesignation.CanGrow = false;
            this.txtUpsTypeDesignation.DataField = "./CircuitUPS/UpsTypeDesignation";
            resources.ApplyResources(this.txtUpsTypeDesignation, "txtUpsTypeDesignation");
            this.txtUpsTypeDesignation.MultiLine = false;
            this.txtUpsTypeDesignation.Name = "txtUpsTypeDesignation";
            // 
            // txtUpsRatedCurrentPrimary
            // 
            this.txtUpsRatedCurrentPrimary.CanGrow = false;
            this.txtUpsRatedCurrentPrimary.DataField = "./CircuitUPS/UpsRatedCurrentPrimary";
            resources.ApplyResources(this.txtUpsRatedCurrentPrimary, "txtUpsRatedCurrentPrimary");
            this.txtUpsRatedCurrentPrimary.MultiLine = false;
            this.txtUpsRatedCurrentPrimary.Name = "txtUpsRatedCurrentPrimary";
            // 
            // txtUpsRatedCurrentSecondary
            // 
            this.txtUpsRatedCurrentSecondary.CanGrow = false;
            this.txtUpsRatedCurrentSecondary.DataField = "./CircuitUPS/UpsRatedCurrentSecondary";
            resources.ApplyResources(this.txtUpsRatedCurrentSecondary, "txtUpsRatedCurrentSecondary");
            this.txtUpsRatedCurrentSecondary.MultiLine = false;
            this.txtUpsRatedCurrentSecondary.Name = "txtUpsRatedCurrentSecondary";
            // 
            // txtUpsShortCircuitShortTimeCurrent
            // 
            this.txtUpsShortCircuitShortTimeCurrent.CanGrow = false;
            this.txtUpsShortCircuitShortTimeCurrent.DataField = "./CircuitUPS/UpsShortCircuitShortTimeCurrent";
            resources.ApplyResources(this.txtUpsShortCircuitShortTimeCurrent, "txtUpsShortCircuitShortTimeCurrent");
            this.txtUpsShortCircuitShortTimeCurrent.MultiLine = false;
            this.txtUpsShortCircuitShortTimeCurrent.Name = "txtUpsShortCircuitShortTimeCurrent";
            // 
            // txtUpsShortCircuitShortTimeTime
            // 
            this.txtUpsShortCircuitShortTimeTime.CanGrow = false;
            this.txtUpsShortCircuitShortTimeTime.DataField = "./CircuitUPS/UpsShortCircuitShortTimeTime";
            resources.ApplyResources(this.txtUpsShortCircuitShortTimeTime, "txtUpsShortCircuitShortTimeTime");
            this.txtUpsShortCircuitShortTimeTime.MultiLine = false;
            this.txtUpsShortCircuitShortTimeTime.Name = "txtUpsShortCircuitShortTimeTime";
            // 
            // txtUpsStaticSwitchI2t
            // 
            this.txtUpsStaticSwitchI2t.CanGrow = false;
            this.txtUpsStaticSwitchI2t.DataField = "./CircuitUPS/UpsStaticSwitchI2t";
            resources.ApplyResources(this.txtUpsStaticSwitchI2t, "txtUpsStaticSwitchI2t");
            this.txtUpsStaticSwitchI2t.MultiLine = false;
            this.txtUpsStaticSwitchI2t.Name = "txtUpsStaticSwitchI2t";
            // 
            // lblCircuitIdStaticSwitch
            // 
            this.lblCircuitIdStaticSwitch.CanGrow = false;
            this.lblCircuitIdStaticSwitch.MultiLine = false;
            resources.ApplyResources(this.lblCircuitIdStaticSwitch, "lblCircuitIdStaticSwitch");
            this.lblCircuitIdStaticSwitch.Name = "lblCircuitIdStaticSwitch";
            // 
            // lbl2CircuitIdStaticSwitch
            // 
            this.lbl2CircuitIdStaticSwitch.CanGrow = false;
            resources.ApplyResources(this.lbl2CircuitIdStaticSwitch, "lbl2CircuitIdStaticSwitch");
            this.lbl2CircuitIdStaticSwitch.Name = "lbl2CircuitIdStaticSwitch";
            // 
            // txtCircuitIdStaticSwitch
            // 
            this.txtCircuitIdStaticSwitch.CanGrow = false;
            this.txtCircuitIdStaticSwitch.DataField = "./CircuitUPS/UpsStaticSwitchI2t";
            resources.ApplyResources(this.txtCircuitIdStaticSwitch, "txtCircuitIdStaticSwitch");
            this.txtCircuitIdStaticSwitch.MultiLine = false;
            this.txtCircuitIdStaticSwitch.Name = "txtCircuitIdStaticSwitch";
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.MultiLine = false;
            this.textBox12.Name = "textBox12";
            // 
            // txtCosphi
            // 
            this.txtCosphi.CanGrow = false;
            this.txtCosphi.DataField = "./CircuitUPS/UpsRatedCurrentSecondary";
            resources.ApplyResources(this.txtCosphi, "txtCosphi");
            this.txtCosphi.MultiLine = false;
            this.txtCosphi.Name = "txtCosphi";
            this.MasterReport = false;  
            this.CalculatedFields.Add(this.fPageStart);
            xmlDS0.FileURL = "\\\\Mac\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type06.xml";
            xmlDS0.RecordsetPattern = "//Circuit";
            this.DataSource = xmlDS0;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.39375F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupCircTxt);
            this.Sections.Add(this.groupCircLoad);
            this.Sections.Add(this.groupUps);
            this.Sections.Add(this.groupTrafo);
            this.Sections.Add(this.groupVoltDrop);
            this.Sections.Add(this.groupCable);
            this.Sections.Add(this.groupProtDevice);
            this.Sections.Add(this.groupFaultCurr);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooterFaultCurr);
            this.Sections.Add(this.groupFooterProtDevice);
            this.Sections.Add(this.groupFooterCable);
            this.Sections.Add(this.groupFooterVoltDrop);
            this.Sections.Add(this.groupFooterTrafo);
            this.Sections.Add(this.groupFooterUps);
            this.Sections.Add(this.groupFooterCircLoad);
            this.Sections.Add(this.groupFooterCircTxt);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-si" +
                        "ze: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt06_A4p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt06_A4p_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalTown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstPostTown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistributionBoardKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCirctxt0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRekkeklemme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBBTDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBBTColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBBTValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFabrikant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsReferenceDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSynytelse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedTotalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedVoltagePrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedVoltageSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsShortCircuitInstantaneousCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsShortCircuitInstantaneousTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsThermalOverloadLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2UpsStaticSwitchI2t)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpsStaticSwitchI2t)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsTypeDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedCurrentPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsRatedCurrentSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsShortCircuitShortTimeCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsShortCircuitShortTimeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpsStaticSwitchI2t)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCircuitIdStaticSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl2CircuitIdStaticSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCircuitIdStaticSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosphi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
