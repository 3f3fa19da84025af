namespace SolreRen.Rpt72 {
    /// <summary>
    /// Summary description for Rpt_Curve.
    /// </summary>
    partial class Rpt_Curve {
        #region ActiveReport Designer generated code
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Rpt_Curve));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtElementKind1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_0 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_CurveType = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtVoltageLevel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label_VoltageLevel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label_NominalCurrent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtHeading1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHeading2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFieldH1_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFieldH1_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFieldH2_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFieldH2_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.grp_NomCurrent = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtColumn_1_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_1_15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_2_15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_3_15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtColumn_4_15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lbl_Head1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.grp_NomCurrentFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.grp_Curvetype = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.grp_CurvetypeFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.grp_VoltageLevel = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.grp_VoltageLevelFooter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_VoltageLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeading1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeading2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldH1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldH1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldH2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldH2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtElementKind1});
            this.detail.Height = 0.2083333F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Visible = false;
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtElementKind1
            // 
            this.txtElementKind1.DataField = "ElementKind";
            this.txtElementKind1.Height = 0.2F;
            this.txtElementKind1.Left = 0.7716536F;
            this.txtElementKind1.Name = "txtElementKind1";
            this.txtElementKind1.Text = "txtElementKind1";
            this.txtElementKind1.Top = 0.008267717F;
            this.txtElementKind1.Width = 1F;
            // 
            // txtColumn_1_0
            // 
            this.txtColumn_1_0.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_0.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_0.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_0.CanGrow = false;
            this.txtColumn_1_0.Height = 0.2007874F;
            this.txtColumn_1_0.Left = 0.01023622F;
            this.txtColumn_1_0.MultiLine = false;
            this.txtColumn_1_0.Name = "txtColumn_1_0";
            this.txtColumn_1_0.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_0.Text = null;
            this.txtColumn_1_0.Top = 1.308268F;
            this.txtColumn_1_0.Width = 0.3937008F;
            // 
            // txtColumn_2_0
            // 
            this.txtColumn_2_0.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_0.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_0.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_0.CanGrow = false;
            this.txtColumn_2_0.Height = 0.2007874F;
            this.txtColumn_2_0.Left = 0.403937F;
            this.txtColumn_2_0.MultiLine = false;
            this.txtColumn_2_0.Name = "txtColumn_2_0";
            this.txtColumn_2_0.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_0.Text = null;
            this.txtColumn_2_0.Top = 1.308268F;
            this.txtColumn_2_0.Width = 0.7874014F;
            // 
            // txtColumn_3_0
            // 
            this.txtColumn_3_0.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_0.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_0.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_0.CanGrow = false;
            this.txtColumn_3_0.Height = 0.2007874F;
            this.txtColumn_3_0.Left = 1.191338F;
            this.txtColumn_3_0.MultiLine = false;
            this.txtColumn_3_0.Name = "txtColumn_3_0";
            this.txtColumn_3_0.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_0.Text = null;
            this.txtColumn_3_0.Top = 1.308268F;
            this.txtColumn_3_0.Width = 0.3937008F;
            // 
            // txtColumn_4_0
            // 
            this.txtColumn_4_0.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_0.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_0.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_0.CanGrow = false;
            this.txtColumn_4_0.Height = 0.2007874F;
            this.txtColumn_4_0.Left = 1.585039F;
            this.txtColumn_4_0.MultiLine = false;
            this.txtColumn_4_0.Name = "txtColumn_4_0";
            this.txtColumn_4_0.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_0.Text = null;
            this.txtColumn_4_0.Top = 1.308268F;
            this.txtColumn_4_0.Width = 0.7874018F;
            // 
            // label_CurveType
            // 
            this.label_CurveType.Height = 0.2007874F;
            this.label_CurveType.HyperLink = null;
            this.label_CurveType.Left = 0.01023622F;
            this.label_CurveType.Name = "label_CurveType";
            this.label_CurveType.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label_CurveType.Text = "";
            this.label_CurveType.Top = 0.2716536F;
            this.label_CurveType.Width = 2.768111F;
            // 
            // txtVoltageLevel
            // 
            this.txtVoltageLevel.CanGrow = false;
            this.txtVoltageLevel.Height = 0.2007874F;
            this.txtVoltageLevel.Left = 1.67559F;
            this.txtVoltageLevel.MultiLine = false;
            this.txtVoltageLevel.Name = "txtVoltageLevel";
            this.txtVoltageLevel.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
            this.txtVoltageLevel.Text = null;
            this.txtVoltageLevel.Top = 0.4724408F;
            this.txtVoltageLevel.Width = 1.102756F;
            // 
            // txtNominalCurrent
            // 
            this.txtNominalCurrent.CanGrow = false;
            this.txtNominalCurrent.Height = 0.2007874F;
            this.txtNominalCurrent.Left = 1.67559F;
            this.txtNominalCurrent.MultiLine = false;
            this.txtNominalCurrent.Name = "txtNominalCurrent";
            this.txtNominalCurrent.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1";
            this.txtNominalCurrent.Text = null;
            this.txtNominalCurrent.Top = 0.6732284F;
            this.txtNominalCurrent.Width = 1.102756F;
            // 
            // label_VoltageLevel
            // 
            this.label_VoltageLevel.Height = 0.2007874F;
            this.label_VoltageLevel.HyperLink = null;
            this.label_VoltageLevel.Left = 0.01023622F;
            this.label_VoltageLevel.Name = "label_VoltageLevel";
            this.label_VoltageLevel.Style = "font-size: 8pt; ddo-char-set: 1";
            this.label_VoltageLevel.Text = "Spenningsnivå:";
            this.label_VoltageLevel.Top = 0.4724408F;
            this.label_VoltageLevel.Width = 1.665354F;
            // 
            // label_NominalCurrent
            // 
            this.label_NominalCurrent.Height = 0.2007874F;
            this.label_NominalCurrent.HyperLink = null;
            this.label_NominalCurrent.Left = 0.01023622F;
            this.label_NominalCurrent.Name = "label_NominalCurrent";
            this.label_NominalCurrent.Style = "font-size: 8pt; ddo-char-set: 1";
            this.label_NominalCurrent.Text = "Nominell merkestrøm:";
            this.label_NominalCurrent.Top = 0.6732284F;
            this.label_NominalCurrent.Width = 1.665354F;
            // 
            // txtHeading1
            // 
            this.txtHeading1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeading1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeading1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeading1.CanGrow = false;
            this.txtHeading1.Height = 0.2007874F;
            this.txtHeading1.Left = 0.01023622F;
            this.txtHeading1.MultiLine = false;
            this.txtHeading1.Name = "txtHeading1";
            this.txtHeading1.Style = "background-color: #DFF2FC; font-size: 8pt; font-weight: normal; text-align: cente" +
    "r; white-space: nowrap; ddo-char-set: 1";
            this.txtHeading1.Text = null;
            this.txtHeading1.Top = 0.8964568F;
            this.txtHeading1.Width = 1.181102F;
            // 
            // txtHeading2
            // 
            this.txtHeading2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeading2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeading2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtHeading2.CanGrow = false;
            this.txtHeading2.Height = 0.2007874F;
            this.txtHeading2.Left = 1.191338F;
            this.txtHeading2.MultiLine = false;
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Style = "background-color: #DFF2FC; font-size: 8pt; font-weight: normal; text-align: cente" +
    "r; white-space: nowrap; ddo-char-set: 1";
            this.txtHeading2.Text = null;
            this.txtHeading2.Top = 0.8964568F;
            this.txtHeading2.Width = 1.181103F;
            // 
            // txtFieldH1_1
            // 
            this.txtFieldH1_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH1_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH1_1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH1_1.CanGrow = false;
            this.txtFieldH1_1.Height = 0.2007874F;
            this.txtFieldH1_1.Left = 0.01023622F;
            this.txtFieldH1_1.MultiLine = false;
            this.txtFieldH1_1.Name = "txtFieldH1_1";
            this.txtFieldH1_1.Style = "background-color: #DFF2FC; font-size: 8pt; font-weight: normal; text-align: cente" +
    "r; white-space: nowrap; ddo-char-set: 1";
            this.txtFieldH1_1.Text = null;
            this.txtFieldH1_1.Top = 1.097244F;
            this.txtFieldH1_1.Width = 0.3937008F;
            // 
            // txtFieldH1_2
            // 
            this.txtFieldH1_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH1_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH1_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH1_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH1_2.CanGrow = false;
            this.txtFieldH1_2.Height = 0.2007874F;
            this.txtFieldH1_2.Left = 0.403937F;
            this.txtFieldH1_2.MultiLine = false;
            this.txtFieldH1_2.Name = "txtFieldH1_2";
            this.txtFieldH1_2.Style = "background-color: #DFF2FC; font-size: 8pt; text-align: center; white-space: nowra" +
    "p; ddo-char-set: 1";
            this.txtFieldH1_2.Text = null;
            this.txtFieldH1_2.Top = 1.097244F;
            this.txtFieldH1_2.Width = 0.7874014F;
            // 
            // txtFieldH2_1
            // 
            this.txtFieldH2_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH2_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH2_1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH2_1.CanGrow = false;
            this.txtFieldH2_1.Height = 0.2007874F;
            this.txtFieldH2_1.Left = 1.191338F;
            this.txtFieldH2_1.MultiLine = false;
            this.txtFieldH2_1.Name = "txtFieldH2_1";
            this.txtFieldH2_1.Style = "background-color: #DFF2FC; font-size: 8pt; text-align: center; white-space: nowra" +
    "p; ddo-char-set: 1";
            this.txtFieldH2_1.Text = null;
            this.txtFieldH2_1.Top = 1.097244F;
            this.txtFieldH2_1.Width = 0.3937008F;
            // 
            // txtFieldH2_2
            // 
            this.txtFieldH2_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH2_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH2_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH2_2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFieldH2_2.CanGrow = false;
            this.txtFieldH2_2.Height = 0.2007874F;
            this.txtFieldH2_2.Left = 1.585039F;
            this.txtFieldH2_2.MultiLine = false;
            this.txtFieldH2_2.Name = "txtFieldH2_2";
            this.txtFieldH2_2.Style = "background-color: #DFF2FC; font-size: 8pt; text-align: center; white-space: nowra" +
    "p; ddo-char-set: 1";
            this.txtFieldH2_2.Text = null;
            this.txtFieldH2_2.Top = 1.097244F;
            this.txtFieldH2_2.Width = 0.7874023F;
            // 
            // grp_NomCurrent
            // 
            this.grp_NomCurrent.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtHeading1,
            this.txtHeading2,
            this.txtFieldH1_1,
            this.txtFieldH1_2,
            this.txtFieldH2_1,
            this.txtFieldH2_2,
            this.label_CurveType,
            this.txtVoltageLevel,
            this.txtNominalCurrent,
            this.label_VoltageLevel,
            this.label_NominalCurrent,
            this.txtColumn_1_0,
            this.txtColumn_2_0,
            this.txtColumn_3_0,
            this.txtColumn_4_0,
            this.txtColumn_1_1,
            this.txtColumn_2_1,
            this.txtColumn_3_1,
            this.txtColumn_4_1,
            this.txtColumn_1_2,
            this.txtColumn_2_2,
            this.txtColumn_3_2,
            this.txtColumn_4_2,
            this.txtColumn_1_3,
            this.txtColumn_2_3,
            this.txtColumn_3_3,
            this.txtColumn_4_3,
            this.txtColumn_1_4,
            this.txtColumn_2_4,
            this.txtColumn_3_4,
            this.txtColumn_4_4,
            this.txtColumn_1_5,
            this.txtColumn_2_5,
            this.txtColumn_3_5,
            this.txtColumn_4_5,
            this.txtColumn_1_6,
            this.txtColumn_2_6,
            this.txtColumn_3_6,
            this.txtColumn_4_6,
            this.txtColumn_1_7,
            this.txtColumn_2_7,
            this.txtColumn_3_7,
            this.txtColumn_4_7,
            this.txtColumn_1_8,
            this.txtColumn_2_8,
            this.txtColumn_3_8,
            this.txtColumn_4_8,
            this.txtColumn_1_9,
            this.txtColumn_2_9,
            this.txtColumn_3_9,
            this.txtColumn_4_9,
            this.txtColumn_1_10,
            this.txtColumn_2_10,
            this.txtColumn_3_10,
            this.txtColumn_4_10,
            this.txtColumn_1_11,
            this.txtColumn_2_11,
            this.txtColumn_3_11,
            this.txtColumn_4_11,
            this.txtColumn_1_12,
            this.txtColumn_2_12,
            this.txtColumn_3_12,
            this.txtColumn_4_12,
            this.txtColumn_1_13,
            this.txtColumn_2_13,
            this.txtColumn_3_13,
            this.txtColumn_4_13,
            this.txtColumn_1_14,
            this.txtColumn_2_14,
            this.txtColumn_3_14,
            this.txtColumn_4_14,
            this.txtColumn_1_15,
            this.txtColumn_2_15,
            this.txtColumn_3_15,
            this.txtColumn_4_15,
            this.lbl_Head1});
            this.grp_NomCurrent.DataField = "../NominalCurrent";
            this.grp_NomCurrent.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.grp_NomCurrent.Height = 4.68504F;
            this.grp_NomCurrent.Name = "grp_NomCurrent";
            this.grp_NomCurrent.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            this.grp_NomCurrent.Format += new System.EventHandler(this.grp_NomCurrent_Format);
            this.grp_NomCurrent.BeforePrint += new System.EventHandler(this.grp_NomCurrent_BeforePrint);
            this.grp_NomCurrent.AfterPrint += new System.EventHandler(this.grp_NomCurrent_AfterPrint);
            // 
            // txtColumn_1_1
            // 
            this.txtColumn_1_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_1.CanGrow = false;
            this.txtColumn_1_1.Height = 0.2007874F;
            this.txtColumn_1_1.Left = 0.01023622F;
            this.txtColumn_1_1.MultiLine = false;
            this.txtColumn_1_1.Name = "txtColumn_1_1";
            this.txtColumn_1_1.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_1.Text = null;
            this.txtColumn_1_1.Top = 1.519292F;
            this.txtColumn_1_1.Width = 0.3937008F;
            // 
            // txtColumn_2_1
            // 
            this.txtColumn_2_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_1.CanGrow = false;
            this.txtColumn_2_1.Height = 0.2007874F;
            this.txtColumn_2_1.Left = 0.4039369F;
            this.txtColumn_2_1.MultiLine = false;
            this.txtColumn_2_1.Name = "txtColumn_2_1";
            this.txtColumn_2_1.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_1.Text = null;
            this.txtColumn_2_1.Top = 1.519292F;
            this.txtColumn_2_1.Width = 0.7874014F;
            // 
            // txtColumn_3_1
            // 
            this.txtColumn_3_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_1.CanGrow = false;
            this.txtColumn_3_1.Height = 0.2007874F;
            this.txtColumn_3_1.Left = 1.191338F;
            this.txtColumn_3_1.MultiLine = false;
            this.txtColumn_3_1.Name = "txtColumn_3_1";
            this.txtColumn_3_1.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_1.Text = null;
            this.txtColumn_3_1.Top = 1.519292F;
            this.txtColumn_3_1.Width = 0.3937008F;
            // 
            // txtColumn_4_1
            // 
            this.txtColumn_4_1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_1.CanGrow = false;
            this.txtColumn_4_1.Height = 0.2007874F;
            this.txtColumn_4_1.Left = 1.585039F;
            this.txtColumn_4_1.MultiLine = false;
            this.txtColumn_4_1.Name = "txtColumn_4_1";
            this.txtColumn_4_1.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_1.Text = null;
            this.txtColumn_4_1.Top = 1.519292F;
            this.txtColumn_4_1.Width = 0.7874018F;
            // 
            // txtColumn_1_2
            // 
            this.txtColumn_1_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_2.CanGrow = false;
            this.txtColumn_1_2.Height = 0.2007874F;
            this.txtColumn_1_2.Left = 0.01023622F;
            this.txtColumn_1_2.MultiLine = false;
            this.txtColumn_1_2.Name = "txtColumn_1_2";
            this.txtColumn_1_2.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_2.Text = null;
            this.txtColumn_1_2.Top = 1.730316F;
            this.txtColumn_1_2.Width = 0.3937008F;
            // 
            // txtColumn_2_2
            // 
            this.txtColumn_2_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_2.CanGrow = false;
            this.txtColumn_2_2.Height = 0.2007874F;
            this.txtColumn_2_2.Left = 0.4039369F;
            this.txtColumn_2_2.MultiLine = false;
            this.txtColumn_2_2.Name = "txtColumn_2_2";
            this.txtColumn_2_2.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_2.Text = null;
            this.txtColumn_2_2.Top = 1.730316F;
            this.txtColumn_2_2.Width = 0.7874014F;
            // 
            // txtColumn_3_2
            // 
            this.txtColumn_3_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_2.CanGrow = false;
            this.txtColumn_3_2.Height = 0.2007874F;
            this.txtColumn_3_2.Left = 1.191338F;
            this.txtColumn_3_2.MultiLine = false;
            this.txtColumn_3_2.Name = "txtColumn_3_2";
            this.txtColumn_3_2.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_2.Text = null;
            this.txtColumn_3_2.Top = 1.730316F;
            this.txtColumn_3_2.Width = 0.3937008F;
            // 
            // txtColumn_4_2
            // 
            this.txtColumn_4_2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_2.CanGrow = false;
            this.txtColumn_4_2.Height = 0.2007874F;
            this.txtColumn_4_2.Left = 1.585039F;
            this.txtColumn_4_2.MultiLine = false;
            this.txtColumn_4_2.Name = "txtColumn_4_2";
            this.txtColumn_4_2.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_2.Text = null;
            this.txtColumn_4_2.Top = 1.730316F;
            this.txtColumn_4_2.Width = 0.7874018F;
            // 
            // txtColumn_1_3
            // 
            this.txtColumn_1_3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_3.CanGrow = false;
            this.txtColumn_1_3.Height = 0.2007874F;
            this.txtColumn_1_3.Left = 0.01023622F;
            this.txtColumn_1_3.MultiLine = false;
            this.txtColumn_1_3.Name = "txtColumn_1_3";
            this.txtColumn_1_3.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_3.Text = null;
            this.txtColumn_1_3.Top = 1.941339F;
            this.txtColumn_1_3.Width = 0.3937008F;
            // 
            // txtColumn_2_3
            // 
            this.txtColumn_2_3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_3.CanGrow = false;
            this.txtColumn_2_3.Height = 0.2007874F;
            this.txtColumn_2_3.Left = 0.4039369F;
            this.txtColumn_2_3.MultiLine = false;
            this.txtColumn_2_3.Name = "txtColumn_2_3";
            this.txtColumn_2_3.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_3.Text = null;
            this.txtColumn_2_3.Top = 1.941339F;
            this.txtColumn_2_3.Width = 0.7874014F;
            // 
            // txtColumn_3_3
            // 
            this.txtColumn_3_3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_3.CanGrow = false;
            this.txtColumn_3_3.Height = 0.2007874F;
            this.txtColumn_3_3.Left = 1.191338F;
            this.txtColumn_3_3.MultiLine = false;
            this.txtColumn_3_3.Name = "txtColumn_3_3";
            this.txtColumn_3_3.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_3.Text = null;
            this.txtColumn_3_3.Top = 1.941339F;
            this.txtColumn_3_3.Width = 0.3937008F;
            // 
            // txtColumn_4_3
            // 
            this.txtColumn_4_3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_3.CanGrow = false;
            this.txtColumn_4_3.Height = 0.2007874F;
            this.txtColumn_4_3.Left = 1.585039F;
            this.txtColumn_4_3.MultiLine = false;
            this.txtColumn_4_3.Name = "txtColumn_4_3";
            this.txtColumn_4_3.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_3.Text = null;
            this.txtColumn_4_3.Top = 1.941339F;
            this.txtColumn_4_3.Width = 0.7874018F;
            // 
            // txtColumn_1_4
            // 
            this.txtColumn_1_4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_4.CanGrow = false;
            this.txtColumn_1_4.Height = 0.2007874F;
            this.txtColumn_1_4.Left = 0.01023628F;
            this.txtColumn_1_4.MultiLine = false;
            this.txtColumn_1_4.Name = "txtColumn_1_4";
            this.txtColumn_1_4.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_4.Text = null;
            this.txtColumn_1_4.Top = 2.152363F;
            this.txtColumn_1_4.Width = 0.3937008F;
            // 
            // txtColumn_2_4
            // 
            this.txtColumn_2_4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_4.CanGrow = false;
            this.txtColumn_2_4.Height = 0.2007874F;
            this.txtColumn_2_4.Left = 0.403937F;
            this.txtColumn_2_4.MultiLine = false;
            this.txtColumn_2_4.Name = "txtColumn_2_4";
            this.txtColumn_2_4.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_4.Text = null;
            this.txtColumn_2_4.Top = 2.152363F;
            this.txtColumn_2_4.Width = 0.7874014F;
            // 
            // txtColumn_3_4
            // 
            this.txtColumn_3_4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_4.CanGrow = false;
            this.txtColumn_3_4.Height = 0.2007874F;
            this.txtColumn_3_4.Left = 1.191338F;
            this.txtColumn_3_4.MultiLine = false;
            this.txtColumn_3_4.Name = "txtColumn_3_4";
            this.txtColumn_3_4.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_4.Text = null;
            this.txtColumn_3_4.Top = 2.152363F;
            this.txtColumn_3_4.Width = 0.3937008F;
            // 
            // txtColumn_4_4
            // 
            this.txtColumn_4_4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_4.CanGrow = false;
            this.txtColumn_4_4.Height = 0.2007874F;
            this.txtColumn_4_4.Left = 1.585039F;
            this.txtColumn_4_4.MultiLine = false;
            this.txtColumn_4_4.Name = "txtColumn_4_4";
            this.txtColumn_4_4.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_4.Text = null;
            this.txtColumn_4_4.Top = 2.152363F;
            this.txtColumn_4_4.Width = 0.7874018F;
            // 
            // txtColumn_1_5
            // 
            this.txtColumn_1_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_5.CanGrow = false;
            this.txtColumn_1_5.Height = 0.2007874F;
            this.txtColumn_1_5.Left = 0.01023622F;
            this.txtColumn_1_5.MultiLine = false;
            this.txtColumn_1_5.Name = "txtColumn_1_5";
            this.txtColumn_1_5.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_5.Text = null;
            this.txtColumn_1_5.Top = 2.363387F;
            this.txtColumn_1_5.Width = 0.3937008F;
            // 
            // txtColumn_2_5
            // 
            this.txtColumn_2_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_5.CanGrow = false;
            this.txtColumn_2_5.Height = 0.2007874F;
            this.txtColumn_2_5.Left = 0.4039369F;
            this.txtColumn_2_5.MultiLine = false;
            this.txtColumn_2_5.Name = "txtColumn_2_5";
            this.txtColumn_2_5.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_5.Text = null;
            this.txtColumn_2_5.Top = 2.363387F;
            this.txtColumn_2_5.Width = 0.7874014F;
            // 
            // txtColumn_3_5
            // 
            this.txtColumn_3_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_5.CanGrow = false;
            this.txtColumn_3_5.Height = 0.2007874F;
            this.txtColumn_3_5.Left = 1.191338F;
            this.txtColumn_3_5.MultiLine = false;
            this.txtColumn_3_5.Name = "txtColumn_3_5";
            this.txtColumn_3_5.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_5.Text = null;
            this.txtColumn_3_5.Top = 2.363387F;
            this.txtColumn_3_5.Width = 0.3937008F;
            // 
            // txtColumn_4_5
            // 
            this.txtColumn_4_5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_5.CanGrow = false;
            this.txtColumn_4_5.Height = 0.2007874F;
            this.txtColumn_4_5.Left = 1.585039F;
            this.txtColumn_4_5.MultiLine = false;
            this.txtColumn_4_5.Name = "txtColumn_4_5";
            this.txtColumn_4_5.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_5.Text = null;
            this.txtColumn_4_5.Top = 2.363387F;
            this.txtColumn_4_5.Width = 0.7874018F;
            // 
            // txtColumn_1_6
            // 
            this.txtColumn_1_6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_6.CanGrow = false;
            this.txtColumn_1_6.Height = 0.2007874F;
            this.txtColumn_1_6.Left = 0.01023628F;
            this.txtColumn_1_6.MultiLine = false;
            this.txtColumn_1_6.Name = "txtColumn_1_6";
            this.txtColumn_1_6.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_6.Text = null;
            this.txtColumn_1_6.Top = 2.57441F;
            this.txtColumn_1_6.Width = 0.3937008F;
            // 
            // txtColumn_2_6
            // 
            this.txtColumn_2_6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_6.CanGrow = false;
            this.txtColumn_2_6.Height = 0.2007874F;
            this.txtColumn_2_6.Left = 0.403937F;
            this.txtColumn_2_6.MultiLine = false;
            this.txtColumn_2_6.Name = "txtColumn_2_6";
            this.txtColumn_2_6.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_6.Text = null;
            this.txtColumn_2_6.Top = 2.57441F;
            this.txtColumn_2_6.Width = 0.7874014F;
            // 
            // txtColumn_3_6
            // 
            this.txtColumn_3_6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_6.CanGrow = false;
            this.txtColumn_3_6.Height = 0.2007874F;
            this.txtColumn_3_6.Left = 1.191338F;
            this.txtColumn_3_6.MultiLine = false;
            this.txtColumn_3_6.Name = "txtColumn_3_6";
            this.txtColumn_3_6.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_6.Text = null;
            this.txtColumn_3_6.Top = 2.57441F;
            this.txtColumn_3_6.Width = 0.3937008F;
            // 
            // txtColumn_4_6
            // 
            this.txtColumn_4_6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_6.CanGrow = false;
            this.txtColumn_4_6.Height = 0.2007874F;
            this.txtColumn_4_6.Left = 1.585039F;
            this.txtColumn_4_6.MultiLine = false;
            this.txtColumn_4_6.Name = "txtColumn_4_6";
            this.txtColumn_4_6.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_6.Text = null;
            this.txtColumn_4_6.Top = 2.57441F;
            this.txtColumn_4_6.Width = 0.7874018F;
            // 
            // txtColumn_1_7
            // 
            this.txtColumn_1_7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_7.CanGrow = false;
            this.txtColumn_1_7.Height = 0.2007874F;
            this.txtColumn_1_7.Left = 0.01023634F;
            this.txtColumn_1_7.MultiLine = false;
            this.txtColumn_1_7.Name = "txtColumn_1_7";
            this.txtColumn_1_7.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_7.Text = null;
            this.txtColumn_1_7.Top = 2.785434F;
            this.txtColumn_1_7.Width = 0.3937008F;
            // 
            // txtColumn_2_7
            // 
            this.txtColumn_2_7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_7.CanGrow = false;
            this.txtColumn_2_7.Height = 0.2007874F;
            this.txtColumn_2_7.Left = 0.403937F;
            this.txtColumn_2_7.MultiLine = false;
            this.txtColumn_2_7.Name = "txtColumn_2_7";
            this.txtColumn_2_7.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_7.Text = null;
            this.txtColumn_2_7.Top = 2.785434F;
            this.txtColumn_2_7.Width = 0.7874014F;
            // 
            // txtColumn_3_7
            // 
            this.txtColumn_3_7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_7.CanGrow = false;
            this.txtColumn_3_7.Height = 0.2007874F;
            this.txtColumn_3_7.Left = 1.191338F;
            this.txtColumn_3_7.MultiLine = false;
            this.txtColumn_3_7.Name = "txtColumn_3_7";
            this.txtColumn_3_7.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_7.Text = null;
            this.txtColumn_3_7.Top = 2.785434F;
            this.txtColumn_3_7.Width = 0.3937008F;
            // 
            // txtColumn_4_7
            // 
            this.txtColumn_4_7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_7.CanGrow = false;
            this.txtColumn_4_7.Height = 0.2007874F;
            this.txtColumn_4_7.Left = 1.585039F;
            this.txtColumn_4_7.MultiLine = false;
            this.txtColumn_4_7.Name = "txtColumn_4_7";
            this.txtColumn_4_7.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_7.Text = null;
            this.txtColumn_4_7.Top = 2.785434F;
            this.txtColumn_4_7.Width = 0.7874018F;
            // 
            // txtColumn_1_8
            // 
            this.txtColumn_1_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_8.CanGrow = false;
            this.txtColumn_1_8.Height = 0.2007874F;
            this.txtColumn_1_8.Left = 0.0102367F;
            this.txtColumn_1_8.MultiLine = false;
            this.txtColumn_1_8.Name = "txtColumn_1_8";
            this.txtColumn_1_8.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_8.Text = null;
            this.txtColumn_1_8.Top = 2.996457F;
            this.txtColumn_1_8.Width = 0.3937008F;
            // 
            // txtColumn_2_8
            // 
            this.txtColumn_2_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_8.CanGrow = false;
            this.txtColumn_2_8.Height = 0.2007874F;
            this.txtColumn_2_8.Left = 0.4039373F;
            this.txtColumn_2_8.MultiLine = false;
            this.txtColumn_2_8.Name = "txtColumn_2_8";
            this.txtColumn_2_8.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_8.Text = null;
            this.txtColumn_2_8.Top = 2.996457F;
            this.txtColumn_2_8.Width = 0.7874014F;
            // 
            // txtColumn_3_8
            // 
            this.txtColumn_3_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_8.CanGrow = false;
            this.txtColumn_3_8.Height = 0.2007874F;
            this.txtColumn_3_8.Left = 1.191338F;
            this.txtColumn_3_8.MultiLine = false;
            this.txtColumn_3_8.Name = "txtColumn_3_8";
            this.txtColumn_3_8.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_8.Text = null;
            this.txtColumn_3_8.Top = 2.996457F;
            this.txtColumn_3_8.Width = 0.3937008F;
            // 
            // txtColumn_4_8
            // 
            this.txtColumn_4_8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_8.CanGrow = false;
            this.txtColumn_4_8.Height = 0.2007874F;
            this.txtColumn_4_8.Left = 1.585039F;
            this.txtColumn_4_8.MultiLine = false;
            this.txtColumn_4_8.Name = "txtColumn_4_8";
            this.txtColumn_4_8.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_8.Text = null;
            this.txtColumn_4_8.Top = 2.996457F;
            this.txtColumn_4_8.Width = 0.7874018F;
            // 
            // txtColumn_1_9
            // 
            this.txtColumn_1_9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_9.CanGrow = false;
            this.txtColumn_1_9.Height = 0.2007874F;
            this.txtColumn_1_9.Left = 0.01023706F;
            this.txtColumn_1_9.MultiLine = false;
            this.txtColumn_1_9.Name = "txtColumn_1_9";
            this.txtColumn_1_9.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_9.Text = null;
            this.txtColumn_1_9.Top = 3.207481F;
            this.txtColumn_1_9.Width = 0.3937008F;
            // 
            // txtColumn_2_9
            // 
            this.txtColumn_2_9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_9.CanGrow = false;
            this.txtColumn_2_9.Height = 0.2007874F;
            this.txtColumn_2_9.Left = 0.4039378F;
            this.txtColumn_2_9.MultiLine = false;
            this.txtColumn_2_9.Name = "txtColumn_2_9";
            this.txtColumn_2_9.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_9.Text = null;
            this.txtColumn_2_9.Top = 3.207481F;
            this.txtColumn_2_9.Width = 0.7874014F;
            // 
            // txtColumn_3_9
            // 
            this.txtColumn_3_9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_9.CanGrow = false;
            this.txtColumn_3_9.Height = 0.2007874F;
            this.txtColumn_3_9.Left = 1.191338F;
            this.txtColumn_3_9.MultiLine = false;
            this.txtColumn_3_9.Name = "txtColumn_3_9";
            this.txtColumn_3_9.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_9.Text = null;
            this.txtColumn_3_9.Top = 3.207481F;
            this.txtColumn_3_9.Width = 0.3937008F;
            // 
            // txtColumn_4_9
            // 
            this.txtColumn_4_9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_9.CanGrow = false;
            this.txtColumn_4_9.Height = 0.2007874F;
            this.txtColumn_4_9.Left = 1.585039F;
            this.txtColumn_4_9.MultiLine = false;
            this.txtColumn_4_9.Name = "txtColumn_4_9";
            this.txtColumn_4_9.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_9.Text = null;
            this.txtColumn_4_9.Top = 3.207481F;
            this.txtColumn_4_9.Width = 0.7874018F;
            // 
            // txtColumn_1_10
            // 
            this.txtColumn_1_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_10.CanGrow = false;
            this.txtColumn_1_10.Height = 0.2007874F;
            this.txtColumn_1_10.Left = 0.01023634F;
            this.txtColumn_1_10.MultiLine = false;
            this.txtColumn_1_10.Name = "txtColumn_1_10";
            this.txtColumn_1_10.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_10.Text = null;
            this.txtColumn_1_10.Top = 3.418505F;
            this.txtColumn_1_10.Width = 0.3937008F;
            // 
            // txtColumn_2_10
            // 
            this.txtColumn_2_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_10.CanGrow = false;
            this.txtColumn_2_10.Height = 0.2007874F;
            this.txtColumn_2_10.Left = 0.403937F;
            this.txtColumn_2_10.MultiLine = false;
            this.txtColumn_2_10.Name = "txtColumn_2_10";
            this.txtColumn_2_10.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_10.Text = null;
            this.txtColumn_2_10.Top = 3.418505F;
            this.txtColumn_2_10.Width = 0.7874014F;
            // 
            // txtColumn_3_10
            // 
            this.txtColumn_3_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_10.CanGrow = false;
            this.txtColumn_3_10.Height = 0.2007874F;
            this.txtColumn_3_10.Left = 1.191337F;
            this.txtColumn_3_10.MultiLine = false;
            this.txtColumn_3_10.Name = "txtColumn_3_10";
            this.txtColumn_3_10.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_10.Text = null;
            this.txtColumn_3_10.Top = 3.418505F;
            this.txtColumn_3_10.Width = 0.3937008F;
            // 
            // txtColumn_4_10
            // 
            this.txtColumn_4_10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_10.CanGrow = false;
            this.txtColumn_4_10.Height = 0.2007874F;
            this.txtColumn_4_10.Left = 1.585039F;
            this.txtColumn_4_10.MultiLine = false;
            this.txtColumn_4_10.Name = "txtColumn_4_10";
            this.txtColumn_4_10.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_10.Text = null;
            this.txtColumn_4_10.Top = 3.418505F;
            this.txtColumn_4_10.Width = 0.7874018F;
            // 
            // txtColumn_1_11
            // 
            this.txtColumn_1_11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_11.CanGrow = false;
            this.txtColumn_1_11.Height = 0.2007874F;
            this.txtColumn_1_11.Left = 0.0102364F;
            this.txtColumn_1_11.MultiLine = false;
            this.txtColumn_1_11.Name = "txtColumn_1_11";
            this.txtColumn_1_11.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_11.Text = null;
            this.txtColumn_1_11.Top = 3.629528F;
            this.txtColumn_1_11.Width = 0.3937008F;
            // 
            // txtColumn_2_11
            // 
            this.txtColumn_2_11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_11.CanGrow = false;
            this.txtColumn_2_11.Height = 0.2007874F;
            this.txtColumn_2_11.Left = 0.403937F;
            this.txtColumn_2_11.MultiLine = false;
            this.txtColumn_2_11.Name = "txtColumn_2_11";
            this.txtColumn_2_11.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_11.Text = null;
            this.txtColumn_2_11.Top = 3.629528F;
            this.txtColumn_2_11.Width = 0.7874014F;
            // 
            // txtColumn_3_11
            // 
            this.txtColumn_3_11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_11.CanGrow = false;
            this.txtColumn_3_11.Height = 0.2007874F;
            this.txtColumn_3_11.Left = 1.191338F;
            this.txtColumn_3_11.MultiLine = false;
            this.txtColumn_3_11.Name = "txtColumn_3_11";
            this.txtColumn_3_11.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_11.Text = null;
            this.txtColumn_3_11.Top = 3.629528F;
            this.txtColumn_3_11.Width = 0.3937008F;
            // 
            // txtColumn_4_11
            // 
            this.txtColumn_4_11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_11.CanGrow = false;
            this.txtColumn_4_11.Height = 0.2007874F;
            this.txtColumn_4_11.Left = 1.585039F;
            this.txtColumn_4_11.MultiLine = false;
            this.txtColumn_4_11.Name = "txtColumn_4_11";
            this.txtColumn_4_11.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_11.Text = null;
            this.txtColumn_4_11.Top = 3.629528F;
            this.txtColumn_4_11.Width = 0.7874018F;
            // 
            // txtColumn_1_12
            // 
            this.txtColumn_1_12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_12.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_12.CanGrow = false;
            this.txtColumn_1_12.Height = 0.2007874F;
            this.txtColumn_1_12.Left = 0.01023735F;
            this.txtColumn_1_12.MultiLine = false;
            this.txtColumn_1_12.Name = "txtColumn_1_12";
            this.txtColumn_1_12.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_12.Text = null;
            this.txtColumn_1_12.Top = 3.840552F;
            this.txtColumn_1_12.Width = 0.3937008F;
            // 
            // txtColumn_2_12
            // 
            this.txtColumn_2_12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_12.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_12.CanGrow = false;
            this.txtColumn_2_12.Height = 0.2007874F;
            this.txtColumn_2_12.Left = 0.4039379F;
            this.txtColumn_2_12.MultiLine = false;
            this.txtColumn_2_12.Name = "txtColumn_2_12";
            this.txtColumn_2_12.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_12.Text = null;
            this.txtColumn_2_12.Top = 3.840552F;
            this.txtColumn_2_12.Width = 0.7874016F;
            // 
            // txtColumn_3_12
            // 
            this.txtColumn_3_12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_12.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_12.CanGrow = false;
            this.txtColumn_3_12.Height = 0.2007874F;
            this.txtColumn_3_12.Left = 1.191338F;
            this.txtColumn_3_12.MultiLine = false;
            this.txtColumn_3_12.Name = "txtColumn_3_12";
            this.txtColumn_3_12.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_12.Text = null;
            this.txtColumn_3_12.Top = 3.840552F;
            this.txtColumn_3_12.Width = 0.3937008F;
            // 
            // txtColumn_4_12
            // 
            this.txtColumn_4_12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_12.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_12.CanGrow = false;
            this.txtColumn_4_12.Height = 0.2007874F;
            this.txtColumn_4_12.Left = 1.585039F;
            this.txtColumn_4_12.MultiLine = false;
            this.txtColumn_4_12.Name = "txtColumn_4_12";
            this.txtColumn_4_12.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_12.Text = null;
            this.txtColumn_4_12.Top = 3.840552F;
            this.txtColumn_4_12.Width = 0.7874018F;
            // 
            // txtColumn_1_13
            // 
            this.txtColumn_1_13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_13.CanGrow = false;
            this.txtColumn_1_13.Height = 0.2007874F;
            this.txtColumn_1_13.Left = 0.01023646F;
            this.txtColumn_1_13.MultiLine = false;
            this.txtColumn_1_13.Name = "txtColumn_1_13";
            this.txtColumn_1_13.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_13.Text = null;
            this.txtColumn_1_13.Top = 4.051576F;
            this.txtColumn_1_13.Width = 0.3937008F;
            // 
            // txtColumn_2_13
            // 
            this.txtColumn_2_13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_13.CanGrow = false;
            this.txtColumn_2_13.Height = 0.2007874F;
            this.txtColumn_2_13.Left = 0.403937F;
            this.txtColumn_2_13.MultiLine = false;
            this.txtColumn_2_13.Name = "txtColumn_2_13";
            this.txtColumn_2_13.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_13.Text = null;
            this.txtColumn_2_13.Top = 4.051576F;
            this.txtColumn_2_13.Width = 0.7874014F;
            // 
            // txtColumn_3_13
            // 
            this.txtColumn_3_13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_13.CanGrow = false;
            this.txtColumn_3_13.Height = 0.2007874F;
            this.txtColumn_3_13.Left = 1.191337F;
            this.txtColumn_3_13.MultiLine = false;
            this.txtColumn_3_13.Name = "txtColumn_3_13";
            this.txtColumn_3_13.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_13.Text = null;
            this.txtColumn_3_13.Top = 4.051576F;
            this.txtColumn_3_13.Width = 0.3937008F;
            // 
            // txtColumn_4_13
            // 
            this.txtColumn_4_13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_13.CanGrow = false;
            this.txtColumn_4_13.Height = 0.2007874F;
            this.txtColumn_4_13.Left = 1.585039F;
            this.txtColumn_4_13.MultiLine = false;
            this.txtColumn_4_13.Name = "txtColumn_4_13";
            this.txtColumn_4_13.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_13.Text = null;
            this.txtColumn_4_13.Top = 4.051576F;
            this.txtColumn_4_13.Width = 0.7874018F;
            // 
            // txtColumn_1_14
            // 
            this.txtColumn_1_14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_14.CanGrow = false;
            this.txtColumn_1_14.Height = 0.2007874F;
            this.txtColumn_1_14.Left = 0.01023652F;
            this.txtColumn_1_14.MultiLine = false;
            this.txtColumn_1_14.Name = "txtColumn_1_14";
            this.txtColumn_1_14.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_14.Text = null;
            this.txtColumn_1_14.Top = 4.262599F;
            this.txtColumn_1_14.Width = 0.3937008F;
            // 
            // txtColumn_2_14
            // 
            this.txtColumn_2_14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_14.CanGrow = false;
            this.txtColumn_2_14.Height = 0.2007874F;
            this.txtColumn_2_14.Left = 0.403937F;
            this.txtColumn_2_14.MultiLine = false;
            this.txtColumn_2_14.Name = "txtColumn_2_14";
            this.txtColumn_2_14.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_14.Text = null;
            this.txtColumn_2_14.Top = 4.262599F;
            this.txtColumn_2_14.Width = 0.7874014F;
            // 
            // txtColumn_3_14
            // 
            this.txtColumn_3_14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_14.CanGrow = false;
            this.txtColumn_3_14.Height = 0.2007874F;
            this.txtColumn_3_14.Left = 1.191338F;
            this.txtColumn_3_14.MultiLine = false;
            this.txtColumn_3_14.Name = "txtColumn_3_14";
            this.txtColumn_3_14.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_14.Text = null;
            this.txtColumn_3_14.Top = 4.262599F;
            this.txtColumn_3_14.Width = 0.3937008F;
            // 
            // txtColumn_4_14
            // 
            this.txtColumn_4_14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_14.CanGrow = false;
            this.txtColumn_4_14.Height = 0.2007874F;
            this.txtColumn_4_14.Left = 1.585039F;
            this.txtColumn_4_14.MultiLine = false;
            this.txtColumn_4_14.Name = "txtColumn_4_14";
            this.txtColumn_4_14.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_14.Text = null;
            this.txtColumn_4_14.Top = 4.262599F;
            this.txtColumn_4_14.Width = 0.7874018F;
            // 
            // txtColumn_1_15
            // 
            this.txtColumn_1_15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_1_15.CanGrow = false;
            this.txtColumn_1_15.Height = 0.2007874F;
            this.txtColumn_1_15.Left = 0.01023622F;
            this.txtColumn_1_15.MultiLine = false;
            this.txtColumn_1_15.Name = "txtColumn_1_15";
            this.txtColumn_1_15.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_1_15.Text = null;
            this.txtColumn_1_15.Top = 4.473623F;
            this.txtColumn_1_15.Width = 0.3937008F;
            // 
            // txtColumn_2_15
            // 
            this.txtColumn_2_15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_2_15.CanGrow = false;
            this.txtColumn_2_15.Height = 0.2007874F;
            this.txtColumn_2_15.Left = 0.4039366F;
            this.txtColumn_2_15.MultiLine = false;
            this.txtColumn_2_15.Name = "txtColumn_2_15";
            this.txtColumn_2_15.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_2_15.Text = null;
            this.txtColumn_2_15.Top = 4.473623F;
            this.txtColumn_2_15.Width = 0.7874014F;
            // 
            // txtColumn_3_15
            // 
            this.txtColumn_3_15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_3_15.CanGrow = false;
            this.txtColumn_3_15.Height = 0.2007874F;
            this.txtColumn_3_15.Left = 1.191337F;
            this.txtColumn_3_15.MultiLine = false;
            this.txtColumn_3_15.Name = "txtColumn_3_15";
            this.txtColumn_3_15.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_3_15.Text = null;
            this.txtColumn_3_15.Top = 4.473623F;
            this.txtColumn_3_15.Width = 0.3937008F;
            // 
            // txtColumn_4_15
            // 
            this.txtColumn_4_15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtColumn_4_15.CanGrow = false;
            this.txtColumn_4_15.Height = 0.2007874F;
            this.txtColumn_4_15.Left = 1.585039F;
            this.txtColumn_4_15.MultiLine = false;
            this.txtColumn_4_15.Name = "txtColumn_4_15";
            this.txtColumn_4_15.Style = "font-size: 8pt; text-align: right; white-space: nowrap; ddo-char-set: 1";
            this.txtColumn_4_15.Text = null;
            this.txtColumn_4_15.Top = 4.473623F;
            this.txtColumn_4_15.Width = 0.7874018F;
            // 
            // lbl_Head1
            // 
            this.lbl_Head1.Height = 0.2F;
            this.lbl_Head1.HyperLink = null;
            this.lbl_Head1.Left = 0F;
            this.lbl_Head1.Name = "lbl_Head1";
            this.lbl_Head1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.lbl_Head1.Style = "background-color: #DFF2FC; font-weight: bold; ddo-char-set: 1";
            this.lbl_Head1.Text = "Vern";
            this.lbl_Head1.Top = 0F;
            this.lbl_Head1.Width = 6.957875F;
            // 
            // grp_NomCurrentFooter
            // 
            this.grp_NomCurrentFooter.Height = 0.03937008F;
            this.grp_NomCurrentFooter.Name = "grp_NomCurrentFooter";
            this.grp_NomCurrentFooter.Format += new System.EventHandler(this.grp_NomCurrentFooter_Format);
            // 
            // grp_Curvetype
            // 
            this.grp_Curvetype.DataField = "../CurveType";
            this.grp_Curvetype.Height = 0F;
            this.grp_Curvetype.Name = "grp_Curvetype";
            // 
            // grp_CurvetypeFooter
            // 
            this.grp_CurvetypeFooter.Height = 0F;
            this.grp_CurvetypeFooter.Name = "grp_CurvetypeFooter";
            // 
            // grp_VoltageLevel
            // 
            this.grp_VoltageLevel.DataField = "../VoltageLevel";
            this.grp_VoltageLevel.Height = 0F;
            this.grp_VoltageLevel.Name = "grp_VoltageLevel";
            // 
            // grp_VoltageLevelFooter
            // 
            this.grp_VoltageLevelFooter.Height = 0F;
            this.grp_VoltageLevelFooter.Name = "grp_VoltageLevelFooter";
            // 
            // Rpt_Curve
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Docume" +
    "ntXML_Type72.xml";
            xmlDataSource1.RecordsetPattern = "//DrawingElement";
            this.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.956693F;
            this.Sections.Add(this.grp_Curvetype);
            this.Sections.Add(this.grp_VoltageLevel);
            this.Sections.Add(this.grp_NomCurrent);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.grp_NomCurrentFooter);
            this.Sections.Add(this.grp_VoltageLevelFooter);
            this.Sections.Add(this.grp_CurvetypeFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt_Curve_ReportStart);
            this.PageStart += new System.EventHandler(this.Rpt_Curve_PageStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtElementKind1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CurveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_VoltageLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeading1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeading2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldH1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldH1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldH2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldH2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_1_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_2_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_3_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn_4_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtElementKind1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_0;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_0;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_0;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_0;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVoltageLevel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_VoltageLevel;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_NominalCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeading1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeading2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFieldH1_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFieldH1_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFieldH2_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFieldH2_2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grp_NomCurrent;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter grp_NomCurrentFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grp_Curvetype;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter grp_CurvetypeFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grp_VoltageLevel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter grp_VoltageLevelFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl_Head1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_1_15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_2_15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_3_15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtColumn_4_15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label_CurveType;
    }
}
