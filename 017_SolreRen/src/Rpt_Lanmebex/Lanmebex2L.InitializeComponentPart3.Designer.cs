using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_Lanmebex
{
    partial class Lanmebex2L
	{
		#region ActiveReport Designer generated code

		private void InitializeComponentPart3()
		{
            this.txtPreventionMutualSegregationBands.Height = 0.1377953F;
            this.txtPreventionMutualSegregationBands.Left = 2.503937F;
            this.txtPreventionMutualSegregationBands.Name = "txtPreventionMutualSegregationBands";
            this.txtPreventionMutualSegregationBands.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtPreventionMutualSegregationBands.Text = null;
            this.txtPreventionMutualSegregationBands.Top = 1.00502F;
            this.txtPreventionMutualSegregationBands.Width = 0.1377953F;
            // 
            // textBox77
            // 
            this.textBox77.Height = 0.1377953F;
            this.textBox77.Left = 2.685433F;
            this.textBox77.Name = "textBox77";
            this.textBox77.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox77.Text = "Segregation of band I and band II circuits or band II insulation used";
            this.textBox77.Top = 1.005118F;
            this.textBox77.Width = 2.413386F;
            // 
            // textBox78
            // 
            this.textBox78.Height = 0.1377953F;
            this.textBox78.Left = 2.503937F;
            this.textBox78.Name = "textBox78";
            this.textBox78.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; ddo-char-set: 1";
            this.textBox78.Text = "Identification";
            this.textBox78.Top = 1.174803F;
            this.textBox78.Width = 2.594882F;
            // 
            // txtIdentificationDocumentation
            // 
            this.txtIdentificationDocumentation.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationDocumentation.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationDocumentation.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationDocumentation.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationDocumentation.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationDocumentation.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationDocumentation.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationDocumentation.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationDocumentation.Height = 0.1377953F;
            this.txtIdentificationDocumentation.Left = 2.503937F;
            this.txtIdentificationDocumentation.Name = "txtIdentificationDocumentation";
            this.txtIdentificationDocumentation.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtIdentificationDocumentation.Text = null;
            this.txtIdentificationDocumentation.Top = 1.343997F;
            this.txtIdentificationDocumentation.Width = 0.1377953F;
            // 
            // textBox87
            // 
            this.textBox87.Height = 0.1377953F;
            this.textBox87.Left = 2.685433F;
            this.textBox87.Name = "textBox87";
            this.textBox87.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox87.Text = "Presence of Diagrams, instructions, circuit charts and similar information";
            this.textBox87.Top = 1.344095F;
            this.textBox87.Width = 2.413386F;
            // 
            // txtIdentificationWarningNotices
            // 
            this.txtIdentificationWarningNotices.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationWarningNotices.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationWarningNotices.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationWarningNotices.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationWarningNotices.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationWarningNotices.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationWarningNotices.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationWarningNotices.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationWarningNotices.Height = 0.1377953F;
            this.txtIdentificationWarningNotices.Left = 2.503937F;
            this.txtIdentificationWarningNotices.Name = "txtIdentificationWarningNotices";
            this.txtIdentificationWarningNotices.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtIdentificationWarningNotices.Text = null;
            this.txtIdentificationWarningNotices.Top = 1.512894F;
            this.txtIdentificationWarningNotices.Width = 0.1377953F;
            // 
            // textBox89
            // 
            this.textBox89.Height = 0.1377953F;
            this.textBox89.Left = 2.685433F;
            this.textBox89.Name = "textBox89";
            this.textBox89.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox89.Text = "Presence of danger notices and other warning notices";
            this.textBox89.Top = 1.512992F;
            this.textBox89.Width = 2.413386F;
            // 
            // txtIdentificationLabelling
            // 
            this.txtIdentificationLabelling.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationLabelling.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationLabelling.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationLabelling.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationLabelling.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationLabelling.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationLabelling.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationLabelling.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationLabelling.Height = 0.1377953F;
            this.txtIdentificationLabelling.Left = 2.503937F;
            this.txtIdentificationLabelling.Name = "txtIdentificationLabelling";
            this.txtIdentificationLabelling.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtIdentificationLabelling.Text = null;
            this.txtIdentificationLabelling.Top = 1.681398F;
            this.txtIdentificationLabelling.Width = 0.1377953F;
            // 
            // textBox91
            // 
            this.textBox91.Height = 0.1377953F;
            this.textBox91.Left = 2.685433F;
            this.textBox91.Name = "textBox91";
            this.textBox91.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox91.Text = "Labelling of protective devices switches and terminals";
            this.textBox91.Top = 1.681496F;
            this.textBox91.Width = 2.413386F;
            // 
            // txtIdentificationConductors
            // 
            this.txtIdentificationConductors.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationConductors.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationConductors.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationConductors.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationConductors.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationConductors.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationConductors.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtIdentificationConductors.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtIdentificationConductors.Height = 0.1377953F;
            this.txtIdentificationConductors.Left = 2.503937F;
            this.txtIdentificationConductors.Name = "txtIdentificationConductors";
            this.txtIdentificationConductors.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtIdentificationConductors.Text = null;
            this.txtIdentificationConductors.Top = 1.85069F;
            this.txtIdentificationConductors.Width = 0.1377953F;
            // 
            // textBox93
            // 
            this.textBox93.Height = 0.1377953F;
            this.textBox93.Left = 2.685433F;
            this.textBox93.Name = "textBox93";
            this.textBox93.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox93.Text = "Identification of conductors";
            this.textBox93.Top = 1.850788F;
            this.textBox93.Width = 2.413386F;
            // 
            // textBox94
            // 
            this.textBox94.Height = 0.1377953F;
            this.textBox94.Left = 2.503937F;
            this.textBox94.Name = "textBox94";
            this.textBox94.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; ddo-char-set: 1";
            this.textBox94.Text = "Cables and conductors";
            this.textBox94.Top = 2.020079F;
            this.textBox94.Width = 2.468504F;
            // 
            // txtCablesConductorsRoutingPrescribedZones
            // 
            this.txtCablesConductorsRoutingPrescribedZones.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsRoutingPrescribedZones.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsRoutingPrescribedZones.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsRoutingPrescribedZones.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsRoutingPrescribedZones.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsRoutingPrescribedZones.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsRoutingPrescribedZones.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsRoutingPrescribedZones.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsRoutingPrescribedZones.Height = 0.1377953F;
            this.txtCablesConductorsRoutingPrescribedZones.Left = 2.503937F;
            this.txtCablesConductorsRoutingPrescribedZones.Name = "txtCablesConductorsRoutingPrescribedZones";
            this.txtCablesConductorsRoutingPrescribedZones.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtCablesConductorsRoutingPrescribedZones.Text = null;
            this.txtCablesConductorsRoutingPrescribedZones.Top = 2.179134F;
            this.txtCablesConductorsRoutingPrescribedZones.Width = 0.1377953F;
            // 
            // textBox96
            // 
            this.textBox96.Height = 0.1377953F;
            this.textBox96.Left = 2.685434F;
            this.textBox96.Name = "textBox96";
            this.textBox96.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox96.Text = "Routing of cables in prescribed zones or with mechanical protection";
            this.textBox96.Top = 2.179231F;
            this.textBox96.Width = 2.413385F;
            // 
            // txtCablesConductorsConnectionConductors
            // 
            this.txtCablesConductorsConnectionConductors.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsConnectionConductors.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsConnectionConductors.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsConnectionConductors.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsConnectionConductors.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsConnectionConductors.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsConnectionConductors.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsConnectionConductors.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsConnectionConductors.Height = 0.1377953F;
            this.txtCablesConductorsConnectionConductors.Left = 2.503937F;
            this.txtCablesConductorsConnectionConductors.Name = "txtCablesConductorsConnectionConductors";
            this.txtCablesConductorsConnectionConductors.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtCablesConductorsConnectionConductors.Text = null;
            this.txtCablesConductorsConnectionConductors.Top = 2.349903F;
            this.txtCablesConductorsConnectionConductors.Width = 0.1377953F;
            // 
            // textBox98
            // 
            this.textBox98.Height = 0.1377953F;
            this.textBox98.Left = 2.685433F;
            this.textBox98.Name = "textBox98";
            this.textBox98.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox98.Text = "Connection of conductors";
            this.textBox98.Top = 2.35F;
            this.textBox98.Width = 2.413386F;
            // 
            // txtCablesConductorsErectionMethods
            // 
            this.txtCablesConductorsErectionMethods.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsErectionMethods.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsErectionMethods.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsErectionMethods.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsErectionMethods.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsErectionMethods.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsErectionMethods.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsErectionMethods.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsErectionMethods.Height = 0.1377953F;
            this.txtCablesConductorsErectionMethods.Left = 2.503937F;
            this.txtCablesConductorsErectionMethods.Name = "txtCablesConductorsErectionMethods";
            this.txtCablesConductorsErectionMethods.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtCablesConductorsErectionMethods.Text = null;
            this.txtCablesConductorsErectionMethods.Top = 2.518407F;
            this.txtCablesConductorsErectionMethods.Width = 0.1377953F;
            // 
            // textBox100
            // 
            this.textBox100.Height = 0.1377953F;
            this.textBox100.Left = 2.685433F;
            this.textBox100.Name = "textBox100";
            this.textBox100.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox100.Text = "Erection methods";
            this.textBox100.Top = 2.518504F;
            this.textBox100.Width = 2.413386F;
            // 
            // txtCablesConductorsCurrentCarryingCapacity
            // 
            this.txtCablesConductorsCurrentCarryingCapacity.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsCurrentCarryingCapacity.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsCurrentCarryingCapacity.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsCurrentCarryingCapacity.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsCurrentCarryingCapacity.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsCurrentCarryingCapacity.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsCurrentCarryingCapacity.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsCurrentCarryingCapacity.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsCurrentCarryingCapacity.Height = 0.1377953F;
            this.txtCablesConductorsCurrentCarryingCapacity.Left = 2.503937F;
            this.txtCablesConductorsCurrentCarryingCapacity.Name = "txtCablesConductorsCurrentCarryingCapacity";
            this.txtCablesConductorsCurrentCarryingCapacity.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtCablesConductorsCurrentCarryingCapacity.Text = null;
            this.txtCablesConductorsCurrentCarryingCapacity.Top = 2.686911F;
            this.txtCablesConductorsCurrentCarryingCapacity.Width = 0.1377953F;
            // 
            // textBox102
            // 
            this.textBox102.Height = 0.1377953F;
            this.textBox102.Left = 2.685433F;
            this.textBox102.Name = "textBox102";
            this.textBox102.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox102.Text = "Selection of conductors for current-carrying capacity and voltage drop";
            this.textBox102.Top = 2.687008F;
            this.textBox102.Width = 2.413386F;
            // 
            // txtCablesConductorsFireBarriers
            // 
            this.txtCablesConductorsFireBarriers.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsFireBarriers.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsFireBarriers.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsFireBarriers.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsFireBarriers.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsFireBarriers.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsFireBarriers.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsFireBarriers.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsFireBarriers.Height = 0.1377953F;
            this.txtCablesConductorsFireBarriers.Left = 2.503937F;
            this.txtCablesConductorsFireBarriers.Name = "txtCablesConductorsFireBarriers";
            this.txtCablesConductorsFireBarriers.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtCablesConductorsFireBarriers.Text = null;
            this.txtCablesConductorsFireBarriers.Top = 2.85699F;
            this.txtCablesConductorsFireBarriers.Width = 0.1377953F;
            // 
            // textBox104
            // 
            this.textBox104.Height = 0.1377953F;
            this.textBox104.Left = 2.685433F;
            this.textBox104.Name = "textBox104";
            this.textBox104.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox104.Text = "Presence of fire barriers, suitable seals and protection against thermal effects";
            this.textBox104.Top = 2.857087F;
            this.textBox104.Width = 2.413386F;
            // 
            // txtCablesConductorsAdditionalProtectedRCD
            // 
            this.txtCablesConductorsAdditionalProtectedRCD.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsAdditionalProtectedRCD.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsAdditionalProtectedRCD.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsAdditionalProtectedRCD.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsAdditionalProtectedRCD.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsAdditionalProtectedRCD.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsAdditionalProtectedRCD.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsAdditionalProtectedRCD.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsAdditionalProtectedRCD.Height = 0.1377953F;
            this.txtCablesConductorsAdditionalProtectedRCD.Left = 5.190157F;
            this.txtCablesConductorsAdditionalProtectedRCD.Name = "txtCablesConductorsAdditionalProtectedRCD";
            this.txtCablesConductorsAdditionalProtectedRCD.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtCablesConductorsAdditionalProtectedRCD.Text = null;
            this.txtCablesConductorsAdditionalProtectedRCD.Top = 0.8046266F;
            this.txtCablesConductorsAdditionalProtectedRCD.Width = 0.1377953F;
            // 
            // textBox106
            // 
            this.textBox106.Height = 0.2003937F;
            this.textBox106.Left = 5.371654F;
            this.textBox106.Name = "textBox106";
            this.textBox106.Style = "color: Black; font-size: 5pt; font-weight: normal; vertical-align: top; ddo-char" +
    "-set: 1";
            this.textBox106.Text = "Additional protection provided by 30mA RCD for cables in concealed walls (where" +
    "\r\nrequired in premises not under the supervision of a skilled or insttructed pe" +
    "rson)";
            this.textBox106.Top = 0.8047245F;
            this.textBox106.Width = 2.559448F;
            // 
            // txtCablesConductorsArmourTrunking
            // 
            this.txtCablesConductorsArmourTrunking.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsArmourTrunking.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsArmourTrunking.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsArmourTrunking.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsArmourTrunking.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsArmourTrunking.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsArmourTrunking.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtCablesConductorsArmourTrunking.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtCablesConductorsArmourTrunking.Height = 0.1377953F;
            this.txtCablesConductorsArmourTrunking.Left = 5.190158F;
            this.txtCablesConductorsArmourTrunking.Name = "txtCablesConductorsArmourTrunking";
            this.txtCablesConductorsArmourTrunking.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtCablesConductorsArmourTrunking.Text = null;
            this.txtCablesConductorsArmourTrunking.Top = 1.035729F;
            this.txtCablesConductorsArmourTrunking.Width = 0.1377953F;
            // 
            // textBox108
            // 
            this.textBox108.Height = 0.2003937F;
            this.textBox108.Left = 5.371654F;
            this.textBox108.Name = "textBox108";
            this.textBox108.Style = "color: Black; font-size: 5pt; font-weight: normal; vertical-align: top; ddo-char" +
    "-set: 1";
            this.textBox108.Text = "Cables incorporating earthed armour or sheath, or run with an earthed wiring\r\nsy" +
    "stem, or otherwise adequately protected against nails, screws and the like";
            this.textBox108.Top = 1.035827F;
            this.textBox108.Width = 2.559448F;
            // 
            // textBox109
            // 
            this.textBox109.Height = 0.1377953F;
            this.textBox109.Left = 5.190158F;
            this.textBox109.Name = "textBox109";
            this.textBox109.Style = "color: #1A87C8; font-size: 6pt; font-weight: normal; ddo-char-set: 1";
            this.textBox109.Text = "General";
            this.textBox109.Top = 1.256693F;
            this.textBox109.Width = 2.740945F;
            // 
            // txtGeneralSwitchingDevices
            // 
            this.txtGeneralSwitchingDevices.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSwitchingDevices.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSwitchingDevices.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSwitchingDevices.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSwitchingDevices.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSwitchingDevices.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSwitchingDevices.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSwitchingDevices.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSwitchingDevices.Height = 0.1377953F;
            this.txtGeneralSwitchingDevices.Left = 5.190157F;
            this.txtGeneralSwitchingDevices.Name = "txtGeneralSwitchingDevices";
            this.txtGeneralSwitchingDevices.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtGeneralSwitchingDevices.Text = null;
            this.txtGeneralSwitchingDevices.Top = 1.415651F;
            this.txtGeneralSwitchingDevices.Width = 0.1377953F;
            // 
            // textBox111
            // 
            this.textBox111.Height = 0.1377953F;
            this.textBox111.Left = 5.371654F;
            this.textBox111.Name = "textBox111";
            this.textBox111.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox111.Text = "Presence and correct location of appropriate devices for isolation and switching" +
    "";
            this.textBox111.Top = 1.415748F;
            this.textBox111.Width = 2.559449F;
            // 
            // textBox112
            // 
            this.textBox112.Height = 0.1377953F;
            this.textBox112.Left = 5.371654F;
            this.textBox112.Name = "textBox112";
            this.textBox112.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox112.Text = "Adequacy of access to switchgear and other equipment";
            this.textBox112.Top = 1.595669F;
            this.textBox112.Width = 2.559448F;
            // 
            // txtGeneralAccessEquipment
            // 
            this.txtGeneralAccessEquipment.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralAccessEquipment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralAccessEquipment.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralAccessEquipment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralAccessEquipment.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralAccessEquipment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralAccessEquipment.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralAccessEquipment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralAccessEquipment.Height = 0.1377953F;
            this.txtGeneralAccessEquipment.Left = 5.190158F;
            this.txtGeneralAccessEquipment.Name = "txtGeneralAccessEquipment";
            this.txtGeneralAccessEquipment.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtGeneralAccessEquipment.Text = null;
            this.txtGeneralAccessEquipment.Top = 1.595572F;
            this.txtGeneralAccessEquipment.Width = 0.1377953F;
            // 
            // txtGeneralParticularProtectiveMeasures
            // 
            this.txtGeneralParticularProtectiveMeasures.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralParticularProtectiveMeasures.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralParticularProtectiveMeasures.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralParticularProtectiveMeasures.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralParticularProtectiveMeasures.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralParticularProtectiveMeasures.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralParticularProtectiveMeasures.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralParticularProtectiveMeasures.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralParticularProtectiveMeasures.Height = 0.1377953F;
            this.txtGeneralParticularProtectiveMeasures.Left = 5.190158F;
            this.txtGeneralParticularProtectiveMeasures.Name = "txtGeneralParticularProtectiveMeasures";
            this.txtGeneralParticularProtectiveMeasures.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtGeneralParticularProtectiveMeasures.Text = null;
            this.txtGeneralParticularProtectiveMeasures.Top = 1.775197F;
            this.txtGeneralParticularProtectiveMeasures.Width = 0.1377953F;
            // 
            // textBox115
            // 
            this.textBox115.Height = 0.1377953F;
            this.textBox115.Left = 5.371654F;
            this.textBox115.Name = "textBox115";
            this.textBox115.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox115.Text = "Particular protective measures for special installations and locations";
            this.textBox115.Top = 1.775294F;
            this.textBox115.Width = 2.559448F;
            // 
            // txtGeneralSinglePoleDevices
            // 
            this.txtGeneralSinglePoleDevices.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSinglePoleDevices.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSinglePoleDevices.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSinglePoleDevices.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSinglePoleDevices.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSinglePoleDevices.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSinglePoleDevices.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSinglePoleDevices.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSinglePoleDevices.Height = 0.1377953F;
            this.txtGeneralSinglePoleDevices.Left = 5.190158F;
            this.txtGeneralSinglePoleDevices.Name = "txtGeneralSinglePoleDevices";
            this.txtGeneralSinglePoleDevices.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtGeneralSinglePoleDevices.Text = null;
            this.txtGeneralSinglePoleDevices.Top = 1.95502F;
            this.txtGeneralSinglePoleDevices.Width = 0.1377953F;
            // 
            // textBox117
            // 
            this.textBox117.Height = 0.2003937F;
            this.textBox117.Left = 5.371654F;
            this.textBox117.Name = "textBox117";
            this.textBox117.Style = "color: Black; font-size: 5pt; font-weight: normal; vertical-align: top; ddo-char" +
    "-set: 1";
            this.textBox117.Text = "Connection of single-pole devices for protection or switching in line\r\nconductor" +
    "s only";
            this.textBox117.Top = 1.955118F;
            this.textBox117.Width = 2.559448F;
            // 
            // txtGeneralConnectionEquipment
            // 
            this.txtGeneralConnectionEquipment.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralConnectionEquipment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralConnectionEquipment.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralConnectionEquipment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralConnectionEquipment.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralConnectionEquipment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralConnectionEquipment.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralConnectionEquipment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralConnectionEquipment.Height = 0.1377953F;
            this.txtGeneralConnectionEquipment.Left = 5.190158F;
            this.txtGeneralConnectionEquipment.Name = "txtGeneralConnectionEquipment";
            this.txtGeneralConnectionEquipment.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtGeneralConnectionEquipment.Text = null;
            this.txtGeneralConnectionEquipment.Top = 2.186123F;
            this.txtGeneralConnectionEquipment.Width = 0.1377953F;
            // 
            // textBox119
            // 
            this.textBox119.Height = 0.1377953F;
            this.textBox119.Left = 5.371654F;
            this.textBox119.Name = "textBox119";
            this.textBox119.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox119.Text = "Correct connection of accessories and equipment";
            this.textBox119.Top = 2.186221F;
            this.textBox119.Width = 2.559448F;
            // 
            // txtFaultProtectionSettingOfProtectiveDevices
            // 
            this.txtFaultProtectionSettingOfProtectiveDevices.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionSettingOfProtectiveDevices.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionSettingOfProtectiveDevices.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionSettingOfProtectiveDevices.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionSettingOfProtectiveDevices.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionSettingOfProtectiveDevices.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionSettingOfProtectiveDevices.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionSettingOfProtectiveDevices.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionSettingOfProtectiveDevices.Height = 0.1377953F;
            this.txtFaultProtectionSettingOfProtectiveDevices.Left = 5.190158F;
            this.txtFaultProtectionSettingOfProtectiveDevices.Name = "txtFaultProtectionSettingOfProtectiveDevices";
            this.txtFaultProtectionSettingOfProtectiveDevices.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtFaultProtectionSettingOfProtectiveDevices.Text = null;
            this.txtFaultProtectionSettingOfProtectiveDevices.Top = 2.365748F;
            this.txtFaultProtectionSettingOfProtectiveDevices.Width = 0.1377953F;
            // 
            // textBox121
            // 
            this.textBox121.Height = 0.2003937F;
            this.textBox121.Left = 5.371654F;
            this.textBox121.Name = "textBox121";
            this.textBox121.Style = "color: Black; font-size: 5pt; font-weight: normal; vertical-align: top; ddo-char" +
    "-set: 1";
            this.textBox121.Text = "Choice and setting of protective and monitoring devices for protection against" +
    "\r\nfault and/or overcurrent";
            this.textBox121.Top = 2.365846F;
            this.textBox121.Width = 2.559448F;
            // 
            // txtGeneralSelectionAppropriateExternalInfluences
            // 
            this.txtGeneralSelectionAppropriateExternalInfluences.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSelectionAppropriateExternalInfluences.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSelectionAppropriateExternalInfluences.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSelectionAppropriateExternalInfluences.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSelectionAppropriateExternalInfluences.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSelectionAppropriateExternalInfluences.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSelectionAppropriateExternalInfluences.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSelectionAppropriateExternalInfluences.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSelectionAppropriateExternalInfluences.Height = 0.1377953F;
            this.txtGeneralSelectionAppropriateExternalInfluences.Left = 5.190158F;
            this.txtGeneralSelectionAppropriateExternalInfluences.Name = "txtGeneralSelectionAppropriateExternalInfluences";
            this.txtGeneralSelectionAppropriateExternalInfluences.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtGeneralSelectionAppropriateExternalInfluences.Text = null;
            this.txtGeneralSelectionAppropriateExternalInfluences.Top = 2.586614F;
            this.txtGeneralSelectionAppropriateExternalInfluences.Width = 0.1377953F;
            // 
            // textBox123
            // 
            this.textBox123.Height = 0.1377953F;
            this.textBox123.Left = 5.371654F;
            this.textBox123.Name = "textBox123";
            this.textBox123.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox123.Text = "Selection of equipment and protective measures appropriate to extemal influences" +
    "";
            this.textBox123.Top = 2.586712F;
            this.textBox123.Width = 2.559448F;
            // 
            // txtGeneralSelectionAppropriatFunctionalDevices
            // 
            this.txtGeneralSelectionAppropriatFunctionalDevices.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSelectionAppropriatFunctionalDevices.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSelectionAppropriatFunctionalDevices.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSelectionAppropriatFunctionalDevices.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSelectionAppropriatFunctionalDevices.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSelectionAppropriatFunctionalDevices.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSelectionAppropriatFunctionalDevices.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralSelectionAppropriatFunctionalDevices.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralSelectionAppropriatFunctionalDevices.Height = 0.1377953F;
            this.txtGeneralSelectionAppropriatFunctionalDevices.Left = 5.190158F;
            this.txtGeneralSelectionAppropriatFunctionalDevices.Name = "txtGeneralSelectionAppropriatFunctionalDevices";
            this.txtGeneralSelectionAppropriatFunctionalDevices.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtGeneralSelectionAppropriatFunctionalDevices.Text = null;
            this.txtGeneralSelectionAppropriatFunctionalDevices.Top = 2.766536F;
            this.txtGeneralSelectionAppropriatFunctionalDevices.Width = 0.1377953F;
            // 
            // textBox125
            // 
            this.textBox125.Height = 0.1377953F;
            this.textBox125.Left = 5.371654F;
            this.textBox125.Name = "textBox125";
            this.textBox125.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox125.Text = "Selection of appropriate functional switching devices";
            this.textBox125.Top = 2.766633F;
            this.textBox125.Width = 2.559448F;
            // 
            // textBox126
            // 
            this.textBox126.Height = 0.1377953F;
            this.textBox126.Left = 8.148426F;
            this.textBox126.Name = "textBox126";
            this.textBox126.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox126.Text = "Limitation of discharge of energy";
            this.textBox126.Top = 0.9425197F;
            this.textBox126.Width = 2.15748F;
            // 
            // txtElectricalSeparationManyEquipment
            // 
            this.txtElectricalSeparationManyEquipment.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtElectricalSeparationManyEquipment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtElectricalSeparationManyEquipment.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtElectricalSeparationManyEquipment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtElectricalSeparationManyEquipment.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
       
        }

        #endregion
    }
}
