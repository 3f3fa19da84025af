/*
 * A certificate-style printed report built on ActiveReports' SectionReport, whose many fields are
 * the sections and controls that make up its layout. The constructor runs InitializeComponent and
 * then sends the rendered document's page cache to the user's temp folder. Callers may hand it a
 * file path through strXmlFile and a page number through iStartPage before running it. When the
 * run begins, Lanmebex1_ReportStart fixes the paper to A4 portrait with set margins and print
 * width, then loads the logo into bmpFirma. Errors from the paper setup or the logo load are shown
 * in a message box and the run goes on.
 */
#pragma warning disable CS0108
using System;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;

using SolreRen;
using SolreRen.Properties;
using MelmeVik;
using FebUtil;

using System.IO;

using GrapeCity.ActiveReports;

using System.Windows.Forms;



#region report
namespace SolreRen.Rpt_Lanmebex
{
    /// <summary>
    /// Summary description for Lanmebex1.
    /// </summary>
    public partial class Lanmebex1 : SectionReport
    {
        /// <summary>
        /// Backing store for strXmlFile; it stays null until a caller assigns the property.
        /// </summary>
        string xmlfile;
        /// <summary>
        /// Backing store for the write-only iStartPage property; its only writer is that setter, so
        /// it is 0 unless a caller sets a start page.
        /// </summary>
        int iPageNo;

        /// <summary>
        /// Layout objects of the report. Nothing here assigns them except bmpFirma.Image, so
        /// InitializeComponent must create them before ReportStart runs. Otherwise the logo
        /// assignment throws NullReferenceException, which its catch turns into a message box.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox51;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox48;
        private GrapeCity.ActiveReports.SectionReportModel.Line line41;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox54;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox55;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox56;
        /// <summary>
        /// CheckBox controls whose Checked state is not set by any code in this class.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTNS;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTNCS;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTT;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox61;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive1P2W;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox63;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox64;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox65;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive2P3W;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive3P3W;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive3P4W;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox67;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLiveOTHER;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox70;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox76;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox77;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkDistributorEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox78;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox82;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox84;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox85;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox10;
        /// <summary>
        /// Picture control that receives the logo image in Lanmebex1_ReportStart; if the resource
        /// cannot be loaded it stays as InitializeComponent left it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox115;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox116;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox118;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationNew;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox119;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationAddition;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationAlteration;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox122;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox123;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJobId;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientStreetAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientPostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientPostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientCountry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstDescription;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesigner1Name;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesigner1SignedDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCertificateExtent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNomVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalFrequency;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtExternalLoopImpedance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSupplyProtectiveDeviceType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSupplyProtectiveDeviceNominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthElectrodeType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthElectrodeLocation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthElectrodeResistance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchRatedVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationComments;
        /// <summary>
        /// Page header and footer sections; whatever they hold repeats on every page of the
        /// rendered document.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCertificateId;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox124;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox125;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox126;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox127;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox117;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox120;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape25;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox121;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox128;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox129;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox130;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape27;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox17;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNomVoltage2;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox19;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox20;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox21;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox22;
        /// <summary>
        /// Text box whose value is not set by any code in this class.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProspectiveFaultCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape12;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox23;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape14;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape15;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape16;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape28;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape29;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox87;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox90;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToWaterService;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToOther;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox91;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox95;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox96;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToGasService;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox99;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToOilService;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox100;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToStructuralSteel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthingConductorMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthingConductorCSA;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEquipotentialBondingConductorMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEquipotentialBondingConductorCSA;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape31;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkContinuity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox28;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape18;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape19;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape21;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox5;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox6;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox7;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape22;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape32;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape33;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox25;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox26;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape34;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape35;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox33;
        /// <summary>
        /// Text box whose value is not set by any code in this class.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCounter;

        /// <summary>
        /// Builds the report. InitializeComponent has to come first, so the layout exists before
        /// anything else touches the instance.
        /// </summary>
        public Lanmebex1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // With disk caching on, ActiveReports keeps rendered pages in files rather than all in
            // memory. Path.GetTempPath gives the current user's temp directory, so that folder
            // must be writable when the report runs.
            Document.CacheToDisk = true;
            Document.CacheToDiskLocation = Path.GetTempPath();
        }

        /// <summary>
        /// Write-only: there is no getter, so outside code cannot read the value back, and
        /// assigning it only copies the number into iPageNo.
        /// </summary>
        public int iStartPage
        { 
            set { iPageNo = value; }
        }

        /// <summary>
        /// Plain get/set wrapper over xmlfile with no checks: null, empty or duplicate assignments
        /// are stored as given, and the last assignment wins.
        /// </summary>
        public string strXmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        /// <summary>
        /// ActiveReports raises ReportStart once, before any section is processed. Page and printer
        /// settings made here therefore apply to every page of this run. The order inside is
        /// printer paper first, then page settings, then the logo.
        /// </summary>
        private void Lanmebex1_ReportStart(object sender, EventArgs e)
        {
            // Any exception from the printer paper setup is caught and shown. The method then
            // carries on, so the margins, orientation and page size below are still applied even
            // when this block fails.
            try
            {
                // System.Drawing.Printing.PaperSize takes its width and height in hundredths of an
                // inch, and the int casts truncate. Width: 21 cm is 8.2677 in, times 100 is
                // 826.77, stored as 826. Height: 29.7 cm is 11.6929 in, times 100 is 1169.29,
                // stored as 1169. A sheet built this way can differ from a stock A4 size by under
                // a hundredth of an inch.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", (int)(SectionReport.CmToInch(21f) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));

                // Marks the page's paper as a custom kind, so the size comes from the explicit
                // width and height set in this method rather than from a predefined kind.
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                this.Document.Printer.PrinterName = "";

            }
            catch (Exception ex)
            {
                // Captioned "Papersize error" so this failure can be told apart from the logo
                // failure further down, which shows a bare message.
                MessageBox.Show(ex.Message, "Papersize error");
            }

            // Turning the default paper size off makes the report use the PaperHeight and
            // PaperWidth given below instead of the printer's own default paper.
            PageSettings.DefaultPaperSize = false;
            // Margins in inches converted from centimetres. Left is 1.5 cm (about 0.59 in);
            // bottom, right and top are 1 cm (about 0.39 in).
            PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);
            PageSettings.Margins.Left = SectionReport.CmToInch(1.5f);
            PageSettings.Margins.Right = SectionReport.CmToInch(1f);
            PageSettings.Margins.Top = SectionReport.CmToInch(1f);
            // Portrait keeps the 21 cm side as the width, which the PrintWidth below is sized
            // against.
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            // These page dimensions match the centimetre values used for the printer paper above:
            // 29.7 cm is about 11.69 in and 21 cm is about 8.27 in.
            PageSettings.PaperHeight = SectionReport.CmToInch(29.7f);
            PageSettings.PaperWidth = SectionReport.CmToInch(21f);
            // Width of the report body: 18.02 cm is about 7.09 in. Between the margins the page
            // leaves 21 − 1.5 − 1 = 18.5 cm, so the body fits with 0.48 cm to spare. Widening the
            // layout past 18.5 cm, or raising the side margins, would break that fit. The call is
            // the same static SectionReport.CmToInch used above, here reached through inheritance.
            PrintWidth = CmToInch(18.02f);

            // The logo comes from the project's resources. A failure here stops only the image
            // assignment; the report still runs.
            try
            {
                // Image resource that fills the Picture control placed in the layout.
                bmpFirma.Image = Resources.Lanmebex_logo;
            }
            catch (Exception ex)
            {
                // Shows only the exception text with no caption. The handler then returns
                // normally, so the report proceeds without the logo.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
#endregion
