namespace SolreRen.Rpt6
{
	public partial class Rpt06_CircLoad4
	{
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLoadType;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCircLastBesk;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadRefDes;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtJordelektrod;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadDesc;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKindOfEarth;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNomVolt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadratedCurrent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCosPhi;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPowerPn;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLoadSn;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSammenCurrent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEqiBound;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaser;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaseKoppling;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFaserValue;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLiveCondArr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPunkter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKabelFirst;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKabelMid;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKabelAvgr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPunkterVal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKabelFirstVal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKabelMidVal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKabelAvgrVal;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZforSemi;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZfor;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfZfor;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStationaryEq;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt06_CircLoad4));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.txtCircLoadType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCircLastBesk = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLoadRefDes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtJordelektrod = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCol0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLoadDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKindOfEarth = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNomVolt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLoadratedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCosPhi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPowerPn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLoadSn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSammenCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEqiBound = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaser = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaseKoppling = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaserValue = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLiveCondArr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPunkter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKabelFirst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKabelMid = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKabelAvgr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPunkterVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKabelFirstVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKabelMidVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKabelAvgrVal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.txtZforSemi = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtZfor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtfZfor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.txtStationaryEq = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.txtCircLoadType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCircLastBesk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoadRefDes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJordelektrod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoadratedCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPowerPn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoadSn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSammenCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEqiBound)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaserValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPunkter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelFirst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelMid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelAvgr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPunkterVal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelFirstVal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelMidVal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelAvgrVal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZforSemi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStationaryEq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
			// txtJordelektrod
			// 
			this.txtJordelektrod.CanGrow = false;
			this.txtJordelektrod.CanShrink = true;
			resources.ApplyResources(this.txtJordelektrod, "txtJordelektrod");
			this.txtJordelektrod.Name = "txtJordelektrod";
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
			// textBox13
			// 
			this.textBox13.CanGrow = false;
			this.textBox13.CanShrink = true;
			resources.ApplyResources(this.textBox13, "textBox13");
			this.textBox13.Name = "textBox13";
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
			// textBox20
			// 
			this.textBox20.CanGrow = false;
			resources.ApplyResources(this.textBox20, "textBox20");
			this.textBox20.Name = "textBox20";
			// 
			// txtLoadDesc
			// 
			this.txtLoadDesc.DataField = "LoadDescription";
			resources.ApplyResources(this.txtLoadDesc, "txtLoadDesc");
			this.txtLoadDesc.Name = "txtLoadDesc";
			// 
			// txtKindOfEarth
			// 
			resources.ApplyResources(this.txtKindOfEarth, "txtKindOfEarth");
			this.txtKindOfEarth.Name = "txtKindOfEarth";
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
			// txtSammenCurrent
			// 
			resources.ApplyResources(this.txtSammenCurrent, "txtSammenCurrent");
			this.txtSammenCurrent.Name = "txtSammenCurrent";
			// 
			// txtEqiBound
			// 
			resources.ApplyResources(this.txtEqiBound, "txtEqiBound");
			this.txtEqiBound.Name = "txtEqiBound";
			// 
			// txtFaser
			// 
			resources.ApplyResources(this.txtFaser, "txtFaser");
			this.txtFaser.Name = "txtFaser";
			// 
			// textBox6
			// 
			this.textBox6.CanGrow = false;
			resources.ApplyResources(this.textBox6, "textBox6");
			this.textBox6.Name = "textBox6";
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
			// textBox22
			// 
			this.textBox22.CanGrow = false;
			resources.ApplyResources(this.textBox22, "textBox22");
			this.textBox22.Name = "textBox22";
			// 
			// textBox23
			// 
			this.textBox23.CanGrow = false;
			resources.ApplyResources(this.textBox23, "textBox23");
			this.textBox23.Name = "textBox23";
			// 
			// txtFaserValue
			// 
			this.txtFaserValue.DataField = "LoadNumberOfConductors";
			resources.ApplyResources(this.txtFaserValue, "txtFaserValue");
			this.txtFaserValue.Name = "txtFaserValue";
			// 
			// txtLiveCondArr
			// 
			this.txtLiveCondArr.DataField = "LiveConductorArrangement";
			resources.ApplyResources(this.txtLiveCondArr, "txtLiveCondArr");
			this.txtLiveCondArr.Name = "txtLiveCondArr";
			// 
			// textBox4
			// 
			this.textBox4.CanGrow = false;
			resources.ApplyResources(this.textBox4, "textBox4");
			this.textBox4.Name = "textBox4";
			// 
			// txtPunkter
			// 
			this.txtPunkter.CanGrow = false;
			this.txtPunkter.CanShrink = true;
			resources.ApplyResources(this.txtPunkter, "txtPunkter");
			this.txtPunkter.Name = "txtPunkter";
			// 
			// txtKabelFirst
			// 
			this.txtKabelFirst.CanGrow = false;
			this.txtKabelFirst.CanShrink = true;
			resources.ApplyResources(this.txtKabelFirst, "txtKabelFirst");
			this.txtKabelFirst.Name = "txtKabelFirst";
			// 
			// txtKabelMid
			// 
			this.txtKabelMid.CanGrow = false;
			this.txtKabelMid.CanShrink = true;
			resources.ApplyResources(this.txtKabelMid, "txtKabelMid");
			this.txtKabelMid.Name = "txtKabelMid";
			// 
			// txtKabelAvgr
			// 
			this.txtKabelAvgr.CanGrow = false;
			this.txtKabelAvgr.CanShrink = true;
			resources.ApplyResources(this.txtKabelAvgr, "txtKabelAvgr");
			this.txtKabelAvgr.Name = "txtKabelAvgr";
			// 
			// txtPunkterVal
			// 
			this.txtPunkterVal.CanGrow = false;
			this.txtPunkterVal.DataField = "NumberOfDistributedLoadNodes";
			resources.ApplyResources(this.txtPunkterVal, "txtPunkterVal");
			this.txtPunkterVal.MultiLine = false;
			this.txtPunkterVal.Name = "txtPunkterVal";
			// 
			// txtKabelFirstVal
			// 
			this.txtKabelFirstVal.CanGrow = false;
			this.txtKabelFirstVal.DataField = "CableLengthToFirstBranch";
			resources.ApplyResources(this.txtKabelFirstVal, "txtKabelFirstVal");
			this.txtKabelFirstVal.MultiLine = false;
			this.txtKabelFirstVal.Name = "txtKabelFirstVal";
			// 
			// txtKabelMidVal
			// 
			this.txtKabelMidVal.CanGrow = false;
			this.txtKabelMidVal.DataField = "CableLengthBetweenBranches";
			resources.ApplyResources(this.txtKabelMidVal, "txtKabelMidVal");
			this.txtKabelMidVal.MultiLine = false;
			this.txtKabelMidVal.Name = "txtKabelMidVal";
			// 
			// txtKabelAvgrVal
			// 
			this.txtKabelAvgrVal.CanGrow = false;
			this.txtKabelAvgrVal.DataField = "CableLengthBranch";
			resources.ApplyResources(this.txtKabelAvgrVal, "txtKabelAvgrVal");
			this.txtKabelAvgrVal.MultiLine = false;
			this.txtKabelAvgrVal.Name = "txtKabelAvgrVal";
			// 
			// shape1
			// 
			resources.ApplyResources(this.shape1, "shape1");
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(5F);
			this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			// 
			// txtZforSemi
			// 
			this.txtZforSemi.CanGrow = false;
			resources.ApplyResources(this.txtZforSemi, "txtZforSemi");
			this.txtZforSemi.Name = "txtZforSemi";
			// 
			// txtZfor
			// 
			this.txtZfor.CanGrow = false;
			this.txtZfor.DataField = "Zfor";
			resources.ApplyResources(this.txtZfor, "txtZfor");
			this.txtZfor.MultiLine = false;
			this.txtZfor.Name = "txtZfor";
			// 
			// rtfZfor
			// 
			this.rtfZfor.AutoReplaceFields = true;
			this.rtfZfor.CanGrow = false;
			this.rtfZfor.Font = new System.Drawing.Font("Arial", 10F);
			resources.ApplyResources(this.rtfZfor, "rtfZfor");
			this.rtfZfor.Multiline = false;
			this.rtfZfor.Name = "rtfZfor";
			// 
			// txtStationaryEq
			// 
			this.txtStationaryEq.CanGrow = false;
			this.txtStationaryEq.DataField = "Zfor";
			resources.ApplyResources(this.txtStationaryEq, "txtStationaryEq");
			this.txtStationaryEq.MultiLine = false;
			this.txtStationaryEq.Name = "txtStationaryEq";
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
            this.txtJordelektrod,
            this.txtCol0,
            this.textBox7,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.textBox20,
            this.txtLoadDesc,
            this.txtKindOfEarth,
            this.txtNomVolt,
            this.txtLoadratedCurrent,
            this.txtCosPhi,
            this.txtPowerPn,
            this.txtLoadSn,
            this.txtSammenCurrent,
            this.txtEqiBound,
            this.txtFaser,
            this.textBox6,
            this.txtFaseKoppling,
            this.textBox21,
            this.textBox22,
            this.textBox23,
            this.txtFaserValue,
            this.txtLiveCondArr,
            this.textBox4,
            this.txtPunkter,
            this.txtKabelFirst,
            this.txtKabelMid,
            this.txtKabelAvgr,
            this.txtPunkterVal,
            this.txtKabelFirstVal,
            this.txtKabelMidVal,
            this.txtKabelAvgrVal,
            this.txtZforSemi,
            this.txtZfor,
            this.rtfZfor,
            this.txtStationaryEq});
			this.detail.Height = 2.520833F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// Rpt06_CircLoad4
			// 
			this.MasterReport = false;
			xmlDataSource1.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type06.xml";
			xmlDataSource1.RecordsetPattern = "//Circuit";
			this.DataSource = xmlDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.286222F;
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
			((System.ComponentModel.ISupportInitialize)(this.txtJordelektrod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCol0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoadDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKindOfEarth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomVolt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoadratedCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCosPhi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPowerPn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoadSn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSammenCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEqiBound)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaseKoppling)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaserValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLiveCondArr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPunkter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelFirst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelMid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelAvgr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPunkterVal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelFirstVal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelMidVal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKabelAvgrVal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZforSemi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStationaryEq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
