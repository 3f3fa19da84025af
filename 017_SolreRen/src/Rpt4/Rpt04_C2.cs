/*
 * Fills one detail band of an ActiveReports section report with distribution board data read from
 * an XML data source. The constructor builds the layout through InitializeComponent and then sets
 * the rendered document to cache its pages on disk. Before each record's band is rendered,
 * detail_Format reads fields under ../DistributionBoard, relative to the current record node, and
 * writes display text into the text boxes. A field whose value is "." or "-1" is shown blank.
 * Numeric fields are parsed with the invariant culture and then formatted. If any step throws, a
 * message box shows the error, and the text boxes after the failing field keep whatever text they
 * held before.
 */
using System;
using DDCssLib;

namespace SolreRen.Rpt4
{
    public class Rpt04_C2 : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// The only section added to the report; its Format event is what fills the controls for
        /// every record.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDef;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNoOfConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCondArr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDbTemp;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEarthing;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFordType;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumLoad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDbComment;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalTap;

        /// <summary>
        /// InitializeComponent has to run first, because it creates the controls, the section and
        /// the data source that the rest of the class uses.
        /// </summary>
        public Rpt04_C2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Rendered pages are written to temporary files instead of being held in memory, which
			// limits memory use on long reports.
			this.Document.CacheToDisk = true;
			this.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
		}

		/// <summary>
		/// Runs once per record before the detail band is rendered. All values are read from the
		/// current record of the XML data source, so the cast to XMLDataSource fails if a caller
		/// assigns a different kind of data source.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			string iec_txt = "";
			string equi_txt = "";
			string sumphase1_txt = "";
			string sumphase2_txt = "";
			string sumphase3_txt = "";
			string sumphaseN_txt = "";

			// set the colors forground, background as on the screen
			this.label5.BackColor = CommonItems.clBackGround;
			// The title label takes its colours from CommonItems, so it matches the colours used
			// on screen.
			this.label5.ForeColor = CommonItems.clForeGround;

			try
			{
				//******** DistributionBoard ******************************
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/ReferenceDesignation", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/ReferenceDesignation", false).ToString() == "-1")
				{
					// "." and "-1" both mean that no value is present, and the box is cleared.
					// Clearing matters because the same text boxes are reused for every record, so
					// skipping this would leave the previous record's text in place. Every field
					// below follows the same rule.
					txtRefDef.Text = "";
				}
				else
				{
					txtRefDef.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/ReferenceDesignation", false).ToString());
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/Description", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/Description", false).ToString() == "-1")
				{
					txtLoadDesc.Text = "";
				}
				else
				{
					txtLoadDesc.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/Description", false).ToString());
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/NumberOfLiveConductors", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/NumberOfLiveConductors", false).ToString() == "-1")
				{
					txtNoOfConductors.Text = "";
				}
				else
				{
					txtNoOfConductors.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/NumberOfLiveConductors", false).ToString());
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/LiveConductorArrangement", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/LiveConductorArrangement", false).ToString() == "-1")
				{
					txtCondArr.Text = "";
				}
				else
				{
					txtCondArr.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/LiveConductorArrangement", false).ToString());
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/RatedCurrent", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/RatedCurrent", false).ToString() == "-1")
				{
					txtRatedCurrent.Text = "";
				}
				else
				{
					// The raw text is parsed with the invariant culture, so "16.5" is read with a
					// dot as the decimal separator. It is then formatted with two decimals, giving
					// "16.50 A", and "0.125" gives "0.13 A". Text that is not numeric throws here,
					// and the fields after it are not filled.
					txtRatedCurrent.Text = string.Format("{0:#0.00} A", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/RatedCurrent", false), System.Globalization.CultureInfo.InvariantCulture));
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardTemperature", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardTemperature", false).ToString() == "-1")
				{
					txtDbTemp.Text = "";
				}
				else
				{
					// Uses the same parse and format as the rated current; for example, "35"
					// becomes "35.00 °C".
					txtDbTemp.Text = string.Format("{0:#0.00} °C", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardTemperature", false), System.Globalization.CultureInfo.InvariantCulture));
				}

				// The raw value is passed on without the "." / "-1" check, so any handling of
				// missing values is up to GetKindOfEarthTxt.
				iec_txt = CommonItems.GetKindOfEarthTxt(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/KindOfEarthElectrode", false).ToString());

				// Only the exact text "0" selects the _0 resource string. Every other value,
				// including "." or "-1", selects the _1 string.
				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/EquipotentialBonding", false).ToString() == "0")
				{
					equi_txt = SolreRen.Properties.Resources.IDS_EquipotentialBonding_0;
				}
				else
				{
					equi_txt = SolreRen.Properties.Resources.IDS_EquipotentialBonding_1;
				}
				// The earthing text and the bonding text are joined with one space, so an empty
				// earthing text leaves a leading space.
				txtEarthing.Text = string.Format("{0} {1}", iec_txt, equi_txt);
				iec_txt = equi_txt = "";

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionType", false).ToString() == "-1")
				{
					txtFordType.Text = "";
				}
				else
				{
					txtFordType.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionType", false).ToString());
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL1", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL1", false).ToString() == "-1")
				{
					sumphase1_txt = "";
				}
				else
				{
					// Each phase sum is shown with one decimal: "12.345" becomes "12.3" and "0.04"
					// becomes "0.0". A missing value stays an empty string.
					sumphase1_txt = string.Format("{0:#0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL1", false), System.Globalization.CultureInfo.InvariantCulture));
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL2", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL2", false).ToString() == "-1")
				{
					sumphase2_txt = "";
				}
				else
				{
					sumphase2_txt = string.Format("{0:#0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL2", false), System.Globalization.CultureInfo.InvariantCulture));
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL3", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL3", false).ToString() == "-1")
				{
					sumphase3_txt = "";
				}
				else
				{
					sumphase3_txt = string.Format("{0:#0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentL3", false), System.Globalization.CultureInfo.InvariantCulture));
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentN", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentN", false).ToString() == "-1")
				{
					sumphaseN_txt = "";
				}
				else
				{
					sumphaseN_txt = string.Format("{0:#0.0}", System.Convert.ToDouble(((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/SumLoadCurrentN", false), System.Globalization.CultureInfo.InvariantCulture));
				}

				// The labels for all four conductors are always printed, even when a value is
				// missing. For example, if only L1 = 12.3 is present, the text is "L1: 12.3   L2:
				// L3:    N: ".
				txtSumLoad.Text = string.Format("L1: {0}   L2: {1}   L3: {2}   N: {3}", sumphase1_txt, sumphase2_txt, sumphase3_txt, sumphaseN_txt);

				sumphaseN_txt = sumphase3_txt = sumphase2_txt = sumphase1_txt = "";

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DownstreamLosses", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DownstreamLosses", false).ToString() == "-1")
				{
					txtTotalTap.Text = "";
				}
				else
				{
					// The value is copied as raw text, with no numeric parsing or unit, so it
					// appears exactly as it is stored in the XML.
					txtTotalTap.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DownstreamLosses", false).ToString());
				}

				if (((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardComment", false).ToString() == "."
					|| ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardComment", false).ToString() == "-1")
				{
					txtDbComment.Text = "";
				}
				else
				{
					txtDbComment.Text = string.Format("{0}", ((GrapeCity.ActiveReports.Data.XMLDataSource)this.DataSource).Field("../DistributionBoard/DistributionBoardComment", false).ToString());
				}

			}
			catch (Exception ex)
			{
				// The dialog is modal and blocks report generation until it is closed. After it
				// closes, the band is still rendered with whatever text the boxes hold at that
				// point.
				System.Windows.Forms.MessageBox.Show(ex.Message, "Rpt04_C2");
			}
		
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}
		#region ActiveReports Designer generated code

        /// <summary>
        /// Creates every label and text box and wraps their setup in BeginInit/EndInit. Position,
        /// size and caption for each control come from the resource file via ApplyResources. The
        /// text boxes have CanGrow off, so long values are clipped instead of enlarging the band.
        /// The method also attaches detail_Format to the detail band's Format event. It configures
        /// the XML source so that each node matching //InstallationDefinitionFEBDOK becomes one
        /// record. Finally, it sets A4 landscape page settings and the default style sheet, in
        /// which Normal is 8pt Arial.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_C2));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRefDef = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLoadDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNoOfConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCondArr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDbTemp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtEarthing = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFordType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSumLoad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDbComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotalTap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondArr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFordType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtRefDef
            // 
            this.txtRefDef.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDef.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRefDef.CanGrow = false;
            resources.ApplyResources(this.txtRefDef, "txtRefDef");
            this.txtRefDef.MultiLine = false;
            this.txtRefDef.Name = "txtRefDef";
            // 
            // txtLoadDesc
            // 
            this.txtLoadDesc.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLoadDesc.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLoadDesc.CanGrow = false;
            resources.ApplyResources(this.txtLoadDesc, "txtLoadDesc");
            this.txtLoadDesc.MultiLine = false;
            this.txtLoadDesc.Name = "txtLoadDesc";
            // 
            // txtNoOfConductors
            // 
            this.txtNoOfConductors.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNoOfConductors.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNoOfConductors.CanGrow = false;
            resources.ApplyResources(this.txtNoOfConductors, "txtNoOfConductors");
            this.txtNoOfConductors.MultiLine = false;
            this.txtNoOfConductors.Name = "txtNoOfConductors";
            // 
            // txtCondArr
            // 
            this.txtCondArr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCondArr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCondArr.CanGrow = false;
            resources.ApplyResources(this.txtCondArr, "txtCondArr");
            this.txtCondArr.MultiLine = false;
            this.txtCondArr.Name = "txtCondArr";
            // 
            // label6
            // 
            this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtRatedCurrent
            // 
            this.txtRatedCurrent.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedCurrent.CanGrow = false;
            resources.ApplyResources(this.txtRatedCurrent, "txtRatedCurrent");
            this.txtRatedCurrent.MultiLine = false;
            this.txtRatedCurrent.Name = "txtRatedCurrent";
            // 
            // label7
            // 
            this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtDbTemp
            // 
            this.txtDbTemp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbTemp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbTemp.CanGrow = false;
            resources.ApplyResources(this.txtDbTemp, "txtDbTemp");
            this.txtDbTemp.MultiLine = false;
            this.txtDbTemp.Name = "txtDbTemp";
            // 
            // label8
            // 
            this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtEarthing
            // 
            this.txtEarthing.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthing.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthing.CanGrow = false;
            resources.ApplyResources(this.txtEarthing, "txtEarthing");
            this.txtEarthing.MultiLine = false;
            this.txtEarthing.Name = "txtEarthing";
            // 
            // label9
            // 
            this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtFordType
            // 
            this.txtFordType.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFordType.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFordType.CanGrow = false;
            resources.ApplyResources(this.txtFordType, "txtFordType");
            this.txtFordType.MultiLine = false;
            this.txtFordType.Name = "txtFordType";
            // 
            // label10
            // 
            this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtSumLoad
            // 
            this.txtSumLoad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSumLoad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtSumLoad.CanGrow = false;
            resources.ApplyResources(this.txtSumLoad, "txtSumLoad");
            this.txtSumLoad.MultiLine = false;
            this.txtSumLoad.Name = "txtSumLoad";
            // 
            // txtDbComment
            // 
            this.txtDbComment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbComment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbComment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbComment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDbComment.CanGrow = false;
            resources.ApplyResources(this.txtDbComment, "txtDbComment");
            this.txtDbComment.Name = "txtDbComment";
            // 
            // label11
            // 
            this.label11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            this.label12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtTotalTap
            // 
            this.txtTotalTap.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalTap.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalTap.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTotalTap.CanGrow = false;
            resources.ApplyResources(this.txtTotalTap, "txtTotalTap");
            this.txtTotalTap.MultiLine = false;
            this.txtTotalTap.Name = "txtTotalTap";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label5,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.txtRefDef,
            this.txtLoadDesc,
            this.txtNoOfConductors,
            this.txtCondArr,
            this.label6,
            this.txtRatedCurrent,
            this.label7,
            this.txtDbTemp,
            this.label8,
            this.txtEarthing,
            this.label9,
            this.txtFordType,
            this.label10,
            this.txtSumLoad,
            this.label11,
            this.label12,
            this.txtTotalTap,
            this.txtDbComment});
            this.detail.Height = 2.809722F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt04_C2
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Document" +
    "XML_Type04.xml";
            xmlDataSource1.RecordsetPattern = "//InstallationDefinitionFEBDOK";
            this.DataSource = xmlDataSource1;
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
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; color: Black; vertical-align: middle; ddo-char-set: 0; font-size: 8pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                        ": italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondArr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFordType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDbComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalTap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
