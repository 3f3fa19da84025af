/*
 * Sets up a landscape A4 ActiveReports section report whose fields are layout controls: circuit
 * and test column boxes, inspection-item boxes with their unnamed neighbours, measurement boxes,
 * labels, shapes, a page counter and a logo picture. The constructor builds the controls and sends
 * the document's page cache to the temporary folder. Callers pass a start page number and an XML
 * file path through two properties, which only store the values in fields. Lanmebex2L_ReportStart,
 * with the usual event-handler signature, fixes paper size, margins, orientation and print width
 * in centimetres converted to inches, then loads the logo. Any failure in the paper setup or the
 * logo load shows a message box, and the rest of the setup still runs.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.Extensibility.Printing;
using System.Xml.Linq;
using System.IO;

namespace SolreRen.Rpt_Lanmebex
{
    public partial class Lanmebex2L : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Backing field for strXmlFile. The property is its only reader and writer here, so it
        /// stays null until a caller assigns a path.
        /// </summary>
        string xmlfile;
        /// <summary>
        /// Holds whatever was last passed to iStartPage. It starts at 0 when no value is given.
        /// </summary>
        int iPageNo;

        /// <summary>
        /// The detail section holds the per-record boxes. The txtCirc_Col and txtTest_Col numbers
        /// are not in declaration order (Col23 and Col21 come before Col5, and Col22 sits far
        /// below), so find a box by its name, not by its place in this list.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col16;
        /// <summary>
        /// Page header, page footer and group header/footer are separate sections. Moving a control
        /// between them changes whether it repeats once per page or once per group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        /// <summary>
        /// Many generically numbered textBoxNN fields are interleaved with descriptively named txt
        /// fields. Their numbers carry no order, so renaming or removing one means checking each
        /// place it is referenced.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox34;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox37;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReferenceDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLocation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProspectiveFaultCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox83;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJobId;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCertificateId;
        /// <summary>
        /// Picture control whose image is filled at report start from the project resources, not
        /// from data.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBasicProtectionSELV;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBasicProtectionInsulationLiveParts;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox28;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAdditionalProtectionRCD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox60;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaultProtectionPrecenseEarthingConductor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox61;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox62;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaultProtectionPrecenseProtectiveBondingConductor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBasicProtectionDoubleInsulation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox64;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAdditionalProtectionBondingConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox66;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox67;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox68;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox69;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox70;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox71;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox72;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox73;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox74;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreventionMutualProximity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreventionMutualSegregationBands;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox77;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox78;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIdentificationDocumentation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox87;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIdentificationWarningNotices;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox89;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIdentificationLabelling;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox91;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIdentificationConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox93;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox94;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablesConductorsRoutingPrescribedZones;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox96;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablesConductorsConnectionConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox98;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablesConductorsErectionMethods;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox100;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablesConductorsCurrentCarryingCapacity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox102;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablesConductorsFireBarriers;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox104;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablesConductorsAdditionalProtectedRCD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox106;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablesConductorsArmourTrunking;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox108;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox109;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneralSwitchingDevices;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox111;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox112;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneralAccessEquipment;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneralParticularProtectiveMeasures;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox115;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneralSinglePoleDevices;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox117;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneralConnectionEquipment;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox119;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaultProtectionSettingOfProtectiveDevices;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox121;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneralSelectionAppropriateExternalInfluences;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox123;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneralSelectionAppropriatFunctionalDevices;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox125;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox126;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElectricalSeparationManyEquipment;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBasicProtectionObstacles;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox129;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBasicProtectionPlacingOutOfReach;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox131;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox132;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBasicProtectionPELV;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox134;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaultProtectionPresenceAdequateArrangements;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox136;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNonConductingLocations;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox138;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthFreeEquipotentialBonding;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox140;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElectricalSeparationOneEquipment;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox142;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPreventionMutualSegregationSafetyCircuits;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox144;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneralUndervoltageProtectiveDevices;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox146;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCirc_Col22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTest_Col26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox38;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;
        /// <summary>
        /// The five txtMeasurement boxes alternate with plain text boxes, and crossSectionBox1 is
        /// declared among them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMeasurement1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox41;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMeasurement2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox43;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMeasurement3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox45;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMeasurement4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox47;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMeasurement5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox53;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaultProtectionPrecenseEarthingArrangements;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
        /// <summary>
        /// Page counter box, kept apart from the iPageNo field, which nothing shown here copies
        /// into it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageCounter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox33;

        /// <summary>
        /// InitializeComponent must run before anything touches the controls, since ReportStart
        /// assigns bmpFirma.Image and would fail on a null control otherwise.
        /// </summary>
        public Lanmebex2L()
        {
            InitializeComponent();
            // Rendered pages are cached to disk rather than kept wholly in memory.
            // Path.GetTempPath gives the current user's temporary folder, so cache files land
            // there.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = Path.GetTempPath();
        }
        /// <summary>
        /// Write-only property: with no getter, callers can set the start page but cannot read it
        /// back. Any int is accepted, including zero or negative values, with no check.
        /// </summary>
        public int iStartPage
        {
            set
            {
                iPageNo = value;
            }
        }

        /// <summary>
        /// Plain pass-through to xmlfile, with no validation. Null, empty or non-existent paths are
        /// stored as given.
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

        #region report events

        /// <summary>
        /// Page geometry is set here, before any section is laid out. The order matters: the paper
        /// size and margins must exist before PrintWidth is checked against them.
        /// </summary>
        private void Lanmebex2L_ReportStart(object sender, EventArgs e)
        {
            try
            {
                // PaperSize takes hundredths of an inch, and the (int) casts truncate. 21 cm is
                // about 8.268 in, giving 826; 29.7 cm is about 11.693 in, giving 1169.
                Document.Printer.PaperSize = new PaperSize("A4", (int)(CmToInch(21) * 100), (int)(CmToInch(29.7f) * 100));
                // Custom paper kind, because the size above is built by hand instead of coming
                // from a named printer paper entry.
                PageSettings.PaperKind = PaperKind.Custom;
                // This is the last of three steps in one try block. If an earlier one throws, this
                // assignment is skipped, but the handler still continues after the message.
                this.Document.Printer.PrinterName = "";
            }
            catch (Exception ex)
            {
                // The exception text is shown with a fixed caption, and execution falls through to
                // the page settings below, so the report still renders with those margins and
                // dimensions.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Papersize error");
            }

            //A4: 21cm X 29.7 cm

            PageSettings.DefaultPaperSize = false;
            // Margins in inches after conversion: bottom 1 cm is about 0.394 in, left 1.5 cm about
            // 0.591 in, right 1 cm about 0.394 in.
            PageSettings.Margins.Bottom = CmToInch(1f);
            PageSettings.Margins.Left = CmToInch(1.5f);
            PageSettings.Margins.Right = CmToInch(1f);
            // Top margin of 2 cm (about 0.787 in) is the largest of the four, leaving extra room
            // above the page header.
            PageSettings.Margins.Top = CmToInch(2f) ;
            // The paper is given in portrait terms (29.7 cm high and 21 cm wide), and Landscape turns
            // it so the page is 29.7 cm wide.
            PageSettings.Orientation = PageOrientation.Landscape;
            // The height and width are given in portrait terms (about 11.693 in by 8.268 in) and
            // rely on the Landscape orientation set just before to be swapped on the page.
            PageSettings.PaperHeight = CmToInch(29.7f);
            PageSettings.PaperWidth = CmToInch(21f);

            // PrintWidth must fit inside the landscape page minus the side margins. 29.7 cm minus
            // 1.5 cm left minus 1 cm right leaves 27.2 cm, so 26.32 cm (about 10.362 in) leaves
            // about 0.88 cm spare. Widening it past 27.2 cm would exceed the printable width.
            PrintWidth = CmToInch(26.32f);

            //Hent Logo:
            try
            {
                // The logo comes from the embedded project resources. If this throws, the message
                // below is shown with no caption, and the report renders without a logo instead of
                // stopping.
                bmpFirma.Image = Properties.Resources.Lanmebex_logo;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
