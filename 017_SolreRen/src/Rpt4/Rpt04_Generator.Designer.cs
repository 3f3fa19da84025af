namespace SolreRen.Rpt4
{
    partial class Rpt04_Generator
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReferenceDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLiveConductors;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNullsystemreaktans;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox lblLiveConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedPower;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedTotalPower;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubTransientReactance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZeroSequenceReactance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubTransientTimeConstant;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransientTimeConstant;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStatorResistance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTransientReactance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStationaryReactance;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNegativeSequenceReactance;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRefDno;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateProvided;
 
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtComment;

        #region ActiveReport Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_Generator));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLiveConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNullsystemreaktans = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblLiveConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNominalVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCosPhi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRatedPower = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRatedTotalPower = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSubTransientReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZeroSequenceReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSubTransientTimeConstant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransientTimeConstant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStatorResistance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTransientReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStationaryReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNegativeSequenceReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRefDno = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDateProvided = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtComment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNullsystemreaktans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLiveConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedTotalPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTransientReactance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSequenceReactance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTransientTimeConstant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransientTimeConstant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatorResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransientReactance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationaryReactance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNegativeSequenceReactance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateProvided)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape3.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtReferenceDesignation
            // 
            this.txtReferenceDesignation.CanGrow = false;
            resources.ApplyResources(this.txtReferenceDesignation, "txtReferenceDesignation");
            this.txtReferenceDesignation.MultiLine = false;
            this.txtReferenceDesignation.Name = "txtReferenceDesignation";
            // 
            // txtLiveConductors
            // 
            this.txtLiveConductors.CanGrow = false;
            resources.ApplyResources(this.txtLiveConductors, "txtLiveConductors");
            this.txtLiveConductors.MultiLine = false;
            this.txtLiveConductors.Name = "txtLiveConductors";
            // 
            // textBox7
            // 
            this.textBox7.CanGrow = false;
            this.textBox7.CanShrink = true;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            // 
            // textBox9
            // 
            this.textBox9.CanGrow = false;
            this.textBox9.CanShrink = true;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            this.textBox10.CanShrink = true;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            this.textBox11.CanShrink = true;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.CanShrink = true;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            this.textBox12.CanShrink = true;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            // 
            // txtNullsystemreaktans
            // 
            this.txtNullsystemreaktans.CanGrow = false;
            this.txtNullsystemreaktans.CanShrink = true;
            resources.ApplyResources(this.txtNullsystemreaktans, "txtNullsystemreaktans");
            this.txtNullsystemreaktans.Name = "txtNullsystemreaktans";
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            this.textBox6.CanShrink = true;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // textBox8
            // 
            this.textBox8.CanGrow = false;
            this.textBox8.CanShrink = true;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // lblLiveConductors
            // 
            resources.ApplyResources(this.lblLiveConductors, "lblLiveConductors");
            this.lblLiveConductors.Name = "lblLiveConductors";
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            this.textBox5.CanShrink = true;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // textBox13
            // 
            this.textBox13.CanGrow = false;
            this.textBox13.CanShrink = true;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            // 
            // textBox20
            // 
            this.textBox20.CanGrow = false;
            this.textBox20.CanShrink = true;
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.Name = "textBox20";
            // 
            // textBox23
            // 
            this.textBox23.CanGrow = false;
            this.textBox23.CanShrink = true;
            resources.ApplyResources(this.textBox23, "textBox23");
            this.textBox23.Name = "textBox23";
            // 
            // txtNominalVoltage
            // 
            this.txtNominalVoltage.CanGrow = false;
            resources.ApplyResources(this.txtNominalVoltage, "txtNominalVoltage");
            this.txtNominalVoltage.MultiLine = false;
            this.txtNominalVoltage.Name = "txtNominalVoltage";
            // 
            // txtRatedCurrent
            // 
            this.txtRatedCurrent.CanGrow = false;
            resources.ApplyResources(this.txtRatedCurrent, "txtRatedCurrent");
            this.txtRatedCurrent.MultiLine = false;
            this.txtRatedCurrent.Name = "txtRatedCurrent";
            // 
            // txtCosPhi
            // 
            this.txtCosPhi.CanGrow = false;
            resources.ApplyResources(this.txtCosPhi, "txtCosPhi");
            this.txtCosPhi.MultiLine = false;
            this.txtCosPhi.Name = "txtCosPhi";
            // 
            // txtRatedPower
            // 
            this.txtRatedPower.CanGrow = false;
            resources.ApplyResources(this.txtRatedPower, "txtRatedPower");
            this.txtRatedPower.MultiLine = false;
            this.txtRatedPower.Name = "txtRatedPower";
            // 
            // txtRatedTotalPower
            // 
            this.txtRatedTotalPower.CanGrow = false;
            resources.ApplyResources(this.txtRatedTotalPower, "txtRatedTotalPower");
            this.txtRatedTotalPower.MultiLine = false;
            this.txtRatedTotalPower.Name = "txtRatedTotalPower";
            // 
            // txtSubTransientReactance
            // 
            this.txtSubTransientReactance.CanGrow = false;
            resources.ApplyResources(this.txtSubTransientReactance, "txtSubTransientReactance");
            this.txtSubTransientReactance.MultiLine = false;
            this.txtSubTransientReactance.Name = "txtSubTransientReactance";
            // 
            // txtZeroSequenceReactance
            // 
            this.txtZeroSequenceReactance.CanGrow = false;
            resources.ApplyResources(this.txtZeroSequenceReactance, "txtZeroSequenceReactance");
            this.txtZeroSequenceReactance.MultiLine = false;
            this.txtZeroSequenceReactance.Name = "txtZeroSequenceReactance";
            // 
            // txtSubTransientTimeConstant
            // 
            this.txtSubTransientTimeConstant.CanGrow = false;
            resources.ApplyResources(this.txtSubTransientTimeConstant, "txtSubTransientTimeConstant");
            this.txtSubTransientTimeConstant.MultiLine = false;
            this.txtSubTransientTimeConstant.Name = "txtSubTransientTimeConstant";
            // 
            // txtTransientTimeConstant
            // 
            this.txtTransientTimeConstant.CanGrow = false;
            resources.ApplyResources(this.txtTransientTimeConstant, "txtTransientTimeConstant");
            this.txtTransientTimeConstant.MultiLine = false;
            this.txtTransientTimeConstant.Name = "txtTransientTimeConstant";
            // 
            // txtStatorResistance
            // 
            this.txtStatorResistance.CanGrow = false;
            resources.ApplyResources(this.txtStatorResistance, "txtStatorResistance");
            this.txtStatorResistance.MultiLine = false;
            this.txtStatorResistance.Name = "txtStatorResistance";
            // 
            // txtTransientReactance
            // 
            this.txtTransientReactance.CanGrow = false;
            resources.ApplyResources(this.txtTransientReactance, "txtTransientReactance");
            this.txtTransientReactance.MultiLine = false;
            this.txtTransientReactance.Name = "txtTransientReactance";
            // 
            // txtStationaryReactance
            // 
            this.txtStationaryReactance.CanGrow = false;
            resources.ApplyResources(this.txtStationaryReactance, "txtStationaryReactance");
            this.txtStationaryReactance.MultiLine = false;
            this.txtStationaryReactance.Name = "txtStationaryReactance";
            // 
            // txtNegativeSequenceReactance
            // 
            this.txtNegativeSequenceReactance.CanGrow = false;
            resources.ApplyResources(this.txtNegativeSequenceReactance, "txtNegativeSequenceReactance");
            this.txtNegativeSequenceReactance.MultiLine = false;
            this.txtNegativeSequenceReactance.Name = "txtNegativeSequenceReactance";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtRefDno
            // 
            this.txtRefDno.CanGrow = false;
            resources.ApplyResources(this.txtRefDno, "txtRefDno");
            this.txtRefDno.MultiLine = false;
            this.txtRefDno.Name = "txtRefDno";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtDateProvided
            // 
            this.txtDateProvided.CanGrow = false;
            resources.ApplyResources(this.txtDateProvided, "txtDateProvided");
            this.txtDateProvided.MultiLine = false;
            this.txtDateProvided.Name = "txtDateProvided";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtComment
            // 
            this.txtComment.CanGrow = false;
            resources.ApplyResources(this.txtComment, "txtComment");
            this.txtComment.Name = "txtComment";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label9,
            this.shape3,
            this.label11,
            this.txtReferenceDesignation,
            this.txtLiveConductors,
            this.textBox7,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox2,
            this.textBox12,
            this.txtNullsystemreaktans,
            this.textBox6,
            this.textBox8,
            this.lblLiveConductors,
            this.textBox5,
            this.textBox13,
            this.textBox20,
            this.textBox23,
            this.txtNominalVoltage,
            this.txtRatedCurrent,
            this.txtCosPhi,
            this.txtRatedPower,
            this.txtRatedTotalPower,
            this.txtSubTransientReactance,
            this.txtZeroSequenceReactance,
            this.txtSubTransientTimeConstant,
            this.txtTransientTimeConstant,
            this.txtStatorResistance,
            this.txtTransientReactance,
            this.txtStationaryReactance,
            this.txtNegativeSequenceReactance,
            this.label10,
            this.txtRefDno,
            this.label1,
            this.txtDateProvided,
            this.label2,
            this.txtComment});
            this.detail.Height = 3.144718F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // groupHeader1
            // 
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Rpt04_Generator
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML" +
    "_Type04.xml";
            xmlDataSource1.RecordsetPattern = "//GeneratorSupply";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.ShowParameterUI = false;
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiveConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNullsystemreaktans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLiveConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedTotalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTransientReactance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeroSequenceReactance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTransientTimeConstant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransientTimeConstant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatorResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransientReactance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationaryReactance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNegativeSequenceReactance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefDno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateProvided)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
