/*
 * Defines an ActiveReports section report whose fields are the layout's controls: detail, page
 * header and page footer sections, plus text boxes, labels, shapes, lines, checkboxes, rich text
 * boxes, pictures and a page break. The constructor builds the controls through
 * InitializeComponent and then makes the report document page its rendered pages to the temp
 * folder. Callers hand in an XML file path, a page total and a start page through three
 * properties, which only store the values in private fields. Rpt_RenteviaNew1_ReportStart, which
 * has an event-handler signature, fixes the page to portrait A4 with set margins and a print width
 * that fits between them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using MelmeVik;
using FebGui;
using FebUtil;
using System.Windows.Forms;

namespace SolreRen.Rpt_RenteviaNew
{
    public partial class Rpt_RenteviaNew1 : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Backing store for strXmlFile; the getter returns null until the setter has been called.
        /// </summary>
        private string xmlfile;
        /// <summary>
        /// Receives the value written through the write-only iStartPage property; as an int field
        /// it is 0 if that setter is never called.
        /// </summary>
        private int iPageNo;
        /// <summary>
        /// Receives the value written through the write-only iPageCount property; as an int field
        /// it is 0 if that setter is never called.
        /// </summary>
        private int iPageTotal;
        /// <summary>
        /// Image reference with no initializer, so it is null until something assigns it.
        /// </summary>
        private Image imgLogoFile;

        /// <summary>
        /// Public field rather than a property, so callers read and write it directly; it starts as
        /// false.
        /// </summary>
        public bool bRentevia;

        /// <summary>
        /// Detail section of the section report; the controls declared after it are ActiveReports
        /// SectionReportModel controls placed in the report's sections.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox110;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox80;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox51;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox52;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox42;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox36;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
        /// <summary>
        /// Shape and label pairs such as shape2/label2, shape3/label3 and shape4/label4 recur
        /// through this list; a Shape draws a box or outline and a Label shows fixed text, and
        /// neither carries data.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        /// <summary>
        /// Line controls draw rules on the page and hold no values.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        /// <summary>
        /// Text box that differs from the numbered textBoxNN controls in having a descriptive name,
        /// as do the txt-prefixed boxes further down.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNextInspection;
        /// <summary>
        /// A PageBreak control starts a new page at its position within its section, so content
        /// placed after it in that section prints on the following page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageBreak pageBreak1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox28;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox33;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox34;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox35;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox37;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox38;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox40;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox41;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox43;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox44;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox45;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox46;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox47;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox48;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape14;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape15;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape16;
        private GrapeCity.ActiveReports.SectionReportModel.Line line41;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox53;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox54;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox55;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox56;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox57;
        /// <summary>
        /// Checkboxes named for the options in their suffixes (TNC, TNS, TNCS, TT, IT and, below,
        /// Alternative); an ActiveReports CheckBox draws a box that is ticked when its Checked
        /// value is true, next to its own caption.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTNC;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTNS;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTNCS;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTT;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthIT;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox58;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthAlternative;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox59;
        /// <summary>
        /// Checkboxes for the options named in their suffixes (AC, DC, 1P2W, 2P, 2P3W, 3P3W, 3P4W,
        /// 3P, OTHER), interleaved with the text boxes declared between them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLiveAC;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox60;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLiveDC;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox61;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive1P2W;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox62;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive2P;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox63;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox64;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox65;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive2P3W;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive3P3W;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive3P4W;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox66;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox67;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLive3P;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkLiveOTHER;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox68;
        /// <summary>
        /// RichTextBox controls render formatted text such as RTF or HTML, unlike the plain TextBox
        /// controls around them, which show a single string in one font.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox69;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox2;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox3;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox70;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox5;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox71;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox7;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox72;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox73;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox74;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox75;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox76;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox77;
        /// <summary>
        /// Checkbox pair named for distributor and installation earthing, each followed by a text
        /// box in the list.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkDistributorEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox78;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox79;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox81;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox82;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox83;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox84;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox85;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox86;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox87;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox88;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox89;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox90;
        /// <summary>
        /// Checkboxes named for the bonding targets in their suffixes (water, other, gas, oil,
        /// structural steel); the free-text details for the "other" case go in
        /// txtEquipotentialBondingToOtherDetails.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToWaterService;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToOther;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox91;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox92;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox93;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox94;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox10;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox95;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox96;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToGasService;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox97;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox98;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox99;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToOilService;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox100;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEquipotentialBondingToStructuralSteel;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox101;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox102;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox103;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox104;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox12;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox105;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox106;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox107;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox108;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox109;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox111;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox112;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox113;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox114;
        /// <summary>
        /// Picture control, the same control type as picDesigner1 through picLogo below; a Picture
        /// renders an image rather than text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox115;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox116;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox117;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox118;
        /// <summary>
        /// Checkboxes named New, Addition and Alteration, each next to shapes and text boxes in
        /// this list.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationNew;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape25;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape26;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox119;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox120;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationAddition;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox121;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationAlteration;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox122;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox123;
        /// <summary>
        /// From here the txt-prefixed text boxes are named for the values they display: job id,
        /// client name and address fields, and the description.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJobId;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientStreetAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientPostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientPostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClientCountry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstDescription;
        /// <summary>
        /// Name and signed-date text box pairs for designer 1, designer 2, constructor and
        /// inspector; each pair has a matching Picture control (picDesigner1, picDesigner2,
        /// picConstructor, picInspector) declared further down.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesigner1Name;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesigner1SignedDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesigner2Name;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesigner2SignedDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstructorName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstructorSignedDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspectorName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspectorSignedDate;
        /// <summary>
        /// Contact blocks of nine text boxes each (contact person, name, department, street
        /// address, postal address, district, country, postal code, phone) repeated with the
        /// prefixes No1, No2, Constr and Insp.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1ContactPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1Name;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1Department;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1StreetAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1PostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1PostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1Country;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1PostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo1PhoneNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCertificateExtent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2ContactPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2Name;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2Department;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2StreetAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2PostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2PostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2Country;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2PostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNo2PhoneNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrContactPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrDepartment;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrStreetAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrPostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrPostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrCountry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstrPhoneNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspContactPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspDepartment;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspStreetAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspPostalAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspPostalDistrict;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspCountry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspPostalCode;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspPhoneNumber;
        /// <summary>
        /// Text boxes named for supply, earth electrode, earthing conductor, bonding conductor and
        /// main switch values; they show strings, so any units or formatting come with the text put
        /// into them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNomVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalFrequency;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProspectiveFaultCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtExternalLoopImpedance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSupplyProtectiveDeviceType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSupplyProtectiveDeviceNominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaximumLoadDemand;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthElectrodeType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthElectrodeLocation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthElectrodeResistance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthingConductorMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthingConductorCSA;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEquipotentialBondingConductorMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEquipotentialBondingConductorCSA;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEquipotentialBondingToOtherDetails;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchNumberOfPoles;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchRatedVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchFuseRatingSetting;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchRatedTrippingCurrentRCD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchTrippingTimeRCD;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationComments;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMainSwitchLocation;
        /// <summary>
        /// Text box named for the certificate id, kept apart from txtJobId and from txtGuid below.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCertificateId;
        /// <summary>
        /// Page header and page footer sections print on every page, unlike the detail section, so
        /// controls placed in them repeat on each page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Text box named for page information, the kind of per-page text a page footer repeats;
        /// iPageNo and iPageTotal above hold the start page and page total that callers pass in.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageInfo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picDesigner1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picDesigner2;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picConstructor;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picInspector;
        /// <summary>
        /// Picture control named for a logo; imgLogoFile above is an Image field of the kind a
        /// Picture control displays.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        /// <summary>
        /// Label and text box pairs for a guid and a version, each label giving the caption and the
        /// text box the value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGuid;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGuid;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVersion;

        /// <summary>
        /// Builds the report; InitializeComponent must run first because it creates the controls
        /// and sections declared above, and the document settings that follow apply to the report's
        /// Document object.
        /// </summary>
        public Rpt_RenteviaNew1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // With CacheToDisk on, ActiveReports keeps rendered pages in files rather than holding
            // them all in memory, which matters for long or image-heavy reports.
            Document.CacheToDisk = true;
            // Path.GetTempPath returns the current user's temp folder, so the page cache goes
            // there rather than beside the program.
            Document.CacheToDiskLocation = System.IO.Path.GetTempPath();

        }

        /// <summary>
        /// Read-write XML file path kept in xmlfile; it returns null until set.
        /// </summary>
        public string strXmlFile { set { xmlfile = value; } get { return xmlfile; } }
        /// <summary>
        /// Write-only: the value goes into iPageTotal and there is no getter, so callers cannot
        /// read it back through this property.
        /// </summary>
        public int iPageCount { set { iPageTotal = value; } }
        /// <summary>
        /// Write-only: the value goes into iPageNo; like iPageCount it has no getter.
        /// </summary>
        public int iStartPage { set { iPageNo = value; } }
        /// <summary>
        /// Page setup with an event-handler signature (sender and EventArgs are not used); it sets
        /// the printer paper first inside a try block, then the report's own page settings outside
        /// it, so the margins and sizes below are applied even when the printer step throws.
        /// </summary>
        private void Rpt_RenteviaNew1_ReportStart(object sender, EventArgs e)
        {
            // Printer settings can throw, for example when no usable printer is available, so only
            // these three steps are guarded; if one throws, the steps after it inside the block
            // are skipped.
            try
            {
                // PaperSize takes hundredths of an inch as int: 21 cm is about 8.2677 in, so
                // 826.77 truncates to 826, and 29.7 cm is about 11.6929 in, so 1169.29 truncates
                // to 1169; the printer paper is therefore a fraction of a hundredth of an inch
                // smaller than the exact A4 set in PageSettings below.
                this.Document.Printer.PaperSize = new System.Drawing.Printing.PaperSize("A4", // Default paper size
                    (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(21) * 100),  // Paper Width
                    (int)(GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f) * 100));  // Paper Height
                this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom; // Set Document Paper Kind to Custom
                this.Document.Printer.PrinterName = "";           // Set Printer to empty to use default printer
            }
            catch (Exception ex)
            {
                // A failure is only reported in a message box titled "Papersize error" and not
                // rethrown, so report generation continues with whatever printer state was set
                // before the exception.
                MessageBox.Show(ex.Message, "Papersize error");
            }

            // Turning DefaultPaperSize off makes the report use the PaperHeight and PaperWidth
            // given below rather than the printer's default paper.
            this.PageSettings.DefaultPaperSize = false;
            // Margins are in inches, so each centimetre value goes through CmToInch; top 0.8 cm
            // plus bottom 0.5 cm leaves 29.7 − 1.3 = 28.4 cm of height for the header, detail and
            // footer sections.
            this.PageSettings.Margins.Bottom = GrapeCity.ActiveReports.SectionReport.CmToInch(0.5f);
            this.PageSettings.Margins.Left = GrapeCity.ActiveReports.SectionReport.CmToInch(1.5f);
            this.PageSettings.Margins.Right = GrapeCity.ActiveReports.SectionReport.CmToInch(1f);
            this.PageSettings.Margins.Top = GrapeCity.ActiveReports.SectionReport.CmToInch(0.8f);
            this.PageSettings.Orientation = PageOrientation.Portrait; // Set specific orientation for report.
            // These inch values, about 11.6929 by 8.2677, are the same A4 size as the printer
            // paper above but not truncated to whole hundredths.
            this.PageSettings.PaperHeight = GrapeCity.ActiveReports.SectionReport.CmToInch(29.7f);
            this.PageSettings.PaperWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(21f);
            // Paper width 21 cm less left 1.5 cm and right 1 cm margins leaves 18.5 cm; a print
            // width of 18.02 cm (about 7.0945 in) fits inside it with 0.48 cm to spare, so the
            // laid-out content stays within the margins on a single page width.
            this.PrintWidth = GrapeCity.ActiveReports.SectionReport.CmToInch(18.02f);
        }
    }
}
