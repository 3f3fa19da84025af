namespace SolreRen.Rpt4
{
    public partial class Rpt04_ProtDev1
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNameType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrFakt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCol7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceReferenceDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceArticleNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceEanNumber1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCable0;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCable1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCable2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCable3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceManufacturer1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitTypeDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrippingUnitTypeDesignation1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceNominalCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceBreakingCapacity1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpperThermalTestCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUpperInstantaneousCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength0;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableLength3;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subLongTime;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subShortTime;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subInstCurr;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subGfault;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subLongTimeTh;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subInstCurrEm;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceNeedsChecking1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMrkJf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtProtectiveDeviceRatedlReleaseCurrentRCD1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColMrkJf;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt04_ProtDev1));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtNameType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrFakt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCol7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceReferenceDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceArticleNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceEanNumber1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCable0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCable1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCable2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCable3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceManufacturer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBreakerUnitTypeDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTrippingUnitTypeDesignation1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceNominalCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceBreakingCapacity1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpperThermalTestCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUpperInstantaneousCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableLength0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableLength1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableLength2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableLength3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subLongTime = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subShortTime = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subInstCurr = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subGfault = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subLongTimeTh = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subInstCurrEm = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.txtProtectiveDeviceNeedsChecking1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMrkJf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtProtectiveDeviceRatedlReleaseCurrentRCD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColMrkJf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrFakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceArticleNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceEanNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCable0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceManufacturer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitTypeDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitTypeDesignation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceBreakingCapacity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpperThermalTestCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpperInstantaneousCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNeedsChecking1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMrkJf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceRatedlReleaseCurrentRCD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColMrkJf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(5F, null, null, null, null);
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            // 
            // txtNameType
            // 
            this.txtNameType.CanGrow = false;
            this.txtNameType.CanShrink = true;
            resources.ApplyResources(this.txtNameType, "txtNameType");
            this.txtNameType.Name = "txtNameType";
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // txtCol1
            // 
            this.txtCol1.CanGrow = false;
            resources.ApplyResources(this.txtCol1, "txtCol1");
            this.txtCol1.Name = "txtCol1";
            // 
            // txtCol2
            // 
            this.txtCol2.CanGrow = false;
            resources.ApplyResources(this.txtCol2, "txtCol2");
            this.txtCol2.Name = "txtCol2";
            // 
            // txtCol3
            // 
            this.txtCol3.CanGrow = false;
            resources.ApplyResources(this.txtCol3, "txtCol3");
            this.txtCol3.Name = "txtCol3";
            // 
            // txtCorrFakt
            // 
            resources.ApplyResources(this.txtCorrFakt, "txtCorrFakt");
            this.txtCorrFakt.Name = "txtCorrFakt";
            // 
            // txtCol7
            // 
            this.txtCol7.CanGrow = false;
            resources.ApplyResources(this.txtCol7, "txtCol7");
            this.txtCol7.Name = "txtCol7";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // txtProtectiveDeviceReferenceDesignation1
            // 
            this.txtProtectiveDeviceReferenceDesignation1.CanGrow = false;
            this.txtProtectiveDeviceReferenceDesignation1.DataField = "ProtectiveDeviceReferenceDesignation";
            resources.ApplyResources(this.txtProtectiveDeviceReferenceDesignation1, "txtProtectiveDeviceReferenceDesignation1");
            this.txtProtectiveDeviceReferenceDesignation1.MultiLine = false;
            this.txtProtectiveDeviceReferenceDesignation1.Name = "txtProtectiveDeviceReferenceDesignation1";
            // 
            // textBox11
            // 
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // txtProtectiveDeviceArticleNumber1
            // 
            this.txtProtectiveDeviceArticleNumber1.CanGrow = false;
            this.txtProtectiveDeviceArticleNumber1.DataField = "ProtectiveDeviceArticleNumber";
            resources.ApplyResources(this.txtProtectiveDeviceArticleNumber1, "txtProtectiveDeviceArticleNumber1");
            this.txtProtectiveDeviceArticleNumber1.MultiLine = false;
            this.txtProtectiveDeviceArticleNumber1.Name = "txtProtectiveDeviceArticleNumber1";
            // 
            // txtProtectiveDeviceEanNumber1
            // 
            this.txtProtectiveDeviceEanNumber1.CanGrow = false;
            this.txtProtectiveDeviceEanNumber1.DataField = "ProtectiveDeviceEanNumber";
            resources.ApplyResources(this.txtProtectiveDeviceEanNumber1, "txtProtectiveDeviceEanNumber1");
            this.txtProtectiveDeviceEanNumber1.MultiLine = false;
            this.txtProtectiveDeviceEanNumber1.Name = "txtProtectiveDeviceEanNumber1";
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
            this.textBox14.CanShrink = true;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            // 
            // textBox15
            // 
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            // 
            // textBox16
            // 
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            // 
            // textBox17
            // 
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            // 
            // textBox18
            // 
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            // 
            // txtCable0
            // 
            this.txtCable0.CanGrow = false;
            this.txtCable0.CanShrink = true;
            resources.ApplyResources(this.txtCable0, "txtCable0");
            this.txtCable0.MultiLine = false;
            this.txtCable0.Name = "txtCable0";
            // 
            // txtCable1
            // 
            this.txtCable1.CanGrow = false;
            this.txtCable1.CanShrink = true;
            resources.ApplyResources(this.txtCable1, "txtCable1");
            this.txtCable1.MultiLine = false;
            this.txtCable1.Name = "txtCable1";
            // 
            // txtCable2
            // 
            this.txtCable2.CanGrow = false;
            this.txtCable2.CanShrink = true;
            resources.ApplyResources(this.txtCable2, "txtCable2");
            this.txtCable2.MultiLine = false;
            this.txtCable2.Name = "txtCable2";
            // 
            // txtCable3
            // 
            this.txtCable3.CanGrow = false;
            this.txtCable3.CanShrink = true;
            resources.ApplyResources(this.txtCable3, "txtCable3");
            this.txtCable3.MultiLine = false;
            this.txtCable3.Name = "txtCable3";
            // 
            // txtProtectiveDeviceManufacturer1
            // 
            this.txtProtectiveDeviceManufacturer1.CanGrow = false;
            this.txtProtectiveDeviceManufacturer1.DataField = "ProtectiveDeviceManufacturer";
            resources.ApplyResources(this.txtProtectiveDeviceManufacturer1, "txtProtectiveDeviceManufacturer1");
            this.txtProtectiveDeviceManufacturer1.MultiLine = false;
            this.txtProtectiveDeviceManufacturer1.Name = "txtProtectiveDeviceManufacturer1";
            // 
            // txtBreakerUnitTypeDesignation1
            // 
            this.txtBreakerUnitTypeDesignation1.CanGrow = false;
            this.txtBreakerUnitTypeDesignation1.DataField = "BreakerUnitTypeDesignation";
            resources.ApplyResources(this.txtBreakerUnitTypeDesignation1, "txtBreakerUnitTypeDesignation1");
            this.txtBreakerUnitTypeDesignation1.MultiLine = false;
            this.txtBreakerUnitTypeDesignation1.Name = "txtBreakerUnitTypeDesignation1";
            // 
            // txtTrippingUnitTypeDesignation1
            // 
            this.txtTrippingUnitTypeDesignation1.CanGrow = false;
            this.txtTrippingUnitTypeDesignation1.DataField = "TrippingUnitTypeDesignation";
            resources.ApplyResources(this.txtTrippingUnitTypeDesignation1, "txtTrippingUnitTypeDesignation1");
            this.txtTrippingUnitTypeDesignation1.MultiLine = false;
            this.txtTrippingUnitTypeDesignation1.Name = "txtTrippingUnitTypeDesignation1";
            // 
            // txtProtectiveDeviceNominalCurrent1
            // 
            this.txtProtectiveDeviceNominalCurrent1.CanGrow = false;
            this.txtProtectiveDeviceNominalCurrent1.DataField = "ProtectiveDeviceNominalCurrent";
            resources.ApplyResources(this.txtProtectiveDeviceNominalCurrent1, "txtProtectiveDeviceNominalCurrent1");
            this.txtProtectiveDeviceNominalCurrent1.MultiLine = false;
            this.txtProtectiveDeviceNominalCurrent1.Name = "txtProtectiveDeviceNominalCurrent1";
            // 
            // txtProtectiveDeviceBreakingCapacity1
            // 
            this.txtProtectiveDeviceBreakingCapacity1.CanGrow = false;
            this.txtProtectiveDeviceBreakingCapacity1.DataField = "ProtectiveDeviceBreakingCapacity";
            resources.ApplyResources(this.txtProtectiveDeviceBreakingCapacity1, "txtProtectiveDeviceBreakingCapacity1");
            this.txtProtectiveDeviceBreakingCapacity1.MultiLine = false;
            this.txtProtectiveDeviceBreakingCapacity1.Name = "txtProtectiveDeviceBreakingCapacity1";
            // 
            // txtUpperThermalTestCurrent1
            // 
            this.txtUpperThermalTestCurrent1.CanGrow = false;
            this.txtUpperThermalTestCurrent1.DataField = "UpperThermalTestCurrent";
            resources.ApplyResources(this.txtUpperThermalTestCurrent1, "txtUpperThermalTestCurrent1");
            this.txtUpperThermalTestCurrent1.MultiLine = false;
            this.txtUpperThermalTestCurrent1.Name = "txtUpperThermalTestCurrent1";
            // 
            // txtUpperInstantaneousCurrent1
            // 
            this.txtUpperInstantaneousCurrent1.CanGrow = false;
            this.txtUpperInstantaneousCurrent1.DataField = "UpperInstantaneousCurrent";
            resources.ApplyResources(this.txtUpperInstantaneousCurrent1, "txtUpperInstantaneousCurrent1");
            this.txtUpperInstantaneousCurrent1.MultiLine = false;
            this.txtUpperInstantaneousCurrent1.Name = "txtUpperInstantaneousCurrent1";
            // 
            // txtCableLength0
            // 
            this.txtCableLength0.CanGrow = false;
            this.txtCableLength0.CanShrink = true;
            resources.ApplyResources(this.txtCableLength0, "txtCableLength0");
            this.txtCableLength0.MultiLine = false;
            this.txtCableLength0.Name = "txtCableLength0";
            // 
            // txtCableLength1
            // 
            this.txtCableLength1.CanGrow = false;
            this.txtCableLength1.CanShrink = true;
            resources.ApplyResources(this.txtCableLength1, "txtCableLength1");
            this.txtCableLength1.MultiLine = false;
            this.txtCableLength1.Name = "txtCableLength1";
            // 
            // txtCableLength2
            // 
            this.txtCableLength2.CanGrow = false;
            this.txtCableLength2.CanShrink = true;
            resources.ApplyResources(this.txtCableLength2, "txtCableLength2");
            this.txtCableLength2.MultiLine = false;
            this.txtCableLength2.Name = "txtCableLength2";
            // 
            // txtCableLength3
            // 
            this.txtCableLength3.CanGrow = false;
            this.txtCableLength3.CanShrink = true;
            resources.ApplyResources(this.txtCableLength3, "txtCableLength3");
            this.txtCableLength3.MultiLine = false;
            this.txtCableLength3.Name = "txtCableLength3";
            // 
            // subLongTime
            // 
            this.subLongTime.CloseBorder = false;
            resources.ApplyResources(this.subLongTime, "subLongTime");
            this.subLongTime.Name = "subLongTime";
            this.subLongTime.Report = null;
            // 
            // subShortTime
            // 
            this.subShortTime.CloseBorder = false;
            resources.ApplyResources(this.subShortTime, "subShortTime");
            this.subShortTime.Name = "subShortTime";
            this.subShortTime.Report = null;
            // 
            // subInstCurr
            // 
            this.subInstCurr.CloseBorder = false;
            resources.ApplyResources(this.subInstCurr, "subInstCurr");
            this.subInstCurr.Name = "subInstCurr";
            this.subInstCurr.Report = null;
            // 
            // subGfault
            // 
            this.subGfault.CloseBorder = false;
            resources.ApplyResources(this.subGfault, "subGfault");
            this.subGfault.Name = "subGfault";
            this.subGfault.Report = null;
            // 
            // subLongTimeTh
            // 
            this.subLongTimeTh.CloseBorder = false;
            resources.ApplyResources(this.subLongTimeTh, "subLongTimeTh");
            this.subLongTimeTh.Name = "subLongTimeTh";
            this.subLongTimeTh.Report = null;
            // 
            // subInstCurrEm
            // 
            this.subInstCurrEm.CloseBorder = false;
            resources.ApplyResources(this.subInstCurrEm, "subInstCurrEm");
            this.subInstCurrEm.Name = "subInstCurrEm";
            this.subInstCurrEm.Report = null;
            // 
            // txtProtectiveDeviceNeedsChecking1
            // 
            resources.ApplyResources(this.txtProtectiveDeviceNeedsChecking1, "txtProtectiveDeviceNeedsChecking1");
            this.txtProtectiveDeviceNeedsChecking1.Name = "txtProtectiveDeviceNeedsChecking1";
            // 
            // txtMrkJf
            // 
            resources.ApplyResources(this.txtMrkJf, "txtMrkJf");
            this.txtMrkJf.Name = "txtMrkJf";
            // 
            // txtProtectiveDeviceRatedlReleaseCurrentRCD1
            // 
            this.txtProtectiveDeviceRatedlReleaseCurrentRCD1.CanGrow = false;
            this.txtProtectiveDeviceRatedlReleaseCurrentRCD1.DataField = "ProtectiveDeviceRatedReleaseCurrentRCD";
            resources.ApplyResources(this.txtProtectiveDeviceRatedlReleaseCurrentRCD1, "txtProtectiveDeviceRatedlReleaseCurrentRCD1");
            this.txtProtectiveDeviceRatedlReleaseCurrentRCD1.MultiLine = false;
            this.txtProtectiveDeviceRatedlReleaseCurrentRCD1.Name = "txtProtectiveDeviceRatedlReleaseCurrentRCD1";
            // 
            // txtColMrkJf
            // 
            this.txtColMrkJf.CanGrow = false;
            resources.ApplyResources(this.txtColMrkJf, "txtColMrkJf");
            this.txtColMrkJf.Name = "txtColMrkJf";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.txtNameType,
            this.textBox1,
            this.txtCol1,
            this.txtCol2,
            this.txtCol3,
            this.txtCorrFakt,
            this.txtCol7,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.txtProtectiveDeviceReferenceDesignation1,
            this.textBox11,
            this.txtProtectiveDeviceArticleNumber1,
            this.txtProtectiveDeviceEanNumber1,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.txtCable0,
            this.txtCable1,
            this.txtCable2,
            this.txtCable3,
            this.txtProtectiveDeviceManufacturer1,
            this.txtBreakerUnitTypeDesignation1,
            this.txtTrippingUnitTypeDesignation1,
            this.txtProtectiveDeviceNominalCurrent1,
            this.txtProtectiveDeviceBreakingCapacity1,
            this.txtUpperThermalTestCurrent1,
            this.txtUpperInstantaneousCurrent1,
            this.txtCableLength0,
            this.txtCableLength1,
            this.txtCableLength2,
            this.txtCableLength3,
            this.subLongTime,
            this.subShortTime,
            this.subInstCurr,
            this.subGfault,
            this.subLongTimeTh,
            this.subInstCurrEm,
            this.txtProtectiveDeviceNeedsChecking1,
            this.txtMrkJf,
            this.txtProtectiveDeviceRatedlReleaseCurrentRCD1,
            this.txtColMrkJf});
            this.detail.Height = 6.046392F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt04_ProtDev1
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\Solledex\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type04.xml";
            xmlDataSource1.RecordsetPattern = "//CircuitProtectiveDevice";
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
            this.ReportStart += new System.EventHandler(this.Rpt04_ProtDev1_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtNameType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrFakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCol7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceReferenceDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceArticleNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceEanNumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCable0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceManufacturer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitTypeDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitTypeDesignation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNominalCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceBreakingCapacity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpperThermalTestCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpperInstantaneousCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableLength3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceNeedsChecking1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMrkJf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtectiveDeviceRatedlReleaseCurrentRCD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColMrkJf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
