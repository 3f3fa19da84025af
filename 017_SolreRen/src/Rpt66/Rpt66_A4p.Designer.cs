namespace SolreRen.Rpt66
{
    /// <summary>
    /// Summary description for Rpt66_A4p.
    /// </summary>
    partial class Rpt66_A4p
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Manufacturer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtManufacturer;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_Head1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_TypeDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_IPClass;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_NumberOfLiveConductors;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CrossSectionalAreaLineConductors;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CrossSectionalAreaNConductor;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CrossSectionalAreaPEConductor;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_R0N;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_Rpos;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_R0PE;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_Rphph;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_RphN;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_RphPE;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chk_ObsoleteCable;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeDesignation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIPClass;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumberOfLiveConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaLineConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConductorMaterialLineConductors;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaNConductor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaPEConductor;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTxtConductorMaterialPEConductor;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRpos;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtRpos;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0N;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtR0N;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtR0PE;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtR0PE;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRphph;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtRphph;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRphN;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtRphN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRphPE;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxtRphPE;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_LastModifiedDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLastModifiedDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_ArticleNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArticleNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_RatedVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_Icw;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_MaxPeakCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_X0N;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFrequency_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0N;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_X0N;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_Xpos;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFrequency_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXpos;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_Xpos;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_X0PE;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFrequency_3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtX0PE;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_X0PE;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_Xphph;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFrequency_4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXphph;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_Xphph;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_XphN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFrequency_5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXphN;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_XphN;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_XphPE;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFrequency_6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtXphPE;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_XphPE;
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
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_RatedVoltage;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CurrentCarryingCapacity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCurrentCarryingCapacity;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_CurrentCarryingCapacity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIcw;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_Icw;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMaxPeakCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbltxt_MaxPeakCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CorrectionFactorLandscape;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CorrectionFactorPortrait;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CorrectionFactorVertical;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactorLandscape;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor10;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor15;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor10;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor25;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor40;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor40;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor55;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor55;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactorPortrait;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactorVertical;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor20;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor30;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor35;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor30;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor35;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor45;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor45;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor50;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor60;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtf_CorrectionFactor65;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor60;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCorrectionFactor65;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConductorMaterialNConductor;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_NConductorLiveConductorRatio;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNConductorLiveConductorRatio;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt66_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label_Manufacturer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtManufacturer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_Head1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_TypeDesignation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_IPClass = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_NumberOfLiveConductors = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_CrossSectionalAreaLineConductors = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_CrossSectionalAreaNConductor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_CrossSectionalAreaPEConductor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtf_R0N = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.label_Rpos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtf_R0PE = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf_Rphph = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf_RphN = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf_RphPE = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.chk_ObsoleteCable = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtTypeDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIPClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNumberOfLiveConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCrossSectionalAreaLineConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConductorMaterialLineConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCrossSectionalAreaNConductor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCrossSectionalAreaPEConductor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTxtConductorMaterialPEConductor = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRpos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtRpos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtR0N = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtR0N = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtR0PE = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtR0PE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRphph = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtRphph = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRphN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtRphN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRphPE = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxtRphPE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_LastModifiedDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLastModifiedDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_ArticleNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtArticleNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_RatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_Icw = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbl_MaxPeakCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtf_X0N = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtFrequency_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtX0N = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_X0N = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtf_Xpos = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtFrequency_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtXpos = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_Xpos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtf_X0PE = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtFrequency_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtX0PE = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_X0PE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtf_Xphph = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtFrequency_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtXphph = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_Xphph = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtf_XphN = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtFrequency_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtXphN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_XphN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtf_XphPE = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtFrequency_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtXphPE = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_XphPE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lbltxt_RatedVoltage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_CurrentCarryingCapacity = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCurrentCarryingCapacity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_CurrentCarryingCapacity = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtIcw = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_Icw = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtMaxPeakCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbltxt_MaxPeakCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_CorrectionFactorLandscape = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_CorrectionFactorPortrait = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_CorrectionFactorVertical = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCorrectionFactorLandscape = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtf_CorrectionFactor10 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf_CorrectionFactor15 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf_CorrectionFactor20 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCorrectionFactor10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtf_CorrectionFactor25 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCorrectionFactor25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtf_CorrectionFactor40 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCorrectionFactor40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtf_CorrectionFactor55 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCorrectionFactor55 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrectionFactorPortrait = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrectionFactorVertical = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrectionFactor15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrectionFactor20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtf_CorrectionFactor30 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf_CorrectionFactor35 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCorrectionFactor30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrectionFactor35 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtf_CorrectionFactor45 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf_CorrectionFactor50 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCorrectionFactor45 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrectionFactor50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtf_CorrectionFactor60 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtf_CorrectionFactor65 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtCorrectionFactor60 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCorrectionFactor65 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConductorMaterialNConductor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_NConductorLiveConductorRatio = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNConductorLiveConductorRatio = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label_Manufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_IPClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NumberOfLiveConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaLineConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaNConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Rpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ObsoleteCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfLiveConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaLineConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialLineConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaNConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTxtConductorMaterialPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtR0N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0PE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtR0PE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRphph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRphph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRphN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRphN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRphPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRphPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ArticleNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_RatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Icw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MaxPeakCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_X0N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_Xpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0PE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_X0PE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXphph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_Xphph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXphN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_XphN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXphPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_XphPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_RatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurrentCarryingCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentCarryingCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_CurrentCarryingCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIcw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_Icw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxPeakCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_MaxPeakCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CorrectionFactorLandscape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CorrectionFactorPortrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CorrectionFactorVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactorLandscape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactorPortrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactorVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialNConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NConductorLiveConductorRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNConductorLiveConductorRatio)).BeginInit();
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
            // label_TypeDesignation
            // 
            resources.ApplyResources(this.label_TypeDesignation, "label_TypeDesignation");
            this.label_TypeDesignation.Name = "label_TypeDesignation";
            // 
            // label_IPClass
            // 
            resources.ApplyResources(this.label_IPClass, "label_IPClass");
            this.label_IPClass.Name = "label_IPClass";
            // 
            // label_NumberOfLiveConductors
            // 
            resources.ApplyResources(this.label_NumberOfLiveConductors, "label_NumberOfLiveConductors");
            this.label_NumberOfLiveConductors.Name = "label_NumberOfLiveConductors";
            // 
            // label_CrossSectionalAreaLineConductors
            // 
            resources.ApplyResources(this.label_CrossSectionalAreaLineConductors, "label_CrossSectionalAreaLineConductors");
            this.label_CrossSectionalAreaLineConductors.Name = "label_CrossSectionalAreaLineConductors";
            // 
            // label_CrossSectionalAreaNConductor
            // 
            resources.ApplyResources(this.label_CrossSectionalAreaNConductor, "label_CrossSectionalAreaNConductor");
            this.label_CrossSectionalAreaNConductor.Name = "label_CrossSectionalAreaNConductor";
            // 
            // label_CrossSectionalAreaPEConductor
            // 
            resources.ApplyResources(this.label_CrossSectionalAreaPEConductor, "label_CrossSectionalAreaPEConductor");
            this.label_CrossSectionalAreaPEConductor.Name = "label_CrossSectionalAreaPEConductor";
            // 
            // rtf_R0N
            // 
            this.rtf_R0N.AutoReplaceFields = true;
            this.rtf_R0N.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_R0N, "rtf_R0N");
            this.rtf_R0N.Name = "rtf_R0N";
            // 
            // label_Rpos
            // 
            resources.ApplyResources(this.label_Rpos, "label_Rpos");
            this.label_Rpos.Name = "label_Rpos";
            // 
            // rtf_R0PE
            // 
            this.rtf_R0PE.AutoReplaceFields = true;
            this.rtf_R0PE.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_R0PE, "rtf_R0PE");
            this.rtf_R0PE.Name = "rtf_R0PE";
            // 
            // rtf_Rphph
            // 
            this.rtf_Rphph.AutoReplaceFields = true;
            this.rtf_Rphph.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_Rphph, "rtf_Rphph");
            this.rtf_Rphph.Name = "rtf_Rphph";
            // 
            // rtf_RphN
            // 
            this.rtf_RphN.AutoReplaceFields = true;
            this.rtf_RphN.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_RphN, "rtf_RphN");
            this.rtf_RphN.Name = "rtf_RphN";
            // 
            // rtf_RphPE
            // 
            this.rtf_RphPE.AutoReplaceFields = true;
            this.rtf_RphPE.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_RphPE, "rtf_RphPE");
            this.rtf_RphPE.Name = "rtf_RphPE";
            // 
            // chk_ObsoleteCable
            // 
            resources.ApplyResources(this.chk_ObsoleteCable, "chk_ObsoleteCable");
            this.chk_ObsoleteCable.Name = "chk_ObsoleteCable";
            this.chk_ObsoleteCable.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // txtTypeDesignation
            // 
            this.txtTypeDesignation.CanGrow = false;
            resources.ApplyResources(this.txtTypeDesignation, "txtTypeDesignation");
            this.txtTypeDesignation.MultiLine = false;
            this.txtTypeDesignation.Name = "txtTypeDesignation";
            // 
            // txtIPClass
            // 
            this.txtIPClass.CanGrow = false;
            resources.ApplyResources(this.txtIPClass, "txtIPClass");
            this.txtIPClass.MultiLine = false;
            this.txtIPClass.Name = "txtIPClass";
            // 
            // txtNumberOfLiveConductors
            // 
            this.txtNumberOfLiveConductors.CanGrow = false;
            resources.ApplyResources(this.txtNumberOfLiveConductors, "txtNumberOfLiveConductors");
            this.txtNumberOfLiveConductors.MultiLine = false;
            this.txtNumberOfLiveConductors.Name = "txtNumberOfLiveConductors";
            // 
            // txtCrossSectionalAreaLineConductors
            // 
            this.txtCrossSectionalAreaLineConductors.CanGrow = false;
            resources.ApplyResources(this.txtCrossSectionalAreaLineConductors, "txtCrossSectionalAreaLineConductors");
            this.txtCrossSectionalAreaLineConductors.MultiLine = false;
            this.txtCrossSectionalAreaLineConductors.Name = "txtCrossSectionalAreaLineConductors";
            // 
            // txtConductorMaterialLineConductors
            // 
            this.txtConductorMaterialLineConductors.CanGrow = false;
            resources.ApplyResources(this.txtConductorMaterialLineConductors, "txtConductorMaterialLineConductors");
            this.txtConductorMaterialLineConductors.MultiLine = false;
            this.txtConductorMaterialLineConductors.Name = "txtConductorMaterialLineConductors";
            // 
            // txtCrossSectionalAreaNConductor
            // 
            this.txtCrossSectionalAreaNConductor.CanGrow = false;
            resources.ApplyResources(this.txtCrossSectionalAreaNConductor, "txtCrossSectionalAreaNConductor");
            this.txtCrossSectionalAreaNConductor.MultiLine = false;
            this.txtCrossSectionalAreaNConductor.Name = "txtCrossSectionalAreaNConductor";
            // 
            // txtCrossSectionalAreaPEConductor
            // 
            this.txtCrossSectionalAreaPEConductor.CanGrow = false;
            resources.ApplyResources(this.txtCrossSectionalAreaPEConductor, "txtCrossSectionalAreaPEConductor");
            this.txtCrossSectionalAreaPEConductor.MultiLine = false;
            this.txtCrossSectionalAreaPEConductor.Name = "txtCrossSectionalAreaPEConductor";
            // 
            // lblTxtConductorMaterialPEConductor
            // 
            resources.ApplyResources(this.lblTxtConductorMaterialPEConductor, "lblTxtConductorMaterialPEConductor");
            this.lblTxtConductorMaterialPEConductor.Name = "lblTxtConductorMaterialPEConductor";
            this.lblTxtConductorMaterialPEConductor.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRpos
            // 
            this.txtRpos.CanGrow = false;
            resources.ApplyResources(this.txtRpos, "txtRpos");
            this.txtRpos.MultiLine = false;
            this.txtRpos.Name = "txtRpos";
            // 
            // lbltxtRpos
            // 
            resources.ApplyResources(this.lbltxtRpos, "lbltxtRpos");
            this.lbltxtRpos.Name = "lbltxtRpos";
            this.lbltxtRpos.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtR0N
            // 
            this.txtR0N.CanGrow = false;
            resources.ApplyResources(this.txtR0N, "txtR0N");
            this.txtR0N.MultiLine = false;
            this.txtR0N.Name = "txtR0N";
            // 
            // lbltxtR0N
            // 
            resources.ApplyResources(this.lbltxtR0N, "lbltxtR0N");
            this.lbltxtR0N.Name = "lbltxtR0N";
            this.lbltxtR0N.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtR0PE
            // 
            this.txtR0PE.CanGrow = false;
            resources.ApplyResources(this.txtR0PE, "txtR0PE");
            this.txtR0PE.MultiLine = false;
            this.txtR0PE.Name = "txtR0PE";
            // 
            // lbltxtR0PE
            // 
            resources.ApplyResources(this.lbltxtR0PE, "lbltxtR0PE");
            this.lbltxtR0PE.Name = "lbltxtR0PE";
            this.lbltxtR0PE.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRphph
            // 
            this.txtRphph.CanGrow = false;
            resources.ApplyResources(this.txtRphph, "txtRphph");
            this.txtRphph.MultiLine = false;
            this.txtRphph.Name = "txtRphph";
            // 
            // lbltxtRphph
            // 
            resources.ApplyResources(this.lbltxtRphph, "lbltxtRphph");
            this.lbltxtRphph.Name = "lbltxtRphph";
            this.lbltxtRphph.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRphN
            // 
            this.txtRphN.CanGrow = false;
            resources.ApplyResources(this.txtRphN, "txtRphN");
            this.txtRphN.MultiLine = false;
            this.txtRphN.Name = "txtRphN";
            // 
            // lbltxtRphN
            // 
            resources.ApplyResources(this.lbltxtRphN, "lbltxtRphN");
            this.lbltxtRphN.Name = "lbltxtRphN";
            this.lbltxtRphN.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRphPE
            // 
            this.txtRphPE.CanGrow = false;
            resources.ApplyResources(this.txtRphPE, "txtRphPE");
            this.txtRphPE.MultiLine = false;
            this.txtRphPE.Name = "txtRphPE";
            // 
            // lbltxtRphPE
            // 
            resources.ApplyResources(this.lbltxtRphPE, "lbltxtRphPE");
            this.lbltxtRphPE.Name = "lbltxtRphPE";
            this.lbltxtRphPE.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // lbl_ArticleNumber
            // 
            resources.ApplyResources(this.lbl_ArticleNumber, "lbl_ArticleNumber");
            this.lbl_ArticleNumber.Name = "lbl_ArticleNumber";
            // 
            // txtArticleNumber
            // 
            this.txtArticleNumber.CanGrow = false;
            resources.ApplyResources(this.txtArticleNumber, "txtArticleNumber");
            this.txtArticleNumber.MultiLine = false;
            this.txtArticleNumber.Name = "txtArticleNumber";
            // 
            // lbl_RatedVoltage
            // 
            resources.ApplyResources(this.lbl_RatedVoltage, "lbl_RatedVoltage");
            this.lbl_RatedVoltage.Name = "lbl_RatedVoltage";
            // 
            // txtRatedVoltage
            // 
            this.txtRatedVoltage.CanGrow = false;
            resources.ApplyResources(this.txtRatedVoltage, "txtRatedVoltage");
            this.txtRatedVoltage.MultiLine = false;
            this.txtRatedVoltage.Name = "txtRatedVoltage";
            // 
            // lbl_Icw
            // 
            resources.ApplyResources(this.lbl_Icw, "lbl_Icw");
            this.lbl_Icw.Name = "lbl_Icw";
            // 
            // lbl_MaxPeakCurrent
            // 
            resources.ApplyResources(this.lbl_MaxPeakCurrent, "lbl_MaxPeakCurrent");
            this.lbl_MaxPeakCurrent.Name = "lbl_MaxPeakCurrent";
            // 
            // rtf_X0N
            // 
            this.rtf_X0N.AutoReplaceFields = true;
            this.rtf_X0N.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_X0N, "rtf_X0N");
            this.rtf_X0N.Name = "rtf_X0N";
            // 
            // txtFrequency_2
            // 
            this.txtFrequency_2.CanGrow = false;
            resources.ApplyResources(this.txtFrequency_2, "txtFrequency_2");
            this.txtFrequency_2.MultiLine = false;
            this.txtFrequency_2.Name = "txtFrequency_2";
            // 
            // txtX0N
            // 
            this.txtX0N.CanGrow = false;
            resources.ApplyResources(this.txtX0N, "txtX0N");
            this.txtX0N.MultiLine = false;
            this.txtX0N.Name = "txtX0N";
            // 
            // lbltxt_X0N
            // 
            resources.ApplyResources(this.lbltxt_X0N, "lbltxt_X0N");
            this.lbltxt_X0N.Name = "lbltxt_X0N";
            this.lbltxt_X0N.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // rtf_Xpos
            // 
            this.rtf_Xpos.AutoReplaceFields = true;
            this.rtf_Xpos.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_Xpos, "rtf_Xpos");
            this.rtf_Xpos.Name = "rtf_Xpos";
            // 
            // txtFrequency_1
            // 
            this.txtFrequency_1.CanGrow = false;
            resources.ApplyResources(this.txtFrequency_1, "txtFrequency_1");
            this.txtFrequency_1.MultiLine = false;
            this.txtFrequency_1.Name = "txtFrequency_1";
            // 
            // txtXpos
            // 
            this.txtXpos.CanGrow = false;
            resources.ApplyResources(this.txtXpos, "txtXpos");
            this.txtXpos.MultiLine = false;
            this.txtXpos.Name = "txtXpos";
            // 
            // lbltxt_Xpos
            // 
            resources.ApplyResources(this.lbltxt_Xpos, "lbltxt_Xpos");
            this.lbltxt_Xpos.Name = "lbltxt_Xpos";
            this.lbltxt_Xpos.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // rtf_X0PE
            // 
            this.rtf_X0PE.AutoReplaceFields = true;
            this.rtf_X0PE.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_X0PE, "rtf_X0PE");
            this.rtf_X0PE.Name = "rtf_X0PE";
            // 
            // txtFrequency_3
            // 
            this.txtFrequency_3.CanGrow = false;
            resources.ApplyResources(this.txtFrequency_3, "txtFrequency_3");
            this.txtFrequency_3.MultiLine = false;
            this.txtFrequency_3.Name = "txtFrequency_3";
            // 
            // txtX0PE
            // 
            this.txtX0PE.CanGrow = false;
            resources.ApplyResources(this.txtX0PE, "txtX0PE");
            this.txtX0PE.MultiLine = false;
            this.txtX0PE.Name = "txtX0PE";
            // 
            // lbltxt_X0PE
            // 
            resources.ApplyResources(this.lbltxt_X0PE, "lbltxt_X0PE");
            this.lbltxt_X0PE.Name = "lbltxt_X0PE";
            this.lbltxt_X0PE.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // rtf_Xphph
            // 
            this.rtf_Xphph.AutoReplaceFields = true;
            this.rtf_Xphph.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_Xphph, "rtf_Xphph");
            this.rtf_Xphph.Name = "rtf_Xphph";
            // 
            // txtFrequency_4
            // 
            this.txtFrequency_4.CanGrow = false;
            resources.ApplyResources(this.txtFrequency_4, "txtFrequency_4");
            this.txtFrequency_4.MultiLine = false;
            this.txtFrequency_4.Name = "txtFrequency_4";
            // 
            // txtXphph
            // 
            this.txtXphph.CanGrow = false;
            resources.ApplyResources(this.txtXphph, "txtXphph");
            this.txtXphph.MultiLine = false;
            this.txtXphph.Name = "txtXphph";
            // 
            // lbltxt_Xphph
            // 
            resources.ApplyResources(this.lbltxt_Xphph, "lbltxt_Xphph");
            this.lbltxt_Xphph.Name = "lbltxt_Xphph";
            this.lbltxt_Xphph.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // rtf_XphN
            // 
            this.rtf_XphN.AutoReplaceFields = true;
            this.rtf_XphN.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_XphN, "rtf_XphN");
            this.rtf_XphN.Name = "rtf_XphN";
            // 
            // txtFrequency_5
            // 
            this.txtFrequency_5.CanGrow = false;
            resources.ApplyResources(this.txtFrequency_5, "txtFrequency_5");
            this.txtFrequency_5.MultiLine = false;
            this.txtFrequency_5.Name = "txtFrequency_5";
            // 
            // txtXphN
            // 
            this.txtXphN.CanGrow = false;
            resources.ApplyResources(this.txtXphN, "txtXphN");
            this.txtXphN.MultiLine = false;
            this.txtXphN.Name = "txtXphN";
            // 
            // lbltxt_XphN
            // 
            resources.ApplyResources(this.lbltxt_XphN, "lbltxt_XphN");
            this.lbltxt_XphN.Name = "lbltxt_XphN";
            this.lbltxt_XphN.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // rtf_XphPE
            // 
            this.rtf_XphPE.AutoReplaceFields = true;
            this.rtf_XphPE.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_XphPE, "rtf_XphPE");
            this.rtf_XphPE.Name = "rtf_XphPE";
            // 
            // txtFrequency_6
            // 
            this.txtFrequency_6.CanGrow = false;
            resources.ApplyResources(this.txtFrequency_6, "txtFrequency_6");
            this.txtFrequency_6.MultiLine = false;
            this.txtFrequency_6.Name = "txtFrequency_6";
            // 
            // txtXphPE
            // 
            this.txtXphPE.CanGrow = false;
            resources.ApplyResources(this.txtXphPE, "txtXphPE");
            this.txtXphPE.MultiLine = false;
            this.txtXphPE.Name = "txtXphPE";
            // 
            // lbltxt_XphPE
            // 
            resources.ApplyResources(this.lbltxt_XphPE, "lbltxt_XphPE");
            this.lbltxt_XphPE.Name = "lbltxt_XphPE";
            this.lbltxt_XphPE.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // lbltxt_RatedVoltage
            // 
            resources.ApplyResources(this.lbltxt_RatedVoltage, "lbltxt_RatedVoltage");
            this.lbltxt_RatedVoltage.Name = "lbltxt_RatedVoltage";
            this.lbltxt_RatedVoltage.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label_CurrentCarryingCapacity
            // 
            resources.ApplyResources(this.label_CurrentCarryingCapacity, "label_CurrentCarryingCapacity");
            this.label_CurrentCarryingCapacity.Name = "label_CurrentCarryingCapacity";
            // 
            // txtCurrentCarryingCapacity
            // 
            this.txtCurrentCarryingCapacity.CanGrow = false;
            resources.ApplyResources(this.txtCurrentCarryingCapacity, "txtCurrentCarryingCapacity");
            this.txtCurrentCarryingCapacity.MultiLine = false;
            this.txtCurrentCarryingCapacity.Name = "txtCurrentCarryingCapacity";
            // 
            // lbltxt_CurrentCarryingCapacity
            // 
            resources.ApplyResources(this.lbltxt_CurrentCarryingCapacity, "lbltxt_CurrentCarryingCapacity");
            this.lbltxt_CurrentCarryingCapacity.Name = "lbltxt_CurrentCarryingCapacity";
            this.lbltxt_CurrentCarryingCapacity.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtIcw
            // 
            this.txtIcw.CanGrow = false;
            resources.ApplyResources(this.txtIcw, "txtIcw");
            this.txtIcw.MultiLine = false;
            this.txtIcw.Name = "txtIcw";
            // 
            // lbltxt_Icw
            // 
            resources.ApplyResources(this.lbltxt_Icw, "lbltxt_Icw");
            this.lbltxt_Icw.Name = "lbltxt_Icw";
            this.lbltxt_Icw.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtMaxPeakCurrent
            // 
            this.txtMaxPeakCurrent.CanGrow = false;
            resources.ApplyResources(this.txtMaxPeakCurrent, "txtMaxPeakCurrent");
            this.txtMaxPeakCurrent.MultiLine = false;
            this.txtMaxPeakCurrent.Name = "txtMaxPeakCurrent";
            // 
            // lbltxt_MaxPeakCurrent
            // 
            resources.ApplyResources(this.lbltxt_MaxPeakCurrent, "lbltxt_MaxPeakCurrent");
            this.lbltxt_MaxPeakCurrent.Name = "lbltxt_MaxPeakCurrent";
            this.lbltxt_MaxPeakCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label_CorrectionFactorLandscape
            // 
            resources.ApplyResources(this.label_CorrectionFactorLandscape, "label_CorrectionFactorLandscape");
            this.label_CorrectionFactorLandscape.Name = "label_CorrectionFactorLandscape";
            // 
            // label_CorrectionFactorPortrait
            // 
            resources.ApplyResources(this.label_CorrectionFactorPortrait, "label_CorrectionFactorPortrait");
            this.label_CorrectionFactorPortrait.Name = "label_CorrectionFactorPortrait";
            // 
            // label_CorrectionFactorVertical
            // 
            resources.ApplyResources(this.label_CorrectionFactorVertical, "label_CorrectionFactorVertical");
            this.label_CorrectionFactorVertical.Name = "label_CorrectionFactorVertical";
            // 
            // txtCorrectionFactorLandscape
            // 
            this.txtCorrectionFactorLandscape.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactorLandscape, "txtCorrectionFactorLandscape");
            this.txtCorrectionFactorLandscape.MultiLine = false;
            this.txtCorrectionFactorLandscape.Name = "txtCorrectionFactorLandscape";
            // 
            // rtf_CorrectionFactor10
            // 
            this.rtf_CorrectionFactor10.AutoReplaceFields = true;
            this.rtf_CorrectionFactor10.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor10, "rtf_CorrectionFactor10");
            this.rtf_CorrectionFactor10.Name = "rtf_CorrectionFactor10";
            // 
            // rtf_CorrectionFactor15
            // 
            this.rtf_CorrectionFactor15.AutoReplaceFields = true;
            this.rtf_CorrectionFactor15.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor15, "rtf_CorrectionFactor15");
            this.rtf_CorrectionFactor15.Name = "rtf_CorrectionFactor15";
            // 
            // rtf_CorrectionFactor20
            // 
            this.rtf_CorrectionFactor20.AutoReplaceFields = true;
            this.rtf_CorrectionFactor20.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor20, "rtf_CorrectionFactor20");
            this.rtf_CorrectionFactor20.Name = "rtf_CorrectionFactor20";
            // 
            // txtCorrectionFactor10
            // 
            this.txtCorrectionFactor10.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor10, "txtCorrectionFactor10");
            this.txtCorrectionFactor10.MultiLine = false;
            this.txtCorrectionFactor10.Name = "txtCorrectionFactor10";
            // 
            // rtf_CorrectionFactor25
            // 
            this.rtf_CorrectionFactor25.AutoReplaceFields = true;
            this.rtf_CorrectionFactor25.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor25, "rtf_CorrectionFactor25");
            this.rtf_CorrectionFactor25.Name = "rtf_CorrectionFactor25";
            // 
            // txtCorrectionFactor25
            // 
            this.txtCorrectionFactor25.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor25, "txtCorrectionFactor25");
            this.txtCorrectionFactor25.MultiLine = false;
            this.txtCorrectionFactor25.Name = "txtCorrectionFactor25";
            // 
            // rtf_CorrectionFactor40
            // 
            this.rtf_CorrectionFactor40.AutoReplaceFields = true;
            this.rtf_CorrectionFactor40.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor40, "rtf_CorrectionFactor40");
            this.rtf_CorrectionFactor40.Name = "rtf_CorrectionFactor40";
            // 
            // txtCorrectionFactor40
            // 
            this.txtCorrectionFactor40.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor40, "txtCorrectionFactor40");
            this.txtCorrectionFactor40.MultiLine = false;
            this.txtCorrectionFactor40.Name = "txtCorrectionFactor40";
            // 
            // rtf_CorrectionFactor55
            // 
            this.rtf_CorrectionFactor55.AutoReplaceFields = true;
            this.rtf_CorrectionFactor55.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor55, "rtf_CorrectionFactor55");
            this.rtf_CorrectionFactor55.Name = "rtf_CorrectionFactor55";
            // 
            // txtCorrectionFactor55
            // 
            this.txtCorrectionFactor55.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor55, "txtCorrectionFactor55");
            this.txtCorrectionFactor55.MultiLine = false;
            this.txtCorrectionFactor55.Name = "txtCorrectionFactor55";
            // 
            // txtCorrectionFactorPortrait
            // 
            this.txtCorrectionFactorPortrait.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactorPortrait, "txtCorrectionFactorPortrait");
            this.txtCorrectionFactorPortrait.MultiLine = false;
            this.txtCorrectionFactorPortrait.Name = "txtCorrectionFactorPortrait";
            // 
            // txtCorrectionFactorVertical
            // 
            this.txtCorrectionFactorVertical.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactorVertical, "txtCorrectionFactorVertical");
            this.txtCorrectionFactorVertical.MultiLine = false;
            this.txtCorrectionFactorVertical.Name = "txtCorrectionFactorVertical";
            // 
            // txtCorrectionFactor15
            // 
            this.txtCorrectionFactor15.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor15, "txtCorrectionFactor15");
            this.txtCorrectionFactor15.MultiLine = false;
            this.txtCorrectionFactor15.Name = "txtCorrectionFactor15";
            // 
            // txtCorrectionFactor20
            // 
            this.txtCorrectionFactor20.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor20, "txtCorrectionFactor20");
            this.txtCorrectionFactor20.MultiLine = false;
            this.txtCorrectionFactor20.Name = "txtCorrectionFactor20";
            // 
            // rtf_CorrectionFactor30
            // 
            this.rtf_CorrectionFactor30.AutoReplaceFields = true;
            this.rtf_CorrectionFactor30.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor30, "rtf_CorrectionFactor30");
            this.rtf_CorrectionFactor30.Name = "rtf_CorrectionFactor30";
            // 
            // rtf_CorrectionFactor35
            // 
            this.rtf_CorrectionFactor35.AutoReplaceFields = true;
            this.rtf_CorrectionFactor35.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor35, "rtf_CorrectionFactor35");
            this.rtf_CorrectionFactor35.Name = "rtf_CorrectionFactor35";
            // 
            // txtCorrectionFactor30
            // 
            this.txtCorrectionFactor30.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor30, "txtCorrectionFactor30");
            this.txtCorrectionFactor30.MultiLine = false;
            this.txtCorrectionFactor30.Name = "txtCorrectionFactor30";
            // 
            // txtCorrectionFactor35
            // 
            this.txtCorrectionFactor35.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor35, "txtCorrectionFactor35");
            this.txtCorrectionFactor35.MultiLine = false;
            this.txtCorrectionFactor35.Name = "txtCorrectionFactor35";
            // 
            // rtf_CorrectionFactor45
            // 
            this.rtf_CorrectionFactor45.AutoReplaceFields = true;
            this.rtf_CorrectionFactor45.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor45, "rtf_CorrectionFactor45");
            this.rtf_CorrectionFactor45.Name = "rtf_CorrectionFactor45";
            // 
            // rtf_CorrectionFactor50
            // 
            this.rtf_CorrectionFactor50.AutoReplaceFields = true;
            this.rtf_CorrectionFactor50.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor50, "rtf_CorrectionFactor50");
            this.rtf_CorrectionFactor50.Name = "rtf_CorrectionFactor50";
            // 
            // txtCorrectionFactor45
            // 
            this.txtCorrectionFactor45.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor45, "txtCorrectionFactor45");
            this.txtCorrectionFactor45.MultiLine = false;
            this.txtCorrectionFactor45.Name = "txtCorrectionFactor45";
            // 
            // txtCorrectionFactor50
            // 
            this.txtCorrectionFactor50.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor50, "txtCorrectionFactor50");
            this.txtCorrectionFactor50.MultiLine = false;
            this.txtCorrectionFactor50.Name = "txtCorrectionFactor50";
            // 
            // rtf_CorrectionFactor60
            // 
            this.rtf_CorrectionFactor60.AutoReplaceFields = true;
            this.rtf_CorrectionFactor60.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor60, "rtf_CorrectionFactor60");
            this.rtf_CorrectionFactor60.Name = "rtf_CorrectionFactor60";
            // 
            // rtf_CorrectionFactor65
            // 
            this.rtf_CorrectionFactor65.AutoReplaceFields = true;
            this.rtf_CorrectionFactor65.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_CorrectionFactor65, "rtf_CorrectionFactor65");
            this.rtf_CorrectionFactor65.Name = "rtf_CorrectionFactor65";
            // 
            // txtCorrectionFactor60
            // 
            this.txtCorrectionFactor60.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor60, "txtCorrectionFactor60");
            this.txtCorrectionFactor60.MultiLine = false;
            this.txtCorrectionFactor60.Name = "txtCorrectionFactor60";
            // 
            // txtCorrectionFactor65
            // 
            this.txtCorrectionFactor65.CanGrow = false;
            resources.ApplyResources(this.txtCorrectionFactor65, "txtCorrectionFactor65");
            this.txtCorrectionFactor65.MultiLine = false;
            this.txtCorrectionFactor65.Name = "txtCorrectionFactor65";
            // 
            // txtConductorMaterialNConductor
            // 
            this.txtConductorMaterialNConductor.CanGrow = false;
            resources.ApplyResources(this.txtConductorMaterialNConductor, "txtConductorMaterialNConductor");
            this.txtConductorMaterialNConductor.MultiLine = false;
            this.txtConductorMaterialNConductor.Name = "txtConductorMaterialNConductor";
            // 
            // label_NConductorLiveConductorRatio
            // 
            resources.ApplyResources(this.label_NConductorLiveConductorRatio, "label_NConductorLiveConductorRatio");
            this.label_NConductorLiveConductorRatio.Name = "label_NConductorLiveConductorRatio";
            // 
            // txtNConductorLiveConductorRatio
            // 
            this.txtNConductorLiveConductorRatio.CanGrow = false;
            resources.ApplyResources(this.txtNConductorLiveConductorRatio, "txtNConductorLiveConductorRatio");
            this.txtNConductorLiveConductorRatio.MultiLine = false;
            this.txtNConductorLiveConductorRatio.Name = "txtNConductorLiveConductorRatio";
            // 
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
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
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label_Manufacturer,
            this.txtManufacturer,
            this.lbl_Head1,
            this.label_TypeDesignation,
            this.label_IPClass,
            this.label_NumberOfLiveConductors,
            this.label_CrossSectionalAreaLineConductors,
            this.label_CrossSectionalAreaNConductor,
            this.label_CrossSectionalAreaPEConductor,
            this.rtf_R0N,
            this.label_Rpos,
            this.rtf_R0PE,
            this.rtf_Rphph,
            this.rtf_RphN,
            this.rtf_RphPE,
            this.chk_ObsoleteCable,
            this.txtTypeDesignation,
            this.txtIPClass,
            this.txtNumberOfLiveConductors,
            this.txtCrossSectionalAreaLineConductors,
            this.txtConductorMaterialLineConductors,
            this.txtCrossSectionalAreaNConductor,
            this.txtCrossSectionalAreaPEConductor,
            this.lblTxtConductorMaterialPEConductor,
            this.txtRpos,
            this.lbltxtRpos,
            this.txtR0N,
            this.lbltxtR0N,
            this.txtR0PE,
            this.lbltxtR0PE,
            this.txtRphph,
            this.lbltxtRphph,
            this.txtRphN,
            this.lbltxtRphN,
            this.txtRphPE,
            this.lbltxtRphPE,
            this.lbl_LastModifiedDate,
            this.txtLastModifiedDate,
            this.lbl_ArticleNumber,
            this.txtArticleNumber,
            this.lbl_RatedVoltage,
            this.txtRatedVoltage,
            this.lbl_Icw,
            this.lbl_MaxPeakCurrent,
            this.rtf_X0N,
            this.txtFrequency_2,
            this.txtX0N,
            this.lbltxt_X0N,
            this.rtf_Xpos,
            this.txtFrequency_1,
            this.txtXpos,
            this.lbltxt_Xpos,
            this.rtf_X0PE,
            this.txtFrequency_3,
            this.txtX0PE,
            this.lbltxt_X0PE,
            this.rtf_Xphph,
            this.txtFrequency_4,
            this.txtXphph,
            this.lbltxt_Xphph,
            this.rtf_XphN,
            this.txtFrequency_5,
            this.txtXphN,
            this.lbltxt_XphN,
            this.rtf_XphPE,
            this.txtFrequency_6,
            this.txtXphPE,
            this.lbltxt_XphPE,
            this.lbltxt_RatedVoltage,
            this.label_CurrentCarryingCapacity,
            this.txtCurrentCarryingCapacity,
            this.lbltxt_CurrentCarryingCapacity,
            this.txtIcw,
            this.lbltxt_Icw,
            this.txtMaxPeakCurrent,
            this.lbltxt_MaxPeakCurrent,
            this.label1,
            this.label_CorrectionFactorLandscape,
            this.label_CorrectionFactorPortrait,
            this.label_CorrectionFactorVertical,
            this.txtCorrectionFactorLandscape,
            this.rtf_CorrectionFactor10,
            this.rtf_CorrectionFactor15,
            this.rtf_CorrectionFactor20,
            this.txtCorrectionFactor10,
            this.rtf_CorrectionFactor25,
            this.txtCorrectionFactor25,
            this.rtf_CorrectionFactor40,
            this.txtCorrectionFactor40,
            this.rtf_CorrectionFactor55,
            this.txtCorrectionFactor55,
            this.txtCorrectionFactorPortrait,
            this.txtCorrectionFactorVertical,
            this.txtCorrectionFactor15,
            this.txtCorrectionFactor20,
            this.rtf_CorrectionFactor30,
            this.rtf_CorrectionFactor35,
            this.txtCorrectionFactor30,
            this.txtCorrectionFactor35,
            this.rtf_CorrectionFactor45,
            this.rtf_CorrectionFactor50,
            this.txtCorrectionFactor45,
            this.txtCorrectionFactor50,
            this.rtf_CorrectionFactor60,
            this.rtf_CorrectionFactor65,
            this.txtCorrectionFactor60,
            this.txtCorrectionFactor65,
            this.txtConductorMaterialNConductor,
            this.label_NConductorLiveConductorRatio,
            this.txtNConductorLiveConductorRatio});
            this.detail.Height = 3.931169F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.LblHeadTxt});
            this.pageHeader.Height = 0.3118055F;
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
            // Rpt66_A4p
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\PriletixDok_Dokuments_XML\\FEBDOK_DocumentXML_Type66.xml";
            xmlDataSource1.RecordsetPattern = "//BusbarData";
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
            this.ReportStart += new System.EventHandler(this.Rpt66_A4p_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label_Manufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_IPClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NumberOfLiveConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaLineConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaNConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Rpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ObsoleteCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDesignation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfLiveConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaLineConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialLineConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaNConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTxtConductorMaterialPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0N)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtR0N)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR0PE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtR0PE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRphph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRphph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRphN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRphN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRphPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRphPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ArticleNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArticleNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_RatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Icw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MaxPeakCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0N)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_X0N)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_Xpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtX0PE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_X0PE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXphph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_Xphph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXphN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_XphN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXphPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_XphPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_RatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurrentCarryingCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentCarryingCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_CurrentCarryingCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIcw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_Icw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxPeakCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_MaxPeakCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CorrectionFactorLandscape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CorrectionFactorPortrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CorrectionFactorVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactorLandscape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactorPortrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactorVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorrectionFactor65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialNConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NConductorLiveConductorRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNConductorLiveConductorRatio)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
