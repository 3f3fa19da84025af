/*
 * Lays out one block per CircuitCable element of an XML document in an ActiveReports section
 * report, with a short or a full layout chosen per record. The load type in the sibling
 * CircuitLoad element picks the layout. FetchData rebinds the reference box, and detail_Format
 * then resizes the section, shows or hides controls and writes formatted values. BeforePrint
 * copies the final height into fH. A field value of "." or "-1" means no value and blanks the
 * matching box, and decimals are parsed with the invariant culture, so they must use a dot.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace SolreRen.Rpt6
{/// <summary>
	/// Rpt06_CableLarge.
	/// </summary>
	public class Rpt06_Kabel : GrapeCity.ActiveReports.SectionReport
	{   public float fH;
    /// <summary>
    /// InitializeComponent must run before the cache settings because it creates the sections,
    /// controls and data source that the report works on.
    /// </summary>
    public Rpt06_Kabel()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // Make the report instance use the cache
            this.Document.CacheToDisk = true;
            // Set the location for the cache files
            this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();

        }

        /// <summary>
        /// Wired to PageStart in InitializeComponent but empty, so a new page triggers no work
        /// here.
        /// </summary>
        private void Rpt06_Kabel_PageStart(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Runs once per CircuitCable record. Load type "9" gets the compact layout, which shows
        /// only the name, reference and total length. Any other type gets the full layout with
        /// every row. Each branch sets visibility explicitly because the same control objects serve
        /// every record, so a state left by one cable would carry into the next.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            string sLimitTxt = "";
            // The raw NameCode text goes to CommonItems.GetNameCodeTxt, and its result heads the
            // block in both layouts.
            sLimitTxt = CommonItems.GetNameCodeTxt(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCode", false).ToString());
            
            //FiN-248989
            //Om lastkabel, visa lastkabeltext istället (i ett textfält)
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../CircuitLoad/CircuitLoadType", false).ToString() == "9")
            {
                // Compact layout for load type 9.
                this.txtCableNameType.Text = sLimitTxt;
                // 0.57 cm converts to about 0.22 in, which leaves room for a single line of
                // reference and total length.
                this.detail.Height = GrapeCity.ActiveReports.SectionReport.CmToInch(0.57f); // bara visa ref och längd 
                // The total-length caption, colon and value are the only rows shown in the compact
                // layout.
                this.txtCableTotalTxt.Visible = true;
                this.txtCableTotalColon.Visible = true;
                this.txtCableTotalLength.Visible = true;
                // Each label, separator and value of the full layout is hidden so that nothing
                // prints outside the shortened section.
                this.txtRefInstMet.Visible = false; ;
                this.txtCol2.Visible = false;
                this.txtCableRefDesVal.Visible = false;
                this.txtOmgTemp.Visible = false ;
                this.txtCol3.Visible = false;
                this.txtOmgTempVal.Visible = false;
                this.txtParalell.Visible = false;
                this.txtKableLength.Visible = false;
                this.txtCol4.Visible = false;
                this.txtKableLengthVal.Visible = false;
                this.txtCorrFakt.Visible = false;
                this.txtCableCorrFakt.Visible = false;
                this.txtCablePowLoss.Visible = false;
                this.txtCol5.Visible = false;
                this.txtCablePowLossValue.Visible = false;
                this.txtCurMtrl.Visible = false;
                this.txtCol6.Visible = false;
                this.txtCurMtrlVal.Visible = false;

                // A total length of "7" prints as "7.00 m". A value of "." or "-1" leaves the box
                // empty.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableTotalLength", false).ToString() == "." ||
                   ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableTotalLength", false).ToString() == "-1")
                    this.txtCableTotalLength.Text = "";
                else
                    this.txtCableTotalLength.Text = string.Format("{0:#0.00} m",
                    Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableTotalLength", false),
                    System.Globalization.CultureInfo.InvariantCulture));

                // The reference is blanked on the no-value markers. When a separate
                // CableTypeDescription exists, its text replaces the reference, and otherwise the
                // description box is cleared.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableReferenceDesignation", false).ToString() == "." ||
                   ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableReferenceDesignation", false).ToString() == "-1")
                    txtCableRefDes.Text = "";

                // lastkabeltyp kan finnas i separat fält
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableTypeDescription", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableTypeDescription", false).ToString() == "-1")
                    this.txtCableDescr.Text = "";
                else
                    txtCableRefDes.Text = this.txtCableDescr.Text;

            }
            else
            {
                
                
                
                // Full layout for every load type other than 9. Formatting with "{0}" yields the
                // same text as sLimitTxt.
                txtCableNameType.Text = string.Format("{0}", sLimitTxt);
                // 3.95 cm is about 1.555 in, close to the 1.556267 in height set in
                // InitializeComponent.
                this.detail.Height = GrapeCity.ActiveReports.SectionReport.CmToInch(3.95f); // plocka fram alla delar
                // The total-length row belongs only to the compact layout, so it is hidden here.
                this.txtCableTotalTxt.Visible = false;
                this.txtCableTotalColon.Visible = false;
                this.txtCableTotalLength.Visible = false;
                // Each row of the full layout is made visible again, since a previous compact
                // record may have hidden it.
                this.txtSkinnetxt.Visible = true;
                this.txtCol1.Visible = true;
                this.txtCableDescr.Visible = true;
                this.txtRefInstMet.Visible = true; ;
                this.txtCol2.Visible = true;
                this.txtCableRefDesVal.Visible = true;
                this.txtOmgTemp.Visible = true;
                this.txtCol3.Visible = true;
                this.txtOmgTempVal.Visible = true;
                this.txtParalell.Visible = true;
                this.txtKableLength.Visible = true;
                this.txtCol4.Visible = true;
                this.txtKableLengthVal.Visible = true;
                this.txtCorrFakt.Visible = true;
                this.txtCableCorrFakt.Visible = true;
                this.txtCablePowLoss.Visible = true;
                this.txtCol5.Visible = true;
                this.txtCablePowLossValue.Visible = true;
                this.txtCurMtrl.Visible = true;
                this.txtCol6.Visible = true;
                this.txtCurMtrlVal.Visible = true;

                // The same no-value markers blank the reference designation and the type
                // description.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableReferenceDesignation", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableReferenceDesignation", false).ToString() == "-1")
                    txtCableRefDes.Text = "";

                // lastkabeltyp kan finnas i separat fält
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableTypeDescription", false).ToString() == "." ||
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableTypeDescription", false).ToString() == "-1")
                    this.txtCableDescr.Text = "";
                // Because NameCode is an integer, the two tests together cover every value: 14 or
                // more selects IDS_LEDERLOSNINGTXT_1, and 13 or less selects _2. NameCode must
                // parse as an integer here.
                if (Convert.ToInt32 ( ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCode", false)) > 13 )
                    txtSkinnetxt.Text = SolreRen.Properties.Resources.IDS_LEDERLOSNINGTXT_1;
                else if (Convert.ToInt32(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("NameCode", false)) <  14)
                    txtSkinnetxt.Text = SolreRen.Properties.Resources.IDS_LEDERLOSNINGTXT_2;

                // The installation method is only blanked on a no-value marker. Otherwise the
                // bound field value stays as it is.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableReferenceInstallationMethod", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableReferenceInstallationMethod", false).ToString() == "-1")
                    this.txtCableRefDesVal.Text = "";

                // An ambient temperature of "30" prints as "30.0 °C", with one decimal.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableAmbientTemperature", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableAmbientTemperature", false).ToString() == "-1")
                    this.txtOmgTempVal.Text = "";
                else
                    txtOmgTempVal.Text = string.Format("{0:#0.0} °C",
                    Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableAmbientTemperature", false),
                    System.Globalization.CultureInfo.InvariantCulture));

                // A missing value clears the box. "0" and "1" both mean no parallel circuits and
                // print IDS_NOPARALELLTXT. Any other count, such as "3", is passed as the argument
                // to IDS_PARALELLTXT.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableNumberOfParallellCircuits", false).ToString() == "." ||
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableNumberOfParallellCircuits", false).ToString() == "-1")
                    this.txtParalell.Text = "";
                else if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableNumberOfParallellCircuits", false).ToString() == "1" ||
                   ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableNumberOfParallellCircuits", false).ToString() == "0")
                    this.txtParalell.Text = SolreRen.Properties.Resources.IDS_NOPARALELLTXT;
                else
                    this.txtParalell.Text = string.Format(SolreRen.Properties.Resources.IDS_PARALELLTXT,
                        ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableNumberOfParallellCircuits", false).ToString());

                // A cable length of "12.34" prints as "12.3 m", with one decimal.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableLength", false).ToString() == "." ||
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableLength", false).ToString() == "-1")
                    this.txtKableLengthVal.Text = "";
                else
                    this.txtKableLengthVal.Text = string.Format("{0:#0.0} m",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableLength", false),
                        System.Globalization.CultureInfo.InvariantCulture));

                // The correction factor is only blanked. Any other value keeps its unformatted
                // bound text.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableCorrectionFactorUserSpecified", false).ToString() == "." ||
                   ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableCorrectionFactorUserSpecified", false).ToString() == "-1")
                    txtCableCorrFakt.Text = "";

                // Both loss values are read once as text, so the combined format below can test
                // each of them.
                string sCablePowLossValue = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CablePowerLossTotal", false).ToString();
                string sCablePowLossSpecify = ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CablePowerLossSpecific", false).ToString();
                // The markers are turned into empty strings so that the branches below only need
                // to test for "".
                if (sCablePowLossValue == "." || sCablePowLossValue == "-1")
                    sCablePowLossValue = "";
                if (sCablePowLossSpecify == "." || sCablePowLossSpecify == "-1")
                    sCablePowLossSpecify = "";

                // The total and specific loss are printed together when both exist, the total
                // alone when only it exists. Otherwise the box is cleared. The {1,10} pads the
                // per-metre value to ten characters after the tab, so 12.5 and 0.25 give "12.50
                // W\t      0.25 W/m".
                if (sCablePowLossValue != "" && sCablePowLossSpecify != "")
                    txtCablePowLossValue.Text = string.Format("{0:#0.00} W\t{1,10:#0.00} W/m",
                    Convert.ToDouble (sCablePowLossValue, System.Globalization.CultureInfo.InvariantCulture),
                    Convert.ToDouble(sCablePowLossSpecify, System.Globalization.CultureInfo.InvariantCulture));
                else if (sCablePowLossValue != "")
                    txtCablePowLossValue.Text = string.Format("{0:#0.00} W",
                    Convert.ToDouble(sCablePowLossValue, System.Globalization.CultureInfo.InvariantCulture));
                else
                    txtCablePowLossValue.Text = "";

                // The carrying capacity is built in pieces: the value, then the full-cable value
                // in parentheses if present, then the unit. For example, 32 and 40 give "32.00
                // (40.00) A", and 32 alone gives "32.00 A".
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableCurrentCarryingCapacity", false).ToString() == "." ||
                ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableCurrentCarryingCapacity", false).ToString() == "-1")
                    this.txtCurMtrlVal.Text = "";
                else
                {
                    this.txtCurMtrlVal.Text = string.Format("{0:#0.00}",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableCurrentCarryingCapacity", false),
                        System.Globalization.CultureInfo.InvariantCulture));

                    // The full-cable value is appended only when it is not a no-value marker.
                    if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("FullCableCurrentCarryingCapacity", false).ToString() != "." &&
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("FullCableCurrentCarryingCapacity", false).ToString() != "-1")
                        this.txtCurMtrlVal.Text += string.Format(" ({0:#0.00})",
                        Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("FullCableCurrentCarryingCapacity", false),
                        System.Globalization.CultureInfo.InvariantCulture));
                    // The unit is added once, after both numbers, so it never appears twice.
                    txtCurMtrlVal.Text += " A";
                }

                // A load current of "16" prints as "16.00 A" and shows its label. With no value,
                // the label is hidden as well.
                if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableLoadCurrent", false).ToString() == "." ||
                    ((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableLoadCurrent", false).ToString() == "-1")
                {
                    // The label is hidden together with the value, so no caption is printed
                    // without a current.
                    this.lblLoadCurr.Visible = false;
                    this.txtLoadCurr.Text = "";
                }
                else
                {
                    // The label is set visible again here because the previous cable may have
                    // hidden it.
                    this.lblLoadCurr.Visible = true;
                    this.txtLoadCurr.Text = string.Format("{0:#0.00} A",
                    Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("CableLoadCurrent", false),
                    System.Globalization.CultureInfo.InvariantCulture ));
                }
                
            
            
            
            }
            // The rounded-rectangle border follows the section height chosen above, so it frames
            // the block in both layouts.
            this.shape1.Height = this.detail.Height;
        }

        /// <summary>
        /// Runs for each record before the detail is formatted. It binds txtCableRefDes to the
        /// reference designation for load type 9, or to the type description for any other type.
        /// The "../CircuitLoad/CircuitLoadType" path goes from the CircuitCable element up to its
        /// parent and then down into the sibling CircuitLoad.
        /// </summary>
        private void Rpt06_Kabel_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            //FiN-248989
            if (((GrapeCity.ActiveReports.Data.XMLDataSource)DataSource).Field("../CircuitLoad/CircuitLoadType", false).ToString() == "9")
            {
                //om lastkabel visas cablereferencedesignation (i ett textfält)
                ((GrapeCity.ActiveReports.SectionReportModel.TextBox)txtCableRefDes).DataField = "CableReferenceDesignation";
            } else
            {
                //om vanlig kabel förs cabletypedescription i detail
                ((GrapeCity.ActiveReports.SectionReportModel.TextBox)txtCableRefDes).DataField = "CableTypeDescription";
            }
        }

        /// <summary>
        /// Stores the height that detail_Format chose for this record in the public fH, so code
        /// holding the report can read it after printing.
        /// </summary>
        private void detail_BeforePrint(object sender, System.EventArgs e)
        {
            this.fH = this.detail.Height ; 
        }
        #region ActiveReport_Report_Section_Codes

        #region ActiveReport Designer generated code

		/// <summary>
		/// Only forwards to the base class, since the report releases its controls there.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

        #region ActiveReport Designer generated code

        /// <summary>
        /// Builds the controls and sets their designer properties. It also connects the XML source,
        /// whose RecordsetPattern "//CircuitCable" turns every CircuitCable element into one detail
        /// record. The group header and footer have zero height. KeepTogether on the detail keeps
        /// each block on one page, and the event handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_Kabel));
            GrapeCity.ActiveReports.Data.XMLDataSource dataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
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
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblLoadCurr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadCurr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtCableTotalTxt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableTotalColon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableTotalLength = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblLoadCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTotalTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTotalColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTotalLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            // 
            // lblLoadCurr
            // 
            resources.ApplyResources(this.lblLoadCurr, "lblLoadCurr");
            this.lblLoadCurr.Name = "lblLoadCurr";
            // 
            // txtLoadCurr
            // 
            resources.ApplyResources(this.txtLoadCurr, "txtLoadCurr");
            this.txtLoadCurr.Name = "txtLoadCurr";
            // 
            // detail
            // 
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
            this.textBox2,
            this.lblLoadCurr,
            this.txtLoadCurr,
            this.txtCableTotalTxt,
            this.txtCableTotalColon,
            this.txtCableTotalLength});
            this.detail.Height = 1.556267F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            this.detail.Format += new System.EventHandler(this.detail_Format);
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
            // txtCableTotalTxt
            // 
            this.txtCableTotalTxt.CanGrow = false;
            resources.ApplyResources(this.txtCableTotalTxt, "txtCableTotalTxt");
            this.txtCableTotalTxt.MultiLine = false;
            this.txtCableTotalTxt.Name = "txtCableTotalTxt";
            // 
            // txtCableTotalColon
            // 
            this.txtCableTotalColon.CanGrow = false;
            resources.ApplyResources(this.txtCableTotalColon, "txtCableTotalColon");
            this.txtCableTotalColon.Name = "txtCableTotalColon";
            // 
            // txtCableTotalLength
            // 
            this.txtCableTotalLength.CanGrow = false;
            this.txtCableTotalLength.DataField = "CableTotalLength";
            resources.ApplyResources(this.txtCableTotalLength, "txtCableTotalLength");
            this.txtCableTotalLength.MultiLine = false;
            this.txtCableTotalLength.Name = "txtCableTotalLength";
            // 
            // Rpt06_Kabel
            // 
            this.MasterReport = false;
            dataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type06.xml";
            dataSource1.RecordsetPattern = "//CircuitCable";
            this.DataSource = dataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; c" +
                        "olor: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.PageStart += new System.EventHandler(this.Rpt06_Kabel_PageStart);
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.Rpt06_Kabel_FetchData);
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
            ((System.ComponentModel.ISupportInitialize)(this.lblLoadCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTotalTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTotalColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTotalLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Its Height is rewritten for each record by detail_Format and read back in BeforePrint.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrFakt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtParalell;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCablePowLossValue;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCurMtrlVal;
        /// <summary>
        /// Its DataField is switched per record in FetchData, and detail_Format may overwrite its
        /// Text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableRefDes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableDescr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableRefDesVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOmgTempVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKableLengthVal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableCorrFakt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Rounded border whose height follows the detail section on every record.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        /// <summary>
        /// Caption for the load current. It is hidden whenever CableLoadCurrent has no value.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox lblLoadCurr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadCurr;
        //FiN-248989
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableTotalTxt;
        /// <summary>
        /// Shown only in the compact load-type-9 layout, together with the caption and value beside
        /// it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableTotalColon;
        /// <summary>
        /// Bound to CableTotalLength and reformatted with two decimals and "m" in the compact
        /// layout.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableTotalLength;
        #endregion
        

        #endregion


    }
}
