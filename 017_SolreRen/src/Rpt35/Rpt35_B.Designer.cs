using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt35
{
    public partial class Rpt35_B
    {
        private Detail detail;
        private Label lblForts;
        private TextBox txtCheckGroupHeaderText1;
        private TextBox textBox3;
        private TextBox textBox17;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt35_B));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.lblForts = new Label();
            this.txtCheckGroupHeaderText1 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox17 = new TextBox();
            this.detail = new Detail();
            ((System.ComponentModel.ISupportInitialize)(this.lblForts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupHeaderText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // lblForts
            //
            resources.ApplyResources(this.lblForts, "lblForts");
            this.lblForts.Name = "lblForts";
            //
            // txtCheckGroupHeaderText1
            //
            this.txtCheckGroupHeaderText1.Border.LeftStyle = BorderLineStyle.Solid;
            this.txtCheckGroupHeaderText1.Border.TopStyle = BorderLineStyle.Solid;
            this.txtCheckGroupHeaderText1.CanGrow = false;
            this.txtCheckGroupHeaderText1.DataField = "../CheckGroupReportLayout/CheckGroupHeaderText1";
            resources.ApplyResources(this.txtCheckGroupHeaderText1, "txtCheckGroupHeaderText1");
            this.txtCheckGroupHeaderText1.MultiLine = false;
            this.txtCheckGroupHeaderText1.Name = "txtCheckGroupHeaderText1";
            this.txtCheckGroupHeaderText1.Padding = new PaddingEx(1, 0, 0, 0);
            //
            // textBox3
            //
            this.textBox3.Border.LeftStyle = BorderLineStyle.Solid;
            this.textBox3.Border.RightStyle = BorderLineStyle.Solid;
            this.textBox3.Border.TopStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new PaddingEx(1, 0, 0, 0);
            //
            // textBox17
            //
            this.textBox17.CanGrow = false;
            this.textBox17.DataField = "../../CheckListReportLayout/CheckListTitle";
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.MultiLine = false;
            this.textBox17.Name = "textBox17";
            //
            // detail
            //
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new ARControl[] {
                this.lblForts,
                this.txtCheckGroupHeaderText1,
                this.textBox3,
                this.textBox17});
            this.detail.Height = 1.074305F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            //
            // Rpt35_B
            //
            this.MasterReport = false;
            xmlDataSource.FileURL = "C:\\FebDok4_Files\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type29.xml";
            xmlDataSource.RecordsetPattern = "//Check";
            this.DataSource = xmlDataSource;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.0315F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt35_B_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblForts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckGroupHeaderText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
