namespace SolreRen.Rpt63
{
    /// <summary>
    /// Summary description for Rpt63_A4L.
    /// </summary>
    partial class Rpt63_A4L
	{
		#region ActiveReport Designer generated code

		/// <summary>
		/// Required method for ActiveReport Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt63_A4L));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.dsrpt = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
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
            this.txtCableTypeDescripton1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInsulationMaterial1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRatedVoltage1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCableScreen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNumberOfLiveConductors1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNumberOfCoresInCable1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCrossSectionalAreaLiveConductors1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConductorMaterialLiveConductors1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCrossSectionalAreaNConductor1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCrossSectionalAreaPEConductor1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtConductorMaterialPEConductor1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCrossSectionalAreaExternalPEConductor1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLastModifiedDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LblHeadTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescripton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsulationMaterial1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfLiveConductors1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfCoresInCable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaLiveConductors1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialLiveConductors1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaNConductor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaPEConductor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialPEConductor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaExternalPEConductor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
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
            // txtCableTypeDescripton1
            // 
            this.txtCableTypeDescripton1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableTypeDescripton1.CanGrow = false;
            this.txtCableTypeDescripton1.DataField = "CableTypeDescripton";
            resources.ApplyResources(this.txtCableTypeDescripton1, "txtCableTypeDescripton1");
            this.txtCableTypeDescripton1.MultiLine = false;
            this.txtCableTypeDescripton1.Name = "txtCableTypeDescripton1";
            this.txtCableTypeDescripton1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtInsulationMaterial1
            // 
            this.txtInsulationMaterial1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInsulationMaterial1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInsulationMaterial1.CanGrow = false;
            this.txtInsulationMaterial1.DataField = "InsulationMaterial";
            resources.ApplyResources(this.txtInsulationMaterial1, "txtInsulationMaterial1");
            this.txtInsulationMaterial1.MultiLine = false;
            this.txtInsulationMaterial1.Name = "txtInsulationMaterial1";
            this.txtInsulationMaterial1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtRatedVoltage1
            // 
            this.txtRatedVoltage1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedVoltage1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtRatedVoltage1.CanGrow = false;
            this.txtRatedVoltage1.DataField = "RatedVoltage";
            resources.ApplyResources(this.txtRatedVoltage1, "txtRatedVoltage1");
            this.txtRatedVoltage1.MultiLine = false;
            this.txtRatedVoltage1.Name = "txtRatedVoltage1";
            this.txtRatedVoltage1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCableScreen
            // 
            this.txtCableScreen.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableScreen.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCableScreen.CanGrow = false;
            resources.ApplyResources(this.txtCableScreen, "txtCableScreen");
            this.txtCableScreen.MultiLine = false;
            this.txtCableScreen.Name = "txtCableScreen";
            this.txtCableScreen.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtNumberOfLiveConductors1
            // 
            this.txtNumberOfLiveConductors1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNumberOfLiveConductors1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNumberOfLiveConductors1.CanGrow = false;
            this.txtNumberOfLiveConductors1.DataField = "NumberOfLiveConductors";
            resources.ApplyResources(this.txtNumberOfLiveConductors1, "txtNumberOfLiveConductors1");
            this.txtNumberOfLiveConductors1.MultiLine = false;
            this.txtNumberOfLiveConductors1.Name = "txtNumberOfLiveConductors1";
            this.txtNumberOfLiveConductors1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtNumberOfCoresInCable1
            // 
            this.txtNumberOfCoresInCable1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNumberOfCoresInCable1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNumberOfCoresInCable1.CanGrow = false;
            this.txtNumberOfCoresInCable1.DataField = "NumberOfCoresInCable";
            resources.ApplyResources(this.txtNumberOfCoresInCable1, "txtNumberOfCoresInCable1");
            this.txtNumberOfCoresInCable1.MultiLine = false;
            this.txtNumberOfCoresInCable1.Name = "txtNumberOfCoresInCable1";
            this.txtNumberOfCoresInCable1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCrossSectionalAreaLiveConductors1
            // 
            this.txtCrossSectionalAreaLiveConductors1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCrossSectionalAreaLiveConductors1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCrossSectionalAreaLiveConductors1.CanGrow = false;
            this.txtCrossSectionalAreaLiveConductors1.DataField = "CrossSectionalAreaLineConductors";
            resources.ApplyResources(this.txtCrossSectionalAreaLiveConductors1, "txtCrossSectionalAreaLiveConductors1");
            this.txtCrossSectionalAreaLiveConductors1.MultiLine = false;
            this.txtCrossSectionalAreaLiveConductors1.Name = "txtCrossSectionalAreaLiveConductors1";
            this.txtCrossSectionalAreaLiveConductors1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtConductorMaterialLiveConductors1
            // 
            this.txtConductorMaterialLiveConductors1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtConductorMaterialLiveConductors1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtConductorMaterialLiveConductors1.CanGrow = false;
            this.txtConductorMaterialLiveConductors1.DataField = "ConductorMaterialLineConductors";
            resources.ApplyResources(this.txtConductorMaterialLiveConductors1, "txtConductorMaterialLiveConductors1");
            this.txtConductorMaterialLiveConductors1.MultiLine = false;
            this.txtConductorMaterialLiveConductors1.Name = "txtConductorMaterialLiveConductors1";
            this.txtConductorMaterialLiveConductors1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCrossSectionalAreaNConductor1
            // 
            this.txtCrossSectionalAreaNConductor1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCrossSectionalAreaNConductor1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCrossSectionalAreaNConductor1.CanGrow = false;
            this.txtCrossSectionalAreaNConductor1.DataField = "CrossSectionalAreaNConductor";
            resources.ApplyResources(this.txtCrossSectionalAreaNConductor1, "txtCrossSectionalAreaNConductor1");
            this.txtCrossSectionalAreaNConductor1.MultiLine = false;
            this.txtCrossSectionalAreaNConductor1.Name = "txtCrossSectionalAreaNConductor1";
            this.txtCrossSectionalAreaNConductor1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCrossSectionalAreaPEConductor1
            // 
            this.txtCrossSectionalAreaPEConductor1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCrossSectionalAreaPEConductor1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCrossSectionalAreaPEConductor1.CanGrow = false;
            this.txtCrossSectionalAreaPEConductor1.DataField = "CrossSectionalAreaPEConductor";
            resources.ApplyResources(this.txtCrossSectionalAreaPEConductor1, "txtCrossSectionalAreaPEConductor1");
            this.txtCrossSectionalAreaPEConductor1.MultiLine = false;
            this.txtCrossSectionalAreaPEConductor1.Name = "txtCrossSectionalAreaPEConductor1";
            this.txtCrossSectionalAreaPEConductor1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtConductorMaterialPEConductor1
            // 
            this.txtConductorMaterialPEConductor1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtConductorMaterialPEConductor1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtConductorMaterialPEConductor1.CanGrow = false;
            this.txtConductorMaterialPEConductor1.DataField = "ConductorMaterialPEConductor";
            resources.ApplyResources(this.txtConductorMaterialPEConductor1, "txtConductorMaterialPEConductor1");
            this.txtConductorMaterialPEConductor1.MultiLine = false;
            this.txtConductorMaterialPEConductor1.Name = "txtConductorMaterialPEConductor1";
            this.txtConductorMaterialPEConductor1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCrossSectionalAreaExternalPEConductor1
            // 
            this.txtCrossSectionalAreaExternalPEConductor1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCrossSectionalAreaExternalPEConductor1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCrossSectionalAreaExternalPEConductor1.CanGrow = false;
            this.txtCrossSectionalAreaExternalPEConductor1.DataField = "CrossSectionalAreaExternalPEConductor";
            resources.ApplyResources(this.txtCrossSectionalAreaExternalPEConductor1, "txtCrossSectionalAreaExternalPEConductor1");
            this.txtCrossSectionalAreaExternalPEConductor1.MultiLine = false;
            this.txtCrossSectionalAreaExternalPEConductor1.Name = "txtCrossSectionalAreaExternalPEConductor1";
            this.txtCrossSectionalAreaExternalPEConductor1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtLastModifiedDate1
            // 
            this.txtLastModifiedDate1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLastModifiedDate1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLastModifiedDate1.CanGrow = false;
            this.txtLastModifiedDate1.DataField = "LastModifiedDate";
            resources.ApplyResources(this.txtLastModifiedDate1, "txtLastModifiedDate1");
            this.txtLastModifiedDate1.MultiLine = false;
            this.txtLastModifiedDate1.Name = "txtLastModifiedDate1";
            this.txtLastModifiedDate1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionBox1, "crossSectionBox1");
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 10.84646F;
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
            // shape6
            // 
            resources.ApplyResources(this.shape6, "shape6");
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape2
            // 
            resources.ApplyResources(this.shape2, "shape2");
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape4
            // 
            resources.ApplyResources(this.shape4, "shape4");
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            // 
            // shape3
            // 
            resources.ApplyResources(this.shape3, "shape3");
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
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
            this.txtFebdokDate.Name = "txtFebdokDate";
            resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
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
            // LblHeadTxt
            // 
            this.LblHeadTxt.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            resources.ApplyResources(this.LblHeadTxt, "LblHeadTxt");
            this.LblHeadTxt.Name = "LblHeadTxt";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {           this.txtCableTypeDescripton1,
            this.txtInsulationMaterial1,
            this.txtRatedVoltage1,
            this.txtCableScreen,
            this.txtNumberOfLiveConductors1,
            this.txtNumberOfCoresInCable1,
            this.txtCrossSectionalAreaLiveConductors1,
            this.txtConductorMaterialLiveConductors1,
            this.txtCrossSectionalAreaNConductor1,
            this.txtCrossSectionalAreaPEConductor1,
            this.txtConductorMaterialPEConductor1,
            this.txtCrossSectionalAreaExternalPEConductor1,
            this.txtLastModifiedDate1});
            this.detail.Height = 0.2041667F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // dsrpt
            // 
            this.dsrpt.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_Docume" +
    "ntXML_Type63.xml";
            this.dsrpt.RecordsetPattern = "//CableData";
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {           this.textBox3,
            this.textBox4,
            this.textBox5,
            this.crossSectionBox1,
            this.textBox2,
            this.textBox7,
            this.textBox8,
            this.textBox9,
            this.textBox11,
            this.textBox12,
            this.textBox6,
            this.textBox1,
            this.textBox13,
            this.textBox14,
            this.LblHeadTxt});
            this.pageHeader.Height = 0.5897638F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {           this.shape5,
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
            this.reportInfo1,
            this.txtFebdokVersion,
            this.txtFebdokDate,
            this.shape9,
            this.reportInfoPage,
            this.reportInfoPageCount,
            this.txtCtrPostal,
            this.txtDesc,
            this.label21,
            this.label22,
            this.label23});
            this.pageFooter.Height = 1.192028F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // Rpt63_A4L
            // 
            this.MasterReport = false;
            this.DataSource = this.dsrpt;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: n" +
                            "ormal; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
                            "alic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Rpt63_A4L_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescripton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsulationMaterial1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfLiveConductors1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfCoresInCable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaLiveConductors1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialLiveConductors1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaNConductor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaPEConductor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialPEConductor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaExternalPEConductor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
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

		#endregion

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableTypeDescripton1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInsulationMaterial1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRatedVoltage1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCableScreen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumberOfLiveConductors1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNumberOfCoresInCable1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaLiveConductors1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConductorMaterialLiveConductors1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaNConductor1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaPEConductor1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtConductorMaterialPEConductor1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCrossSectionalAreaExternalPEConductor1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLastModifiedDate1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.Label LblHeadTxt;
    }
}
