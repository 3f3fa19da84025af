namespace SolreRen.Rpt67
{
    /// <summary>
    /// Summary description for Rpt67_A4L.
    /// </summary>
    partial class Rpt67_A4L
    {
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitClass;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrippingUnitClass;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturer1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDesignationBreakingUnit1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUltimateRatedCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDesignationTrippingUnit1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPerformanceClass1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalCurrent1;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkObsoleteDevice;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInNOR;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInSWE;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInDAN;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInFIN;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAvailableInENG;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt67_A4L));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.txtBreakerUnitClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTrippingUnitClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtManufacturer1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTypeDesignationBreakingUnit1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUltimateRatedCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTypeDesignationTrippingUnit1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPerformanceClass1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNominalCurrent1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkObsoleteDevice = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInNOR = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInSWE = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInDAN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInFIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvailableInENG = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationBreakingUnit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimateRatedCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationTrippingUnit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformanceClass1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObsoleteDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInNOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInSWE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInDAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInFIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInENG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtBreakerUnitClass
            // 
            this.txtBreakerUnitClass.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBreakerUnitClass.CanGrow = false;
            resources.ApplyResources(this.txtBreakerUnitClass, "txtBreakerUnitClass");
            this.txtBreakerUnitClass.MultiLine = false;
            this.txtBreakerUnitClass.Name = "txtBreakerUnitClass";
            this.txtBreakerUnitClass.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTrippingUnitClass
            // 
            this.txtTrippingUnitClass.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingUnitClass.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTrippingUnitClass.CanGrow = false;
            resources.ApplyResources(this.txtTrippingUnitClass, "txtTrippingUnitClass");
            this.txtTrippingUnitClass.MultiLine = false;
            this.txtTrippingUnitClass.Name = "txtTrippingUnitClass";
            this.txtTrippingUnitClass.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtManufacturer1
            // 
            this.txtManufacturer1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtManufacturer1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtManufacturer1.CanGrow = false;
            this.txtManufacturer1.DataField = "Manufacturer";
            resources.ApplyResources(this.txtManufacturer1, "txtManufacturer1");
            this.txtManufacturer1.MultiLine = false;
            this.txtManufacturer1.Name = "txtManufacturer1";
            this.txtManufacturer1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTypeDesignationBreakingUnit1
            // 
            this.txtTypeDesignationBreakingUnit1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTypeDesignationBreakingUnit1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTypeDesignationBreakingUnit1.CanGrow = false;
            this.txtTypeDesignationBreakingUnit1.DataField = "TypeDesignationBreakingUnit";
            resources.ApplyResources(this.txtTypeDesignationBreakingUnit1, "txtTypeDesignationBreakingUnit1");
            this.txtTypeDesignationBreakingUnit1.MultiLine = false;
            this.txtTypeDesignationBreakingUnit1.Name = "txtTypeDesignationBreakingUnit1";
            this.txtTypeDesignationBreakingUnit1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtUltimateRatedCurrent1
            // 
            this.txtUltimateRatedCurrent1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUltimateRatedCurrent1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtUltimateRatedCurrent1.CanGrow = false;
            this.txtUltimateRatedCurrent1.DataField = "UltimateRatedCurrent";
            resources.ApplyResources(this.txtUltimateRatedCurrent1, "txtUltimateRatedCurrent1");
            this.txtUltimateRatedCurrent1.MultiLine = false;
            this.txtUltimateRatedCurrent1.Name = "txtUltimateRatedCurrent1";
            this.txtUltimateRatedCurrent1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtTypeDesignationTrippingUnit1
            // 
            this.txtTypeDesignationTrippingUnit1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTypeDesignationTrippingUnit1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTypeDesignationTrippingUnit1.CanGrow = false;
            this.txtTypeDesignationTrippingUnit1.DataField = "TypeDesignationTrippingUnit";
            resources.ApplyResources(this.txtTypeDesignationTrippingUnit1, "txtTypeDesignationTrippingUnit1");
            this.txtTypeDesignationTrippingUnit1.MultiLine = false;
            this.txtTypeDesignationTrippingUnit1.Name = "txtTypeDesignationTrippingUnit1";
            this.txtTypeDesignationTrippingUnit1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtPerformanceClass1
            // 
            this.txtPerformanceClass1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPerformanceClass1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPerformanceClass1.CanGrow = false;
            this.txtPerformanceClass1.DataField = "PerformanceClass";
            resources.ApplyResources(this.txtPerformanceClass1, "txtPerformanceClass1");
            this.txtPerformanceClass1.MultiLine = false;
            this.txtPerformanceClass1.Name = "txtPerformanceClass1";
            this.txtPerformanceClass1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtNominalCurrent1
            // 
            this.txtNominalCurrent1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNominalCurrent1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNominalCurrent1.CanGrow = false;
            this.txtNominalCurrent1.DataField = "NominalCurrent";
            resources.ApplyResources(this.txtNominalCurrent1, "txtNominalCurrent1");
            this.txtNominalCurrent1.MultiLine = false;
            this.txtNominalCurrent1.Name = "txtNominalCurrent1";
            this.txtNominalCurrent1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // chkObsoleteDevice
            // 
            this.chkObsoleteDevice.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkObsoleteDevice.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkObsoleteDevice.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkObsoleteDevice, "chkObsoleteDevice");
            this.chkObsoleteDevice.Name = "chkObsoleteDevice";
            // 
            // chkAvailableInNOR
            // 
            this.chkAvailableInNOR.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInNOR.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInNOR.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInNOR, "chkAvailableInNOR");
            this.chkAvailableInNOR.Name = "chkAvailableInNOR";
            // 
            // chkAvailableInSWE
            // 
            this.chkAvailableInSWE.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInSWE.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInSWE.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInSWE, "chkAvailableInSWE");
            this.chkAvailableInSWE.Name = "chkAvailableInSWE";
            // 
            // chkAvailableInDAN
            // 
            this.chkAvailableInDAN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInDAN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInDAN.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInDAN, "chkAvailableInDAN");
            this.chkAvailableInDAN.Name = "chkAvailableInDAN";
            // 
            // chkAvailableInFIN
            // 
            this.chkAvailableInFIN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInFIN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInFIN.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInFIN, "chkAvailableInFIN");
            this.chkAvailableInFIN.Name = "chkAvailableInFIN";
            // 
            // chkAvailableInENG
            // 
            this.chkAvailableInENG.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInENG.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkAvailableInENG.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.chkAvailableInENG, "chkAvailableInENG");
            this.chkAvailableInENG.Name = "chkAvailableInENG";
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.CanGrow = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(0F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            this.crossSectionBox1.Right = 10.84646F;
            // 
            // textBox9
            // 
            this.textBox9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.CanGrow = false;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.MultiLine = false;
            this.textBox9.Name = "textBox9";
            this.textBox9.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.CanGrow = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.MultiLine = false;
            this.textBox11.Name = "textBox11";
            this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.CanGrow = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.MultiLine = false;
            this.textBox6.Name = "textBox6";
            this.textBox6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.CanGrow = false;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox14
            // 
            this.textBox14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.CanGrow = false;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.MultiLine = false;
            this.textBox14.Name = "textBox14";
            this.textBox14.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.CanGrow = false;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.MultiLine = false;
            this.textBox8.Name = "textBox8";
            this.textBox8.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox13
            // 
            this.textBox13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.CanGrow = false;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.MultiLine = false;
            this.textBox13.Name = "textBox13";
            this.textBox13.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.CanGrow = false;
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.MultiLine = false;
            this.textBox7.Name = "textBox7";
            this.textBox7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.CanGrow = false;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.MultiLine = false;
            this.textBox12.Name = "textBox12";
            this.textBox12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.CanGrow = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.MultiLine = false;
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // textBox15
            // 
            this.textBox15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.CanGrow = false;
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.MultiLine = false;
            this.textBox15.Name = "textBox15";
            this.textBox15.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrPostalCity
            // 
            this.txtCtrPostalCity.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
            this.txtCtrPostalCity.Name = "txtCtrPostalCity";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            // 
            // txtFebdokVersion
            // 
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(new System.Nullable<float>(9.999999F), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>), default(System.Nullable<float>));
            // 
            // reportInfoPage
            // 
            this.reportInfoPage.FormatString = "{PageNumber}";
            resources.ApplyResources(this.reportInfoPage, "reportInfoPage");
            this.reportInfoPage.Name = "reportInfoPage";
            // 
            // reportInfoPageCount
            // 
            this.reportInfoPageCount.FormatString = "{PageCount}";
            resources.ApplyResources(this.reportInfoPageCount, "reportInfoPageCount");
            this.reportInfoPageCount.Name = "reportInfoPageCount";
            // 
            // txtCtrPostal
            // 
            this.txtCtrPostal.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // txtDesc
            // 
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBreakerUnitClass,
            this.txtTrippingUnitClass,
            this.txtManufacturer1,
            this.txtTypeDesignationBreakingUnit1,
            this.txtUltimateRatedCurrent1,
            this.txtTypeDesignationTrippingUnit1,
            this.txtPerformanceClass1,
            this.txtNominalCurrent1,
            this.chkObsoleteDevice,
            this.chkAvailableInNOR,
            this.chkAvailableInSWE,
            this.chkAvailableInDAN,
            this.chkAvailableInFIN,
            this.chkAvailableInENG});
            this.detail.Height = 0.2047244F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox3,
            this.textBox4,
            this.crossSectionBox1,
            this.textBox9,
            this.textBox11,
            this.textBox6,
            this.textBox1,
            this.textBox14,
            this.textBox2,
            this.textBox8,
            this.textBox13,
            this.textBox7,
            this.textBox12,
            this.textBox5,
            this.textBox15,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.5472441F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape5,
            this.shape8,
            this.shape7,
            this.shape6,
            this.shape2,
            this.shape4,
            this.shape3,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.txtCtrName,
            this.txtCtrDep,
            this.txtCtrStreet,
            this.txtCtrPostalCity,
            this.txtCtrPhone,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.txtDesc,
            this.label21,
            this.label22,
            this.label23,
            this.reportInfo1});
            this.pageFooter.Height = 1.408957F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // Rpt67_A4L
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Do" +
    "cumentXML_Type67.xml";
            xmlDataSource1.RecordsetPattern = "//ProtectiveDeviceData";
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
            this.PrintWidth = 10.85039F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
            "t-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt67_A4L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationBreakingUnit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimateRatedCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationTrippingUnit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformanceClass1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObsoleteDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInNOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInSWE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInDAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInFIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvailableInENG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
