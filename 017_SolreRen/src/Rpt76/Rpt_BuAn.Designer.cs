namespace SolreRen.Rpt76
{
    /// <summary>
    /// Zusammenfassungsbeschreibung für Rpt_BuAn.
    /// </summary>
    partial class Rpt_BuAn
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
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
        private GrapeCity.ActiveReports.SectionReportModel.Label label_NominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_NominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_PerformanceClass;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_PerformanceClass;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt_BuAn));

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
            this.label_NominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_NominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_PerformanceClass = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txt_PerformanceClass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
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
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PerformanceClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // label_NominalCurrent
            // 
            this.label_NominalCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_NominalCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_NominalCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_NominalCurrent, "label_NominalCurrent");
            this.label_NominalCurrent.Name = "label_NominalCurrent";
            // 
            // txt_NominalCurrent
            // 
            this.txt_NominalCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_NominalCurrent.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_NominalCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_NominalCurrent.CanGrow = false;
            resources.ApplyResources(this.txt_NominalCurrent, "txt_NominalCurrent");
            this.txt_NominalCurrent.MultiLine = false;
            this.txt_NominalCurrent.Name = "txt_NominalCurrent";
            this.txt_NominalCurrent.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // label_PerformanceClass
            // 
            this.label_PerformanceClass.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label_PerformanceClass.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.label_PerformanceClass, "label_PerformanceClass");
            this.label_PerformanceClass.Name = "label_PerformanceClass";
            // 
            // txt_PerformanceClass
            // 
            this.txt_PerformanceClass.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_PerformanceClass.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_PerformanceClass.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_PerformanceClass.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txt_PerformanceClass.CanGrow = false;
            resources.ApplyResources(this.txt_PerformanceClass, "txt_PerformanceClass");
            this.txt_PerformanceClass.MultiLine = false;
            this.txt_PerformanceClass.Name = "txt_PerformanceClass";
            this.txt_PerformanceClass.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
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
            this.label_NominalCurrent,
            this.txt_NominalCurrent,
            this.label_PerformanceClass,
            this.txt_PerformanceClass});
            this.detail.Height = 1.729167F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt_BuAn
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.972442F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_PerformanceClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PerformanceClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
