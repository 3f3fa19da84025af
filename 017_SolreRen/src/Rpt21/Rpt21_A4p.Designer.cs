namespace SolreRen.Rpt21
{
    partial class Rpt21_A4p
    {
        private void InitializeComponent()
        {
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkMeldNetEier = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkMeldEltilsyn = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtANLEGGSID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtUNDERSKR_ELENTR_FERDIGMELD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDATO_UNDERSKR_FERDIGMELD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKUNDE_ORGNR1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCustAdress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label71 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtKUNDE_ADRESSE1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label70 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtKUNDE_NAVN1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label69 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label67 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkMoreAnl_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkStrTrafo_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkNewMaler_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkSamk_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label65 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkPlomb_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtMAALERID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label64 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label63 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label62 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label61 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label60 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label44 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtUpplysningarNs = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label55 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkNettstasjon_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkBer_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chk400V = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkIT = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk230V = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label54 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtUpplysningar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFaseAmp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkInst_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkNett_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label53 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkTNS = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label45 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkOnskes_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkCU_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkErlagt_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAL_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtTypeDim = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkSkinne_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkLuftledning_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkJordkabel_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtInstAdressMulti = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkBruks_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkArbMalepkt_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkEndr_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkMidlert_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkNyanl_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkNyInst_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCtrAdress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNetAdress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtOwnerAdress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox38 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox37 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkUtstyr_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label43 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkEnt_2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label46 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox34 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label47 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label48 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtOvEr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOvBlir = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label49 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label50 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSikrEr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSikrBlir = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label51 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label52 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDATO_UNDERSKR_ELENTR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUNDERSKR_ELENTR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkStd_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkTT = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkTNCS = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox42 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtIjordIt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkStolpe_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkSkap_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox44 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkJord_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkJordkabel_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkLuftledning_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkSkinne_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label56 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTypeDimNs = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkAL_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkCU_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkErlagt_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkOnskes_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.textBox45 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label57 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkInv_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkAvsl_3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtUNDERSKR_NETTEIER = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDATO_UNDERSKR_NETTEIER = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label58 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label59 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtMLR_PLASSERING_FERDIGMELD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDATO_OENSKES_UTFOERT1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNETTEIER_SAKSBEH1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chkYes_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkNo_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkProv_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkDemont_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk1Fas_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chk3Fas_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkTrafo_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtANL_SAMKOBL_MLR_ID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStromTrafo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label66 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtMERKNAD_FERDIGMELD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label68 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label72 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtKUNDE_TELEFONNR1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKUNDE_MOBILNR1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label73 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chkTillk_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkFrakop_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chkTo3Fas_4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label74 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDato4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSign4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeldNetEier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeldEltilsyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtANLEGGSID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNDERSKR_ELENTR_FERDIGMELD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDATO_UNDERSKR_FERDIGMELD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKUNDE_ORGNR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKUNDE_ADRESSE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKUNDE_NAVN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMoreAnl_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStrTrafo_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewMaler_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSamk_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlomb_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMAALERID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpplysningarNs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNettstasjon_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBer_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk400V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk230V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpplysningar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaseAmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInst_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNett_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTNS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnskes_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCU_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErlagt_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAL_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkinne_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLuftledning_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJordkabel_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstAdressMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBruks_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArbMalepkt_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndr_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMidlert_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNyanl_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNyInst_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtrAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtstyr_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnt_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOvEr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOvBlir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSikrEr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSikrBlir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDATO_UNDERSKR_ELENTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNDERSKR_ELENTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStd_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTNCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIjordIt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStolpe_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkap_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJord_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJordkabel_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLuftledning_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkinne_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeDimNs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAL_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCU_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErlagt_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnskes_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInv_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvsl_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNDERSKR_NETTEIER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDATO_UNDERSKR_NETTEIER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMLR_PLASSERING_FERDIGMELD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDATO_OENSKES_UTFOERT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNETTEIER_SAKSBEH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYes_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNo_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProv_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDemont_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk1Fas_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk3Fas_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrafo_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtANL_SAMKOBL_MLR_ID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStromTrafo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMERKNAD_FERDIGMELD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKUNDE_TELEFONNR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKUNDE_MOBILNR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTillk_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFrakop_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTo3Fas_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDato4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSign4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.chkMeldNetEier,
            this.textBox2,
            this.chkMeldEltilsyn,
            this.label1,
            this.label2,
            this.textBox3,
            this.label3,
            this.textBox4,
            this.label4,
            this.label6,
            this.textBox5,
            this.textBox6,
            this.txtInstId,
            this.textBox8,
            this.txtANLEGGSID,
            this.label5,
            this.line1});
            this.pageHeader.Height = 0.6181102F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // textBox1
            // 
            this.textBox1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Height = 0.3937008F;
            this.textBox1.Left = 0F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "vertical-align: top; font-size: 12pt; ddo-char-set: 0; color: Black; font-weight:" +
    " bold";
            this.textBox1.Text = "MELDING OM\r\nINSTALLASJONSARBEID";
            this.textBox1.Top = -3.72529E-09F;
            this.textBox1.Width = 2.5F;
            // 
            // chkMeldNetEier
            // 
            this.chkMeldNetEier.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkMeldNetEier.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkMeldNetEier.Height = 0.2F;
            this.chkMeldNetEier.Left = 0.5314961F;
            this.chkMeldNetEier.Name = "chkMeldNetEier";
            this.chkMeldNetEier.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkMeldNetEier.Text = "Nettselskap";
            this.chkMeldNetEier.Top = 0.3937008F;
            this.chkMeldNetEier.Width = 0.8543308F;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 0F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.textBox2.Text = "Melding til:";
            this.textBox2.Top = 0.3937008F;
            this.textBox2.Width = 0.5314961F;
            // 
            // chkMeldEltilsyn
            // 
            this.chkMeldEltilsyn.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkMeldEltilsyn.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.chkMeldEltilsyn.Height = 0.2F;
            this.chkMeldEltilsyn.Left = 1.385827F;
            this.chkMeldEltilsyn.Name = "chkMeldEltilsyn";
            this.chkMeldEltilsyn.Style = "font-size: 6pt; ddo-char-set: 1";
            this.chkMeldEltilsyn.Text = " Det lokale eltilsyn";
            this.chkMeldEltilsyn.Top = 0.3937008F;
            this.chkMeldEltilsyn.Width = 1.114173F;
            // 
            // label1
            // 
            this.label1.Angle = 900;
            this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Height = 0.5937008F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.5F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label1.Text = "Netselskaps\r\nreferanse";
            this.label1.Top = 0F;
            this.label1.Width = 0.2519685F;
            // 
            // label2
            // 
            this.label2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.1220472F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.751969F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label2.Text = "Nettstasjon";
            this.label2.Top = 0F;
            this.label2.Width = 1.496063F;
            // 
            // textBox3
            // 
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.CanGrow = false;
            this.textBox3.DataField = "../NETTSTASJON_ID";
            this.textBox3.Height = 0.1653543F;
            this.textBox3.Left = 2.751969F;
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "white-space: nowrap";
            this.textBox3.Text = "../NETTSTASJON_ID";
            this.textBox3.Top = 0.1220472F;
            this.textBox3.Width = 1.496063F;
            // 
            // label3
            // 
            this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.1220472F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.751969F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label3.Text = "Målernr.";
            this.label3.Top = 0.2874016F;
            this.label3.Width = 1.496063F;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/MAALER_ID";
            this.textBox4.Height = 0.184252F;
            this.textBox4.Left = 2.751969F;
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "white-space: nowrap";
            this.textBox4.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/MAALER_ID";
            this.textBox4.Top = 0.4094489F;
            this.textBox4.Width = 1.496063F;
            // 
            // label4
            // 
            this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.1220472F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.248032F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label4.Text = "Dato mottatt";
            this.label4.Top = 0F;
            this.label4.Width = 1.496063F;
            // 
            // label6
            // 
            this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Height = 0.1220472F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.248032F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label6.Text = "Installasjons-/anleggsnr";
            this.label6.Top = 0.2874016F;
            this.label6.Width = 2.773229F;
            // 
            // textBox5
            // 
            this.textBox5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.CanGrow = false;
            this.textBox5.DataField = "../../MOA_SOKNAD/DATO_MOTTATT";
            this.textBox5.Height = 0.1614173F;
            this.textBox5.Left = 4.248032F;
            this.textBox5.MultiLine = false;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "white-space: nowrap";
            this.textBox5.Text = "../../MOA_SOKNAD/DATO_MOTTATT";
            this.textBox5.Top = 0.1259843F;
            this.textBox5.Width = 1.496063F;
            // 
            // textBox6
            // 
            this.textBox6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.CanGrow = false;
            this.textBox6.DataField = "../../MOA_SOKNAD/REFNR_NETTEIER";
            this.textBox6.Height = 0.1614173F;
            this.textBox6.Left = 5.744095F;
            this.textBox6.MultiLine = false;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "white-space: nowrap";
            this.textBox6.Text = "../../MOA_SOKNAD/REFNR_NETTEIER";
            this.textBox6.Top = 0.1259843F;
            this.textBox6.Width = 1.277166F;
            // 
            // txtInstId
            // 
            this.txtInstId.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstId.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtInstId.CanGrow = false;
            this.txtInstId.DataField = "../../MOA_INSTALLASJON/INSTALLASJONSID";
            this.txtInstId.Height = 0.184252F;
            this.txtInstId.Left = 4.248032F;
            this.txtInstId.MultiLine = false;
            this.txtInstId.Name = "txtInstId";
            this.txtInstId.Style = "white-space: nowrap";
            this.txtInstId.Text = "../../MOA_INSTALLASJON/INSTALLASJONSID";
            this.txtInstId.Top = 0.4094489F;
            this.txtInstId.Width = 1.417323F;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.CanGrow = false;
            this.textBox8.Height = 0.184252F;
            this.textBox8.Left = 5.665354F;
            this.textBox8.MultiLine = false;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "text-align: center; white-space: nowrap";
            this.textBox8.Text = "/";
            this.textBox8.Top = 0.4094489F;
            this.textBox8.Width = 0.1354337F;
            // 
            // txtANLEGGSID
            // 
            this.txtANLEGGSID.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtANLEGGSID.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtANLEGGSID.CanGrow = false;
            this.txtANLEGGSID.DataField = "../../MOA_INSTALLASJON/MOA_ANLEGG/ANLEGGSID";
            this.txtANLEGGSID.Height = 0.1850394F;
            this.txtANLEGGSID.Left = 5.800787F;
            this.txtANLEGGSID.MultiLine = false;
            this.txtANLEGGSID.Name = "txtANLEGGSID";
            this.txtANLEGGSID.Style = "white-space: nowrap";
            this.txtANLEGGSID.Text = "../../MOA_INSTALLASJON/MOA_ANLEGG/ANLEGGSID";
            this.txtANLEGGSID.Top = 0.4094489F;
            this.txtANLEGGSID.Width = 1.220472F;
            // 
            // label5
            // 
            this.label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Height = 0.1220472F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.744095F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 6pt; ddo-char-set: 1";
            this.label5.Text = "Ref. nr.";
            this.label5.Top = 0F;
            this.label5.Width = 1.277166F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.6133859F;
            this.line1.Width = 7.02126F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.02126F;
            this.line1.Y1 = 0.6133859F;
            this.line1.Y2 = 0.6133859F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtUNDERSKR_ELENTR_FERDIGMELD1,
            this.txtDATO_UNDERSKR_FERDIGMELD1,
            this.txtKUNDE_ORGNR1,
            this.txtCustAdress,
            this.label71,
            this.txtKUNDE_ADRESSE1,
            this.label70,
            this.txtKUNDE_NAVN1,
            this.label69,
            this.label67,
            this.chkMoreAnl_4,
            this.chkStrTrafo_4,
            this.chkNewMaler_4,
            this.chkSamk_4,
            this.label65,
            this.chkPlomb_4,
            this.txtMAALERID1,
            this.label64,
            this.label63,
            this.label62,
            this.label61,
            this.label60,
            this.label44,
            this.txtUpplysningarNs,
            this.label55,
            this.chkNettstasjon_3,
            this.chkBer_3,
            this.textBox43,
            this.chk400V,
            this.chkIT,
            this.chk230V,
            this.label54,
            this.txtUpplysningar,
            this.label27,
            this.txtFaseAmp,
            this.chkInst_3,
            this.chkNett_3,
            this.label53,
            this.chkTNS,
            this.label35,
            this.label45,
            this.label38,
            this.chkOnskes_2,
            this.chkCU_2,
            this.chkErlagt_2,
            this.chkAL_2,
            this.txtTypeDim,
            this.label39,
            this.chkSkinne_2,
            this.chkLuftledning_2,
            this.chkJordkabel_2,
            this.label37,
            this.textBox21,
            this.textBox32,
            this.txtInstAdressMulti,
            this.label36,
            this.textBox30,
            this.label33,
            this.label34,
            this.textBox29,
            this.textBox28,
            this.textBox27,
            this.textBox26,
            this.textBox25,
            this.textBox24,
            this.textBox23,
            this.label32,
            this.label31,
            this.textBox22,
            this.textBox20,
            this.label30,
            this.textBox19,
            this.label29,
            this.textBox18,
            this.label19,
            this.textBox17,
            this.label28,
            this.textBox16,
            this.textBox15,
            this.label17,
            this.chkBruks_2,
            this.chkArbMalepkt_2,
            this.chkEndr_2,
            this.chkMidlert_2,
            this.chkNyanl_2,
            this.chkNyInst_2,
            this.label7,
            this.label8,
            this.line2,
            this.textBox7,
            this.label9,
            this.textBox10,
            this.label10,
            this.txtCtrAdress,
            this.label11,
            this.textBox11,
            this.label12,
            this.textBox12,
            this.label13,
            this.txtNetAdress,
            this.label14,
            this.textBox13,
            this.label15,
            this.textBox14,
            this.label16,
            this.txtOwnerAdress,
            this.label18,
            this.label20,
            this.label21,
            this.label22,
            this.label23,
            this.label24,
            this.label25,
            this.label26,
            this.line3,
            this.line4,
            this.label40,
            this.label41,
            this.label42,
            this.textBox36,
            this.textBox38,
            this.textBox39,
            this.textBox37,
            this.textBox33,
            this.chkUtstyr_2,
            this.label43,
            this.chkEnt_2,
            this.label46,
            this.textBox34,
            this.label47,
            this.label48,
            this.txtOvEr,
            this.txtOvBlir,
            this.label49,
            this.label50,
            this.txtSikrEr,
            this.txtSikrBlir,
            this.label51,
            this.label52,
            this.txtDATO_UNDERSKR_ELENTR,
            this.txtUNDERSKR_ELENTR,
            this.chkStd_3,
            this.chkTT,
            this.chkTNCS,
            this.textBox42,
            this.textBox41,
            this.line5,
            this.txtIjordIt,
            this.chkStolpe_3,
            this.chkSkap_3,
            this.textBox44,
            this.chkJord_3,
            this.chkJordkabel_3,
            this.chkLuftledning_3,
            this.chkSkinne_3,
            this.label56,
            this.txtTypeDimNs,
            this.chkAL_3,
            this.chkCU_3,
            this.chkErlagt_3,
            this.chkOnskes_3,
            this.textBox45,
            this.label57,
            this.chkInv_3,
            this.chkAvsl_3,
            this.line6,
            this.txtUNDERSKR_NETTEIER,
            this.txtDATO_UNDERSKR_NETTEIER,
            this.label58,
            this.label59,
            this.txtMLR_PLASSERING_FERDIGMELD1,
            this.txtDATO_OENSKES_UTFOERT1,
            this.txtNETTEIER_SAKSBEH1,
            this.chkYes_4,
            this.chkNo_4,
            this.chkProv_4,
            this.chkDemont_4,
            this.chk1Fas_4,
            this.chk3Fas_4,
            this.chkTrafo_4,
            this.txtANL_SAMKOBL_MLR_ID1,
            this.txtStromTrafo,
            this.label66,
            this.txtMERKNAD_FERDIGMELD1,
            this.label68,
            this.label72,
            this.txtKUNDE_TELEFONNR1,
            this.txtKUNDE_MOBILNR1,
            this.label73,
            this.chkTillk_4,
            this.chkFrakop_4,
            this.chkTo3Fas_4,
            this.label74,
            this.lblDato4,
            this.lblSign4,
            this.crossSectionBox1});
            this.groupHeader1.DataField = "ANL_ID_ELENTR";
            this.groupHeader1.Height = 9.766257F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // txtUNDERSKR_ELENTR_FERDIGMELD1
            // 
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.CanGrow = false;
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.DataField = "UNDERSKR_ELENTR_FERDIGMELD";
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.Height = 0.2606297F;
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.Left = 5.284646F;
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.MultiLine = false;
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.Name = "txtUNDERSKR_ELENTR_FERDIGMELD1";
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.Style = "white-space: nowrap; vertical-align: bottom; font-size: 8pt; ddo-char-set: 1";
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.Text = "txtUNDERSKR_ELENTR_FERDIGMELD1";
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.Top = 9.313387F;
            this.txtUNDERSKR_ELENTR_FERDIGMELD1.Width = 1.726378F;
            // 
            // txtDATO_UNDERSKR_FERDIGMELD1
            // 
            this.txtDATO_UNDERSKR_FERDIGMELD1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDATO_UNDERSKR_FERDIGMELD1.CanGrow = false;
            this.txtDATO_UNDERSKR_FERDIGMELD1.DataField = "DATO_UNDERSKR_FERDIGMELD";
            this.txtDATO_UNDERSKR_FERDIGMELD1.Height = 0.2606298F;
            this.txtDATO_UNDERSKR_FERDIGMELD1.Left = 4.543307F;
            this.txtDATO_UNDERSKR_FERDIGMELD1.MultiLine = false;
            this.txtDATO_UNDERSKR_FERDIGMELD1.Name = "txtDATO_UNDERSKR_FERDIGMELD1";
            this.txtDATO_UNDERSKR_FERDIGMELD1.Style = "white-space: nowrap; vertical-align: bottom; font-size: 8pt; ddo-char-set: 1";
            this.txtDATO_UNDERSKR_FERDIGMELD1.Text = "txtDATO_UNDERSKR_FERDIGMELD1";
            this.txtDATO_UNDERSKR_FERDIGMELD1.Top = 9.313387F;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
