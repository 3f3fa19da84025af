namespace SolreRen.Rpt_Lanmebex {
#pragma warning disable 0169
    
    /// <summary>
    /// Summary description for Lanmebex2L.
    /// </summary>
    public partial class Lanmebex2L : GrapeCity.ActiveReports.SectionReport {
        
        private void InitializeComponentPart6() {
            this.txtMeasurement2.Name = "txtMeasurement2";
            this.txtMeasurement2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtMeasurement2.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-align" +
                ": left; ddo-char-set: 1";
            this.txtMeasurement2.Text = null;
            this.txtMeasurement2.Top = 0.1377953F;
            this.txtMeasurement2.Width = 0.9645666F;
            // 
            // textBox43
            // 
            this.textBox43.Height = 0.1377953F;
            this.textBox43.Left = 4.894487F;
            this.textBox43.Name = "textBox43";
            this.textBox43.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-align" +
                ": left; ddo-char-set: 1";
            this.textBox43.Text = "RCD";
            this.textBox43.Top = 0.1377953F;
            this.textBox43.Width = 0.2043317F;
            // 
            // txtMeasurement3
            // 
            this.txtMeasurement3.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement3.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement3.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement3.Height = 0.1377953F;
            this.txtMeasurement3.Left = 5.098819F;
            this.txtMeasurement3.Name = "txtMeasurement3";
            this.txtMeasurement3.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtMeasurement3.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-align" +
                ": left; ddo-char-set: 1";
            this.txtMeasurement3.Text = null;
            this.txtMeasurement3.Top = 0.1377953F;
            this.txtMeasurement3.Width = 0.9645666F;
            // 
            // textBox45
            // 
            this.textBox45.Height = 0.1377953F;
            this.textBox45.Left = 6.468504F;
            this.textBox45.Name = "textBox45";
            this.textBox45.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-align" +
                ": left; ddo-char-set: 1";
            this.textBox45.Text = "Loop Impedance";
            this.textBox45.Top = 0.1377953F;
            this.textBox45.Width = 0.5688978F;
            // 
            // txtMeasurement4
            // 
            this.txtMeasurement4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement4.Height = 0.1377953F;
            this.txtMeasurement4.Left = 7.037402F;
            this.txtMeasurement4.Name = "txtMeasurement4";
            this.txtMeasurement4.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtMeasurement4.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-align" +
                ": left; ddo-char-set: 1";
            this.txtMeasurement4.Text = null;
            this.txtMeasurement4.Top = 0.1377953F;
            this.txtMeasurement4.Width = 0.9645666F;
            // 
            // textBox47
            // 
            this.textBox47.Height = 0.1377953F;
            this.textBox47.Left = 8.513385F;
            this.textBox47.Name = "textBox47";
            this.textBox47.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-align" +
                ": left; ddo-char-set: 1";
            this.textBox47.Text = "Earth Electrode Resistance";
            this.textBox47.Top = 0.1377953F;
            this.textBox47.Width = 0.7460642F;
            // 
            // txtMeasurement5
            // 
            this.txtMeasurement5.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement5.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement5.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement5.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtMeasurement5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtMeasurement5.Height = 0.1377953F;
            this.txtMeasurement5.Left = 9.259449F;
            this.txtMeasurement5.Name = "txtMeasurement5";
            this.txtMeasurement5.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtMeasurement5.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-align" +
                ": left; ddo-char-set: 1";
            this.txtMeasurement5.Text = null;
            this.txtMeasurement5.Top = 0.1377953F;
            this.txtMeasurement5.Width = 0.9645666F;
            this.MasterReport = false;
            GrapeCity.ActiveReports.Data.XMLDataSource xmlDataSource1 = new GrapeCity.ActiveReports.Data.XMLDataSource();
            xmlDataSource1.FileURL = "C:\\FEBDOKversion\\FEBDOKfiles\\OtherFiles\\Reports\\PriletixDok_Dokuments_XML\\FEBDOK_DocumentXML" +
                "_Type68.xml";
            xmlDataSource1.RecordsetPattern = "//Circuit";
            this.DataSource = xmlDataSource1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.39375F;
            this.PageSettings.Margins.Left = 0.5902778F;
            this.PageSettings.Margins.Right = 0.39375F;
            this.PageSettings.Margins.Top = 0.7875F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.4752F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; font-size: 10pt; color: Black; ddo-char-set: 0; vertical-align: middle", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ddo-char-set: 204", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Lanmebex2L_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCirc_Col23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTest_Col26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJobId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCertificateId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmpFirma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionSELV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionInsulationLiveParts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdditionalProtectionRCD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionPrecenseEarthingConductor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionPrecenseProtectiveBondingConductor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionDoubleInsulation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdditionalProtectionBondingConductors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox66)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox67)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox68)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreventionMutualProximity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreventionMutualSegregationBands)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdentificationDocumentation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox87)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdentificationWarningNotices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox89)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdentificationLabelling)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdentificationConductors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox93)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox94)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsRoutingPrescribedZones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox96)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsConnectionConductors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsErectionMethods)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsCurrentCarryingCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox102)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsFireBarriers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox104)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsAdditionalProtectedRCD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox106)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCablesConductorsArmourTrunking)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox108)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox109)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralSwitchingDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox111)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox112)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralAccessEquipment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralParticularProtectiveMeasures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox115)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralSinglePoleDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox117)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralConnectionEquipment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox119)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionSettingOfProtectiveDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox121)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralSelectionAppropriateExternalInfluences)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox123)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralSelectionAppropriatFunctionalDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox125)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox126)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtElectricalSeparationManyEquipment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionObstacles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox129)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionPlacingOutOfReach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox131)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox132)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBasicProtectionPELV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox134)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionPresenceAdequateArrangements)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox136)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNonConductingLocations)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox138)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEarthFreeEquipotentialBonding)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox140)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtElectricalSeparationOneEquipment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox142)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreventionMutualSegregationSafetyCircuits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox144)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGeneralUndervoltageProtectiveDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultProtectionPrecenseEarthingArrangements)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReferenceDesignation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProspectiveFaultCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox146)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMeasurement5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
#pragma warning restore 0169
}
