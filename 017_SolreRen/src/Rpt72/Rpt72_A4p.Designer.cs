namespace SolreRen.Rpt72
{
    partial class Rpt72_A4p
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Manufacturer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturer;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_Head1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TypeDesignationBreakingUnit;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_ObsoleteDevice;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDesignationBreakingUnit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUltimateRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_LastModifiedDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLastModifiedDate;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokVersion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPage;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfoPageCount;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrDep;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostalCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPostal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_UltimateRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtUltimateRatedCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakerUnitClass;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBreakerUnitClass;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_NominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtNominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TrippingUnitClass;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTrippingUnitClass;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPerformanceClass;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Availability;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAvailability;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TypeDesignationTrippingUnit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDesignationTrippingUnit;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_CurrentLimitingDevice;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_RatedResidualOperatingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedResidualOperatingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_ATEXCertifiedDevice;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_RatedVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtRatedVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Standard;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStandard;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_MaxOperationalVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxOperationalVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtMaxOperationalVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_UseDataInDiscriminationAnalysis;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_GTIN;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_ArticleNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_GTIN_1p;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTIN_1p;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_ArticleNumber_1p;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArticleNumber_1p;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_GTIN_2p;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTIN_2p;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_ArticleNumber_2p;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArticleNumber_2p;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_GTIN_3p;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTIN_3p;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_ArticleNumber_3p;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArticleNumber_3p;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_GTIN_4p;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTIN_4p;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_ArticleNumber_4p;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArticleNumber_4p;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_GTIN_1pN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTIN_1pN;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_ArticleNumber_1pN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArticleNumber_1pN;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_GTIN_3pN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTIN_3pN;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_ArticleNumber_3pN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArticleNumber_3pN;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BryteEvner;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakingCapacitiesHeading0;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakingCapacitiesHeading1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakingCapacitiesHeading2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakingCapacitiesHeading3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_BreakingCapacitiesHeading4;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subRpt_BC;
        private GrapeCity.ActiveReports.SectionReportModel.PageBreak pageBreak_Curve;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtRatedResidualOperatingCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subRpt_Curve;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subRpt_TmD;
        private GrapeCity.ActiveReports.SectionReportModel.PageBreak pageBreak_Etu;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subRpt_Etu;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt72_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label_Manufacturer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtManufacturer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_Head1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_TypeDesignationBreakingUnit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chk_ObsoleteDevice = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtTypeDesignationBreakingUnit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUltimateRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_LastModifiedDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLastModifiedDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_UltimateRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbltxtUltimateRatedCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakerUnitClass = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtBreakerUnitClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_NominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtNominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.txtDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.reportInfoPage = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.reportInfoPageCount = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtCtrDep = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostalCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrPostal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_TrippingUnitClass = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTrippingUnitClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_PerformanceClass = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPerformanceClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_Availability = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAvailability = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_TypeDesignationTrippingUnit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTypeDesignationTrippingUnit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_CurrentLimitingDevice = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_RatedResidualOperatingCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRatedResidualOperatingCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk_ATEXCertifiedDevice = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_RatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtRatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_Standard = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtStandard = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_MaxOperationalVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtMaxOperationalVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtMaxOperationalVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chk_UseDataInDiscriminationAnalysis = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label_GTIN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_ArticleNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_GTIN_1p = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGTIN_1p = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_ArticleNumber_1p = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtArticleNumber_1p = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_GTIN_2p = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGTIN_2p = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_ArticleNumber_2p = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtArticleNumber_2p = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_GTIN_3p = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGTIN_3p = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_ArticleNumber_3p = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtArticleNumber_3p = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_GTIN_4p = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGTIN_4p = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_ArticleNumber_4p = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtArticleNumber_4p = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_GTIN_1pN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGTIN_1pN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_ArticleNumber_1pN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtArticleNumber_1pN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_GTIN_3pN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGTIN_3pN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_ArticleNumber_3pN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtArticleNumber_3pN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_BryteEvner = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakingCapacitiesHeading0 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakingCapacitiesHeading1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakingCapacitiesHeading2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakingCapacitiesHeading3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_BreakingCapacitiesHeading4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.subRpt_BC = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.pageBreak_Curve = new GrapeCity.ActiveReports.SectionReportModel.PageBreak();
            this.lbltxtRatedResidualOperatingCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.subRpt_Curve = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subRpt_TmD = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.pageBreak_Etu = new GrapeCity.ActiveReports.SectionReportModel.PageBreak();
            this.subRpt_Etu = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label_Manufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeDesignationBreakingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ObsoleteDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationBreakingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimateRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_UltimateRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtUltimateRatedCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakerUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtNominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TrippingUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformanceClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Availability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvailability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeDesignationTrippingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationTrippingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CurrentLimitingDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RatedResidualOperatingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedResidualOperatingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ATEXCertifiedDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Standard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MaxOperationalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxOperationalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtMaxOperationalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_UseDataInDiscriminationAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_1p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_1p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_1p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_1p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_2p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_2p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_2p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_2p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_3p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_3p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_3p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_3p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_4p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_4p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_4p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_4p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_1pN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_1pN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_1pN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_1pN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_3pN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_3pN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_3pN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_3pN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BryteEvner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRatedResidualOperatingCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label_Manufacturer
            // 
            resources.ApplyResources(this.label_Manufacturer, "label_Manufacturer");
            this.label_Manufacturer.Name = "label_Manufacturer";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.CanGrow = false;
            resources.ApplyResources(this.txtManufacturer, "txtManufacturer");
            this.txtManufacturer.MultiLine = false;
            this.txtManufacturer.Name = "txtManufacturer";
            // 
            // lbl_Head1
            // 
            resources.ApplyResources(this.lbl_Head1, "lbl_Head1");
            this.lbl_Head1.Name = "lbl_Head1";
            this.lbl_Head1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label_TypeDesignationBreakingUnit
            // 
            resources.ApplyResources(this.label_TypeDesignationBreakingUnit, "label_TypeDesignationBreakingUnit");
            this.label_TypeDesignationBreakingUnit.Name = "label_TypeDesignationBreakingUnit";
            // 
            // chk_ObsoleteDevice
            // 
            resources.ApplyResources(this.chk_ObsoleteDevice, "chk_ObsoleteDevice");
            this.chk_ObsoleteDevice.Name = "chk_ObsoleteDevice";
            this.chk_ObsoleteDevice.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // txtTypeDesignationBreakingUnit
            // 
            this.txtTypeDesignationBreakingUnit.CanGrow = false;
            resources.ApplyResources(this.txtTypeDesignationBreakingUnit, "txtTypeDesignationBreakingUnit");
            this.txtTypeDesignationBreakingUnit.MultiLine = false;
            this.txtTypeDesignationBreakingUnit.Name = "txtTypeDesignationBreakingUnit";
            // 
            // txtUltimateRatedCurrent
            // 
            this.txtUltimateRatedCurrent.CanGrow = false;
            resources.ApplyResources(this.txtUltimateRatedCurrent, "txtUltimateRatedCurrent");
            this.txtUltimateRatedCurrent.MultiLine = false;
            this.txtUltimateRatedCurrent.Name = "txtUltimateRatedCurrent";
            // 
            // lbl_LastModifiedDate
            // 
            resources.ApplyResources(this.lbl_LastModifiedDate, "lbl_LastModifiedDate");
            this.lbl_LastModifiedDate.Name = "lbl_LastModifiedDate";
            // 
            // txtLastModifiedDate
            // 
            this.txtLastModifiedDate.CanGrow = false;
            resources.ApplyResources(this.txtLastModifiedDate, "txtLastModifiedDate");
            this.txtLastModifiedDate.MultiLine = false;
            this.txtLastModifiedDate.Name = "txtLastModifiedDate";
            // 
            // label_UltimateRatedCurrent
            // 
            resources.ApplyResources(this.label_UltimateRatedCurrent, "label_UltimateRatedCurrent");
            this.label_UltimateRatedCurrent.Name = "label_UltimateRatedCurrent";
            // 
            // lbltxtUltimateRatedCurrent
            // 
            resources.ApplyResources(this.lbltxtUltimateRatedCurrent, "lbltxtUltimateRatedCurrent");
            this.lbltxtUltimateRatedCurrent.Name = "lbltxtUltimateRatedCurrent";
            this.lbltxtUltimateRatedCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label_BreakerUnitClass
            // 
            resources.ApplyResources(this.label_BreakerUnitClass, "label_BreakerUnitClass");
            this.label_BreakerUnitClass.Name = "label_BreakerUnitClass";
            // 
            // txtBreakerUnitClass
            // 
            this.txtBreakerUnitClass.CanGrow = false;
            resources.ApplyResources(this.txtBreakerUnitClass, "txtBreakerUnitClass");
            this.txtBreakerUnitClass.MultiLine = false;
            this.txtBreakerUnitClass.Name = "txtBreakerUnitClass";
            // 
            // label_NominalCurrent
            // 
            resources.ApplyResources(this.label_NominalCurrent, "label_NominalCurrent");
            this.label_NominalCurrent.Name = "label_NominalCurrent";
            // 
            // txtNominalCurrent
            // 
            this.txtNominalCurrent.CanGrow = false;
            resources.ApplyResources(this.txtNominalCurrent, "txtNominalCurrent");
            this.txtNominalCurrent.MultiLine = false;
            this.txtNominalCurrent.Name = "txtNominalCurrent";
            // 
            // lbltxtNominalCurrent
            // 
            resources.ApplyResources(this.lbltxtNominalCurrent, "lbltxtNominalCurrent");
            this.lbltxtNominalCurrent.Name = "lbltxtNominalCurrent";
            this.lbltxtNominalCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            this.LblHeadTxt.Visible = false;
            // 
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape5
            // 
            resources.ApplyResources(this.shape5, "shape5");
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape8
            // 
            resources.ApplyResources(this.shape8, "shape8");
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape7
            // 
            resources.ApplyResources(this.shape7, "shape7");
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // bmpFebdokLogo
            // 
            resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
            this.bmpFebdokLogo.ImageData = null;
            this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFebdokLogo.Name = "bmpFebdokLogo";
            this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // reportInfo1
            // 
            this.reportInfo1.CanGrow = false;
            this.reportInfo1.FormatString = "{RunDateTime}";
            resources.ApplyResources(this.reportInfo1, "reportInfo1");
            this.reportInfo1.MultiLine = false;
            this.reportInfo1.Name = "reportInfo1";
            // 
            // txtDesc
            // 
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            // 
            // txtFebdokVersion
            // 
            this.txtFebdokVersion.DataField = "../FEBDOK/FEBDOKVersion";
            resources.ApplyResources(this.txtFebdokVersion, "txtFebdokVersion");
            this.txtFebdokVersion.Name = "txtFebdokVersion";
            // 
            // txtFebdokDate
            // 
            this.txtFebdokDate.DataField = "../FEBDOK/FEBDOKVersionDate";
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
            this.txtFebdokDate.Name = "txtFebdokDate";
            // 
            // shape9
            // 
            resources.ApplyResources(this.shape9, "shape9");
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            // shape1
            // 
            resources.ApplyResources(this.shape1, "shape1");
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // txtCtrDep
            // 
            this.txtCtrDep.CanGrow = false;
            resources.ApplyResources(this.txtCtrDep, "txtCtrDep");
            this.txtCtrDep.Name = "txtCtrDep";
            // 
            // txtCtrPhone
            // 
            this.txtCtrPhone.CanGrow = false;
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // txtCtrPostalCity
            // 
            this.txtCtrPostalCity.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostalCity, "txtCtrPostalCity");
            this.txtCtrPostalCity.Name = "txtCtrPostalCity";
            // 
            // txtCtrPostal
            // 
            this.txtCtrPostal.CanGrow = false;
            resources.ApplyResources(this.txtCtrPostal, "txtCtrPostal");
            this.txtCtrPostal.Name = "txtCtrPostal";
            // 
            // txtCtrStreet
            // 
            this.txtCtrStreet.CanGrow = false;
            resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
            this.txtCtrStreet.Name = "txtCtrStreet";
            // 
            // txtCtrName
            // 
            this.txtCtrName.CanGrow = false;
            resources.ApplyResources(this.txtCtrName, "txtCtrName");
            this.txtCtrName.MultiLine = false;
            this.txtCtrName.Name = "txtCtrName";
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
            // label_TrippingUnitClass
            // 
            resources.ApplyResources(this.label_TrippingUnitClass, "label_TrippingUnitClass");
            this.label_TrippingUnitClass.Name = "label_TrippingUnitClass";
            // 
            // txtTrippingUnitClass
            // 
            this.txtTrippingUnitClass.CanGrow = false;
            resources.ApplyResources(this.txtTrippingUnitClass, "txtTrippingUnitClass");
            this.txtTrippingUnitClass.MultiLine = false;
            this.txtTrippingUnitClass.Name = "txtTrippingUnitClass";
            // 
            // label_PerformanceClass
            // 
            resources.ApplyResources(this.label_PerformanceClass, "label_PerformanceClass");
            this.label_PerformanceClass.Name = "label_PerformanceClass";
            // 
            // txtPerformanceClass
            // 
            this.txtPerformanceClass.CanGrow = false;
            resources.ApplyResources(this.txtPerformanceClass, "txtPerformanceClass");
            this.txtPerformanceClass.MultiLine = false;
            this.txtPerformanceClass.Name = "txtPerformanceClass";
            // 
            // label_Availability
            // 
            resources.ApplyResources(this.label_Availability, "label_Availability");
            this.label_Availability.Name = "label_Availability";
            // 
            // txtAvailability
            // 
            this.txtAvailability.CanGrow = false;
            resources.ApplyResources(this.txtAvailability, "txtAvailability");
            this.txtAvailability.MultiLine = false;
            this.txtAvailability.Name = "txtAvailability";
            // 
            // label_TypeDesignationTrippingUnit
            // 
            resources.ApplyResources(this.label_TypeDesignationTrippingUnit, "label_TypeDesignationTrippingUnit");
            this.label_TypeDesignationTrippingUnit.Name = "label_TypeDesignationTrippingUnit";
            // 
            // txtTypeDesignationTrippingUnit
            // 
            this.txtTypeDesignationTrippingUnit.CanGrow = false;
            resources.ApplyResources(this.txtTypeDesignationTrippingUnit, "txtTypeDesignationTrippingUnit");
            this.txtTypeDesignationTrippingUnit.MultiLine = false;
            this.txtTypeDesignationTrippingUnit.Name = "txtTypeDesignationTrippingUnit";
            // 
            // chk_CurrentLimitingDevice
            // 
            resources.ApplyResources(this.chk_CurrentLimitingDevice, "chk_CurrentLimitingDevice");
            this.chk_CurrentLimitingDevice.Name = "chk_CurrentLimitingDevice";
            this.chk_CurrentLimitingDevice.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_RatedResidualOperatingCurrent
            // 
            resources.ApplyResources(this.label_RatedResidualOperatingCurrent, "label_RatedResidualOperatingCurrent");
            this.label_RatedResidualOperatingCurrent.Name = "label_RatedResidualOperatingCurrent";
            // 
            // txtRatedResidualOperatingCurrent
            // 
            this.txtRatedResidualOperatingCurrent.CanGrow = false;
            resources.ApplyResources(this.txtRatedResidualOperatingCurrent, "txtRatedResidualOperatingCurrent");
            this.txtRatedResidualOperatingCurrent.MultiLine = false;
            this.txtRatedResidualOperatingCurrent.Name = "txtRatedResidualOperatingCurrent";
            // 
            // chk_ATEXCertifiedDevice
            // 
            resources.ApplyResources(this.chk_ATEXCertifiedDevice, "chk_ATEXCertifiedDevice");
            this.chk_ATEXCertifiedDevice.Name = "chk_ATEXCertifiedDevice";
            this.chk_ATEXCertifiedDevice.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_RatedVoltage
            // 
            resources.ApplyResources(this.label_RatedVoltage, "label_RatedVoltage");
            this.label_RatedVoltage.Name = "label_RatedVoltage";
            // 
            // txtRatedVoltage
            // 
            this.txtRatedVoltage.CanGrow = false;
            resources.ApplyResources(this.txtRatedVoltage, "txtRatedVoltage");
            this.txtRatedVoltage.MultiLine = false;
            this.txtRatedVoltage.Name = "txtRatedVoltage";
            // 
            // lbltxtRatedVoltage
            // 
            resources.ApplyResources(this.lbltxtRatedVoltage, "lbltxtRatedVoltage");
            this.lbltxtRatedVoltage.Name = "lbltxtRatedVoltage";
            this.lbltxtRatedVoltage.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label_Standard
            // 
            resources.ApplyResources(this.label_Standard, "label_Standard");
            this.label_Standard.Name = "label_Standard";
            // 
            // txtStandard
            // 
            this.txtStandard.CanGrow = false;
            resources.ApplyResources(this.txtStandard, "txtStandard");
            this.txtStandard.MultiLine = false;
            this.txtStandard.Name = "txtStandard";
            // 
            // label_MaxOperationalVoltage
            // 
            resources.ApplyResources(this.label_MaxOperationalVoltage, "label_MaxOperationalVoltage");
            this.label_MaxOperationalVoltage.Name = "label_MaxOperationalVoltage";
            // 
            // txtMaxOperationalVoltage
            // 
            this.txtMaxOperationalVoltage.CanGrow = false;
            resources.ApplyResources(this.txtMaxOperationalVoltage, "txtMaxOperationalVoltage");
            this.txtMaxOperationalVoltage.MultiLine = false;
            this.txtMaxOperationalVoltage.Name = "txtMaxOperationalVoltage";
            // 
            // lbltxtMaxOperationalVoltage
            // 
            resources.ApplyResources(this.lbltxtMaxOperationalVoltage, "lbltxtMaxOperationalVoltage");
            this.lbltxtMaxOperationalVoltage.Name = "lbltxtMaxOperationalVoltage";
            this.lbltxtMaxOperationalVoltage.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // chk_UseDataInDiscriminationAnalysis
            // 
            resources.ApplyResources(this.chk_UseDataInDiscriminationAnalysis, "chk_UseDataInDiscriminationAnalysis");
            this.chk_UseDataInDiscriminationAnalysis.Name = "chk_UseDataInDiscriminationAnalysis";
            this.chk_UseDataInDiscriminationAnalysis.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // label_GTIN
            // 
            this.label_GTIN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_GTIN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_GTIN, "label_GTIN");
            this.label_GTIN.Name = "label_GTIN";
            // 
            // label_ArticleNumber
            // 
            this.label_ArticleNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_ArticleNumber, "label_ArticleNumber");
            this.label_ArticleNumber.Name = "label_ArticleNumber";
            // 
            // label_GTIN_1p
            // 
            this.label_GTIN_1p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_GTIN_1p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_GTIN_1p, "label_GTIN_1p");
            this.label_GTIN_1p.Name = "label_GTIN_1p";
            this.label_GTIN_1p.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtGTIN_1p
            // 
            this.txtGTIN_1p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_1p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_1p.CanGrow = false;
            resources.ApplyResources(this.txtGTIN_1p, "txtGTIN_1p");
            this.txtGTIN_1p.MultiLine = false;
            this.txtGTIN_1p.Name = "txtGTIN_1p";
            this.txtGTIN_1p.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_ArticleNumber_1p
            // 
            this.label_ArticleNumber_1p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber_1p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_ArticleNumber_1p, "label_ArticleNumber_1p");
            this.label_ArticleNumber_1p.Name = "label_ArticleNumber_1p";
            this.label_ArticleNumber_1p.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtArticleNumber_1p
            // 
            this.txtArticleNumber_1p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_1p.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_1p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_1p.CanGrow = false;
            resources.ApplyResources(this.txtArticleNumber_1p, "txtArticleNumber_1p");
            this.txtArticleNumber_1p.MultiLine = false;
            this.txtArticleNumber_1p.Name = "txtArticleNumber_1p";
            this.txtArticleNumber_1p.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_GTIN_2p
            // 
            this.label_GTIN_2p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_GTIN_2p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_GTIN_2p, "label_GTIN_2p");
            this.label_GTIN_2p.Name = "label_GTIN_2p";
            this.label_GTIN_2p.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtGTIN_2p
            // 
            this.txtGTIN_2p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_2p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_2p.CanGrow = false;
            resources.ApplyResources(this.txtGTIN_2p, "txtGTIN_2p");
            this.txtGTIN_2p.MultiLine = false;
            this.txtGTIN_2p.Name = "txtGTIN_2p";
            this.txtGTIN_2p.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_ArticleNumber_2p
            // 
            this.label_ArticleNumber_2p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber_2p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_ArticleNumber_2p, "label_ArticleNumber_2p");
            this.label_ArticleNumber_2p.Name = "label_ArticleNumber_2p";
            this.label_ArticleNumber_2p.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtArticleNumber_2p
            // 
            this.txtArticleNumber_2p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_2p.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_2p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_2p.CanGrow = false;
            resources.ApplyResources(this.txtArticleNumber_2p, "txtArticleNumber_2p");
            this.txtArticleNumber_2p.MultiLine = false;
            this.txtArticleNumber_2p.Name = "txtArticleNumber_2p";
            this.txtArticleNumber_2p.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_GTIN_3p
            // 
            this.label_GTIN_3p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_GTIN_3p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_GTIN_3p, "label_GTIN_3p");
            this.label_GTIN_3p.Name = "label_GTIN_3p";
            this.label_GTIN_3p.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtGTIN_3p
            // 
            this.txtGTIN_3p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_3p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_3p.CanGrow = false;
            resources.ApplyResources(this.txtGTIN_3p, "txtGTIN_3p");
            this.txtGTIN_3p.MultiLine = false;
            this.txtGTIN_3p.Name = "txtGTIN_3p";
            this.txtGTIN_3p.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_ArticleNumber_3p
            // 
            this.label_ArticleNumber_3p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber_3p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_ArticleNumber_3p, "label_ArticleNumber_3p");
            this.label_ArticleNumber_3p.Name = "label_ArticleNumber_3p";
            this.label_ArticleNumber_3p.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtArticleNumber_3p
            // 
            this.txtArticleNumber_3p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_3p.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_3p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_3p.CanGrow = false;
            resources.ApplyResources(this.txtArticleNumber_3p, "txtArticleNumber_3p");
            this.txtArticleNumber_3p.MultiLine = false;
            this.txtArticleNumber_3p.Name = "txtArticleNumber_3p";
            this.txtArticleNumber_3p.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_GTIN_4p
            // 
            this.label_GTIN_4p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_GTIN_4p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_GTIN_4p, "label_GTIN_4p");
            this.label_GTIN_4p.Name = "label_GTIN_4p";
            this.label_GTIN_4p.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtGTIN_4p
            // 
            this.txtGTIN_4p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_4p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_4p.CanGrow = false;
            resources.ApplyResources(this.txtGTIN_4p, "txtGTIN_4p");
            this.txtGTIN_4p.MultiLine = false;
            this.txtGTIN_4p.Name = "txtGTIN_4p";
            this.txtGTIN_4p.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_ArticleNumber_4p
            // 
            this.label_ArticleNumber_4p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber_4p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_ArticleNumber_4p, "label_ArticleNumber_4p");
            this.label_ArticleNumber_4p.Name = "label_ArticleNumber_4p";
            this.label_ArticleNumber_4p.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtArticleNumber_4p
            // 
            this.txtArticleNumber_4p.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_4p.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_4p.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_4p.CanGrow = false;
            resources.ApplyResources(this.txtArticleNumber_4p, "txtArticleNumber_4p");
            this.txtArticleNumber_4p.MultiLine = false;
            this.txtArticleNumber_4p.Name = "txtArticleNumber_4p";
            this.txtArticleNumber_4p.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_GTIN_1pN
            // 
            this.label_GTIN_1pN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_GTIN_1pN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_GTIN_1pN, "label_GTIN_1pN");
            this.label_GTIN_1pN.Name = "label_GTIN_1pN";
            this.label_GTIN_1pN.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtGTIN_1pN
            // 
            this.txtGTIN_1pN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_1pN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_1pN.CanGrow = false;
            resources.ApplyResources(this.txtGTIN_1pN, "txtGTIN_1pN");
            this.txtGTIN_1pN.MultiLine = false;
            this.txtGTIN_1pN.Name = "txtGTIN_1pN";
            this.txtGTIN_1pN.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_ArticleNumber_1pN
            // 
            this.label_ArticleNumber_1pN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber_1pN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_ArticleNumber_1pN, "label_ArticleNumber_1pN");
            this.label_ArticleNumber_1pN.Name = "label_ArticleNumber_1pN";
            this.label_ArticleNumber_1pN.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtArticleNumber_1pN
            // 
            this.txtArticleNumber_1pN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_1pN.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_1pN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_1pN.CanGrow = false;
            resources.ApplyResources(this.txtArticleNumber_1pN, "txtArticleNumber_1pN");
            this.txtArticleNumber_1pN.MultiLine = false;
            this.txtArticleNumber_1pN.Name = "txtArticleNumber_1pN";
            this.txtArticleNumber_1pN.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_GTIN_3pN
            // 
            this.label_GTIN_3pN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_GTIN_3pN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_GTIN_3pN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_GTIN_3pN, "label_GTIN_3pN");
            this.label_GTIN_3pN.Name = "label_GTIN_3pN";
            this.label_GTIN_3pN.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtGTIN_3pN
            // 
            this.txtGTIN_3pN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_3pN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_3pN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGTIN_3pN.CanGrow = false;
            resources.ApplyResources(this.txtGTIN_3pN, "txtGTIN_3pN");
            this.txtGTIN_3pN.MultiLine = false;
            this.txtGTIN_3pN.Name = "txtGTIN_3pN";
            this.txtGTIN_3pN.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_ArticleNumber_3pN
            // 
            this.label_ArticleNumber_3pN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber_3pN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_ArticleNumber_3pN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_ArticleNumber_3pN, "label_ArticleNumber_3pN");
            this.label_ArticleNumber_3pN.Name = "label_ArticleNumber_3pN";
            this.label_ArticleNumber_3pN.Padding = new GrapeCity.ActiveReports.PaddingEx(40, 0, 0, 0);
            // 
            // txtArticleNumber_3pN
            // 
            this.txtArticleNumber_3pN.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_3pN.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_3pN.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_3pN.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtArticleNumber_3pN.CanGrow = false;
            resources.ApplyResources(this.txtArticleNumber_3pN, "txtArticleNumber_3pN");
            this.txtArticleNumber_3pN.MultiLine = false;
            this.txtArticleNumber_3pN.Name = "txtArticleNumber_3pN";
            this.txtArticleNumber_3pN.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_BryteEvner
            // 
            resources.ApplyResources(this.label_BryteEvner, "label_BryteEvner");
            this.label_BryteEvner.Name = "label_BryteEvner";
            // 
            // label_BreakingCapacitiesHeading0
            // 
            this.label_BreakingCapacitiesHeading0.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading0.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading0.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_BreakingCapacitiesHeading0, "label_BreakingCapacitiesHeading0");
            this.label_BreakingCapacitiesHeading0.Name = "label_BreakingCapacitiesHeading0";
            // 
            // label_BreakingCapacitiesHeading1
            // 
            this.label_BreakingCapacitiesHeading1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_BreakingCapacitiesHeading1, "label_BreakingCapacitiesHeading1");
            this.label_BreakingCapacitiesHeading1.Name = "label_BreakingCapacitiesHeading1";
            // 
            // label_BreakingCapacitiesHeading2
            // 
            this.label_BreakingCapacitiesHeading2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_BreakingCapacitiesHeading2, "label_BreakingCapacitiesHeading2");
            this.label_BreakingCapacitiesHeading2.Name = "label_BreakingCapacitiesHeading2";
            // 
            // label_BreakingCapacitiesHeading3
            // 
            this.label_BreakingCapacitiesHeading3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_BreakingCapacitiesHeading3, "label_BreakingCapacitiesHeading3");
            this.label_BreakingCapacitiesHeading3.Name = "label_BreakingCapacitiesHeading3";
            // 
            // label_BreakingCapacitiesHeading4
            // 
            this.label_BreakingCapacitiesHeading4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_BreakingCapacitiesHeading4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_BreakingCapacitiesHeading4, "label_BreakingCapacitiesHeading4");
            this.label_BreakingCapacitiesHeading4.Name = "label_BreakingCapacitiesHeading4";
            // 
            // subRpt_BC
            // 
            this.subRpt_BC.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.subRpt_BC.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.subRpt_BC.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.subRpt_BC.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.subRpt_BC.CloseBorder = false;
            resources.ApplyResources(this.subRpt_BC, "subRpt_BC");
            this.subRpt_BC.Name = "subRpt_BC";
            this.subRpt_BC.Report = null;
            // 
            // pageBreak_Curve
            // 
            resources.ApplyResources(this.pageBreak_Curve, "pageBreak_Curve");
            this.pageBreak_Curve.Name = "pageBreak_Curve";
            this.pageBreak_Curve.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            // 
            // lbltxtRatedResidualOperatingCurrent
            // 
            resources.ApplyResources(this.lbltxtRatedResidualOperatingCurrent, "lbltxtRatedResidualOperatingCurrent");
            this.lbltxtRatedResidualOperatingCurrent.Name = "lbltxtRatedResidualOperatingCurrent";
            this.lbltxtRatedResidualOperatingCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // subRpt_Curve
            // 
            this.subRpt_Curve.CanShrink = false;
            this.subRpt_Curve.CloseBorder = false;
            resources.ApplyResources(this.subRpt_Curve, "subRpt_Curve");
            this.subRpt_Curve.Name = "subRpt_Curve";
            this.subRpt_Curve.Report = null;
            // 
            // subRpt_TmD
            // 
            this.subRpt_TmD.CloseBorder = false;
            resources.ApplyResources(this.subRpt_TmD, "subRpt_TmD");
            this.subRpt_TmD.Name = "subRpt_TmD";
            this.subRpt_TmD.Report = null;
            this.subRpt_TmD.Visible = false;
            // 
            // pageBreak_Etu
            // 
            resources.ApplyResources(this.pageBreak_Etu, "pageBreak_Etu");
            this.pageBreak_Etu.Name = "pageBreak_Etu";
            this.pageBreak_Etu.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            // 
            // subRpt_Etu
            // 
            this.subRpt_Etu.CloseBorder = false;
            resources.ApplyResources(this.subRpt_Etu, "subRpt_Etu");
            this.subRpt_Etu.Name = "subRpt_Etu";
            this.subRpt_Etu.Report = null;
            this.subRpt_Etu.Visible = false;
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_Manufacturer,
            this.txtManufacturer,
            this.lbl_Head1,
            this.label_TypeDesignationBreakingUnit,
            this.chk_ObsoleteDevice,
            this.txtTypeDesignationBreakingUnit,
            this.txtUltimateRatedCurrent,
            this.lbl_LastModifiedDate,
            this.txtLastModifiedDate,
            this.label_UltimateRatedCurrent,
            this.lbltxtUltimateRatedCurrent,
            this.label_BreakerUnitClass,
            this.txtBreakerUnitClass,
            this.label_NominalCurrent,
            this.txtNominalCurrent,
            this.lbltxtNominalCurrent,
            this.label_TrippingUnitClass,
            this.txtTrippingUnitClass,
            this.label_PerformanceClass,
            this.txtPerformanceClass,
            this.label_Availability,
            this.txtAvailability,
            this.label_TypeDesignationTrippingUnit,
            this.txtTypeDesignationTrippingUnit,
            this.chk_CurrentLimitingDevice,
            this.label_RatedResidualOperatingCurrent,
            this.txtRatedResidualOperatingCurrent,
            this.chk_ATEXCertifiedDevice,
            this.label_RatedVoltage,
            this.txtRatedVoltage,
            this.lbltxtRatedVoltage,
            this.label_Standard,
            this.txtStandard,
            this.label_MaxOperationalVoltage,
            this.txtMaxOperationalVoltage,
            this.lbltxtMaxOperationalVoltage,
            this.chk_UseDataInDiscriminationAnalysis,
            this.label_GTIN,
            this.label_ArticleNumber,
            this.label_GTIN_1p,
            this.txtGTIN_1p,
            this.label_ArticleNumber_1p,
            this.txtArticleNumber_1p,
            this.label_GTIN_2p,
            this.txtGTIN_2p,
            this.label_ArticleNumber_2p,
            this.txtArticleNumber_2p,
            this.label_GTIN_3p,
            this.txtGTIN_3p,
            this.label_ArticleNumber_3p,
            this.txtArticleNumber_3p,
            this.label_GTIN_4p,
            this.txtGTIN_4p,
            this.label_ArticleNumber_4p,
            this.txtArticleNumber_4p,
            this.label_GTIN_1pN,
            this.txtGTIN_1pN,
            this.label_ArticleNumber_1pN,
            this.txtArticleNumber_1pN,
            this.label_GTIN_3pN,
            this.txtGTIN_3pN,
            this.label_ArticleNumber_3pN,
            this.txtArticleNumber_3pN,
            this.label_BryteEvner,
            this.label_BreakingCapacitiesHeading0,
            this.label_BreakingCapacitiesHeading1,
            this.label_BreakingCapacitiesHeading2,
            this.label_BreakingCapacitiesHeading3,
            this.label_BreakingCapacitiesHeading4,
            this.subRpt_BC,
            this.pageBreak_Curve,
            this.lbltxtRatedResidualOperatingCurrent,
            this.subRpt_Curve,
            this.subRpt_TmD,
            this.pageBreak_Etu,
            this.subRpt_Etu});
            this.detail.Height = 5.785337F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.LblHeadTxt});
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6,
            this.shape5,
            this.shape8,
            this.shape7,
            this.shape2,
            this.bmpFebdokLogo,
            this.bmpFirma,
            this.reportInfo1,
            this.txtDesc,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.shape1,
            this.txtCtrDep,
            this.txtCtrPhone,
            this.txtCtrPostalCity,
            this.txtCtrPostal,
            this.txtCtrStreet,
            this.txtCtrName,
            this.label21,
            this.label22,
            this.label23});
            this.pageFooter.Height = 1.121528F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // Rpt72_A4p
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type72.xml";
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
            this.PrintWidth = 7.062208F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt72_A4p_ReportStart);
            this.ReportEnd += new System.EventHandler(this.Rpt72_A4p_ReportEnd);
            this.PageStart += new System.EventHandler(this.Rpt72_A4p_PageStart);
            ((System.ComponentModel.ISupportInitialize)(this.label_Manufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeDesignationBreakingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ObsoleteDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationBreakingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUltimateRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_UltimateRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtUltimateRatedCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakerUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBreakerUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtNominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblHeadTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostalCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TrippingUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrippingUnitClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerformanceClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Availability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvailability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeDesignationTrippingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignationTrippingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CurrentLimitingDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RatedResidualOperatingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedResidualOperatingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ATEXCertifiedDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Standard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_MaxOperationalVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxOperationalVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtMaxOperationalVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_UseDataInDiscriminationAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_1p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_1p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_1p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_1p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_2p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_2p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_2p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_2p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_3p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_3p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_3p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_3p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_4p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_4p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_4p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_4p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_1pN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_1pN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_1pN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_1pN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_GTIN_3pN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTIN_3pN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ArticleNumber_3pN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber_3pN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BryteEvner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_BreakingCapacitiesHeading4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRatedResidualOperatingCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
