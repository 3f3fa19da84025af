/*
 * Prints one detail block per CircuitCable record of an XML data source, turning raw field values
 * into text with units. The designer code builds the controls and binds the source. At run time,
 * FetchData rebinds one text box for each record. detail_Format then sets the name text, a fixed
 * section height and every value text. detail_BeforePrint copies the final section height into the
 * public field fH. A value of "." or "-1" means no value and prints as empty text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using System.IO;
using GrapeCity.ActiveReports.Interfaces.Layout;
using System.Globalization;

namespace SolreRen.Rpt4
{
    public class Rpt04_Cable : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Height of the detail section in inches, copied in detail_BeforePrint after detail_Format
        /// has set it; it stays 0 until the first detail prints.
        /// </summary>
        public float fH;

        public Rpt04_Cable()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Rendered pages are cached in files under the system temp folder rather than held in
            // memory, which keeps memory use down for long reports.
            this.Document.CacheToDisk = true;
            this.Document.CacheToDiskLocation = Path.GetTempPath();
        }

        /// <summary>
        /// Adds nothing to the base disposal; the controls are not released separately here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Each control's position, size and caption come from the resource file through
        /// ApplyResources, not from code.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableNameType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSkinnetxt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefInstMet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOmgTemp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKableLength;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablePowLoss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCurMtrl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtParalell;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrFakt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablePowLossValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCurMtrlVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableDescr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableRefDesVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOmgTempVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKableLengthVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableCorrFakt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;

        /// <summary>
        /// BeginInit and EndInit bracket all property setting so each control applies its settings
        /// as one batch. The design height of 1.526821 in is replaced at format time by 3.88 cm,
        /// which is 3.88 / 2.54 ≈ 1.5276 in. The zero-height group header and footer print nothing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_Cable));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCableNameType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSkinnetxt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRefInstMet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOmgTemp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKableLength = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCablePowLoss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCurMtrl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtParalell = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrFakt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCablePowLossValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCurMtrlVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableDescr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableRefDesVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOmgTempVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKableLengthVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableCorrFakt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableNameType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkinnetxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefInstMet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOmgTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKableLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCablePowLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurMtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParalell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrFakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCablePowLossValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurMtrlVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableRefDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableRefDesVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOmgTempVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKableLengthVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCorrFakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // txtCableNameType
            // 
            this.txtCableNameType.CanGrow = false;
            this.txtCableNameType.CanShrink = true;
            resources.ApplyResources(this.txtCableNameType, "txtCableNameType");
            this.txtCableNameType.Name = "txtCableNameType";
            // 
            // txtSkinnetxt
            // 
            this.txtSkinnetxt.CanGrow = false;
            this.txtSkinnetxt.CanShrink = true;
            resources.ApplyResources(this.txtSkinnetxt, "txtSkinnetxt");
            this.txtSkinnetxt.Name = "txtSkinnetxt";
            // 
            // txtCol1
            // 
            this.txtCol1.CanGrow = false;
            resources.ApplyResources(this.txtCol1, "txtCol1");
            this.txtCol1.Name = "txtCol1";
            // 
            // txtRefInstMet
            // 
            this.txtRefInstMet.CanGrow = false;
            this.txtRefInstMet.CanShrink = true;
            resources.ApplyResources(this.txtRefInstMet, "txtRefInstMet");
            this.txtRefInstMet.Name = "txtRefInstMet";
            // 
            // txtCol2
            // 
            this.txtCol2.CanGrow = false;
            resources.ApplyResources(this.txtCol2, "txtCol2");
            this.txtCol2.Name = "txtCol2";
            // 
            // txtOmgTemp
            // 
            this.txtOmgTemp.CanGrow = false;
            this.txtOmgTemp.CanShrink = true;
            resources.ApplyResources(this.txtOmgTemp, "txtOmgTemp");
            this.txtOmgTemp.Name = "txtOmgTemp";
            // 
            // txtKableLength
            // 
            this.txtKableLength.CanGrow = false;
            this.txtKableLength.CanShrink = true;
            resources.ApplyResources(this.txtKableLength, "txtKableLength");
            this.txtKableLength.Name = "txtKableLength";
            // 
            // txtCablePowLoss
            // 
            this.txtCablePowLoss.CanGrow = false;
            this.txtCablePowLoss.CanShrink = true;
            resources.ApplyResources(this.txtCablePowLoss, "txtCablePowLoss");
            this.txtCablePowLoss.Name = "txtCablePowLoss";
            // 
            // txtCurMtrl
            // 
            this.txtCurMtrl.CanGrow = false;
            this.txtCurMtrl.CanShrink = true;
            resources.ApplyResources(this.txtCurMtrl, "txtCurMtrl");
            this.txtCurMtrl.Name = "txtCurMtrl";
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
            // txtParalell
            // 
            resources.ApplyResources(this.txtParalell, "txtParalell");
            this.txtParalell.Name = "txtParalell";
            // 
            // txtCorrFakt
            // 
            resources.ApplyResources(this.txtCorrFakt, "txtCorrFakt");
            this.txtCorrFakt.Name = "txtCorrFakt";
            // 
            // txtCablePowLossValue
            // 
            resources.ApplyResources(this.txtCablePowLossValue, "txtCablePowLossValue");
            this.txtCablePowLossValue.Name = "txtCablePowLossValue";
            // 
            // txtCurMtrlVal
            // 
            resources.ApplyResources(this.txtCurMtrlVal, "txtCurMtrlVal");
            this.txtCurMtrlVal.Name = "txtCurMtrlVal";
            // 
            // txtCableRefDes
            // 
            this.txtCableRefDes.CanGrow = false;
            this.txtCableRefDes.DataField = "CableReferenceDesignation";
            resources.ApplyResources(this.txtCableRefDes, "txtCableRefDes");
            this.txtCableRefDes.MultiLine = false;
            this.txtCableRefDes.Name = "txtCableRefDes";
            // 
            // txtCableDescr
            // 
            this.txtCableDescr.CanGrow = false;
            this.txtCableDescr.DataField = "CableTypeDescription";
            resources.ApplyResources(this.txtCableDescr, "txtCableDescr");
            this.txtCableDescr.MultiLine = false;
            this.txtCableDescr.Name = "txtCableDescr";
            // 
            // txtCableRefDesVal
            // 
            this.txtCableRefDesVal.CanGrow = false;
            this.txtCableRefDesVal.DataField = "CableReferenceInstallationMethod";
            resources.ApplyResources(this.txtCableRefDesVal, "txtCableRefDesVal");
            this.txtCableRefDesVal.MultiLine = false;
            this.txtCableRefDesVal.Name = "txtCableRefDesVal";
            // 
            // txtOmgTempVal
            // 
            this.txtOmgTempVal.CanGrow = false;
            this.txtOmgTempVal.DataField = "CableAmbientTemperature";
            resources.ApplyResources(this.txtOmgTempVal, "txtOmgTempVal");
            this.txtOmgTempVal.MultiLine = false;
            this.txtOmgTempVal.Name = "txtOmgTempVal";
            // 
            // txtKableLengthVal
            // 
            this.txtKableLengthVal.CanGrow = false;
            this.txtKableLengthVal.DataField = "CableLength";
            resources.ApplyResources(this.txtKableLengthVal, "txtKableLengthVal");
            this.txtKableLengthVal.MultiLine = false;
            this.txtKableLengthVal.Name = "txtKableLengthVal";
            // 
            // txtCableCorrFakt
            // 
            this.txtCableCorrFakt.CanGrow = false;
            this.txtCableCorrFakt.DataField = "CableCorrectionFactorUserSpecified";
            resources.ApplyResources(this.txtCableCorrFakt, "txtCableCorrFakt");
            this.txtCableCorrFakt.MultiLine = false;
            this.txtCableCorrFakt.Name = "txtCableCorrFakt";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.txtCableNameType,
            this.txtSkinnetxt,
            this.txtCol1,
            this.txtRefInstMet,
            this.txtCol2,
            this.txtOmgTemp,
            this.txtKableLength,
            this.txtCablePowLoss,
            this.txtCurMtrl,
            this.txtCol3,
            this.txtCol4,
            this.txtCol5,
            this.txtCol6,
            this.txtParalell,
            this.txtCorrFakt,
            this.txtCablePowLossValue,
            this.txtCurMtrlVal,
            this.txtCableRefDes,
            this.txtCableDescr,
            this.txtCableRefDesVal,
            this.txtOmgTempVal,
            this.txtKableLengthVal,
            this.txtCableCorrFakt,
            this.textBox2});
            this.detail.Height = 1.526821F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // groupHeader1
            // 
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Rpt04_Cable
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Doc" +
    "umentXML_Type04.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitCable";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; co" +
            "lor: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
            "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.Rpt04_Cable_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtCableNameType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkinnetxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefInstMet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOmgTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKableLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCablePowLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurMtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParalell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrFakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCablePowLossValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurMtrlVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableRefDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableRefDesVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOmgTempVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKableLengthVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableCorrFakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Runs once per record before layout and reads every value straight from the data source
        /// by field name. It does not read the bound text boxes.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            //**** Namecode is approx cable name ******
            string nameCode = CommonItems.GetNameCodeTxt(((this.DataSource as XMLDataSource).Field("NameCode")).ToString());

            txtCableNameType.Text = string.Format("{0}", nameCode);

            // Forces one fixed height for every record, so the block takes the same space whatever
            // it holds.
            detail.Height = (float)GrapeCity.ActiveReports.SectionReport.CmToInch(3.88f);

            // Resets visibility on every record, so every label and value box shows each time.
            txtSkinnetxt.Visible = true;
            txtCol1.Visible = true;
            txtCableDescr.Visible = true;

            txtRefInstMet.Visible = true;
            txtCol2.Visible = true;
            txtCableRefDesVal.Visible = true;

            txtOmgTemp.Visible = true;
            txtCol3.Visible = true;
            txtOmgTempVal.Visible = true;

            txtParalell.Visible = true;

            txtKableLength.Visible = true;
            txtCol4.Visible = true;
            txtKableLengthVal.Visible = true;

            txtCorrFakt.Visible = true;
            txtCableCorrFakt.Visible = true;

            txtCablePowLoss.Visible = true;
            txtCol5.Visible = true;
            txtCablePowLossValue.Visible = true;

            txtCurMtrl.Visible = true;
            txtCol6.Visible = true;
            txtCurMtrlVal.Visible = true;


            // Only the text is cleared; the bound value is otherwise left as it came from the
            // source.
            if (((this.DataSource as XMLDataSource).Field("CableReferenceDesignation")).ToString() == "." || ((this.DataSource as XMLDataSource).Field("CableReferenceDesignation")).ToString() == "-1")
            {
                txtCableRefDes.Text = "";
            }
            if (((this.DataSource as XMLDataSource).Field("CableTypeDescription")).ToString() == "." || ((this.DataSource as XMLDataSource).Field("CableTypeDescription")).ToString() == "-1")
            {
                txtCableDescr.Text = "";
            }

            // Convert.ToInt32 throws if the field holds text that is not an integer. For a numeric
            // code, the two tests together cover every integer, so one of the two texts is always
            // set.
            if (Convert.ToInt32((this.DataSource as XMLDataSource).Field("NameCode")) > 13)
                txtSkinnetxt.Text = Properties.Resources.IDS_LEDERLOSNINGTXT_1;
            else if (Convert.ToInt32((this.DataSource as XMLDataSource).Field("NameCode")) < 14)
                txtSkinnetxt.Text = Properties.Resources.IDS_LEDERLOSNINGTXT_2;

            if (((this.DataSource as XMLDataSource).Field("CableReferenceInstallationMethod")).ToString() == "." || ((this.DataSource as XMLDataSource).Field("CableReferenceInstallationMethod")).ToString() == "-1")
            {
                txtCableRefDesVal.Text = "";
            }

            // Parsing uses the invariant culture, so "21.5" reads as 21.5. Formatting uses the
            // current culture and pads to one decimal: "5" prints as "5.0 °C", and "21.5" may
            // print as "21,5 °C" where the decimal separator is a comma.
            if (((this.DataSource as XMLDataSource).Field("CableAmbientTemperature")).ToString() == "." || ((this.DataSource as XMLDataSource).Field("CableAmbientTemperature")).ToString() == "-1")
            {
                txtOmgTempVal.Text = "";
            }
            else txtOmgTempVal.Text = String.Format("{0:#0.0} °C", Convert.ToDouble((this.DataSource as XMLDataSource).Field("CableAmbientTemperature"), CultureInfo.InvariantCulture));

            // When present, the count is copied as raw text with no number formatting.
            if (((this.DataSource as XMLDataSource).Field("CableNumberOfParallellCircuits")).ToString() == "." || ((this.DataSource as XMLDataSource).Field("CableNumberOfParallellCircuits")).ToString() == "-1")
            {
                txtParalell.Text = "";
            }
            else txtParalell.Text = ((this.DataSource as XMLDataSource).Field("CableNumberOfParallellCircuits")).ToString();


            // Formatted the same way as the temperature: "12" prints as "12.0 m".
            if (((this.DataSource as XMLDataSource).Field("CableLength")).ToString() == "." || ((this.DataSource as XMLDataSource).Field("CableLength")).ToString() == "-1")
            {
                txtKableLengthVal.Text = "";
            }
            else txtKableLengthVal.Text = String.Format("{0:#0.0} m", Convert.ToDouble((this.DataSource as XMLDataSource).Field("CableLength"), CultureInfo.InvariantCulture));


            // Only the blank case is handled; otherwise the box keeps the raw value from its
            // DataField binding.
            if (((this.DataSource as XMLDataSource).Field("CableCorrectionFactorUserSpecified")).ToString() == "." || ((this.DataSource as XMLDataSource).Field("CableCorrectionFactorUserSpecified")).ToString() == "-1")
            {
                txtCableCorrFakt.Text = "";
            }


            // Both values are read once into strings and normalised to "" for a missing value, so
            // the branches below test only for empty text.
            string strTotPow = ((this.DataSource as XMLDataSource).Field("CablePowerLossTotal")).ToString();
            string strSpPow = ((this.DataSource as XMLDataSource).Field("CablePowerLossSpecific")).ToString();
            if (strTotPow == "." || strTotPow == "-1")
                strTotPow = "";
            if (strSpPow == "." || strSpPow == "-1")
                strSpPow = "";

            // When the total is present but the specific loss is missing, only the total prints.
            // A total of 12.5 and a specific loss of 0.25 print as
            // "12.50 W", a tab, then "0.25 W/m" right-aligned to 10 characters.
            if (strTotPow != "" && strSpPow == "")
                txtCablePowLossValue.Text = String.Format("{0:#0.00} W", Convert.ToDouble(strTotPow, CultureInfo.InvariantCulture));
            else if (strTotPow != "")
                txtCablePowLossValue.Text = String.Format("{0:#0.00} W\t{1,10:#0.00} W/m", Convert.ToDouble(strTotPow, CultureInfo.InvariantCulture), Convert.ToDouble(strSpPow, CultureInfo.InvariantCulture));
            else
                txtCablePowLossValue.Text = "";

            // Two decimals with the unit A: "16" prints as "16.00 A".
            if (((this.DataSource as XMLDataSource).Field("CableCurrentCarryingCapacity")).ToString() == "." || ((this.DataSource as XMLDataSource).Field("CableCurrentCarryingCapacity")).ToString() == "-1")
            {
                txtCurMtrlVal.Text = "";
            }
            else txtCurMtrlVal.Text = String.Format("{0:#0.00} A", Convert.ToDouble((this.DataSource as XMLDataSource).Field("CableCurrentCarryingCapacity"), CultureInfo.InvariantCulture));

        }

        /// <summary>
        /// Runs for each fetched record and binds txtCableRefDes to CableTypeDescription, the same
        /// field as txtCableDescr. This replaces the CableReferenceDesignation binding set in
        /// InitializeComponent.
        /// </summary>
        private void Rpt04_Cable_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            txtCableRefDes.DataField = "CableTypeDescription";
        }

        /// <summary>
        /// Runs after formatting, so the value captured is the height set in detail_Format.
        /// </summary>
        private void detail_BeforePrint(object sender, System.EventArgs e)
        {
            fH = detail.Height;

        }

    }
}
