namespace SolreRen.Rpt6
{
  partial class Rpt06_CircLoad6
  {
    #region ActiveReport Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_CircLoad6));
      GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
      this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
      this.txtCircLoadType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtCircLastBesk = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtLoadRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtCol0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtLoadDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtNomVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtLoadratedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtCosPhi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtPowerPn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtLoadSn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtFaseKoppling = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtLiveCondArr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtCol5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtZforSemi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGeneratorSubTransientReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGeneratorX0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGeneratorStatorResistance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGeneratorSubTransientTimeConstant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGeneratorTransientTimeConstant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGeneratorTransientReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGeneratorReactance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.lblSpanningsRegulator = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGenStromVFulltPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.lblGenStromVFulltPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.lblTidTStartPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.lblTidTilFulltPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtTidTStartPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtTidTilFulltPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtGenMerkeStrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.lbl2GenStromVFulltPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.lbl2TidTStartPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.lbl2TidTilFulltPadrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCol0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoadratedCurrent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPowerPn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoadSn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCol5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZforSemi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorSubTransientReactance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorX0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorStatorResistance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorSubTransientTimeConstant)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorTransientTimeConstant)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorTransientReactance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorReactance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSpanningsRegulator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGenStromVFulltPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblGenStromVFulltPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTidTStartPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTidTilFulltPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTidTStartPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTidTilFulltPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGenMerkeStrom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbl2GenStromVFulltPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbl2TidTStartPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbl2TidTilFulltPadrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // shape1
      // 
      resources.ApplyResources(this.shape1, "shape1");
      this.shape1.Name = "shape1";
      this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(6F, null, null, null, null);
      this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
      // 
      // txtCircLoadType
      // 
      this.txtCircLoadType.CanGrow = false;
      this.txtCircLoadType.CanShrink = true;
      resources.ApplyResources(this.txtCircLoadType, "txtCircLoadType");
      this.txtCircLoadType.Name = "txtCircLoadType";
      // 
      // txtCircLastBesk
      // 
      this.txtCircLastBesk.CanGrow = false;
      this.txtCircLastBesk.CanShrink = true;
      resources.ApplyResources(this.txtCircLastBesk, "txtCircLastBesk");
      this.txtCircLastBesk.Name = "txtCircLastBesk";
      // 
      // textBox1
      // 
      this.textBox1.CanGrow = false;
      resources.ApplyResources(this.textBox1, "textBox1");
      this.textBox1.Name = "textBox1";
      // 
      // txtLoadRefDes
      // 
      this.txtLoadRefDes.CanGrow = false;
      this.txtLoadRefDes.DataField = "LoadReferenceDesignation";
      resources.ApplyResources(this.txtLoadRefDes, "txtLoadRefDes");
      this.txtLoadRefDes.Name = "txtLoadRefDes";
      // 
      // textBox3
      // 
      this.textBox3.CanGrow = false;
      resources.ApplyResources(this.textBox3, "textBox3");
      this.textBox3.Name = "textBox3";
      // 
      // txtCol0
      // 
      this.txtCol0.CanGrow = false;
      resources.ApplyResources(this.txtCol0, "txtCol0");
      this.txtCol0.Name = "txtCol0";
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
      // textBox12
      // 
      this.textBox12.CanGrow = false;
      this.textBox12.CanShrink = true;
      resources.ApplyResources(this.textBox12, "textBox12");
      this.textBox12.Name = "textBox12";
      // 
      // textBox14
      // 
      this.textBox14.CanGrow = false;
      resources.ApplyResources(this.textBox14, "textBox14");
      this.textBox14.Name = "textBox14";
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
      // textBox19
      // 
      this.textBox19.CanGrow = false;
      resources.ApplyResources(this.textBox19, "textBox19");
      this.textBox19.Name = "textBox19";
      // 
      // txtLoadDesc
      // 
      this.txtLoadDesc.DataField = "LoadDescription";
      resources.ApplyResources(this.txtLoadDesc, "txtLoadDesc");
      this.txtLoadDesc.Name = "txtLoadDesc";
      // 
      // txtNomVolt
      // 
      this.txtNomVolt.DataField = "LoadNominalVoltage";
      resources.ApplyResources(this.txtNomVolt, "txtNomVolt");
      this.txtNomVolt.Name = "txtNomVolt";
      // 
      // txtLoadratedCurrent
      // 
      this.txtLoadratedCurrent.DataField = "LoadRatedCurrent";
      resources.ApplyResources(this.txtLoadratedCurrent, "txtLoadratedCurrent");
      this.txtLoadratedCurrent.Name = "txtLoadratedCurrent";
      // 
      // txtCosPhi
      // 
      this.txtCosPhi.DataField = "LoadPowerFactor";
      resources.ApplyResources(this.txtCosPhi, "txtCosPhi");
      this.txtCosPhi.Name = "txtCosPhi";
      // 
      // txtPowerPn
      // 
      this.txtPowerPn.DataField = "LoadRatedPower";
      resources.ApplyResources(this.txtPowerPn, "txtPowerPn");
      this.txtPowerPn.Name = "txtPowerPn";
      // 
      // txtLoadSn
      // 
      this.txtLoadSn.DataField = "LoadRatedTotalPower";
      resources.ApplyResources(this.txtLoadSn, "txtLoadSn");
      this.txtLoadSn.Name = "txtLoadSn";
      // 
      // txtFaseKoppling
      // 
      resources.ApplyResources(this.txtFaseKoppling, "txtFaseKoppling");
      this.txtFaseKoppling.Name = "txtFaseKoppling";
      // 
      // textBox21
      // 
      this.textBox21.CanGrow = false;
      resources.ApplyResources(this.textBox21, "textBox21");
      this.textBox21.Name = "textBox21";
      // 
      // txtCol2
      // 
      this.txtCol2.CanGrow = false;
      resources.ApplyResources(this.txtCol2, "txtCol2");
      this.txtCol2.Name = "txtCol2";
      // 
      // txtLiveCondArr
      // 
      resources.ApplyResources(this.txtLiveCondArr, "txtLiveCondArr");
      this.txtLiveCondArr.Name = "txtLiveCondArr";
      // 
      // txtCol1
      // 
      this.txtCol1.CanGrow = false;
      resources.ApplyResources(this.txtCol1, "txtCol1");
      this.txtCol1.Name = "txtCol1";
      // 
      // txtCol5
      // 
      this.txtCol5.CanGrow = false;
      resources.ApplyResources(this.txtCol5, "txtCol5");
      this.txtCol5.Name = "txtCol5";
      // 
      // txtZforSemi
      // 
      this.txtZforSemi.CanGrow = false;
      resources.ApplyResources(this.txtZforSemi, "txtZforSemi");
      this.txtZforSemi.Name = "txtZforSemi";
      // 
      // textBox2
      // 
      this.textBox2.CanGrow = false;
      this.textBox2.CanShrink = true;
      resources.ApplyResources(this.textBox2, "textBox2");
      this.textBox2.Name = "textBox2";
      // 
      // txtGeneratorSubTransientReactance
      // 
      resources.ApplyResources(this.txtGeneratorSubTransientReactance, "txtGeneratorSubTransientReactance");
      this.txtGeneratorSubTransientReactance.Name = "txtGeneratorSubTransientReactance";
      // 
      // textBox4
      // 
      this.textBox4.CanGrow = false;
      this.textBox4.CanShrink = true;
      resources.ApplyResources(this.textBox4, "textBox4");
      this.textBox4.Name = "textBox4";
      // 
      // txtGeneratorX0
      // 
      resources.ApplyResources(this.txtGeneratorX0, "txtGeneratorX0");
      this.txtGeneratorX0.Name = "txtGeneratorX0";
      // 
      // textBox5
      // 
      this.textBox5.CanGrow = false;
      this.textBox5.CanShrink = true;
      resources.ApplyResources(this.textBox5, "textBox5");
      this.textBox5.Name = "textBox5";
      // 
      // txtGeneratorStatorResistance
      // 
      resources.ApplyResources(this.txtGeneratorStatorResistance, "txtGeneratorStatorResistance");
      this.txtGeneratorStatorResistance.Name = "txtGeneratorStatorResistance";
      // 
      // textBox6
      // 
      this.textBox6.CanGrow = false;
      this.textBox6.CanShrink = true;
      resources.ApplyResources(this.textBox6, "textBox6");
      this.textBox6.Name = "textBox6";
      // 
      // txtGeneratorSubTransientTimeConstant
      // 
      resources.ApplyResources(this.txtGeneratorSubTransientTimeConstant, "txtGeneratorSubTransientTimeConstant");
      this.txtGeneratorSubTransientTimeConstant.Name = "txtGeneratorSubTransientTimeConstant";
      // 
      // textBox8
      // 
      this.textBox8.CanGrow = false;
      this.textBox8.CanShrink = true;
      resources.ApplyResources(this.textBox8, "textBox8");
      this.textBox8.Name = "textBox8";
      // 
      // txtGeneratorTransientTimeConstant
      // 
      resources.ApplyResources(this.txtGeneratorTransientTimeConstant, "txtGeneratorTransientTimeConstant");
      this.txtGeneratorTransientTimeConstant.Name = "txtGeneratorTransientTimeConstant";
      // 
      // textBox13
      // 
      this.textBox13.CanGrow = false;
      this.textBox13.CanShrink = true;
      resources.ApplyResources(this.textBox13, "textBox13");
      this.textBox13.Name = "textBox13";
      // 
      // txtGeneratorTransientReactance
      // 
      resources.ApplyResources(this.txtGeneratorTransientReactance, "txtGeneratorTransientReactance");
      this.txtGeneratorTransientReactance.Name = "txtGeneratorTransientReactance";
      // 
      // textBox20
      // 
      this.textBox20.CanGrow = false;
      this.textBox20.CanShrink = true;
      resources.ApplyResources(this.textBox20, "textBox20");
      this.textBox20.Name = "textBox20";
      // 
      // textBox22
      // 
      this.textBox22.CanGrow = false;
      resources.ApplyResources(this.textBox22, "textBox22");
      this.textBox22.Name = "textBox22";
      // 
      // txtGeneratorReactance
      // 
      resources.ApplyResources(this.txtGeneratorReactance, "txtGeneratorReactance");
      this.txtGeneratorReactance.Name = "txtGeneratorReactance";
      // 
      // lblSpanningsRegulator
      // 
      this.lblSpanningsRegulator.CanGrow = false;
      this.lblSpanningsRegulator.CanShrink = true;
      resources.ApplyResources(this.lblSpanningsRegulator, "lblSpanningsRegulator");
      this.lblSpanningsRegulator.Name = "lblSpanningsRegulator";
      this.lblSpanningsRegulator.Visible = false;
      // 
      // txtGenStromVFulltPadrag
      // 
      resources.ApplyResources(this.txtGenStromVFulltPadrag, "txtGenStromVFulltPadrag");
      this.txtGenStromVFulltPadrag.Name = "txtGenStromVFulltPadrag";
      this.txtGenStromVFulltPadrag.Visible = false;
      // 
      // lblGenStromVFulltPadrag
      // 
      this.lblGenStromVFulltPadrag.CanGrow = false;
      this.lblGenStromVFulltPadrag.CanShrink = true;
      resources.ApplyResources(this.lblGenStromVFulltPadrag, "lblGenStromVFulltPadrag");
      this.lblGenStromVFulltPadrag.Name = "lblGenStromVFulltPadrag";
      this.lblGenStromVFulltPadrag.Visible = false;
      // 
      // lblTidTStartPadrag
      // 
      this.lblTidTStartPadrag.CanGrow = false;
      this.lblTidTStartPadrag.CanShrink = true;
      resources.ApplyResources(this.lblTidTStartPadrag, "lblTidTStartPadrag");
      this.lblTidTStartPadrag.Name = "lblTidTStartPadrag";
      this.lblTidTStartPadrag.Visible = false;
      // 
      // lblTidTilFulltPadrag
      // 
      this.lblTidTilFulltPadrag.CanGrow = false;
      this.lblTidTilFulltPadrag.CanShrink = true;
      resources.ApplyResources(this.lblTidTilFulltPadrag, "lblTidTilFulltPadrag");
      this.lblTidTilFulltPadrag.Name = "lblTidTilFulltPadrag";
      this.lblTidTilFulltPadrag.Visible = false;
      // 
      // txtTidTStartPadrag
      // 
      resources.ApplyResources(this.txtTidTStartPadrag, "txtTidTStartPadrag");
      this.txtTidTStartPadrag.Name = "txtTidTStartPadrag";
      this.txtTidTStartPadrag.Visible = false;
      // 
      // txtTidTilFulltPadrag
      // 
      resources.ApplyResources(this.txtTidTilFulltPadrag, "txtTidTilFulltPadrag");
      this.txtTidTilFulltPadrag.Name = "txtTidTilFulltPadrag";
      this.txtTidTilFulltPadrag.Visible = false;
      // 
      // txtGenMerkeStrom
      // 
      this.txtGenMerkeStrom.DataField = "LoadRatedCurrent";
      resources.ApplyResources(this.txtGenMerkeStrom, "txtGenMerkeStrom");
      this.txtGenMerkeStrom.Name = "txtGenMerkeStrom";
      // 
      // textBox24
      // 
      resources.ApplyResources(this.textBox24, "textBox24");
      this.textBox24.Name = "textBox24";
      // 
      // textBox25
      // 
      this.textBox25.CanGrow = false;
      resources.ApplyResources(this.textBox25, "textBox25");
      this.textBox25.Name = "textBox25";
      // 
      // lbl2GenStromVFulltPadrag
      // 
      this.lbl2GenStromVFulltPadrag.CanGrow = false;
      resources.ApplyResources(this.lbl2GenStromVFulltPadrag, "lbl2GenStromVFulltPadrag");
      this.lbl2GenStromVFulltPadrag.Name = "lbl2GenStromVFulltPadrag";
      // 
      // lbl2TidTStartPadrag
      // 
      this.lbl2TidTStartPadrag.CanGrow = false;
      resources.ApplyResources(this.lbl2TidTStartPadrag, "lbl2TidTStartPadrag");
      this.lbl2TidTStartPadrag.Name = "lbl2TidTStartPadrag";
      // 
      // lbl2TidTilFulltPadrag
      // 
      this.lbl2TidTilFulltPadrag.CanGrow = false;
      resources.ApplyResources(this.lbl2TidTilFulltPadrag, "lbl2TidTilFulltPadrag");
      this.lbl2TidTilFulltPadrag.Name = "lbl2TidTilFulltPadrag";
      // 
      // detail
      // 
      this.detail.CanShrink = true;
      this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.txtCircLoadType,
            this.txtCircLastBesk,
            this.textBox1,
            this.txtLoadRefDes,
            this.textBox3,
            this.txtCol0,
            this.textBox7,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.txtLoadDesc,
            this.txtNomVolt,
            this.txtLoadratedCurrent,
            this.txtCosPhi,
            this.txtPowerPn,
            this.txtLoadSn,
            this.txtFaseKoppling,
            this.textBox21,
            this.txtCol2,
            this.txtLiveCondArr,
            this.txtCol1,
            this.txtCol5,
            this.txtZforSemi,
            this.textBox2,
            this.txtGeneratorSubTransientReactance,
            this.textBox4,
            this.txtGeneratorX0,
            this.textBox5,
            this.txtGeneratorStatorResistance,
            this.textBox6,
            this.txtGeneratorSubTransientTimeConstant,
            this.textBox8,
            this.txtGeneratorTransientTimeConstant,
            this.textBox13,
            this.txtGeneratorTransientReactance,
            this.textBox20,
            this.textBox22,
            this.txtGeneratorReactance,
            this.lblSpanningsRegulator,
            this.txtGenStromVFulltPadrag,
            this.lblGenStromVFulltPadrag,
            this.lblTidTStartPadrag,
            this.lblTidTilFulltPadrag,
            this.txtTidTStartPadrag,
            this.txtTidTilFulltPadrag,
            this.txtGenMerkeStrom,
            this.textBox24,
            this.textBox25,
            this.lbl2GenStromVFulltPadrag,
            this.lbl2TidTStartPadrag,
            this.lbl2TidTilFulltPadrag});
      this.detail.Height = 2.333333F;
      this.detail.KeepTogether = true;
      this.detail.Name = "detail";
      this.detail.Format += new System.EventHandler(this.detail_Format);
      // 
      // Rpt06_CircLoad6
      // 
      this.MasterReport = false;
      xmlDataSource1.FileURL = "\\\\Mac\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type06.xml";
      xmlDataSource1.RecordsetPattern = "//Circuit";
      this.DataSource = xmlDataSource1;
      this.PageSettings.PaperHeight = 11F;
      this.PageSettings.PaperWidth = 8.5F;
      this.PrintWidth = 7.0315F;
      this.Sections.Add(this.detail);
      this.ShowParameterUI = false;
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 0; font-size: 8pt; vertical-align: top", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCol0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoadratedCurrent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPowerPn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoadSn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCol5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZforSemi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorSubTransientReactance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorX0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorStatorResistance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorSubTransientTimeConstant)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorTransientTimeConstant)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorTransientReactance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGeneratorReactance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSpanningsRegulator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGenStromVFulltPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblGenStromVFulltPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTidTStartPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTidTilFulltPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTidTStartPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTidTilFulltPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGenMerkeStrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbl2GenStromVFulltPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbl2TidTStartPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbl2TidTilFulltPadrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    #endregion

    private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLoadType;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLastBesk;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadRefDes;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol0;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadDesc;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNomVolt;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadratedCurrent;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPowerPn;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadSn;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaseKoppling;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLiveCondArr;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol5;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZforSemi;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneratorSubTransientReactance;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneratorX0;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneratorStatorResistance;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneratorSubTransientTimeConstant;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneratorTransientTimeConstant;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneratorTransientReactance;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGeneratorReactance;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox lblSpanningsRegulator;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGenStromVFulltPadrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox lblGenStromVFulltPadrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox lblTidTStartPadrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox lblTidTilFulltPadrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTidTStartPadrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTidTilFulltPadrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGenMerkeStrom;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox lbl2GenStromVFulltPadrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox lbl2TidTStartPadrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox lbl2TidTilFulltPadrag;
  }
}
