namespace SolreRen.Rpt18
{
	public partial class Rpt18_A4p
	{
		#region ActiveReport Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt18_A4p));
			GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chkAnlChange = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblCtrName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCtrName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblCtrPerson = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCtrPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCtrStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblCtrPonr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCtrCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblCtrTel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblCtrMail = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCtrPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCtrEpost = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblOrdNo = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtOrdreNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblAnlFirma = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtInstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCustNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstStreetNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBokstav = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCustPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustEmail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCustStreet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chkOwner = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkUser = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkOther = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtInstEmail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstPerson = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtInstPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblOmfHead = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chkWholeAnl = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkPartAnl = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.lblKurs = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chkNewAnl = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chkOther2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.txtInstallationDesignBasisDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtInstallationWorkDescription1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.chkAnlUtv = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chkNek400 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.txtNekUtgave = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtTypeAnl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.picTorletraMember = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.lblTorletraMemberTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtResponsibleContractorName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSignedDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtInstallationWorkDescriptionAnnex1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Rubrik1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Rubrik0 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.bmpTorletra1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.bmp5SLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.txtVersion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFebdokDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txt5sVer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.bmpFebdokLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblNotTorletraMemberTxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtPageNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageBreak1_Tecnical = new GrapeCity.ActiveReports.SectionReportModel.PageBreak();
			this.txtInstallationOtherTechnicalDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEdokNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.fPageStart = new GrapeCity.ActiveReports.Data.Field();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAnlChange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrPerson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPerson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrPonr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrTel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrMail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrEpost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOrdNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrdreNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnlFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreetNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBokstav)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPerson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOwner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOther)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPerson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOmfHead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWholeAnl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPartAnl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKurs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNewAnl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOther2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstallationDesignBasisDescription1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstallationWorkDescription1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAnlUtv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNek400)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNekUtgave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypeAnl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTorletraMember)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTorletraMemberTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResponsibleContractorName1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignedDate1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstallationWorkDescriptionAnnex1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Rubrik1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Rubrik0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpTorletra1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmp5SLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5sVer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotTorletraMemberTxt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstallationOtherTechnicalDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdokNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// shape1
			// 
			resources.ApplyResources(this.shape1, "shape1");
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
			// 
			// label20
			// 
			this.label20.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label20.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label20.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			this.label20.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// chkAnlChange
			// 
			this.chkAnlChange.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkAnlChange, "chkAnlChange");
			this.chkAnlChange.Name = "chkAnlChange";
			// 
			// label1
			// 
			this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label2
			// 
			this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblCtrName
			// 
			this.lblCtrName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblCtrName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblCtrName, "lblCtrName");
			this.lblCtrName.Name = "lblCtrName";
			this.lblCtrName.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCtrName
			// 
			this.txtCtrName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrName.CanGrow = false;
			this.txtCtrName.DataField = "Contractor/Name";
			resources.ApplyResources(this.txtCtrName, "txtCtrName");
			this.txtCtrName.MultiLine = false;
			this.txtCtrName.Name = "txtCtrName";
			// 
			// lblCtrPerson
			// 
			this.lblCtrPerson.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblCtrPerson.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblCtrPerson, "lblCtrPerson");
			this.lblCtrPerson.Name = "lblCtrPerson";
			this.lblCtrPerson.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCtrPerson
			// 
			this.txtCtrPerson.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrPerson.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrPerson.CanGrow = false;
			this.txtCtrPerson.DataField = "Contractor/ContactPersonName";
			resources.ApplyResources(this.txtCtrPerson, "txtCtrPerson");
			this.txtCtrPerson.MultiLine = false;
			this.txtCtrPerson.Name = "txtCtrPerson";
			// 
			// lblCtrStreet
			// 
			this.lblCtrStreet.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblCtrStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblCtrStreet, "lblCtrStreet");
			this.lblCtrStreet.Name = "lblCtrStreet";
			this.lblCtrStreet.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCtrStreet
			// 
			this.txtCtrStreet.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrStreet.CanGrow = false;
			this.txtCtrStreet.DataField = "Contractor/StreetAddress";
			resources.ApplyResources(this.txtCtrStreet, "txtCtrStreet");
			this.txtCtrStreet.Name = "txtCtrStreet";
			// 
			// lblCtrPonr
			// 
			this.lblCtrPonr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblCtrPonr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblCtrPonr, "lblCtrPonr");
			this.lblCtrPonr.Name = "lblCtrPonr";
			this.lblCtrPonr.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCtrCity
			// 
			this.txtCtrCity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrCity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrCity.CanGrow = false;
			resources.ApplyResources(this.txtCtrCity, "txtCtrCity");
			this.txtCtrCity.MultiLine = false;
			this.txtCtrCity.Name = "txtCtrCity";
			// 
			// lblCtrTel
			// 
			this.lblCtrTel.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblCtrTel.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblCtrTel, "lblCtrTel");
			this.lblCtrTel.Name = "lblCtrTel";
			this.lblCtrTel.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblCtrMail
			// 
			this.lblCtrMail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblCtrMail.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblCtrMail.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblCtrMail, "lblCtrMail");
			this.lblCtrMail.Name = "lblCtrMail";
			this.lblCtrMail.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCtrPhone
			// 
			this.txtCtrPhone.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrPhone.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrPhone.CanGrow = false;
			this.txtCtrPhone.DataField = "Contractor/PhoneNumber";
			resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
			this.txtCtrPhone.Name = "txtCtrPhone";
			// 
			// txtCtrEpost
			// 
			this.txtCtrEpost.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrEpost.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrEpost.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCtrEpost.CanGrow = false;
			this.txtCtrEpost.DataField = "Contractor/EmailAddress";
			resources.ApplyResources(this.txtCtrEpost, "txtCtrEpost");
			this.txtCtrEpost.Name = "txtCtrEpost";
			// 
			// label3
			// 
			this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblOrdNo
			// 
			this.lblOrdNo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblOrdNo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblOrdNo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblOrdNo, "lblOrdNo");
			this.lblOrdNo.Name = "lblOrdNo";
			this.lblOrdNo.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtOrdreNr
			// 
			this.txtOrdreNr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtOrdreNr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtOrdreNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtOrdreNr.CanGrow = false;
			this.txtOrdreNr.DataField = "OrderID";
			resources.ApplyResources(this.txtOrdreNr, "txtOrdreNr");
			this.txtOrdreNr.MultiLine = false;
			this.txtOrdreNr.Name = "txtOrdreNr";
			// 
			// label4
			// 
			this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// lblAnlFirma
			// 
			this.lblAnlFirma.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblAnlFirma.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblAnlFirma, "lblAnlFirma");
			this.lblAnlFirma.Name = "lblAnlFirma";
			this.lblAnlFirma.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtInstName
			// 
			this.txtInstName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstName.CanGrow = false;
			this.txtInstName.DataField = "Installation/Name";
			resources.ApplyResources(this.txtInstName, "txtInstName");
			this.txtInstName.MultiLine = false;
			this.txtInstName.Name = "txtInstName";
			// 
			// label5
			// 
			this.label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label6
			// 
			this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label7
			// 
			this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label8
			// 
			this.label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCustNo
			// 
			this.txtCustNo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustNo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustNo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustNo.CanGrow = false;
			this.txtCustNo.DataField = "Customer/ContractorCustomerID";
			resources.ApplyResources(this.txtCustNo, "txtCustNo");
			this.txtCustNo.MultiLine = false;
			this.txtCustNo.Name = "txtCustNo";
			// 
			// txtInstStreet
			// 
			this.txtInstStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstStreet.CanGrow = false;
			this.txtInstStreet.DataField = "Installation/StreetName";
			resources.ApplyResources(this.txtInstStreet, "txtInstStreet");
			this.txtInstStreet.MultiLine = false;
			this.txtInstStreet.Name = "txtInstStreet";
			// 
			// txtInstCity
			// 
			this.txtInstCity.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstCity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstCity.CanGrow = false;
			resources.ApplyResources(this.txtInstCity, "txtInstCity");
			this.txtInstCity.MultiLine = false;
			this.txtInstCity.Name = "txtInstCity";
			// 
			// textBox27
			// 
			this.textBox27.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox27.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.textBox27, "textBox27");
			this.textBox27.Name = "textBox27";
			this.textBox27.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtInstStreetNumber
			// 
			this.txtInstStreetNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstStreetNumber.CanGrow = false;
			this.txtInstStreetNumber.DataField = "Installation/StreetNumber";
			resources.ApplyResources(this.txtInstStreetNumber, "txtInstStreetNumber");
			this.txtInstStreetNumber.MultiLine = false;
			this.txtInstStreetNumber.Name = "txtInstStreetNumber";
			// 
			// textBox29
			// 
			this.textBox29.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox29.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.textBox29, "textBox29");
			this.textBox29.Name = "textBox29";
			this.textBox29.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtBokstav
			// 
			this.txtBokstav.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBokstav.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBokstav.CanGrow = false;
			this.txtBokstav.DataField = "Installation/StreetSubNumber";
			resources.ApplyResources(this.txtBokstav, "txtBokstav");
			this.txtBokstav.MultiLine = false;
			this.txtBokstav.Name = "txtBokstav";
			// 
			// textBox31
			// 
			this.textBox31.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox31.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox31.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox31.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.textBox31, "textBox31");
			this.textBox31.Name = "textBox31";
			this.textBox31.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label9
			// 
			this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label10
			// 
			this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			this.label10.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label12
			// 
			this.label12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			this.label12.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label13
			// 
			this.label13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			this.label13.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label14
			// 
			this.label14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			this.label14.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label15
			// 
			this.label15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			this.label15.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtCustPerson
			// 
			this.txtCustPerson.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustPerson.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustPerson.CanGrow = false;
			this.txtCustPerson.DataField = "Customer/ContactPersonName";
			resources.ApplyResources(this.txtCustPerson, "txtCustPerson");
			this.txtCustPerson.MultiLine = false;
			this.txtCustPerson.Name = "txtCustPerson";
			// 
			// txtCustName
			// 
			this.txtCustName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustName.CanGrow = false;
			this.txtCustName.DataField = "Customer/Name";
			resources.ApplyResources(this.txtCustName, "txtCustName");
			this.txtCustName.MultiLine = false;
			this.txtCustName.Name = "txtCustName";
			// 
			// txtCustEmail
			// 
			this.txtCustEmail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustEmail.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustEmail.CanGrow = false;
			this.txtCustEmail.DataField = "Customer/EmailAddress";
			resources.ApplyResources(this.txtCustEmail, "txtCustEmail");
			this.txtCustEmail.MultiLine = false;
			this.txtCustEmail.Name = "txtCustEmail";
			// 
			// txtCustPhone
			// 
			this.txtCustPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustPhone.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustPhone.CanGrow = false;
			this.txtCustPhone.DataField = "Customer/PhoneNumber";
			resources.ApplyResources(this.txtCustPhone, "txtCustPhone");
			this.txtCustPhone.MultiLine = false;
			this.txtCustPhone.Name = "txtCustPhone";
			// 
			// txtCustCity
			// 
			this.txtCustCity.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustCity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustCity.CanGrow = false;
			resources.ApplyResources(this.txtCustCity, "txtCustCity");
			this.txtCustCity.MultiLine = false;
			this.txtCustCity.Name = "txtCustCity";
			// 
			// txtCustStreet
			// 
			this.txtCustStreet.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustStreet.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCustStreet.CanGrow = false;
			this.txtCustStreet.DataField = "Customer/StreetAddress";
			resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
			this.txtCustStreet.MultiLine = false;
			this.txtCustStreet.Name = "txtCustStreet";
			// 
			// label16
			// 
			this.label16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			this.label16.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// chkOwner
			// 
			this.chkOwner.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkOwner.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkOwner, "chkOwner");
			this.chkOwner.Name = "chkOwner";
			// 
			// chkUser
			// 
			this.chkUser.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkUser, "chkUser");
			this.chkUser.Name = "chkUser";
			// 
			// chkOther
			// 
			this.chkOther.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkOther, "chkOther");
			this.chkOther.Name = "chkOther";
			// 
			// label17
			// 
			this.label17.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			this.label17.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtInstEmail
			// 
			this.txtInstEmail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstEmail.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstEmail.CanGrow = false;
			this.txtInstEmail.DataField = "Installation/ContactPersonEmailAddress";
			resources.ApplyResources(this.txtInstEmail, "txtInstEmail");
			this.txtInstEmail.MultiLine = false;
			this.txtInstEmail.Name = "txtInstEmail";
			// 
			// txtInstPerson
			// 
			this.txtInstPerson.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPerson.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPerson.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPerson.DataField = "Installation/ContactPersonName";
			resources.ApplyResources(this.txtInstPerson, "txtInstPerson");
			this.txtInstPerson.Name = "txtInstPerson";
			this.txtInstPerson.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label18
			// 
			this.label18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtInstPhone
			// 
			this.txtInstPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPhone.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPhone.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstPhone.CanGrow = false;
			this.txtInstPhone.DataField = "Installation/ContactPersonPhoneNumber";
			resources.ApplyResources(this.txtInstPhone, "txtInstPhone");
			this.txtInstPhone.MultiLine = false;
			this.txtInstPhone.Name = "txtInstPhone";
			// 
			// lblOmfHead
			// 
			this.lblOmfHead.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblOmfHead.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblOmfHead.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblOmfHead, "lblOmfHead");
			this.lblOmfHead.Name = "lblOmfHead";
			this.lblOmfHead.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			this.lblOmfHead.Visible = false;
			// 
			// chkWholeAnl
			// 
			this.chkWholeAnl.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkWholeAnl.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkWholeAnl.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkWholeAnl, "chkWholeAnl");
			this.chkWholeAnl.Name = "chkWholeAnl";
			this.chkWholeAnl.Visible = false;
			// 
			// chkPartAnl
			// 
			this.chkPartAnl.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkPartAnl.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkPartAnl, "chkPartAnl");
			this.chkPartAnl.Name = "chkPartAnl";
			this.chkPartAnl.Visible = false;
			// 
			// lblKurs
			// 
			this.lblKurs.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblKurs.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblKurs.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblKurs.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.lblKurs, "lblKurs");
			this.lblKurs.Name = "lblKurs";
			this.lblKurs.Visible = false;
			// 
			// chkNewAnl
			// 
			this.chkNewAnl.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkNewAnl.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkNewAnl, "chkNewAnl");
			this.chkNewAnl.Name = "chkNewAnl";
			// 
			// label19
			// 
			this.label19.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label19.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label21
			// 
			this.label21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// label22
			// 
			this.label22.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label22.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			this.label22.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// chkOther2
			// 
			this.chkOther2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkOther2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkOther2, "chkOther2");
			this.chkOther2.Name = "chkOther2";
			// 
			// txtInstallationDesignBasisDescription1
			// 
			this.txtInstallationDesignBasisDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationDesignBasisDescription1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationDesignBasisDescription1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationDesignBasisDescription1.CanGrow = false;
			this.txtInstallationDesignBasisDescription1.DataField = "InstallationDesignBasisDescription";
			resources.ApplyResources(this.txtInstallationDesignBasisDescription1, "txtInstallationDesignBasisDescription1");
			this.txtInstallationDesignBasisDescription1.MultiLine = false;
			this.txtInstallationDesignBasisDescription1.Name = "txtInstallationDesignBasisDescription1";
			this.txtInstallationDesignBasisDescription1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label24
			// 
			this.label24.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label24.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label24.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			this.label24.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtInstallationWorkDescription1
			// 
			this.txtInstallationWorkDescription1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationWorkDescription1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationWorkDescription1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationWorkDescription1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationWorkDescription1.CanGrow = false;
			this.txtInstallationWorkDescription1.DataField = "InstallationWorkDescription";
			resources.ApplyResources(this.txtInstallationWorkDescription1, "txtInstallationWorkDescription1");
			this.txtInstallationWorkDescription1.Name = "txtInstallationWorkDescription1";
			this.txtInstallationWorkDescription1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// chkAnlUtv
			// 
			this.chkAnlUtv.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkAnlUtv, "chkAnlUtv");
			this.chkAnlUtv.Name = "chkAnlUtv";
			// 
			// chkNek400
			// 
			this.chkNek400.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.chkNek400.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.chkNek400, "chkNek400");
			this.chkNek400.Name = "chkNek400";
			// 
			// txtNekUtgave
			// 
			this.txtNekUtgave.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtNekUtgave.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtNekUtgave, "txtNekUtgave");
			this.txtNekUtgave.Name = "txtNekUtgave";
			this.txtNekUtgave.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label23
			// 
			this.label23.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label23.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			this.label23.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtTypeAnl
			// 
			this.txtTypeAnl.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTypeAnl.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTypeAnl.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.txtTypeAnl, "txtTypeAnl");
			this.txtTypeAnl.Name = "txtTypeAnl";
			this.txtTypeAnl.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// picTorletraMember
			// 
			resources.ApplyResources(this.picTorletraMember, "picTorletraMember");
			this.picTorletraMember.ImageData = ((System.IO.Stream)(resources.GetObject("picTorletraMember.ImageData")));
			this.picTorletraMember.Name = "picTorletraMember";
			this.picTorletraMember.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// lblTorletraMemberTxt
			// 
			resources.ApplyResources(this.lblTorletraMemberTxt, "lblTorletraMemberTxt");
			this.lblTorletraMemberTxt.Name = "lblTorletraMemberTxt";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// label26
			// 
			this.label26.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label26.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label26.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			this.label26.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label27
			// 
			this.label27.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label27.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label28
			// 
			this.label28.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label28.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			this.label28.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// label29
			// 
			this.label29.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			this.label29.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtResponsibleContractorName1
			// 
			this.txtResponsibleContractorName1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtResponsibleContractorName1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtResponsibleContractorName1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtResponsibleContractorName1.CanGrow = false;
			this.txtResponsibleContractorName1.DataField = "ResponsibleContractorName";
			resources.ApplyResources(this.txtResponsibleContractorName1, "txtResponsibleContractorName1");
			this.txtResponsibleContractorName1.MultiLine = false;
			this.txtResponsibleContractorName1.Name = "txtResponsibleContractorName1";
			this.txtResponsibleContractorName1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// txtSignedDate1
			// 
			this.txtSignedDate1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtSignedDate1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtSignedDate1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtSignedDate1.CanGrow = false;
			this.txtSignedDate1.DataField = "SignedDate";
			resources.ApplyResources(this.txtSignedDate1, "txtSignedDate1");
			this.txtSignedDate1.MultiLine = false;
			this.txtSignedDate1.Name = "txtSignedDate1";
			this.txtSignedDate1.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
			// 
			// textBox1
			// 
			this.textBox1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			// 
			// txtInstallationWorkDescriptionAnnex1
			// 
			this.txtInstallationWorkDescriptionAnnex1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationWorkDescriptionAnnex1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationWorkDescriptionAnnex1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationWorkDescriptionAnnex1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationWorkDescriptionAnnex1.CanShrink = true;
			this.txtInstallationWorkDescriptionAnnex1.DataField = "InstallationWorkDescriptionAnnex";
			resources.ApplyResources(this.txtInstallationWorkDescriptionAnnex1, "txtInstallationWorkDescriptionAnnex1");
			this.txtInstallationWorkDescriptionAnnex1.Name = "txtInstallationWorkDescriptionAnnex1";
			this.txtInstallationWorkDescriptionAnnex1.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 5, 5, 5);
			// 
			// Rubrik1
			// 
			resources.ApplyResources(this.Rubrik1, "Rubrik1");
			this.Rubrik1.Name = "Rubrik1";
			// 
			// Rubrik0
			// 
			resources.ApplyResources(this.Rubrik0, "Rubrik0");
			this.Rubrik0.Name = "Rubrik0";
			// 
			// bmpTorletra1
			// 
			resources.ApplyResources(this.bmpTorletra1, "bmpTorletra1");
			this.bmpTorletra1.ImageData = ((System.IO.Stream)(resources.GetObject("bmpTorletra1.ImageData")));
			this.bmpTorletra1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpTorletra1.Name = "bmpTorletra1";
			this.bmpTorletra1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// bmpFirma
			// 
			resources.ApplyResources(this.bmpFirma, "bmpFirma");
			this.bmpFirma.ImageData = null;
			this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpFirma.Name = "bmpFirma";
			this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// reportInfo1
			// 
			this.reportInfo1.CanGrow = false;
			this.reportInfo1.FormatString = "Side {PageNumber} av {PageCount}";
			resources.ApplyResources(this.reportInfo1, "reportInfo1");
			this.reportInfo1.MultiLine = false;
			this.reportInfo1.Name = "reportInfo1";
			// 
			// bmp5SLogo
			// 
			resources.ApplyResources(this.bmp5SLogo, "bmp5SLogo");
			this.bmp5SLogo.ImageData = ((System.IO.Stream)(resources.GetObject("bmp5SLogo.ImageData")));
			this.bmp5SLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmp5SLogo.Name = "bmp5SLogo";
			this.bmp5SLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// txtVersion
			// 
			resources.ApplyResources(this.txtVersion, "txtVersion");
			this.txtVersion.Name = "txtVersion";
			// 
			// txtFebdokDate
			// 
			resources.ApplyResources(this.txtFebdokDate, "txtFebdokDate");
			this.txtFebdokDate.Name = "txtFebdokDate";
			// 
			// line1
			// 
			resources.ApplyResources(this.line1, "line1");
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.X1 = 0F;
			this.line1.X2 = 7.020868F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 0F;
			// 
			// txt5sVer
			// 
			resources.ApplyResources(this.txt5sVer, "txt5sVer");
			this.txt5sVer.Name = "txt5sVer";
			// 
			// textBox36
			// 
			resources.ApplyResources(this.textBox36, "textBox36");
			this.textBox36.Name = "textBox36";
			// 
			// bmpFebdokLogo
			// 
			resources.ApplyResources(this.bmpFebdokLogo, "bmpFebdokLogo");
			this.bmpFebdokLogo.ImageData = null;
			this.bmpFebdokLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpFebdokLogo.Name = "bmpFebdokLogo";
			this.bmpFebdokLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			// 
			// textBox6
			// 
			this.textBox6.CanGrow = false;
			resources.ApplyResources(this.textBox6, "textBox6");
			this.textBox6.MultiLine = false;
			this.textBox6.Name = "textBox6";
			// 
			// textBox9
			// 
			this.textBox9.CanGrow = false;
			resources.ApplyResources(this.textBox9, "textBox9");
			this.textBox9.MultiLine = false;
			this.textBox9.Name = "textBox9";
			// 
			// label30
			// 
			this.label30.Border.BottomColor = System.Drawing.Color.Silver;
			this.label30.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label30.Border.LeftColor = System.Drawing.Color.Silver;
			this.label30.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label30.Border.RightColor = System.Drawing.Color.Silver;
			this.label30.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label30.Border.TopColor = System.Drawing.Color.Silver;
			this.label30.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// lblNotTorletraMemberTxt
			// 
			resources.ApplyResources(this.lblNotTorletraMemberTxt, "lblNotTorletraMemberTxt");
			this.lblNotTorletraMemberTxt.Name = "lblNotTorletraMemberTxt";
			// 
			// txtPageNo
			// 
			resources.ApplyResources(this.txtPageNo, "txtPageNo");
			this.txtPageNo.Name = "txtPageNo";
			// 
			// pageBreak1_Tecnical
			// 
			resources.ApplyResources(this.pageBreak1_Tecnical, "pageBreak1_Tecnical");
			this.pageBreak1_Tecnical.Name = "pageBreak1_Tecnical";
			this.pageBreak1_Tecnical.Size = new System.Drawing.SizeF(6.5F, 0.2F);
			// 
			// txtInstallationOtherTechnicalDescription
			// 
			this.txtInstallationOtherTechnicalDescription.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationOtherTechnicalDescription.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationOtherTechnicalDescription.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationOtherTechnicalDescription.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtInstallationOtherTechnicalDescription.CanShrink = true;
			this.txtInstallationOtherTechnicalDescription.DataField = "InstallationOtherTechnicalDescription";
			resources.ApplyResources(this.txtInstallationOtherTechnicalDescription, "txtInstallationOtherTechnicalDescription");
			this.txtInstallationOtherTechnicalDescription.Name = "txtInstallationOtherTechnicalDescription";
			this.txtInstallationOtherTechnicalDescription.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 5, 5, 5);
			// 
			// txtEdokNr
			// 
			this.txtEdokNr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtEdokNr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtEdokNr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtEdokNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtEdokNr.CanGrow = false;
			this.txtEdokNr.DataField = "Installation/EdokNumber";
			resources.ApplyResources(this.txtEdokNr, "txtEdokNr");
			this.txtEdokNr.MultiLine = false;
			this.txtEdokNr.Name = "txtEdokNr";
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label20,
            this.chkAnlChange,
            this.label1,
            this.label2,
            this.lblCtrName,
            this.txtCtrName,
            this.lblCtrPerson,
            this.txtCtrPerson,
            this.lblCtrStreet,
            this.txtCtrStreet,
            this.lblCtrPonr,
            this.txtCtrCity,
            this.lblCtrTel,
            this.lblCtrMail,
            this.txtCtrPhone,
            this.txtCtrEpost,
            this.label3,
            this.lblOrdNo,
            this.txtOrdreNr,
            this.label4,
            this.lblAnlFirma,
            this.txtInstName,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.txtCustNo,
            this.txtInstStreet,
            this.txtInstCity,
            this.textBox27,
            this.txtInstStreetNumber,
            this.textBox29,
            this.txtBokstav,
            this.textBox31,
            this.label9,
            this.label10,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.txtCustPerson,
            this.txtCustName,
            this.txtCustEmail,
            this.txtCustPhone,
            this.txtCustCity,
            this.txtCustStreet,
            this.label16,
            this.chkOwner,
            this.chkUser,
            this.chkOther,
            this.label17,
            this.txtInstEmail,
            this.txtInstPerson,
            this.label18,
            this.txtInstPhone,
            this.lblOmfHead,
            this.chkWholeAnl,
            this.chkPartAnl,
            this.lblKurs,
            this.chkNewAnl,
            this.label19,
            this.label21,
            this.label22,
            this.chkOther2,
            this.txtInstallationDesignBasisDescription1,
            this.label24,
            this.txtInstallationWorkDescription1,
            this.chkAnlUtv,
            this.chkNek400,
            this.txtNekUtgave,
            this.label23,
            this.txtTypeAnl,
            this.picTorletraMember,
            this.lblTorletraMemberTxt,
            this.label25,
            this.label26,
            this.label27,
            this.label28,
            this.label29,
            this.txtResponsibleContractorName1,
            this.txtSignedDate1,
            this.textBox1,
            this.label30,
            this.lblNotTorletraMemberTxt,
            this.txtEdokNr});
			this.detail.Height = 8.336805F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Rubrik1,
            this.Rubrik0,
            this.bmpTorletra1,
            this.bmpFirma,
            this.label11});
			this.pageHeader.Height = 1.164469F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.reportInfo1,
            this.bmp5SLogo,
            this.txtVersion,
            this.txtFebdokDate,
            this.line1,
            this.txt5sVer,
            this.textBox36,
            this.bmpFebdokLogo,
            this.textBox6,
            this.textBox9,
            this.txtPageNo});
			this.pageFooter.Height = 0.46875F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// groupHeader1
			// 
			this.groupHeader1.DataField = "Name";
			this.groupHeader1.Height = 0F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanShrink = true;
			this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtInstallationWorkDescriptionAnnex1,
            this.pageBreak1_Tecnical,
            this.txtInstallationOtherTechnicalDescription});
			this.groupFooter1.Height = 2.260417F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
			this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
			this.groupFooter1.BeforePrint += new System.EventHandler(this.groupFooter1_BeforePrint);
			// 
			// fPageStart
			// 
			this.fPageStart.DefaultValue = null;
			this.fPageStart.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Int32;
			this.fPageStart.Formula = null;
			this.fPageStart.Name = "fPageStart";
			this.fPageStart.Tag = null;
			// 
			// Rpt18_A4p
			// 
			this.MasterReport = false;
			this.CalculatedFields.Add(this.fPageStart);
			xmlDataSource1.FileURL = "C:\\Solledex\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type18.xml";
			xmlDataSource1.RecordsetPattern = "//StatementOfConformance";
			this.DataSource = xmlDataSource1;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.39375F;
			this.PageSettings.Margins.Left = 0.7875F;
			this.PageSettings.Margins.Right = 0.39375F;
			this.PageSettings.Margins.Top = 0.39375F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 7.0315F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 204", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.Rpt18_A4p_FetchData);
			this.ReportStart += new System.EventHandler(this.Rpt18_A4p_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAnlChange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrPerson)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPerson)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrPonr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrTel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCtrMail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCtrEpost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOrdNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrdreNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnlFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstStreetNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBokstav)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPerson)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustStreet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOwner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOther)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPerson)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOmfHead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWholeAnl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPartAnl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKurs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNewAnl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOther2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstallationDesignBasisDescription1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstallationWorkDescription1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAnlUtv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNek400)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNekUtgave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTypeAnl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTorletraMember)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTorletraMemberTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResponsibleContractorName1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignedDate1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstallationWorkDescriptionAnnex1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Rubrik1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Rubrik0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpTorletra1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmp5SLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFebdokDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt5sVer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFebdokLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotTorletraMemberTxt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInstallationOtherTechnicalDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdokNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Label Rubrik1;
		private GrapeCity.ActiveReports.SectionReportModel.Label Rubrik0;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpTorletra1;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrName;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrPerson;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPerson;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrStreet;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrPonr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrCity;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrTel;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblCtrMail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrPhone;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCtrEpost;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblOrdNo;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrdreNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblAnlFirma;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstName;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustNo;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox27;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstStreetNumber;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox29;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBokstav;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox31;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmp5SLogo;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVersion;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFebdokDate;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt5sVer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox36;
		private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFebdokLogo;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		private GrapeCity.ActiveReports.SectionReportModel.Label label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPerson;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustCity;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPhone;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustEmail;
		private GrapeCity.ActiveReports.SectionReportModel.Label label16;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOwner;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkUser;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOther;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		private GrapeCity.ActiveReports.SectionReportModel.Label label17;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPhone;
		private GrapeCity.ActiveReports.SectionReportModel.Label label18;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstEmail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstPerson;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblOmfHead;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkWholeAnl;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkPartAnl;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblKurs;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkNewAnl;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAnlUtv;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkAnlChange;
		private GrapeCity.ActiveReports.SectionReportModel.Label label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label label22;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkNek400;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNekUtgave;
		private GrapeCity.ActiveReports.SectionReportModel.Label label23;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTypeAnl;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox chkOther2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationDesignBasisDescription1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label24;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationWorkDescription1;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picTorletraMember;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTorletraMemberTxt;
		private GrapeCity.ActiveReports.SectionReportModel.Label label25;
		private GrapeCity.ActiveReports.SectionReportModel.Label label26;
		private GrapeCity.ActiveReports.SectionReportModel.Label label27;
		private GrapeCity.ActiveReports.SectionReportModel.Label label28;
		private GrapeCity.ActiveReports.SectionReportModel.Label label29;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResponsibleContractorName1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSignedDate1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationWorkDescriptionAnnex1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label30;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblNotTorletraMemberTxt;
		private GrapeCity.ActiveReports.Data.Field fPageStart;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNo;
		private GrapeCity.ActiveReports.SectionReportModel.PageBreak pageBreak1_Tecnical;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInstallationOtherTechnicalDescription;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEdokNr;
	}
}
