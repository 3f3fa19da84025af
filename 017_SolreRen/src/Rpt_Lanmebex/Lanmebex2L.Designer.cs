#region ActiveReport Designer generated code
namespace SolreRen.Rpt_Lanmebex {
	
	public partial class Lanmebex2L : GrapeCity.ActiveReports.SectionReport {
		
		private void InitializeComponent() {
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtCirc_Col1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCirc_Col23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtTest_Col26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtJobId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtCertificateId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.bmpFirma = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtBasicProtectionSELV = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBasicProtectionInsulationLiveParts = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAdditionalProtectionRCD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox60 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaultProtectionPrecenseEarthingConductor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox61 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox62 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaultProtectionPrecenseProtectiveBondingConductor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBasicProtectionDoubleInsulation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox64 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAdditionalProtectionBondingConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox66 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox67 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox68 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox69 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox70 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox71 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox72 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox73 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox74 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPreventionMutualProximity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPreventionMutualSegregationBands = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox77 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox78 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIdentificationDocumentation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox87 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIdentificationWarningNotices = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox89 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIdentificationLabelling = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox91 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtIdentificationConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox93 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox94 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCablesConductorsRoutingPrescribedZones = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox96 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCablesConductorsConnectionConductors = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox98 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCablesConductorsErectionMethods = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox100 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCablesConductorsCurrentCarryingCapacity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox102 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCablesConductorsFireBarriers = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox104 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCablesConductorsAdditionalProtectedRCD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox106 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtCablesConductorsArmourTrunking = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox108 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox109 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGeneralSwitchingDevices = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox111 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox112 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGeneralAccessEquipment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGeneralParticularProtectiveMeasures = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox115 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGeneralSinglePoleDevices = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox117 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGeneralConnectionEquipment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox119 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaultProtectionSettingOfProtectiveDevices = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox121 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGeneralSelectionAppropriateExternalInfluences = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox123 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGeneralSelectionAppropriatFunctionalDevices = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox125 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox126 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtElectricalSeparationManyEquipment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBasicProtectionObstacles = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox129 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBasicProtectionPlacingOutOfReach = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox131 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox132 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBasicProtectionPELV = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox134 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaultProtectionPresenceAdequateArrangements = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox136 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNonConductingLocations = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox138 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEarthFreeEquipotentialBonding = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox140 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtElectricalSeparationOneEquipment = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox142 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPreventionMutualSegregationSafetyCircuits = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox144 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGeneralUndervoltageProtectiveDevices = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox53 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtFaultProtectionPrecenseEarthingArrangements = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.textBox50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtPageCounter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox34 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox37 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtReferenceDesignation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLocation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtProspectiveFaultCurrent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
			this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox146 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.textBox83 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox38 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMeasurement1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMeasurement2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMeasurement3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox45 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMeasurement4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox47 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMeasurement5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCertificateId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionSELV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionInsulationLiveParts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdditionalProtectionRCD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionPrecenseEarthingConductor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionPrecenseProtectiveBondingConductor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionDoubleInsulation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdditionalProtectionBondingConductors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreventionMutualProximity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreventionMutualSegregationBands)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdentificationDocumentation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox87)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdentificationWarningNotices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox89)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdentificationLabelling)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdentificationConductors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox93)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox94)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsRoutingPrescribedZones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsConnectionConductors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsErectionMethods)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsCurrentCarryingCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox102)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsFireBarriers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox104)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsAdditionalProtectedRCD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox106)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsArmourTrunking)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox108)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox109)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralSwitchingDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox111)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox112)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralAccessEquipment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralParticularProtectiveMeasures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox115)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralSinglePoleDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox117)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralConnectionEquipment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox119)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionSettingOfProtectiveDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox121)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralSelectionAppropriateExternalInfluences)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox123)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralSelectionAppropriatFunctionalDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox125)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox126)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtElectricalSeparationManyEquipment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionObstacles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox129)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionPlacingOutOfReach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox131)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox132)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionPELV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox134)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionPresenceAdequateArrangements)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox136)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNonConductingLocations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox138)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEarthFreeEquipotentialBonding)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox140)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtElectricalSeparationOneEquipment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox142)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreventionMutualSegregationSafetyCircuits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox144)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralUndervoltageProtectiveDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionPrecenseEarthingArrangements)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesignation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProspectiveFaultCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox146)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.CanGrow = false;
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCirc_Col1,
            this.txtCirc_Col2,
            this.txtCirc_Col3,
            this.txtCirc_Col21,
            this.txtCirc_Col5,
            this.txtCirc_Col8,
            this.txtCirc_Col9,
            this.txtCirc_Col24,
            this.txtTest_Col11,
            this.txtTest_Col12,
            this.txtTest_Col13,
            this.txtTest_Col10,
            this.txtTest_Col25,
            this.txtTest_Col14,
            this.txtTest_Col15,
            this.txtTest_Col16,
            this.txtCirc_Col4,
            this.txtCirc_Col22,
            this.txtCirc_Col23,
            this.txtTest_Col17,
            this.txtTest_Col18,
            this.txtTest_Col26});
			this.detail.Height = 0.2047247F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.RepeatToFill = true;
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txtCirc_Col1
			// 
			this.txtCirc_Col1.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col1.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col1.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col1.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col1.CanGrow = false;
			this.txtCirc_Col1.DataField = "Circ_Col1";
			this.txtCirc_Col1.Height = 0.2007874F;
			this.txtCirc_Col1.Left = 0F;
			this.txtCirc_Col1.MultiLine = false;
			this.txtCirc_Col1.Name = "txtCirc_Col1";
			this.txtCirc_Col1.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtCirc_Col1.Text = null;
			this.txtCirc_Col1.Top = 0F;
			this.txtCirc_Col1.Width = 0.3937007F;
			// 
			// txtCirc_Col2
			// 
			this.txtCirc_Col2.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col2.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col2.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col2.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col2.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col2.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col2.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col2.CanGrow = false;
			this.txtCirc_Col2.DataField = "Circ_Col2";
			this.txtCirc_Col2.Height = 0.2007874F;
			this.txtCirc_Col2.Left = 0.3937007F;
			this.txtCirc_Col2.MultiLine = false;
			this.txtCirc_Col2.Name = "txtCirc_Col2";
			this.txtCirc_Col2.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtCirc_Col2.Text = null;
			this.txtCirc_Col2.Top = 0F;
			this.txtCirc_Col2.Width = 1.720473F;
			// 
			// txtCirc_Col3
			// 
			this.txtCirc_Col3.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col3.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col3.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col3.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col3.CanGrow = false;
			this.txtCirc_Col3.DataField = "Circ_Col3";
			this.txtCirc_Col3.Height = 0.2007874F;
			this.txtCirc_Col3.Left = 2.110236F;
			this.txtCirc_Col3.MultiLine = false;
			this.txtCirc_Col3.Name = "txtCirc_Col3";
			this.txtCirc_Col3.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtCirc_Col3.Text = null;
			this.txtCirc_Col3.Top = 0F;
			this.txtCirc_Col3.Width = 0.3937008F;
			// 
			// txtCirc_Col21
			// 
			this.txtCirc_Col21.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col21.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col21.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col21.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col21.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col21.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col21.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col21.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col21.CanGrow = false;
			this.txtCirc_Col21.DataField = "Circ_Col21";
			this.txtCirc_Col21.Height = 0.2007877F;
			this.txtCirc_Col21.Left = 3.783465F;
			this.txtCirc_Col21.MultiLine = false;
			this.txtCirc_Col21.Name = "txtCirc_Col21";
			this.txtCirc_Col21.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; vertical-al" +
    "ign: middle; white-space: nowrap; ddo-char-set: 1";
			this.txtCirc_Col21.Text = null;
			this.txtCirc_Col21.Top = 0F;
			this.txtCirc_Col21.Width = 0.2165355F;
			// 
			// txtCirc_Col5
			// 
			this.txtCirc_Col5.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col5.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col5.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col5.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col5.CanGrow = false;
			this.txtCirc_Col5.DataField = "Circ_Col5";
			this.txtCirc_Col5.Height = 0.2007876F;
			this.txtCirc_Col5.Left = 4F;
			this.txtCirc_Col5.MultiLine = false;
			this.txtCirc_Col5.Name = "txtCirc_Col5";
			this.txtCirc_Col5.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; vertical-al" +
    "ign: middle; white-space: nowrap; ddo-char-set: 1";
			this.txtCirc_Col5.Text = null;
			this.txtCirc_Col5.Top = 0F;
			this.txtCirc_Col5.Width = 0.3149605F;
			// 
			// txtCirc_Col8
			// 
			this.txtCirc_Col8.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col8.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col8.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col8.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col8.CanGrow = false;
			this.txtCirc_Col8.DataField = "Circ_Col8";
			this.txtCirc_Col8.Height = 0.2007874F;
			this.txtCirc_Col8.Left = 2.503938F;
			this.txtCirc_Col8.MultiLine = false;
			this.txtCirc_Col8.Name = "txtCirc_Col8";
			this.txtCirc_Col8.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtCirc_Col8.Text = null;
			this.txtCirc_Col8.Top = 0F;
			this.txtCirc_Col8.Width = 0.3346459F;
			// 
			// txtCirc_Col9
			// 
			this.txtCirc_Col9.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col9.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col9.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col9.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col9.CanGrow = false;
			this.txtCirc_Col9.DataField = "Circ_Col9";
			this.txtCirc_Col9.Height = 0.2007874F;
			this.txtCirc_Col9.Left = 2.838583F;
			this.txtCirc_Col9.MultiLine = false;
			this.txtCirc_Col9.Name = "txtCirc_Col9";
			this.txtCirc_Col9.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtCirc_Col9.Text = null;
			this.txtCirc_Col9.Top = 0F;
			this.txtCirc_Col9.Width = 0.3543307F;
			// 
			// txtCirc_Col24
			// 
			this.txtCirc_Col24.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col24.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col24.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col24.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col24.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col24.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col24.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtCirc_Col24.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col24.CanGrow = false;
			this.txtCirc_Col24.DataField = "Circ_Col24";
			this.txtCirc_Col24.Height = 0.2007874F;
			this.txtCirc_Col24.Left = 4.964567F;
			this.txtCirc_Col24.MultiLine = false;
			this.txtCirc_Col24.Name = "txtCirc_Col24";
			this.txtCirc_Col24.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtCirc_Col24.Text = null;
			this.txtCirc_Col24.Top = 0F;
			this.txtCirc_Col24.Width = 0.413386F;
			// 
			// txtTest_Col11
			// 
			this.txtTest_Col11.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col11.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col11.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col11.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col11.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col11.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col11.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col11.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col11.CanGrow = false;
			this.txtTest_Col11.DataField = "Test_Col11";
			this.txtTest_Col11.Height = 0.2007874F;
			this.txtTest_Col11.Left = 5.377953F;
			this.txtTest_Col11.MultiLine = false;
			this.txtTest_Col11.Name = "txtTest_Col11";
			this.txtTest_Col11.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col11.Text = null;
			this.txtTest_Col11.Top = 0F;
			this.txtTest_Col11.Width = 0.4622051F;
			// 
			// txtTest_Col12
			// 
			this.txtTest_Col12.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col12.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col12.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col12.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col12.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col12.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col12.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col12.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col12.CanGrow = false;
			this.txtTest_Col12.DataField = "Test_Col12";
			this.txtTest_Col12.Height = 0.2007874F;
			this.txtTest_Col12.Left = 5.840158F;
			this.txtTest_Col12.MultiLine = false;
			this.txtTest_Col12.Name = "txtTest_Col12";
			this.txtTest_Col12.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col12.Text = null;
			this.txtTest_Col12.Top = 0F;
			this.txtTest_Col12.Width = 0.4622045F;
			// 
			// txtTest_Col13
			// 
			this.txtTest_Col13.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col13.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col13.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col13.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col13.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col13.CanGrow = false;
			this.txtTest_Col13.DataField = "Test_Col13";
			this.txtTest_Col13.Height = 0.2007874F;
			this.txtTest_Col13.Left = 6.302362F;
			this.txtTest_Col13.MultiLine = false;
			this.txtTest_Col13.Name = "txtTest_Col13";
			this.txtTest_Col13.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col13.Text = null;
			this.txtTest_Col13.Top = 0F;
			this.txtTest_Col13.Width = 0.4732285F;
			// 
			// txtTest_Col10
			// 
			this.txtTest_Col10.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col10.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col10.Border.RightColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col10.Border.TopColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col10.CanGrow = false;
			this.txtTest_Col10.DataField = "Test_Col10";
			this.txtTest_Col10.Height = 0.2007874F;
			this.txtTest_Col10.Left = 6.775591F;
			this.txtTest_Col10.MultiLine = false;
			this.txtTest_Col10.Name = "txtTest_Col10";
			this.txtTest_Col10.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col10.Text = null;
			this.txtTest_Col10.Top = 0F;
			this.txtTest_Col10.Width = 0.4732284F;
			// 
			// txtTest_Col25
			// 
			this.txtTest_Col25.Border.BottomColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col25.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col25.Border.LeftColor = System.Drawing.Color.FromArgb(26, 135, 200);
			this.txtTest_Col25.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
	}
}
#endregion
