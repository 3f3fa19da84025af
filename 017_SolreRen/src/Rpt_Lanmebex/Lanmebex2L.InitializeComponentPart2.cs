/*
 * Lays out report controls: bordered cells bound to data fields, then a page header with ID
 * fields, a logo loaded from resources, and inspection checkboxes beside their labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_Lanmebex
{
    public partial class Lanmebex2L : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Every control field used here must already be created, or the first property assignment
        /// throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart2()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lanmebex2L));
			this.txtTest_Col25.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col25.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col25.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col25.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col25.CanGrow = false;
			this.txtTest_Col25.DataField = "Test_Col25";
			this.txtTest_Col25.Height = 0.2007874F;
			this.txtTest_Col25.Left = 7.248819F;
			this.txtTest_Col25.MultiLine = false;
			this.txtTest_Col25.Name = "txtTest_Col25";
			this.txtTest_Col25.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col25.Text = null;
			this.txtTest_Col25.Top = 0F;
			this.txtTest_Col25.Width = 0.4519688F;
			this.txtTest_Col14.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col14.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col14.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col14.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col14.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col14.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col14.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col14.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col14.CanGrow = false;
			this.txtTest_Col14.DataField = "Test_Col14";
			this.txtTest_Col14.Height = 0.2007874F;
			this.txtTest_Col14.Left = 7.700788F;
			this.txtTest_Col14.MultiLine = false;
			this.txtTest_Col14.Name = "txtTest_Col14";
			this.txtTest_Col14.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col14.Text = null;
			this.txtTest_Col14.Top = 0F;
			this.txtTest_Col14.Width = 0.4291339F;
			this.txtTest_Col15.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col15.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col15.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col15.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col15.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col15.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col15.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col15.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col15.CanGrow = false;
			this.txtTest_Col15.DataField = "Test_Col15";
			this.txtTest_Col15.Height = 0.2007874F;
			this.txtTest_Col15.Left = 8.129922F;
			this.txtTest_Col15.MultiLine = false;
			this.txtTest_Col15.Name = "txtTest_Col15";
			this.txtTest_Col15.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col15.Text = null;
			this.txtTest_Col15.Top = 4.656613E-10F;
			this.txtTest_Col15.Width = 0.515748F;
			this.txtTest_Col16.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col16.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col16.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col16.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col16.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col16.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col16.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col16.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col16.CanGrow = false;
			this.txtTest_Col16.DataField = "Test_Col16";
			this.txtTest_Col16.Height = 0.2007874F;
			this.txtTest_Col16.Left = 8.64567F;
			this.txtTest_Col16.MultiLine = false;
			this.txtTest_Col16.Name = "txtTest_Col16";
			this.txtTest_Col16.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col16.Text = null;
			this.txtTest_Col16.Top = 0F;
			this.txtTest_Col16.Width = 0.2007874F;
			this.txtCirc_Col4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col4.CanGrow = false;
			this.txtCirc_Col4.DataField = "Circ_Col4";
			this.txtCirc_Col4.Height = 0.2007874F;
			this.txtCirc_Col4.Left = 3.192914F;
			this.txtCirc_Col4.MultiLine = false;
			this.txtCirc_Col4.Name = "txtCirc_Col4";
			this.txtCirc_Col4.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtCirc_Col4.Text = null;
			this.txtCirc_Col4.Top = 0F;
			this.txtCirc_Col4.Width = 0.5905511F;
			this.txtCirc_Col22.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col22.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col22.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col22.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col22.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col22.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col22.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col22.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col22.CanGrow = false;
			this.txtCirc_Col22.DataField = "Circ_Col22";
			this.txtCirc_Col22.Height = 0.2007876F;
			this.txtCirc_Col22.Left = 4.314961F;
			this.txtCirc_Col22.MultiLine = false;
			this.txtCirc_Col22.Name = "txtCirc_Col22";
			this.txtCirc_Col22.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; vertical-al" +
    "ign: middle; white-space: nowrap; ddo-char-set: 1";
			this.txtCirc_Col22.Text = null;
			this.txtCirc_Col22.Top = 0F;
			this.txtCirc_Col22.Width = 0.3346457F;
			this.txtCirc_Col23.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col23.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col23.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col23.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col23.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col23.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col23.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtCirc_Col23.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtCirc_Col23.CanGrow = false;
			this.txtCirc_Col23.DataField = "Circ_Col23";
			this.txtCirc_Col23.Height = 0.2007874F;
			this.txtCirc_Col23.Left = 4.649607F;
			this.txtCirc_Col23.MultiLine = false;
			this.txtCirc_Col23.Name = "txtCirc_Col23";
			this.txtCirc_Col23.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtCirc_Col23.Text = null;
			this.txtCirc_Col23.Top = 0F;
			this.txtCirc_Col23.Width = 0.3149606F;
			this.txtTest_Col17.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col17.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col17.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col17.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col17.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col17.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col17.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col17.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col17.CanGrow = false;
			this.txtTest_Col17.DataField = "Test_Col17";
			this.txtTest_Col17.Height = 0.2007874F;
			this.txtTest_Col17.Left = 8.846457F;
			this.txtTest_Col17.MultiLine = false;
			this.txtTest_Col17.Name = "txtTest_Col17";
			this.txtTest_Col17.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col17.Text = null;
			this.txtTest_Col17.Top = 0F;
			this.txtTest_Col17.Width = 0.4921255F;
			this.txtTest_Col18.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col18.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col18.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col18.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col18.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col18.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col18.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col18.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col18.CanGrow = false;
			this.txtTest_Col18.DataField = "Test_Col18";
			this.txtTest_Col18.Height = 0.2007874F;
			this.txtTest_Col18.Left = 9.338583F;
			this.txtTest_Col18.MultiLine = false;
			this.txtTest_Col18.Name = "txtTest_Col18";
			this.txtTest_Col18.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col18.Text = null;
			this.txtTest_Col18.Top = 0F;
			this.txtTest_Col18.Width = 0.4291344F;
			this.txtTest_Col26.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col26.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col26.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col26.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col26.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col26.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col26.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.txtTest_Col26.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtTest_Col26.CanGrow = false;
			this.txtTest_Col26.DataField = "Test_Col26";
			this.txtTest_Col26.Height = 0.2007874F;
			this.txtTest_Col26.Left = 9.767717F;
			this.txtTest_Col26.MultiLine = false;
			this.txtTest_Col26.Name = "txtTest_Col26";
			this.txtTest_Col26.Style = "color: Black; font-size: 8pt; font-weight: normal; text-align: center; white-space" +
    ": nowrap; ddo-char-set: 1";
			this.txtTest_Col26.Text = null;
			this.txtTest_Col26.Top = 0F;
			this.txtTest_Col26.Width = 0.5472441F;
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label1,
            this.label15,
            this.txtJobId,
            this.label16,
            this.txtCertificateId,
            this.bmpFirma,
            this.textBox1,
            this.label11,
            this.txtBasicProtectionSELV,
            this.textBox2,
            this.txtBasicProtectionInsulationLiveParts,
            this.textBox28,
            this.txtAdditionalProtectionRCD,
            this.textBox60,
            this.txtFaultProtectionPrecenseEarthingConductor,
            this.textBox61,
            this.textBox62,
            this.txtFaultProtectionPrecenseProtectiveBondingConductor,
            this.txtBasicProtectionDoubleInsulation,
            this.textBox64,
            this.txtAdditionalProtectionBondingConductors,
            this.textBox66,
            this.textBox67,
            this.textBox68,
            this.textBox69,
            this.textBox70,
            this.textBox71,
            this.textBox72,
            this.textBox73,
            this.label2,
            this.textBox74,
            this.txtPreventionMutualProximity,
            this.txtPreventionMutualSegregationBands,
            this.textBox77,
            this.textBox78,
            this.txtIdentificationDocumentation,
            this.textBox87,
            this.txtIdentificationWarningNotices,
            this.textBox89,
            this.txtIdentificationLabelling,
            this.textBox91,
            this.txtIdentificationConductors,
            this.textBox93,
            this.textBox94,
            this.txtCablesConductorsRoutingPrescribedZones,
            this.textBox96,
            this.txtCablesConductorsConnectionConductors,
            this.textBox98,
            this.txtCablesConductorsErectionMethods,
            this.textBox100,
            this.txtCablesConductorsCurrentCarryingCapacity,
            this.textBox102,
            this.txtCablesConductorsFireBarriers,
            this.textBox104,
            this.txtCablesConductorsAdditionalProtectedRCD,
            this.textBox106,
            this.txtCablesConductorsArmourTrunking,
            this.textBox108,
            this.textBox109,
            this.txtGeneralSwitchingDevices,
            this.textBox111,
            this.textBox112,
            this.txtGeneralAccessEquipment,
            this.txtGeneralParticularProtectiveMeasures,
            this.textBox115,
            this.txtGeneralSinglePoleDevices,
            this.textBox117,
            this.txtGeneralConnectionEquipment,
            this.textBox119,
            this.txtFaultProtectionSettingOfProtectiveDevices,
            this.textBox121,
            this.txtGeneralSelectionAppropriateExternalInfluences,
            this.textBox123,
            this.txtGeneralSelectionAppropriatFunctionalDevices,
            this.textBox125,
            this.textBox126,
            this.txtElectricalSeparationManyEquipment,
            this.txtBasicProtectionObstacles,
            this.textBox129,
            this.txtBasicProtectionPlacingOutOfReach,
            this.textBox131,
            this.textBox132,
            this.txtBasicProtectionPELV,
            this.textBox134,
            this.txtFaultProtectionPresenceAdequateArrangements,
            this.textBox136,
            this.txtNonConductingLocations,
            this.textBox138,
            this.txtEarthFreeEquipotentialBonding,
            this.textBox140,
            this.txtElectricalSeparationOneEquipment,
            this.textBox142,
            this.txtPreventionMutualSegregationSafetyCircuits,
            this.textBox144,
            this.txtGeneralUndervoltageProtectiveDevices,
            this.textBox53,
            this.txtFaultProtectionPrecenseEarthingArrangements,
            this.textBox8,
            this.textBox33,
            this.shape2});
			this.pageHeader.Height = 3.253543F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.shape1.Height = 2.379922F;
			this.shape1.Left = 7.991733F;
			this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shape1.Top = 0.6354331F;
			this.shape1.Width = 2.323228F;
			// 
			// label1
			// 
			this.label1.Height = 0.2661417F;
			this.label1.HyperLink = null;
			this.label1.Left = 0F;
			this.label1.Name = "label1";
			this.label1.Style = "color: #1A87C8; font-size: 14pt; font-weight: bold; ddo-char-set: 1";
			this.label1.Text = "ELECTRICAL INSTALLATION CERTIFICATE";
			this.label1.Top = 0F;
			this.label1.Width = 4.279134F;
			// 
			// label15
			// 
			this.label15.Height = 0.314567F;
			this.label15.HyperLink = null;
			this.label15.Left = 4.32126F;
			this.label15.Name = "label15";
			this.label15.Style = "color: #1A87C8; font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
			this.label15.Text = "LANMEBEX" + "\r\n" + "REGISTRATION" + "\r\n" + "NUMBER";
			this.label15.Top = 0F;
			this.label15.Width = 0.6870079F;
			// 
			// txtJobId
			// 
			this.txtJobId.CanGrow = false;
			this.txtJobId.DataField = "JobId";
			this.txtJobId.Height = 0.3145669F;
			this.txtJobId.Left = 5.008268F;
			this.txtJobId.MultiLine = false;
			this.txtJobId.Name = "txtJobId";
			this.txtJobId.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.txtJobId.Style = "background-color: #D7E4F2; font-size: 9.75pt; font-weight: bold; vertical-align: " +
    "middle; white-space: nowrap";
			this.txtJobId.Text = "JobId";
			this.txtJobId.Top = 5.960464E-08F;
			this.txtJobId.Width = 0.9901577F;
			// 
			// label16
			// 
			this.label16.Height = 0.3145669F;
			this.label16.HyperLink = null;
			this.label16.Left = 6.030711F;
			this.label16.Name = "label16";
			this.label16.Style = "color: #FF8000; font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
			this.label16.Text = "CERTIFICATE" + "\r\n" + "NUMBER";
			this.label16.Top = 0F;
			this.label16.Width = 0.6031495F;
			// 
			// txtCertificateId
			// 
			this.txtCertificateId.CanGrow = false;
			this.txtCertificateId.DataField = "CertificateId";
			this.txtCertificateId.Height = 0.3145669F;
			this.txtCertificateId.Left = 6.633859F;
			this.txtCertificateId.MultiLine = false;
			this.txtCertificateId.Name = "txtCertificateId";
			this.txtCertificateId.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.txtCertificateId.Style = "background-color: #D7E4F2; font-size: 10pt; font-weight: bold; vertical-align: m" +
    "iddle; white-space: nowrap; ddo-char-set: 1";
			this.txtCertificateId.Text = "CertificateId";
			this.txtCertificateId.Top = 0F;
			this.txtCertificateId.Width = 1.363386F;
			// 
			// bmpFirma
			// 
			this.bmpFirma.Height = 0.5807087F;
			this.bmpFirma.HyperLink = null;
			this.bmpFirma.ImageData = ((System.IO.Stream)(resources.GetObject("bmpFirma.ImageData")));
			this.bmpFirma.Left = 8.104331F;
			this.bmpFirma.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.bmpFirma.Name = "bmpFirma";
			this.bmpFirma.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.bmpFirma.Top = 0F;
			this.bmpFirma.Width = 2.210629F;
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.1377953F;
			this.textBox1.Left = 0.04173229F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; ddo-char-set: 1";
			this.textBox1.Text = "Methods of protection against electric shock";
			this.textBox1.Top = 0.8047245F;
			this.textBox1.Width = 2.253543F;
			// 
			// label11
			// 
			this.label11.Height = 0.1377953F;
			this.label11.HyperLink = null;
			this.label11.Left = 0F;
			this.label11.Name = "label11";
			this.label11.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label11.Style = "background-color: #1A87C8; color: White; font-size: 8pt; ddo-char-set: 1";
			this.label11.Text = "K. SCHEDULE  OF ITEMS INSPECTED";
			this.label11.Top = 0.6354331F;
			this.label11.Width = 2.145669F;
			// 
			// txtBasicProtectionSELV
			// 
			this.txtBasicProtectionSELV.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionSELV.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionSELV.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionSELV.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionSELV.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionSELV.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionSELV.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionSELV.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionSELV.Height = 0.1377953F;
			this.txtBasicProtectionSELV.Left = 0.04173229F;
			this.txtBasicProtectionSELV.Name = "txtBasicProtectionSELV";
			this.txtBasicProtectionSELV.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
			this.txtBasicProtectionSELV.Text = null;
			this.txtBasicProtectionSELV.Top = 1.00502F;
			this.txtBasicProtectionSELV.Width = 0.1377953F;
			// 
			// textBox2
			// 
			this.textBox2.Height = 0.1377953F;
			this.textBox2.Left = 0.2232284F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
			this.textBox2.Text = "SELV";
			this.textBox2.Top = 1.005118F;
			this.textBox2.Width = 2.20748F;
			// 
			// txtBasicProtectionInsulationLiveParts
			// 
			this.txtBasicProtectionInsulationLiveParts.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionInsulationLiveParts.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionInsulationLiveParts.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionInsulationLiveParts.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionInsulationLiveParts.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionInsulationLiveParts.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionInsulationLiveParts.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionInsulationLiveParts.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionInsulationLiveParts.Height = 0.1377953F;
			this.txtBasicProtectionInsulationLiveParts.Left = 0.04173229F;
			this.txtBasicProtectionInsulationLiveParts.Name = "txtBasicProtectionInsulationLiveParts";
			this.txtBasicProtectionInsulationLiveParts.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
			this.txtBasicProtectionInsulationLiveParts.Text = null;
			this.txtBasicProtectionInsulationLiveParts.Top = 1.174803F;
			this.txtBasicProtectionInsulationLiveParts.Width = 0.1377953F;
			// 
			// textBox28
			// 
			this.textBox28.Height = 0.1377953F;
			this.textBox28.Left = 0.2232284F;
			this.textBox28.Name = "textBox28";
			this.textBox28.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
			this.textBox28.Text = "Insulation of live parts and Barriers or Enclosures";
			this.textBox28.Top = 1.174803F;
			this.textBox28.Width = 2.20748F;
			// 
			// txtAdditionalProtectionRCD
			// 
			this.txtAdditionalProtectionRCD.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtAdditionalProtectionRCD.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAdditionalProtectionRCD.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtAdditionalProtectionRCD.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAdditionalProtectionRCD.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtAdditionalProtectionRCD.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAdditionalProtectionRCD.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtAdditionalProtectionRCD.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAdditionalProtectionRCD.Height = 0.1377953F;
			this.txtAdditionalProtectionRCD.Left = 0.04173229F;
			this.txtAdditionalProtectionRCD.Name = "txtAdditionalProtectionRCD";
			this.txtAdditionalProtectionRCD.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
			this.txtAdditionalProtectionRCD.Text = null;
			this.txtAdditionalProtectionRCD.Top = 1.344095F;
			this.txtAdditionalProtectionRCD.Width = 0.1377953F;
			// 
			// textBox60
			// 
			this.textBox60.Height = 0.1377953F;
			this.textBox60.Left = 0.2232284F;
			this.textBox60.Name = "textBox60";
			this.textBox60.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
			this.textBox60.Text = "Precense of RCD for additional protection";
			this.textBox60.Top = 1.344095F;
			this.textBox60.Width = 2.20748F;
			// 
			// txtFaultProtectionPrecenseEarthingConductor
			// 
			this.txtFaultProtectionPrecenseEarthingConductor.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtFaultProtectionPrecenseEarthingConductor.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultProtectionPrecenseEarthingConductor.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtFaultProtectionPrecenseEarthingConductor.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultProtectionPrecenseEarthingConductor.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtFaultProtectionPrecenseEarthingConductor.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultProtectionPrecenseEarthingConductor.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtFaultProtectionPrecenseEarthingConductor.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultProtectionPrecenseEarthingConductor.Height = 0.1377953F;
			this.txtFaultProtectionPrecenseEarthingConductor.Left = 0.04173228F;
			this.txtFaultProtectionPrecenseEarthingConductor.Name = "txtFaultProtectionPrecenseEarthingConductor";
			this.txtFaultProtectionPrecenseEarthingConductor.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
			this.txtFaultProtectionPrecenseEarthingConductor.Text = null;
			this.txtFaultProtectionPrecenseEarthingConductor.Top = 1.512992F;
			this.txtFaultProtectionPrecenseEarthingConductor.Width = 0.1377953F;
			// 
			// textBox61
			// 
			this.textBox61.Height = 0.1377953F;
			this.textBox61.Left = 0.2232284F;
			this.textBox61.Name = "textBox61";
			this.textBox61.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
			this.textBox61.Text = "Presence of earthing conductor and circuit protective conductors";
			this.textBox61.Top = 1.512992F;
			this.textBox61.Width = 2.20748F;
			// 
			// textBox62
			// 
			this.textBox62.Height = 0.1377953F;
			this.textBox62.Left = 0.2232283F;
			this.textBox62.Name = "textBox62";
			this.textBox62.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
			this.textBox62.Text = "Presence of protective bonding conductors";
			this.textBox62.Top = 1.681496F;
			this.textBox62.Width = 2.20748F;
			// 
			// txtFaultProtectionPrecenseProtectiveBondingConductor
			// 
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Height = 0.1377953F;
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Left = 0.04173229F;
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Name = "txtFaultProtectionPrecenseProtectiveBondingConductor";
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Text = null;
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Top = 1.681496F;
			this.txtFaultProtectionPrecenseProtectiveBondingConductor.Width = 0.1377953F;
			// 
			// txtBasicProtectionDoubleInsulation
			// 
			this.txtBasicProtectionDoubleInsulation.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionDoubleInsulation.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionDoubleInsulation.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionDoubleInsulation.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionDoubleInsulation.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionDoubleInsulation.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionDoubleInsulation.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtBasicProtectionDoubleInsulation.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBasicProtectionDoubleInsulation.Height = 0.1377953F;
			this.txtBasicProtectionDoubleInsulation.Left = 0.04173229F;
			this.txtBasicProtectionDoubleInsulation.Name = "txtBasicProtectionDoubleInsulation";
			this.txtBasicProtectionDoubleInsulation.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
			this.txtBasicProtectionDoubleInsulation.Text = null;
			this.txtBasicProtectionDoubleInsulation.Top = 1.850788F;
			this.txtBasicProtectionDoubleInsulation.Width = 0.1377953F;
			// 
			// textBox64
			// 
			this.textBox64.Height = 0.1377953F;
			this.textBox64.Left = 0.2232283F;
			this.textBox64.Name = "textBox64";
			this.textBox64.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
			this.textBox64.Text = "Use of Class II equipment or equivalent insulation";
			this.textBox64.Top = 1.850788F;
			this.textBox64.Width = 2.20748F;
			// 
			// txtAdditionalProtectionBondingConductors
			// 
			this.txtAdditionalProtectionBondingConductors.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtAdditionalProtectionBondingConductors.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAdditionalProtectionBondingConductors.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtAdditionalProtectionBondingConductors.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAdditionalProtectionBondingConductors.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtAdditionalProtectionBondingConductors.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAdditionalProtectionBondingConductors.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtAdditionalProtectionBondingConductors.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtAdditionalProtectionBondingConductors.Height = 0.1377953F;
			this.txtAdditionalProtectionBondingConductors.Left = 0.04173231F;
			this.txtAdditionalProtectionBondingConductors.Name = "txtAdditionalProtectionBondingConductors";
			this.txtAdditionalProtectionBondingConductors.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
			this.txtAdditionalProtectionBondingConductors.Text = null;
			this.txtAdditionalProtectionBondingConductors.Top = 2.020079F;
			this.txtAdditionalProtectionBondingConductors.Width = 0.1377953F;
			// 
			// textBox66
			// 
			this.textBox66.Height = 0.1377953F;
			this.textBox66.Left = 0.2232283F;
			this.textBox66.Name = "textBox66";
			this.textBox66.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
			this.textBox66.Text = "Presence of supplementary bonding conductors if required";
			this.textBox66.Top = 2.020079F;
			this.textBox66.Width = 2.20748F;
			// 
			// textBox67
			// 
			this.textBox67.Height = 0.1377953F;
			this.textBox67.Left = 0F;
			this.textBox67.Name = "textBox67";
			this.textBox67.Style = "background-color: #D7E4F2; color: Black; font-size: 4pt; font-weight: bold; ddo-c" +
    "har-set: 1";
			this.textBox67.Text = "Notes";
			this.textBox67.Top = 2.263386F;
			this.textBox67.Width = 2.430709F;
			// 
			// textBox68
			// 
			this.textBox68.Height = 0.1377953F;
			this.textBox68.Left = 0F;
			this.textBox68.Name = "textBox68";
			this.textBox68.Style = "background-color: #D7E4F2; color: Black; font-size: 4pt; font-weight: normal; ddo" +
    "-char-set: 1";
			this.textBox68.Text = "\t" + "to indicate an inspection has been carried out and the result is satisfactory";
			this.textBox68.Top = 2.401181F;
			this.textBox68.Width = 2.430709F;
			// 
			// textBox69
			// 
			this.textBox69.Height = 0.1377953F;
			this.textBox69.Left = 0F;
			this.textBox69.Name = "textBox69";
			this.textBox69.Style = "background-color: #D7E4F2; color: Black; font-size: 4pt; font-weight: normal; ddo" +
    "-char-set: 1";
			this.textBox69.Text = "N/A \t" + "to indicate an inspection is not applicable";
			this.textBox69.Top = 2.676772F;
			this.textBox69.Width = 2.430709F;
			// 
			// textBox70
			// 
			this.textBox70.Height = 0.1377953F;
			this.textBox70.Left = 0F;
			this.textBox70.Name = "textBox70";
			this.textBox70.Style = "background-color: #D7E4F2; color: Black; font-size: 4pt; font-weight: normal; ddo" +
    "-char-set: 1";
			this.textBox70.Text = "\t" + "to indicate an inspection has been carried out and the result is unsatisfactor" +
    "y";
			this.textBox70.Top = 2.538977F;
			this.textBox70.Width = 2.430709F;
			// 
			// textBox71
			// 
			this.textBox71.Height = 0.2007874F;
			this.textBox71.Left = 0F;
			this.textBox71.Name = "textBox71";
			this.textBox71.Style = "background-color: #D7E4F2; color: Black; font-size: 4pt; font-weight: normal; ddo" +
    "-char-set: 1";
			this.textBox71.Text = "LIM\t" + "to indicate that, exceptionally, a limitation agreed with the person " + "\r\n" + "\tordering the work prevented the inspection being carried out";
			this.textBox71.Top = 2.814567F;
			this.textBox71.Width = 2.430709F;
			// 
			// textBox72
			// 
			this.textBox72.Height = 0.1377953F;
			this.textBox72.Left = 2.503937F;
			this.textBox72.Name = "textBox72";
			this.textBox72.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; ddo-char-set: 1";
			this.textBox72.Text = "Prevention of mutual detrimental influences";
			this.textBox72.Top = 0.6354331F;
			this.textBox72.Width = 2.468504F;
			// 
			// textBox73
			// 
			this.textBox73.Height = 0.1377953F;
			this.textBox73.Left = 5.190158F;
			this.textBox73.Name = "textBox73";
			this.textBox73.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; ddo-char-set: 1";
			this.textBox73.Text = "Cables and conductors continued";
			this.textBox73.Top = 0.6354331F;
			this.textBox73.Width = 2.740945F;
			// 
			// label2
			// 
			this.label2.Height = 0.2755905F;
			this.label2.HyperLink = null;
			this.label2.Left = 7.991733F;
			this.label2.Name = "label2";
			this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
			this.label2.Style = "background-color: #1A87C8; color: White; font-size: 8pt; vertical-align: top; dd" +
    "o-char-set: 1";
			this.label2.Text = "L. ADDITIONAL SCHEDULE OF ITEMS" + "\r\n" + "    INSPECTED (WHERE APPLICABLE)";
			this.label2.Top = 0.6354331F;
			this.label2.Width = 2.099607F;
			// 
			// textBox74
			// 
			this.textBox74.Height = 0.1377953F;
			this.textBox74.Left = 2.685433F;
			this.textBox74.Name = "textBox74";
			this.textBox74.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
			this.textBox74.Text = "Proximity of non-electrical services and other influences";
			this.textBox74.Top = 0.8047245F;
			this.textBox74.Width = 2.413386F;
			// 
			// txtPreventionMutualProximity
			// 
			this.txtPreventionMutualProximity.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtPreventionMutualProximity.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPreventionMutualProximity.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtPreventionMutualProximity.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPreventionMutualProximity.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtPreventionMutualProximity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPreventionMutualProximity.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtPreventionMutualProximity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPreventionMutualProximity.Height = 0.1377953F;
			this.txtPreventionMutualProximity.Left = 2.503937F;
			this.txtPreventionMutualProximity.Name = "txtPreventionMutualProximity";
			this.txtPreventionMutualProximity.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
			this.txtPreventionMutualProximity.Text = null;
			this.txtPreventionMutualProximity.Top = 0.8046266F;
			this.txtPreventionMutualProximity.Width = 0.1377953F;
			// 
			// txtPreventionMutualSegregationBands
			// 
			this.txtPreventionMutualSegregationBands.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtPreventionMutualSegregationBands.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPreventionMutualSegregationBands.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtPreventionMutualSegregationBands.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPreventionMutualSegregationBands.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtPreventionMutualSegregationBands.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtPreventionMutualSegregationBands.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.txtPreventionMutualSegregationBands.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
        }
    }
}
