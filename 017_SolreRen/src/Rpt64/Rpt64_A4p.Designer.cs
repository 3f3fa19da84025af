using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt64
{
    public partial class Rpt64_A4p
    {
        private Detail detail;
        private Label label_Manufacturer;
        private TextBox txtManufacturer;
        private Label lbl_Head1;
        private PageHeader pageHeader;
        private Label LblHeadTxt;
        private PageFooter pageFooter;
        private Shape shape6;
        private Shape shape5;
        private Shape shape8;
        private Shape shape7;
        private Shape shape2;
        private Picture bmpFebdokLogo;
        private Picture bmpFirma;
        private ReportInfo reportInfo1;
        private TextBox txtDesc;
        private TextBox txtFebdokVersion;
        private TextBox txtFebdokDate;
        private Shape shape9;
        private ReportInfo reportInfoPage;
        private ReportInfo reportInfoPageCount;
        private Shape shape1;
        private TextBox txtCtrDep;
        private TextBox txtCtrPhone;
        private TextBox txtCtrPostalCity;
        private TextBox txtCtrPostal;
        private TextBox txtCtrStreet;
        private TextBox txtCtrName;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label_CableTypeDescripton;
        private Label label_TypeOfCable;
        private Label label_CableTypeSpecification;
        private Label label_RatedVoltage;
        private Label label1;
        private Label label_NumberOfLiveConductors;
        private Label label_NumberOfCoresInCable;
        private Label label_CrossSectionalAreaLineConductors;
        private Label label_CrossSectionalAreaNConductor;
        private Label label_CableDiameter;
        private Label label_EquivalentConductorDiameter;
        private Label label_InsulationThickness;
        private Label label_ConductorCentreDistance;
        private Label label_DistanceToExternalPEConductor;
        private Label label_Capacitance;
        private RichTextBox rtf_R0N;
        private Label label_Rpos;
        private RichTextBox rtf_R0PE;
        private RichTextBox rtf_Rphph;
        private RichTextBox rtf_RphN;
        private RichTextBox rtf_RphPE;
        private RichTextBox rtf_RPE;
        private CheckBox chk_ObsoleteCable;
        private TextBox txtCableTypeDescripton;
        private TextBox txtTypeOfCable;
        private TextBox txtCableTypeSpecification;
        private TextBox txtRatedVoltage;
        private Label lbltxtRatedVoltage;
        private TextBox txtNumberOfLiveConductors;
        private TextBox txtNumberOfCoresInCable;
        private TextBox txtCrossSectionalAreaLineConductors;
        private TextBox txtConductorMaterialLineConductors;
        private TextBox txtCrossSectionalAreaNConductor;
        private TextBox txtConductorMaterialNConductor;
        private TextBox txtCableDiameter;
        private Label lblTxtCableDiameter;
        private TextBox txtEquivalentConductorDiameter;
        private Label lbltxtEquivalentConductorDiameter;
        private TextBox txtInsulationThickness;
        private Label lbltxtInsulationThickness;
        private TextBox txtConductorCentreDistance;
        private Label lbltxtConductorCentreDistance;
        private TextBox txtDistanceToExternalPEConductor;
        private Label lbltxtDistanceToExternalPEConductor;
        private TextBox txtCapacitance;
        private Label lbltxtCapacitance;
        private TextBox txtRpos;
        private Label lbltxtRpos;
        private TextBox txtR0N;
        private Label lbltxtR0N;
        private TextBox txtR0PE;
        private Label lbltxtR0PE;
        private TextBox txtRphph;
        private Label lbltxtRphph;
        private TextBox txtRphN;
        private Label lbltxtRphN;
        private TextBox txtRphPE;
        private Label lbltxtRphPE;
        private TextBox txtRPE;
        private Label lbltxtRPE;
        private Label lbl_LastModifiedDate;
        private TextBox txtLastModifiedDate;
        private Label lbl_CENELECcode;
        private TextBox txtCENELECcode;
        private Label lbl_Elnumber;
        private TextBox txtElnumber;
        private Label lbl_InsulationMaterial;
        private TextBox txtInsulationMaterial;
        private CheckBox chk_UsePVCTable;
        private Label lbl_MaxServiceTemperature;
        private TextBox txtMaxServiceTemperature;
        private RichTextBox rtf_MaxServiceTemperature;
        private Label lbl_MaxShortCircuitTemperature;
        private TextBox txtMaxShortCircuitTemperature;
        private RichTextBox rtf_MaxShortCircuitTemperature;
        private Label lbl_ConductorShaping;
        private TextBox txtConductorShaping;
        private Label lbl_CrossSectionalAreaPEConductor;
        private TextBox txtCrossSectionalAreaPEConductor;
        private Label lbl_ConductorMaterialPEConductor;
        private Label lbl_CrossSectionalAreaExternalPEConductor;
        private TextBox txtCrossSectionalAreaExternalPEConductor;
        private Label lbl_ConductorMaterialExternalPEConductor;
        private Label lbl_CrossSectionalAreaArmour;
        private TextBox txtCrossSectionalAreaArmour;
        private Label lbl_ArmourDiameter;
        private TextBox txtArmourDiameter;
        private Label lbltxt_ArmourDiameter;
        private Label lbl_ScreenDiameter;
        private TextBox txtScreenDiameter;
        private Label lbltxt_ScreenDiameter;
        private Label lbl_LineConductorG11;
        private TextBox txtLineConductorG11;
        private Label lbltxt_LineConductorG11;
        private Label lbl_NumberOfStrands;
        private TextBox txtNumberOfStrands;
        private Label lbl_Weight;
        private TextBox txtWeight;
        private Label lbltxt_Weight;
        private RichTextBox rtf_X0N;
        private TextBox txtFrequency_2;
        private TextBox txtX0N;
        private Label lbltxt_X0N;
        private RichTextBox rtf_Xpos;
        private TextBox txtFrequency_1;
        private TextBox txtXpos;
        private Label lbltxt_Xpos;
        private RichTextBox rtf_X0PE;
        private TextBox txtFrequency_3;
        private TextBox txtX0PE;
        private Label lbltxt_X0PE;
        private RichTextBox rtf_Xphph;
        private TextBox txtFrequency_4;
        private TextBox txtXphph;
        private Label lbltxt_Xphph;
        private RichTextBox rtf_XphN;
        private TextBox txtFrequency_5;
        private TextBox txtXphN;
        private Label lbltxt_XphN;
        private RichTextBox rtf_XphPE;
        private TextBox txtFrequency_6;
        private TextBox txtXphPE;
        private Label lbltxt_XphPE;
        private RichTextBox rtf_XPE;
        private TextBox txtFrequency_7;
        private TextBox txtXPE;
        private Label lbltxt_XPE;
        private Label lbl_txtCrossSectionalAreaPEConductor;
        private Label lbl_txtCrossSectionalAreaExternalPEConductor;
        private Label label_txtCrossSectionalAreaLineConductors;
        private Label label_txtCrossSectionalAreaNConductor;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rpt64_A4p));
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            this.label_Manufacturer = new Label();
            this.txtManufacturer = new TextBox();
            this.lbl_Head1 = new Label();
            this.label_CableTypeDescripton = new Label();
            this.label_TypeOfCable = new Label();
            this.label_CableTypeSpecification = new Label();
            this.label_RatedVoltage = new Label();
            this.label1 = new Label();
            this.label_NumberOfLiveConductors = new Label();
            this.label_NumberOfCoresInCable = new Label();
            this.label_CrossSectionalAreaLineConductors = new Label();
            this.label_CrossSectionalAreaNConductor = new Label();
            this.label_CableDiameter = new Label();
            this.label_EquivalentConductorDiameter = new Label();
            this.label_InsulationThickness = new Label();
            this.label_ConductorCentreDistance = new Label();
            this.label_DistanceToExternalPEConductor = new Label();
            this.label_Capacitance = new Label();
            this.rtf_R0N = new RichTextBox();
            this.label_Rpos = new Label();
            this.LblHeadTxt = new Label();
            this.shape6 = new Shape();
            this.shape5 = new Shape();
            this.shape8 = new Shape();
            this.shape7 = new Shape();
            this.shape2 = new Shape();
            this.bmpFebdokLogo = new Picture();
            this.bmpFirma = new Picture();
            this.reportInfo1 = new ReportInfo();
            this.txtDesc = new TextBox();
            this.txtFebdokVersion = new TextBox();
            this.txtFebdokDate = new TextBox();
            this.shape9 = new Shape();
            this.reportInfoPage = new ReportInfo();
            this.reportInfoPageCount = new ReportInfo();
            this.shape1 = new Shape();
            this.txtCtrDep = new TextBox();
            this.txtCtrPhone = new TextBox();
            this.txtCtrPostalCity = new TextBox();
            this.txtCtrPostal = new TextBox();
            this.txtCtrStreet = new TextBox();
            this.txtCtrName = new TextBox();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.rtf_R0PE = new RichTextBox();
            this.rtf_Rphph = new RichTextBox();
            this.rtf_RphN = new RichTextBox();
            this.rtf_RphPE = new RichTextBox();
            this.rtf_RPE = new RichTextBox();
            this.chk_ObsoleteCable = new CheckBox();
            this.txtCableTypeDescripton = new TextBox();
            this.txtTypeOfCable = new TextBox();
            this.txtCableTypeSpecification = new TextBox();
            this.txtRatedVoltage = new TextBox();
            this.lbltxtRatedVoltage = new Label();
            this.txtNumberOfLiveConductors = new TextBox();
            this.txtNumberOfCoresInCable = new TextBox();
            this.txtCrossSectionalAreaLineConductors = new TextBox();
            this.txtConductorMaterialLineConductors = new TextBox();
            this.txtCrossSectionalAreaNConductor = new TextBox();
            this.txtConductorMaterialNConductor = new TextBox();
            this.txtCableDiameter = new TextBox();
            this.lblTxtCableDiameter = new Label();
            this.txtEquivalentConductorDiameter = new TextBox();
            this.lbltxtEquivalentConductorDiameter = new Label();
            this.txtInsulationThickness = new TextBox();
            this.lbltxtInsulationThickness = new Label();
            this.txtConductorCentreDistance = new TextBox();
            this.lbltxtConductorCentreDistance = new Label();
            this.txtDistanceToExternalPEConductor = new TextBox();
            this.lbltxtDistanceToExternalPEConductor = new Label();
            this.txtCapacitance = new TextBox();
            this.lbltxtCapacitance = new Label();
            this.txtRpos = new TextBox();
            this.lbltxtRpos = new Label();
            this.txtR0N = new TextBox();
            this.lbltxtR0N = new Label();
            this.txtR0PE = new TextBox();
            this.lbltxtR0PE = new Label();
            this.txtRphph = new TextBox();
            this.lbltxtRphph = new Label();
            this.txtRphN = new TextBox();
            this.lbltxtRphN = new Label();
            this.txtRphPE = new TextBox();
            this.lbltxtRphPE = new Label();
            this.txtRPE = new TextBox();
            this.lbltxtRPE = new Label();
            this.lbl_LastModifiedDate = new Label();
            this.txtLastModifiedDate = new TextBox();
            this.lbl_CENELECcode = new Label();
            this.txtCENELECcode = new TextBox();
            this.lbl_Elnumber = new Label();
            this.txtElnumber = new TextBox();
            this.lbl_InsulationMaterial = new Label();
            this.txtInsulationMaterial = new TextBox();
            this.chk_UsePVCTable = new CheckBox();
            this.lbl_MaxServiceTemperature = new Label();
            this.txtMaxServiceTemperature = new TextBox();
            this.rtf_MaxServiceTemperature = new RichTextBox();
            this.lbl_MaxShortCircuitTemperature = new Label();
            this.txtMaxShortCircuitTemperature = new TextBox();
            this.rtf_MaxShortCircuitTemperature = new RichTextBox();
            this.lbl_ConductorShaping = new Label();
            this.txtConductorShaping = new TextBox();
            this.lbl_CrossSectionalAreaPEConductor = new Label();
            this.txtCrossSectionalAreaPEConductor = new TextBox();
            this.lbl_ConductorMaterialPEConductor = new Label();
            this.lbl_CrossSectionalAreaExternalPEConductor = new Label();
            this.txtCrossSectionalAreaExternalPEConductor = new TextBox();
            this.lbl_ConductorMaterialExternalPEConductor = new Label();
            this.lbl_CrossSectionalAreaArmour = new Label();
            this.txtCrossSectionalAreaArmour = new TextBox();
            this.lbl_ArmourDiameter = new Label();
            this.txtArmourDiameter = new TextBox();
            this.lbltxt_ArmourDiameter = new Label();
            this.lbl_ScreenDiameter = new Label();
            this.txtScreenDiameter = new TextBox();
            this.lbltxt_ScreenDiameter = new Label();
            this.lbl_LineConductorG11 = new Label();
            this.txtLineConductorG11 = new TextBox();
            this.lbltxt_LineConductorG11 = new Label();
            this.lbl_NumberOfStrands = new Label();
            this.txtNumberOfStrands = new TextBox();
            this.lbl_Weight = new Label();
            this.txtWeight = new TextBox();
            this.lbltxt_Weight = new Label();
            this.rtf_X0N = new RichTextBox();
            this.txtFrequency_2 = new TextBox();
            this.txtX0N = new TextBox();
            this.lbltxt_X0N = new Label();
            this.rtf_Xpos = new RichTextBox();
            this.txtFrequency_1 = new TextBox();
            this.txtXpos = new TextBox();
            this.lbltxt_Xpos = new Label();
            this.rtf_X0PE = new RichTextBox();
            this.txtFrequency_3 = new TextBox();
            this.txtX0PE = new TextBox();
            this.lbltxt_X0PE = new Label();
            this.rtf_Xphph = new RichTextBox();
            this.txtFrequency_4 = new TextBox();
            this.txtXphph = new TextBox();
            this.lbltxt_Xphph = new Label();
            this.rtf_XphN = new RichTextBox();
            this.txtFrequency_5 = new TextBox();
            this.txtXphN = new TextBox();
            this.lbltxt_XphN = new Label();
            this.rtf_XphPE = new RichTextBox();
            this.txtFrequency_6 = new TextBox();
            this.txtXphPE = new TextBox();
            this.lbltxt_XphPE = new Label();
            this.rtf_XPE = new RichTextBox();
            this.txtFrequency_7 = new TextBox();
            this.txtXPE = new TextBox();
            this.lbltxt_XPE = new Label();
            this.lbl_txtCrossSectionalAreaPEConductor = new Label();
            this.lbl_txtCrossSectionalAreaExternalPEConductor = new Label();
            this.label_txtCrossSectionalAreaLineConductors = new Label();
            this.label_txtCrossSectionalAreaNConductor = new Label();
            this.detail = new Detail();
            this.pageHeader = new PageHeader();
            this.pageFooter = new PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label_Manufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CableTypeDescripton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeOfCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CableTypeSpecification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NumberOfLiveConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NumberOfCoresInCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaLineConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaNConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CableDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_EquivalentConductorDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_InsulationThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ConductorCentreDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DistanceToExternalPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Capacitance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Rpos)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.chk_ObsoleteCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescripton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeOfCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeSpecification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRatedVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfLiveConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfCoresInCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaLineConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialLineConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaNConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialNConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTxtCableDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquivalentConductorDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtEquivalentConductorDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsulationThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtInsulationThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorCentreDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtConductorCentreDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanceToExternalPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtDistanceToExternalPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapacitance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtCapacitance)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CENELECcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCENELECcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Elnumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElnumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_InsulationMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsulationMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_UsePVCTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MaxServiceTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxServiceTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MaxShortCircuitTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxShortCircuitTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ConductorShaping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorShaping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CrossSectionalAreaPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ConductorMaterialPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CrossSectionalAreaExternalPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaExternalPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ConductorMaterialExternalPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CrossSectionalAreaArmour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaArmour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ArmourDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArmourDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_ArmourDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ScreenDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScreenDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_ScreenDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LineConductorG11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineConductorG11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_LineConductorG11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_NumberOfStrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfStrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_Weight)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_XPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_txtCrossSectionalAreaPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_txtCrossSectionalAreaExternalPEConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_txtCrossSectionalAreaLineConductors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_txtCrossSectionalAreaNConductor)).BeginInit();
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
            // label_CableTypeDescripton
            // 
            resources.ApplyResources(this.label_CableTypeDescripton, "label_CableTypeDescripton");
            this.label_CableTypeDescripton.Name = "label_CableTypeDescripton";
            // 
            // label_TypeOfCable
            // 
            resources.ApplyResources(this.label_TypeOfCable, "label_TypeOfCable");
            this.label_TypeOfCable.Name = "label_TypeOfCable";
            // 
            // label_CableTypeSpecification
            // 
            resources.ApplyResources(this.label_CableTypeSpecification, "label_CableTypeSpecification");
            this.label_CableTypeSpecification.Name = "label_CableTypeSpecification";
            // 
            // label_RatedVoltage
            // 
            resources.ApplyResources(this.label_RatedVoltage, "label_RatedVoltage");
            this.label_RatedVoltage.Name = "label_RatedVoltage";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label_NumberOfLiveConductors
            // 
            resources.ApplyResources(this.label_NumberOfLiveConductors, "label_NumberOfLiveConductors");
            this.label_NumberOfLiveConductors.Name = "label_NumberOfLiveConductors";
            // 
            // label_NumberOfCoresInCable
            // 
            resources.ApplyResources(this.label_NumberOfCoresInCable, "label_NumberOfCoresInCable");
            this.label_NumberOfCoresInCable.Name = "label_NumberOfCoresInCable";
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
            // label_CableDiameter
            // 
            resources.ApplyResources(this.label_CableDiameter, "label_CableDiameter");
            this.label_CableDiameter.Name = "label_CableDiameter";
            // 
            // label_EquivalentConductorDiameter
            // 
            resources.ApplyResources(this.label_EquivalentConductorDiameter, "label_EquivalentConductorDiameter");
            this.label_EquivalentConductorDiameter.Name = "label_EquivalentConductorDiameter";
            // 
            // label_InsulationThickness
            // 
            resources.ApplyResources(this.label_InsulationThickness, "label_InsulationThickness");
            this.label_InsulationThickness.Name = "label_InsulationThickness";
            // 
            // label_ConductorCentreDistance
            // 
            resources.ApplyResources(this.label_ConductorCentreDistance, "label_ConductorCentreDistance");
            this.label_ConductorCentreDistance.Name = "label_ConductorCentreDistance";
            // 
            // label_DistanceToExternalPEConductor
            // 
            resources.ApplyResources(this.label_DistanceToExternalPEConductor, "label_DistanceToExternalPEConductor");
            this.label_DistanceToExternalPEConductor.Name = "label_DistanceToExternalPEConductor";
            // 
            // label_Capacitance
            // 
            resources.ApplyResources(this.label_Capacitance, "label_Capacitance");
            this.label_Capacitance.Name = "label_Capacitance";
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
            this.bmpFebdokLogo.SizeMode = SizeModes.Zoom;
            // 
            // bmpFirma
            // 
            resources.ApplyResources(this.bmpFirma, "bmpFirma");
            this.bmpFirma.ImageData = null;
            this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.bmpFirma.Name = "bmpFirma";
            this.bmpFirma.SizeMode = SizeModes.Zoom;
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
            // rtf_RPE
            // 
            this.rtf_RPE.AutoReplaceFields = true;
            this.rtf_RPE.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_RPE, "rtf_RPE");
            this.rtf_RPE.Name = "rtf_RPE";
            // 
            // chk_ObsoleteCable
            // 
            resources.ApplyResources(this.chk_ObsoleteCable, "chk_ObsoleteCable");
            this.chk_ObsoleteCable.Name = "chk_ObsoleteCable";
            this.chk_ObsoleteCable.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // txtCableTypeDescripton
            // 
            this.txtCableTypeDescripton.CanGrow = false;
            resources.ApplyResources(this.txtCableTypeDescripton, "txtCableTypeDescripton");
            this.txtCableTypeDescripton.MultiLine = false;
            this.txtCableTypeDescripton.Name = "txtCableTypeDescripton";
            // 
            // txtTypeOfCable
            // 
            this.txtTypeOfCable.CanGrow = false;
            resources.ApplyResources(this.txtTypeOfCable, "txtTypeOfCable");
            this.txtTypeOfCable.MultiLine = false;
            this.txtTypeOfCable.Name = "txtTypeOfCable";
            // 
            // txtCableTypeSpecification
            // 
            this.txtCableTypeSpecification.CanGrow = false;
            resources.ApplyResources(this.txtCableTypeSpecification, "txtCableTypeSpecification");
            this.txtCableTypeSpecification.MultiLine = false;
            this.txtCableTypeSpecification.Name = "txtCableTypeSpecification";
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
            // txtNumberOfLiveConductors
            // 
            this.txtNumberOfLiveConductors.CanGrow = false;
            resources.ApplyResources(this.txtNumberOfLiveConductors, "txtNumberOfLiveConductors");
            this.txtNumberOfLiveConductors.MultiLine = false;
            this.txtNumberOfLiveConductors.Name = "txtNumberOfLiveConductors";
            // 
            // txtNumberOfCoresInCable
            // 
            this.txtNumberOfCoresInCable.CanGrow = false;
            resources.ApplyResources(this.txtNumberOfCoresInCable, "txtNumberOfCoresInCable");
            this.txtNumberOfCoresInCable.MultiLine = false;
            this.txtNumberOfCoresInCable.Name = "txtNumberOfCoresInCable";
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
            // txtConductorMaterialNConductor
            // 
            this.txtConductorMaterialNConductor.CanGrow = false;
            resources.ApplyResources(this.txtConductorMaterialNConductor, "txtConductorMaterialNConductor");
            this.txtConductorMaterialNConductor.MultiLine = false;
            this.txtConductorMaterialNConductor.Name = "txtConductorMaterialNConductor";
            // 
            // txtCableDiameter
            // 
            this.txtCableDiameter.CanGrow = false;
            resources.ApplyResources(this.txtCableDiameter, "txtCableDiameter");
            this.txtCableDiameter.MultiLine = false;
            this.txtCableDiameter.Name = "txtCableDiameter";
            // 
            // lblTxtCableDiameter
            // 
            resources.ApplyResources(this.lblTxtCableDiameter, "lblTxtCableDiameter");
            this.lblTxtCableDiameter.Name = "lblTxtCableDiameter";
            this.lblTxtCableDiameter.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtEquivalentConductorDiameter
            // 
            this.txtEquivalentConductorDiameter.CanGrow = false;
            resources.ApplyResources(this.txtEquivalentConductorDiameter, "txtEquivalentConductorDiameter");
            this.txtEquivalentConductorDiameter.MultiLine = false;
            this.txtEquivalentConductorDiameter.Name = "txtEquivalentConductorDiameter";
            // 
            // lbltxtEquivalentConductorDiameter
            // 
            resources.ApplyResources(this.lbltxtEquivalentConductorDiameter, "lbltxtEquivalentConductorDiameter");
            this.lbltxtEquivalentConductorDiameter.Name = "lbltxtEquivalentConductorDiameter";
            this.lbltxtEquivalentConductorDiameter.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtInsulationThickness
            // 
            this.txtInsulationThickness.CanGrow = false;
            resources.ApplyResources(this.txtInsulationThickness, "txtInsulationThickness");
            this.txtInsulationThickness.MultiLine = false;
            this.txtInsulationThickness.Name = "txtInsulationThickness";
            // 
            // lbltxtInsulationThickness
            // 
            resources.ApplyResources(this.lbltxtInsulationThickness, "lbltxtInsulationThickness");
            this.lbltxtInsulationThickness.Name = "lbltxtInsulationThickness";
            this.lbltxtInsulationThickness.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtConductorCentreDistance
            // 
            this.txtConductorCentreDistance.CanGrow = false;
            resources.ApplyResources(this.txtConductorCentreDistance, "txtConductorCentreDistance");
            this.txtConductorCentreDistance.MultiLine = false;
            this.txtConductorCentreDistance.Name = "txtConductorCentreDistance";
            // 
            // lbltxtConductorCentreDistance
            // 
            resources.ApplyResources(this.lbltxtConductorCentreDistance, "lbltxtConductorCentreDistance");
            this.lbltxtConductorCentreDistance.Name = "lbltxtConductorCentreDistance";
            this.lbltxtConductorCentreDistance.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtDistanceToExternalPEConductor
            // 
            this.txtDistanceToExternalPEConductor.CanGrow = false;
            resources.ApplyResources(this.txtDistanceToExternalPEConductor, "txtDistanceToExternalPEConductor");
            this.txtDistanceToExternalPEConductor.MultiLine = false;
            this.txtDistanceToExternalPEConductor.Name = "txtDistanceToExternalPEConductor";
            // 
            // lbltxtDistanceToExternalPEConductor
            // 
            resources.ApplyResources(this.lbltxtDistanceToExternalPEConductor, "lbltxtDistanceToExternalPEConductor");
            this.lbltxtDistanceToExternalPEConductor.Name = "lbltxtDistanceToExternalPEConductor";
            this.lbltxtDistanceToExternalPEConductor.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // txtCapacitance
            // 
            this.txtCapacitance.CanGrow = false;
            resources.ApplyResources(this.txtCapacitance, "txtCapacitance");
            this.txtCapacitance.MultiLine = false;
            this.txtCapacitance.Name = "txtCapacitance";
            // 
            // lbltxtCapacitance
            // 
            resources.ApplyResources(this.lbltxtCapacitance, "lbltxtCapacitance");
            this.lbltxtCapacitance.Name = "lbltxtCapacitance";
            this.lbltxtCapacitance.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // txtRPE
            // 
            this.txtRPE.CanGrow = false;
            resources.ApplyResources(this.txtRPE, "txtRPE");
            this.txtRPE.MultiLine = false;
            this.txtRPE.Name = "txtRPE";
            // 
            // lbltxtRPE
            // 
            resources.ApplyResources(this.lbltxtRPE, "lbltxtRPE");
            this.lbltxtRPE.Name = "lbltxtRPE";
            this.lbltxtRPE.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // lbl_CENELECcode
            // 
            resources.ApplyResources(this.lbl_CENELECcode, "lbl_CENELECcode");
            this.lbl_CENELECcode.Name = "lbl_CENELECcode";
            // 
            // txtCENELECcode
            // 
            this.txtCENELECcode.CanGrow = false;
            resources.ApplyResources(this.txtCENELECcode, "txtCENELECcode");
            this.txtCENELECcode.MultiLine = false;
            this.txtCENELECcode.Name = "txtCENELECcode";
            // 
            // lbl_Elnumber
            // 
            resources.ApplyResources(this.lbl_Elnumber, "lbl_Elnumber");
            this.lbl_Elnumber.Name = "lbl_Elnumber";
            // 
            // txtElnumber
            // 
            this.txtElnumber.CanGrow = false;
            resources.ApplyResources(this.txtElnumber, "txtElnumber");
            this.txtElnumber.MultiLine = false;
            this.txtElnumber.Name = "txtElnumber";
            // 
            // lbl_InsulationMaterial
            // 
            resources.ApplyResources(this.lbl_InsulationMaterial, "lbl_InsulationMaterial");
            this.lbl_InsulationMaterial.Name = "lbl_InsulationMaterial";
            // 
            // txtInsulationMaterial
            // 
            this.txtInsulationMaterial.CanGrow = false;
            resources.ApplyResources(this.txtInsulationMaterial, "txtInsulationMaterial");
            this.txtInsulationMaterial.MultiLine = false;
            this.txtInsulationMaterial.Name = "txtInsulationMaterial";
            // 
            // chk_UsePVCTable
            // 
            resources.ApplyResources(this.chk_UsePVCTable, "chk_UsePVCTable");
            this.chk_UsePVCTable.Name = "chk_UsePVCTable";
            this.chk_UsePVCTable.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            // 
            // lbl_MaxServiceTemperature
            // 
            resources.ApplyResources(this.lbl_MaxServiceTemperature, "lbl_MaxServiceTemperature");
            this.lbl_MaxServiceTemperature.Name = "lbl_MaxServiceTemperature";
            // 
            // txtMaxServiceTemperature
            // 
            this.txtMaxServiceTemperature.CanGrow = false;
            resources.ApplyResources(this.txtMaxServiceTemperature, "txtMaxServiceTemperature");
            this.txtMaxServiceTemperature.MultiLine = false;
            this.txtMaxServiceTemperature.Name = "txtMaxServiceTemperature";
            // 
            // rtf_MaxServiceTemperature
            // 
            this.rtf_MaxServiceTemperature.AutoReplaceFields = true;
            this.rtf_MaxServiceTemperature.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_MaxServiceTemperature, "rtf_MaxServiceTemperature");
            this.rtf_MaxServiceTemperature.Name = "rtf_MaxServiceTemperature";
            // 
            // lbl_MaxShortCircuitTemperature
            // 
            resources.ApplyResources(this.lbl_MaxShortCircuitTemperature, "lbl_MaxShortCircuitTemperature");
            this.lbl_MaxShortCircuitTemperature.Name = "lbl_MaxShortCircuitTemperature";
            // 
            // txtMaxShortCircuitTemperature
            // 
            this.txtMaxShortCircuitTemperature.CanGrow = false;
            resources.ApplyResources(this.txtMaxShortCircuitTemperature, "txtMaxShortCircuitTemperature");
            this.txtMaxShortCircuitTemperature.MultiLine = false;
            this.txtMaxShortCircuitTemperature.Name = "txtMaxShortCircuitTemperature";
            // 
            // rtf_MaxShortCircuitTemperature
            // 
            this.rtf_MaxShortCircuitTemperature.AutoReplaceFields = true;
            this.rtf_MaxShortCircuitTemperature.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_MaxShortCircuitTemperature, "rtf_MaxShortCircuitTemperature");
            this.rtf_MaxShortCircuitTemperature.Name = "rtf_MaxShortCircuitTemperature";
            // 
            // lbl_ConductorShaping
            // 
            resources.ApplyResources(this.lbl_ConductorShaping, "lbl_ConductorShaping");
            this.lbl_ConductorShaping.Name = "lbl_ConductorShaping";
            // 
            // txtConductorShaping
            // 
            this.txtConductorShaping.CanGrow = false;
            resources.ApplyResources(this.txtConductorShaping, "txtConductorShaping");
            this.txtConductorShaping.MultiLine = false;
            this.txtConductorShaping.Name = "txtConductorShaping";
            // 
            // lbl_CrossSectionalAreaPEConductor
            // 
            resources.ApplyResources(this.lbl_CrossSectionalAreaPEConductor, "lbl_CrossSectionalAreaPEConductor");
            this.lbl_CrossSectionalAreaPEConductor.Name = "lbl_CrossSectionalAreaPEConductor";
            // 
            // txtCrossSectionalAreaPEConductor
            // 
            this.txtCrossSectionalAreaPEConductor.CanGrow = false;
            resources.ApplyResources(this.txtCrossSectionalAreaPEConductor, "txtCrossSectionalAreaPEConductor");
            this.txtCrossSectionalAreaPEConductor.MultiLine = false;
            this.txtCrossSectionalAreaPEConductor.Name = "txtCrossSectionalAreaPEConductor";
            // 
            // lbl_ConductorMaterialPEConductor
            // 
            resources.ApplyResources(this.lbl_ConductorMaterialPEConductor, "lbl_ConductorMaterialPEConductor");
            this.lbl_ConductorMaterialPEConductor.Name = "lbl_ConductorMaterialPEConductor";
            this.lbl_ConductorMaterialPEConductor.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // lbl_CrossSectionalAreaExternalPEConductor
            // 
            resources.ApplyResources(this.lbl_CrossSectionalAreaExternalPEConductor, "lbl_CrossSectionalAreaExternalPEConductor");
            this.lbl_CrossSectionalAreaExternalPEConductor.Name = "lbl_CrossSectionalAreaExternalPEConductor";
            // 
            // txtCrossSectionalAreaExternalPEConductor
            // 
            this.txtCrossSectionalAreaExternalPEConductor.CanGrow = false;
            resources.ApplyResources(this.txtCrossSectionalAreaExternalPEConductor, "txtCrossSectionalAreaExternalPEConductor");
            this.txtCrossSectionalAreaExternalPEConductor.MultiLine = false;
            this.txtCrossSectionalAreaExternalPEConductor.Name = "txtCrossSectionalAreaExternalPEConductor";
            // 
            // lbl_ConductorMaterialExternalPEConductor
            // 
            resources.ApplyResources(this.lbl_ConductorMaterialExternalPEConductor, "lbl_ConductorMaterialExternalPEConductor");
            this.lbl_ConductorMaterialExternalPEConductor.Name = "lbl_ConductorMaterialExternalPEConductor";
            this.lbl_ConductorMaterialExternalPEConductor.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // lbl_CrossSectionalAreaArmour
            // 
            resources.ApplyResources(this.lbl_CrossSectionalAreaArmour, "lbl_CrossSectionalAreaArmour");
            this.lbl_CrossSectionalAreaArmour.Name = "lbl_CrossSectionalAreaArmour";
            // 
            // txtCrossSectionalAreaArmour
            // 
            this.txtCrossSectionalAreaArmour.CanGrow = false;
            resources.ApplyResources(this.txtCrossSectionalAreaArmour, "txtCrossSectionalAreaArmour");
            this.txtCrossSectionalAreaArmour.MultiLine = false;
            this.txtCrossSectionalAreaArmour.Name = "txtCrossSectionalAreaArmour";
            // 
            // lbl_ArmourDiameter
            // 
            resources.ApplyResources(this.lbl_ArmourDiameter, "lbl_ArmourDiameter");
            this.lbl_ArmourDiameter.Name = "lbl_ArmourDiameter";
            // 
            // txtArmourDiameter
            // 
            this.txtArmourDiameter.CanGrow = false;
            resources.ApplyResources(this.txtArmourDiameter, "txtArmourDiameter");
            this.txtArmourDiameter.MultiLine = false;
            this.txtArmourDiameter.Name = "txtArmourDiameter";
            // 
            // lbltxt_ArmourDiameter
            // 
            resources.ApplyResources(this.lbltxt_ArmourDiameter, "lbltxt_ArmourDiameter");
            this.lbltxt_ArmourDiameter.Name = "lbltxt_ArmourDiameter";
            this.lbltxt_ArmourDiameter.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // lbl_ScreenDiameter
            // 
            resources.ApplyResources(this.lbl_ScreenDiameter, "lbl_ScreenDiameter");
            this.lbl_ScreenDiameter.Name = "lbl_ScreenDiameter";
            // 
            // txtScreenDiameter
            // 
            this.txtScreenDiameter.CanGrow = false;
            resources.ApplyResources(this.txtScreenDiameter, "txtScreenDiameter");
            this.txtScreenDiameter.MultiLine = false;
            this.txtScreenDiameter.Name = "txtScreenDiameter";
            // 
            // lbltxt_ScreenDiameter
            // 
            resources.ApplyResources(this.lbltxt_ScreenDiameter, "lbltxt_ScreenDiameter");
            this.lbltxt_ScreenDiameter.Name = "lbltxt_ScreenDiameter";
            this.lbltxt_ScreenDiameter.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // lbl_LineConductorG11
            // 
            resources.ApplyResources(this.lbl_LineConductorG11, "lbl_LineConductorG11");
            this.lbl_LineConductorG11.Name = "lbl_LineConductorG11";
            // 
            // txtLineConductorG11
            // 
            this.txtLineConductorG11.CanGrow = false;
            resources.ApplyResources(this.txtLineConductorG11, "txtLineConductorG11");
            this.txtLineConductorG11.MultiLine = false;
            this.txtLineConductorG11.Name = "txtLineConductorG11";
            // 
            // lbltxt_LineConductorG11
            // 
            resources.ApplyResources(this.lbltxt_LineConductorG11, "lbltxt_LineConductorG11");
            this.lbltxt_LineConductorG11.Name = "lbltxt_LineConductorG11";
            this.lbltxt_LineConductorG11.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // lbl_NumberOfStrands
            // 
            resources.ApplyResources(this.lbl_NumberOfStrands, "lbl_NumberOfStrands");
            this.lbl_NumberOfStrands.Name = "lbl_NumberOfStrands";
            // 
            // txtNumberOfStrands
            // 
            this.txtNumberOfStrands.CanGrow = false;
            resources.ApplyResources(this.txtNumberOfStrands, "txtNumberOfStrands");
            this.txtNumberOfStrands.MultiLine = false;
            this.txtNumberOfStrands.Name = "txtNumberOfStrands";
            // 
            // lbl_Weight
            // 
            resources.ApplyResources(this.lbl_Weight, "lbl_Weight");
            this.lbl_Weight.Name = "lbl_Weight";
            // 
            // txtWeight
            // 
            this.txtWeight.CanGrow = false;
            resources.ApplyResources(this.txtWeight, "txtWeight");
            this.txtWeight.MultiLine = false;
            this.txtWeight.Name = "txtWeight";
            // 
            // lbltxt_Weight
            // 
            resources.ApplyResources(this.lbltxt_Weight, "lbltxt_Weight");
            this.lbltxt_Weight.Name = "lbltxt_Weight";
            this.lbltxt_Weight.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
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
            // rtf_XPE
            // 
            this.rtf_XPE.AutoReplaceFields = true;
            this.rtf_XPE.Font = new System.Drawing.Font("Arial", 10F);
            resources.ApplyResources(this.rtf_XPE, "rtf_XPE");
            this.rtf_XPE.Name = "rtf_XPE";
            // 
            // txtFrequency_7
            // 
            this.txtFrequency_7.CanGrow = false;
            resources.ApplyResources(this.txtFrequency_7, "txtFrequency_7");
            this.txtFrequency_7.MultiLine = false;
            this.txtFrequency_7.Name = "txtFrequency_7";
            // 
            // txtXPE
            // 
            this.txtXPE.CanGrow = false;
            resources.ApplyResources(this.txtXPE, "txtXPE");
            this.txtXPE.MultiLine = false;
            this.txtXPE.Name = "txtXPE";
            // 
            // lbltxt_XPE
            // 
            resources.ApplyResources(this.lbltxt_XPE, "lbltxt_XPE");
            this.lbltxt_XPE.Name = "lbltxt_XPE";
            this.lbltxt_XPE.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // lbl_txtCrossSectionalAreaPEConductor
            // 
            resources.ApplyResources(this.lbl_txtCrossSectionalAreaPEConductor, "lbl_txtCrossSectionalAreaPEConductor");
            this.lbl_txtCrossSectionalAreaPEConductor.Name = "lbl_txtCrossSectionalAreaPEConductor";
            this.lbl_txtCrossSectionalAreaPEConductor.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // lbl_txtCrossSectionalAreaExternalPEConductor
            // 
            resources.ApplyResources(this.lbl_txtCrossSectionalAreaExternalPEConductor, "lbl_txtCrossSectionalAreaExternalPEConductor");
            this.lbl_txtCrossSectionalAreaExternalPEConductor.Name = "lbl_txtCrossSectionalAreaExternalPEConductor";
            this.lbl_txtCrossSectionalAreaExternalPEConductor.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label_txtCrossSectionalAreaLineConductors
            // 
            resources.ApplyResources(this.label_txtCrossSectionalAreaLineConductors, "label_txtCrossSectionalAreaLineConductors");
            this.label_txtCrossSectionalAreaLineConductors.Name = "label_txtCrossSectionalAreaLineConductors";
            this.label_txtCrossSectionalAreaLineConductors.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // label_txtCrossSectionalAreaNConductor
            // 
            resources.ApplyResources(this.label_txtCrossSectionalAreaNConductor, "label_txtCrossSectionalAreaNConductor");
            this.label_txtCrossSectionalAreaNConductor.Name = "label_txtCrossSectionalAreaNConductor";
            this.label_txtCrossSectionalAreaNConductor.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new ARControl[] {
            this.label_Manufacturer,
            this.txtManufacturer,
            this.lbl_Head1,
            this.label_CableTypeDescripton,
            this.label_TypeOfCable,
            this.label_CableTypeSpecification,
            this.label_RatedVoltage,
            this.label1,
            this.label_NumberOfLiveConductors,
            this.label_NumberOfCoresInCable,
            this.label_CrossSectionalAreaLineConductors,
            this.label_CrossSectionalAreaNConductor,
            this.label_CableDiameter,
            this.label_EquivalentConductorDiameter,
            this.label_InsulationThickness,
            this.label_ConductorCentreDistance,
            this.label_DistanceToExternalPEConductor,
            this.label_Capacitance,
            this.rtf_R0N,
            this.label_Rpos,
            this.rtf_R0PE,
            this.rtf_Rphph,
            this.rtf_RphN,
            this.rtf_RphPE,
            this.rtf_RPE,
            this.chk_ObsoleteCable,
            this.txtCableTypeDescripton,
            this.txtTypeOfCable,
            this.txtCableTypeSpecification,
            this.txtRatedVoltage,
            this.lbltxtRatedVoltage,
            this.txtNumberOfLiveConductors,
            this.txtNumberOfCoresInCable,
            this.txtCrossSectionalAreaLineConductors,
            this.txtConductorMaterialLineConductors,
            this.txtCrossSectionalAreaNConductor,
            this.txtConductorMaterialNConductor,
            this.txtCableDiameter,
            this.lblTxtCableDiameter,
            this.txtEquivalentConductorDiameter,
            this.lbltxtEquivalentConductorDiameter,
            this.txtInsulationThickness,
            this.lbltxtInsulationThickness,
            this.txtConductorCentreDistance,
            this.lbltxtConductorCentreDistance,
            this.txtDistanceToExternalPEConductor,
            this.lbltxtDistanceToExternalPEConductor,
            this.txtCapacitance,
            this.lbltxtCapacitance,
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
            this.txtRPE,
            this.lbltxtRPE,
            this.lbl_LastModifiedDate,
            this.txtLastModifiedDate,
            this.lbl_CENELECcode,
            this.txtCENELECcode,
            this.lbl_Elnumber,
            this.txtElnumber,
            this.lbl_InsulationMaterial,
            this.txtInsulationMaterial,
            this.chk_UsePVCTable,
            this.lbl_MaxServiceTemperature,
            this.txtMaxServiceTemperature,
            this.rtf_MaxServiceTemperature,
            this.lbl_MaxShortCircuitTemperature,
            this.txtMaxShortCircuitTemperature,
            this.rtf_MaxShortCircuitTemperature,
            this.lbl_ConductorShaping,
            this.txtConductorShaping,
            this.lbl_CrossSectionalAreaPEConductor,
            this.txtCrossSectionalAreaPEConductor,
            this.lbl_ConductorMaterialPEConductor,
            this.lbl_CrossSectionalAreaExternalPEConductor,
            this.txtCrossSectionalAreaExternalPEConductor,
            this.lbl_ConductorMaterialExternalPEConductor,
            this.lbl_CrossSectionalAreaArmour,
            this.txtCrossSectionalAreaArmour,
            this.lbl_ArmourDiameter,
            this.txtArmourDiameter,
            this.lbltxt_ArmourDiameter,
            this.lbl_ScreenDiameter,
            this.txtScreenDiameter,
            this.lbltxt_ScreenDiameter,
            this.lbl_LineConductorG11,
            this.txtLineConductorG11,
            this.lbltxt_LineConductorG11,
            this.lbl_NumberOfStrands,
            this.txtNumberOfStrands,
            this.lbl_Weight,
            this.txtWeight,
            this.lbltxt_Weight,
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
            this.rtf_XPE,
            this.txtFrequency_7,
            this.txtXPE,
            this.lbltxt_XPE,
            this.lbl_txtCrossSectionalAreaPEConductor,
            this.lbl_txtCrossSectionalAreaExternalPEConductor,
            this.label_txtCrossSectionalAreaLineConductors,
            this.label_txtCrossSectionalAreaNConductor});
            this.detail.Height = 4.920752F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new ARControl[] {
            this.LblHeadTxt});
            this.pageHeader.Height = 0.2909721F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new ARControl[] {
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
            // Rpt64_A4p
            // 
            this.MasterReport = false;
            xmlDataSource1.FileURL = "\\\\Mac\\Home\\Documents\\Febdok_Component\\trunk\\SolreRen\\Documentation\\XML-Files\\FEBDOK_DocumentXML_Type64.xml";
            xmlDataSource1.RecordsetPattern = "//CableData";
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
            this.ReportStart += new System.EventHandler(this.Rpt64_A4p_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.label_Manufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Head1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CableTypeDescripton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_TypeOfCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CableTypeSpecification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_RatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NumberOfLiveConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_NumberOfCoresInCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaLineConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CrossSectionalAreaNConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_CableDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_EquivalentConductorDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_InsulationThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_ConductorCentreDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_DistanceToExternalPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Capacitance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_Rpos)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.chk_ObsoleteCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeDescripton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeOfCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableTypeSpecification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRatedVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfLiveConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfCoresInCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaLineConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialLineConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaNConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorMaterialNConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCableDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTxtCableDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquivalentConductorDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtEquivalentConductorDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsulationThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtInsulationThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorCentreDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtConductorCentreDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistanceToExternalPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtDistanceToExternalPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapacitance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtCapacitance)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtRPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxtRPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastModifiedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CENELECcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCENELECcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Elnumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElnumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_InsulationMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsulationMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_UsePVCTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MaxServiceTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxServiceTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MaxShortCircuitTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxShortCircuitTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ConductorShaping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConductorShaping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CrossSectionalAreaPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ConductorMaterialPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CrossSectionalAreaExternalPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaExternalPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ConductorMaterialExternalPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CrossSectionalAreaArmour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalAreaArmour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ArmourDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArmourDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_ArmourDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ScreenDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScreenDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_ScreenDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_LineConductorG11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineConductorG11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_LineConductorG11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_NumberOfStrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfStrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_Weight)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtFrequency_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltxt_XPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_txtCrossSectionalAreaPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_txtCrossSectionalAreaExternalPEConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_txtCrossSectionalAreaLineConductors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_txtCrossSectionalAreaNConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
