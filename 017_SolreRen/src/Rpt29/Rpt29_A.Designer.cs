namespace SolreRen.Rpt29
{
    /// <summary>
    /// Summary description for Rpt29_A.
    /// </summary>
    partial class Rpt29_A
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt29_A));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.bmpTorletra1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEdokNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.bmpTorletra1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdokNr)).BeginInit();
            // 
            // bmpTorletra1
            // 
            resources.ApplyResources(this.bmpTorletra1, "bmpTorletra1");
            this.bmpTorletra1.ImageData = ((System.IO.Stream)(resources.GetObject("bmpTorletra1.ImageData")));
            this.bmpTorletra1.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpTorletra1.Name = "bmpTorletra1";
            this.bmpTorletra1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = ((System.IO.Stream)(resources.GetObject("bmpFirma.ImageData")));
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // textBox17
            // 
            this.textBox17.CanGrow = false;
            this.textBox17.DataField = "../../CheckListReportLayout/CheckListTitle";
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.MultiLine = false;
            this.textBox17.Name = "textBox17";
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
            this.txtCtrName.DataField = "../../../ProjectData/Contractor/Name";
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
            this.txtCtrPerson.DataField = "../../../ProjectData/Contractor/ContactPersonName";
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
            this.txtCtrStreet.DataField = "../../../ProjectData/Contractor/StreetAddress";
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
            this.txtCtrPhone.DataField = "../../../ProjectData/Contractor/PhoneNumber";
            resources.ApplyResources(this.txtCtrPhone, "txtCtrPhone");
            this.txtCtrPhone.Name = "txtCtrPhone";
            // 
            // txtCtrEpost
            // 
            this.txtCtrEpost.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrEpost.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrEpost.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCtrEpost.CanGrow = false;
            this.txtCtrEpost.DataField = "../../../ProjectData/Contractor/EmailAddress";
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
            this.txtOrdreNr.DataField = "../../../ProjectData/Installation/OrderID";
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
            this.txtInstName.DataField = "../../../ProjectData/Installation/AddressName";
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
            this.txtCustNo.DataField = "../../../ProjectData/Customer/ContractorCustomerID";
            resources.ApplyResources(this.txtCustNo, "txtCustNo");
            this.txtCustNo.MultiLine = false;
            this.txtCustNo.Name = "txtCustNo";
            // 
            // txtInstStreet
            // 
            this.txtInstStreet.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstStreet.CanGrow = false;
            this.txtInstStreet.DataField = "../../../ProjectData/Installation/StreetName";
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
            this.txtInstStreetNumber.DataField = "../../../ProjectData/Installation/StreetNumber";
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
            this.txtBokstav.DataField = "../../../ProjectData/Installation/StreetSubNumber";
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
            this.txtCustPerson.DataField = "../../../ProjectData/Customer/ContactPersonName";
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
            this.txtCustName.DataField = "../../../ProjectData/Customer/Name";
            resources.ApplyResources(this.txtCustName, "txtCustName");
            this.txtCustName.MultiLine = false;
            this.txtCustName.Name = "txtCustName";
            // 
            // txtCustEmail
            // 
            this.txtCustEmail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustEmail.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustEmail.CanGrow = false;
            this.txtCustEmail.DataField = "../../../ProjectData/Customer/EmailAddress";
            resources.ApplyResources(this.txtCustEmail, "txtCustEmail");
            this.txtCustEmail.MultiLine = false;
            this.txtCustEmail.Name = "txtCustEmail";
            // 
            // txtCustPhone
            // 
            this.txtCustPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustPhone.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCustPhone.CanGrow = false;
            this.txtCustPhone.DataField = "../../../ProjectData/Customer/PhoneNumber";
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
            this.txtCustStreet.DataField = "../../../ProjectData/Customer/StreetAddress";
            resources.ApplyResources(this.txtCustStreet, "txtCustStreet");
            this.txtCustStreet.MultiLine = false;
            this.txtCustStreet.Name = "txtCustStreet";
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "../../CheckListReportLayout/CheckListSubTitle";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "../../CheckListReportLayout/CheckListSubTitle2";
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            // 
            // txtEdokNr
            // 
            this.txtEdokNr.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEdokNr.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEdokNr.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEdokNr.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEdokNr.CanGrow = false;
            this.txtEdokNr.DataField = "../../../ProjectData/Installation/EdokNumber";
            resources.ApplyResources(this.txtEdokNr, "txtEdokNr");
            this.txtEdokNr.MultiLine = false;
            this.txtEdokNr.Name = "txtEdokNr";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.bmpTorletra1,
            this.bmpFirma,
            this.textBox17,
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
            this.textBox1,
            this.textBox2,
            this.txtEdokNr});
            this.detail.Height = 4.015748F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // Rpt29_A
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "C:\\Solledex\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\FebDok_Dokuments_XML\\FEBDOK_DocumentXML_Type29.xml";
            xmlDataSource1.RecordsetPattern = "//Check";
            base.DataSource = xmlDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.033072F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.bmpTorletra1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdokNr)).EndInit();
        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpTorletra1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture bmpFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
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
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPerson;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustEmail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCustStreet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEdokNr;
    }
}
