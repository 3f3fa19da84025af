/*
 * Defines a section report whose layout is made of page header, detail and page footer sections
 * plus many labels, text boxes, check boxes, rich text boxes, shapes and lines, all declared as
 * fields. The constructor builds the controls through InitializeComponent and moves the rendered
 * document's page cache to the user's temp folder. Callers can pass an XML file path and two
 * page-numbering values through properties; the path can be read back, while the two numbers are
 * only stored. The ReportStart handler fixes paper size, margins, orientation and printable width
 * from centimetre figures converted with CmToInch, then loads the bmpFirma picture from the
 * project resources. If either step throws, the error goes to a message box and the report carries
 * on.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml.XPath;

using FebUtil;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using SolreRen.Properties;

namespace SolreRen.Rpt_RENTEVIA
{
    public partial class Rpt_Rentevia1 : SectionReport
    {
        /// <summary>
        /// Section and control fields for the report layout. Apart from bmpFirma, which ReportStart
        /// fills with a resource image, none of these controls is read or written by the methods in
        /// this class file. Their positions, text and bindings are therefore set elsewhere, and
        /// renaming one means changing every place that refers to it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        /// <summary>
        /// Picture control whose Image is assigned in ReportStart from Resources.RENTEVIA_strap. If
        /// that assignment fails, the control keeps whatever image it already had.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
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
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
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
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNextInspection;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox33;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox34;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox35;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox36;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox37;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox38;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox39;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox40;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox42;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox51;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox52;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox53;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox54;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox55;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox56;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox57;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTNC;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTNS;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTNCS;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthTT;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthIT;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox58;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkEarthAlternative;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox59;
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
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox76;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox77;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkDistributorEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox78;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkInstallationEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox79;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox80;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox110;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox109;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox111;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox112;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox113;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox114;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox115;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox116;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox117;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox118;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesigner2Name;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesigner2SignedDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstructorName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConstructorSignedDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspectorName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInspectorSignedDate;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageInfo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCertificateId;

        /// <summary>
        /// Backing field for strXmlFile. It is null until a caller assigns the property, and
        /// nothing here checks that the path exists.
        /// </summary>
        string xmlfile;
        /// <summary>
        /// Set only through the write-only iStartPage property and defaults to 0. No getter exposes
        /// it, and no method in this class file reads it.
        /// </summary>
        int iPageNo;
        /// <summary>
        /// Set only through the write-only iPageCount property and defaults to 0. Like iPageNo, it
        /// is not read by any method in this class file.
        /// </summary>
        int iPageTotal;
        /// <summary>
        /// Public flag that callers can set directly; it defaults to false and no method in this
        /// class file reads or changes it.
        /// </summary>
        public bool bRentevia;

        /// <summary>
        /// InitializeComponent runs first so that the controls and sections exist before anything
        /// else touches the report. The two Document settings then make the rendered pages cache on
        /// disk instead of only in memory, which limits memory use when a run produces many pages.
        /// The cache folder is whatever Path.GetTempPath returns for the current user.
        /// </summary>
        public Rpt_Rentevia1()
        {
            InitializeComponent();
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = Path.GetTempPath();
        }

        /// <summary>
        /// Plain pass-through to xmlfile with no validation. Null, empty or nonexistent paths are
        /// stored as given and returned unchanged by the getter.
        /// </summary>
        public string strXmlFile
        {
            get
            { return this.xmlfile; }

            set
            { this.xmlfile = value; }
        }

        /// <summary>
        /// Write-only. The value is copied into iPageTotal with no range check, so zero or negative
        /// counts are accepted as they are.
        /// </summary>
        public int iPageCount
        {
            set
            { this.iPageTotal = value; }
        }

        /// <summary>
        /// Write-only. The value is copied into iPageNo with no check against iPageCount, so a
        /// start page larger than the total is accepted.
        /// </summary>
        public int iStartPage
        {
            set
            { this.iPageNo = value; }
        }

        /// <summary>
        /// Handler with the standard event signature that prepares page geometry and the header
        /// image. It runs in two guarded blocks, printer paper and then picture. Between them are
        /// the page settings, which are unguarded, so an exception from CmToInch or PageSettings
        /// there would leave the handler.
        /// </summary>
        private void Rpt_Rentevia1_ReportStart(object sender, EventArgs e)
        {
            // All three printer-related assignments share one try block. If the PaperSize line
            // throws, the PaperKind and PrinterName lines after it are skipped, but the page
            // settings further down still run.
            try
            {
                // System.Drawing.Printing.PaperSize takes width and height in hundredths of an
                // inch. The CmToInch result is therefore multiplied by 100 and cast to int, which
                // truncates rather than rounds. For example, a return value of 8.2677 becomes 826,
                // not 827.
                this.Document.Printer.PaperSize = new PaperSize("A4", (int)(CmToInch(21) * 100), (int)(CmToInch(29.7F) * 100));
                // Marks the page setup as a custom size so the explicit dimensions are used
                // instead of a named standard paper kind.
                this.PageSettings.PaperKind = PaperKind.Custom;
                this.Document.Printer.PrinterName = "";
            }
            catch (Exception er1)
            {
                // Shows the error text with a fixed caption and then continues. The report can
                // still run with the margin and size settings below, even if the printer's paper
                // could not be set.
                MessageBox.Show(er1.Message, "Papersize error");
            }

            // With the default paper size turned off, the report uses the PaperHeight and
            // PaperWidth assigned below instead of the printer's own default paper.
            this.PageSettings.DefaultPaperSize = false;

            // All four margins are given in centimetres and passed through CmToInch, because
            // PageSettings expects inches. Horizontally, 21 cm of paper minus 1.5 cm left and 1 cm
            // right leaves 18.5 cm for content. Vertically, 29.7 cm minus 0.8 cm top and 0.5 cm
            // bottom leaves 28.4 cm.
            this.PageSettings.Margins.Bottom = CmToInch(0.5F);
            this.PageSettings.Margins.Left = CmToInch(1.5F);
            this.PageSettings.Margins.Right = CmToInch(1F);
            this.PageSettings.Margins.Top = CmToInch(0.8F);
            this.PageSettings.Orientation = PageOrientation.Portrait;
            // These page dimensions repeat the 21 by 29.7 cm figures set on the printer's
            // PaperSize. The two are set independently, so a change to one should be made to the
            // other as well.
            this.PageSettings.PaperHeight = CmToInch(29.7F);
            this.PageSettings.PaperWidth = CmToInch(21);
            // The printable width of 18.02 cm sits inside the 18.5 cm between the margins, leaving
            // 0.48 cm to spare. If margins or paper width change, PrintWidth plus both side
            // margins must stay at or below the paper width, or the laid-out content no longer
            // fits across one page.
            this.PrintWidth = CmToInch(18.02F);

            try
            {
                // Loads the image from the strongly typed project resources on every report start.
                // A failure here only affects the picture and does not stop the run.
                bmpFirma.Image = Resources.RENTEVIA_strap;
            }
            catch(Exception er3)
            {
                // Shows the error text in a message box with no caption. The dialog blocks until
                // it is dismissed, then the report continues without the new image.
                MessageBox.Show(er3.Message);
            }
        }
    }
}
