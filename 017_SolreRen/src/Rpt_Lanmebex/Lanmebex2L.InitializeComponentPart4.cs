/*
 * Lays out the inspection tick cells and their captions, the page footer, and a group header that
 * groups rows by ../ReferenceDesignation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

namespace SolreRen.Rpt_Lanmebex
{
    public partial class Lanmebex2L : GrapeCity.ActiveReports.SectionReport {
		/// <summary>
		/// Only assigns properties, so every control it touches must already be created before this
		/// runs.
		/// </summary>
		private void InitializeComponentPart4() {
            this.txtElectricalSeparationManyEquipment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtElectricalSeparationManyEquipment.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtElectricalSeparationManyEquipment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtElectricalSeparationManyEquipment.Height = 0.1377953F;
            this.txtElectricalSeparationManyEquipment.Left = 8.001965F;
            this.txtElectricalSeparationManyEquipment.Name = "txtElectricalSeparationManyEquipment";
            this.txtElectricalSeparationManyEquipment.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtElectricalSeparationManyEquipment.Text = null;
            this.txtElectricalSeparationManyEquipment.Top = 0.9425192F;
            this.txtElectricalSeparationManyEquipment.Width = 0.1377953F;
            // 
            // txtBasicProtectionObstacles
            // 
            this.txtBasicProtectionObstacles.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionObstacles.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionObstacles.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionObstacles.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionObstacles.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionObstacles.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionObstacles.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionObstacles.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionObstacles.Height = 0.1377953F;
            this.txtBasicProtectionObstacles.Left = 8.001969F;
            this.txtBasicProtectionObstacles.Name = "txtBasicProtectionObstacles";
            this.txtBasicProtectionObstacles.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtBasicProtectionObstacles.Text = null;
            this.txtBasicProtectionObstacles.Top = 1.112205F;
            this.txtBasicProtectionObstacles.Width = 0.1377953F;
            // 
            // textBox129
            // 
            this.textBox129.Height = 0.1377953F;
            this.textBox129.Left = 8.148426F;
            this.textBox129.Name = "textBox129";
            this.textBox129.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox129.Text = "Obstacles";
            this.textBox129.Top = 1.112205F;
            this.textBox129.Width = 2.15748F;
            // 
            // txtBasicProtectionPlacingOutOfReach
            // 
            this.txtBasicProtectionPlacingOutOfReach.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionPlacingOutOfReach.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionPlacingOutOfReach.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionPlacingOutOfReach.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionPlacingOutOfReach.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionPlacingOutOfReach.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionPlacingOutOfReach.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionPlacingOutOfReach.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionPlacingOutOfReach.Height = 0.1377953F;
            this.txtBasicProtectionPlacingOutOfReach.Left = 8.001969F;
            this.txtBasicProtectionPlacingOutOfReach.Name = "txtBasicProtectionPlacingOutOfReach";
            this.txtBasicProtectionPlacingOutOfReach.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtBasicProtectionPlacingOutOfReach.Text = null;
            this.txtBasicProtectionPlacingOutOfReach.Top = 1.28189F;
            this.txtBasicProtectionPlacingOutOfReach.Width = 0.1377953F;
            // 
            // textBox131
            // 
            this.textBox131.Height = 0.1377953F;
            this.textBox131.Left = 8.148426F;
            this.textBox131.Name = "textBox131";
            this.textBox131.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox131.Text = "Placing out of reach";
            this.textBox131.Top = 1.28189F;
            this.textBox131.Width = 2.15748F;
            // 
            // textBox132
            // 
            this.textBox132.Height = 0.1377953F;
            this.textBox132.Left = 8.148426F;
            this.textBox132.Name = "textBox132";
            this.textBox132.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox132.Text = "PELV";
            this.textBox132.Top = 1.451575F;
            this.textBox132.Width = 2.15748F;
            // 
            // txtBasicProtectionPELV
            // 
            this.txtBasicProtectionPELV.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionPELV.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionPELV.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionPELV.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionPELV.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionPELV.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionPELV.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtBasicProtectionPELV.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBasicProtectionPELV.Height = 0.1377953F;
            this.txtBasicProtectionPELV.Left = 8.001969F;
            this.txtBasicProtectionPELV.Name = "txtBasicProtectionPELV";
            this.txtBasicProtectionPELV.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtBasicProtectionPELV.Text = null;
            this.txtBasicProtectionPELV.Top = 1.451575F;
            this.txtBasicProtectionPELV.Width = 0.1377953F;
            // 
            // textBox134
            // 
            this.textBox134.Height = 0.2007874F;
            this.textBox134.Left = 8.148431F;
            this.textBox134.Name = "textBox134";
            this.textBox134.Style = "color: Black; font-size: 5pt; font-weight: normal; vertical-align: top; ddo-char" +
                "-set: 1";
            this.textBox134.Text = "Precense of adequate arrangements for alternative source(s), where applicable";
            this.textBox134.Top = 1.816142F;
            this.textBox134.Width = 2.156299F;
            // 
            // txtFaultProtectionPresenceAdequateArrangements
            // 
            this.txtFaultProtectionPresenceAdequateArrangements.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionPresenceAdequateArrangements.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionPresenceAdequateArrangements.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionPresenceAdequateArrangements.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionPresenceAdequateArrangements.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionPresenceAdequateArrangements.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionPresenceAdequateArrangements.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionPresenceAdequateArrangements.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionPresenceAdequateArrangements.Height = 0.1377953F;
            this.txtFaultProtectionPresenceAdequateArrangements.Left = 8.001969F;
            this.txtFaultProtectionPresenceAdequateArrangements.Name = "txtFaultProtectionPresenceAdequateArrangements";
            this.txtFaultProtectionPresenceAdequateArrangements.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtFaultProtectionPresenceAdequateArrangements.Text = null;
            this.txtFaultProtectionPresenceAdequateArrangements.Top = 1.816142F;
            this.txtFaultProtectionPresenceAdequateArrangements.Width = 0.1377953F;
            // 
            // textBox136
            // 
            this.textBox136.Height = 0.1377953F;
            this.textBox136.Left = 8.148431F;
            this.textBox136.Name = "textBox136";
            this.textBox136.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox136.Text = "Non conducting location: absence of protective conductors";
            this.textBox136.Top = 2.037008F;
            this.textBox136.Width = 2.15748F;
            // 
            // txtNonConductingLocations
            // 
            this.txtNonConductingLocations.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtNonConductingLocations.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNonConductingLocations.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtNonConductingLocations.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNonConductingLocations.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtNonConductingLocations.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNonConductingLocations.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtNonConductingLocations.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNonConductingLocations.Height = 0.1377953F;
            this.txtNonConductingLocations.Left = 8.001974F;
            this.txtNonConductingLocations.Name = "txtNonConductingLocations";
            this.txtNonConductingLocations.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtNonConductingLocations.Text = null;
            this.txtNonConductingLocations.Top = 2.037008F;
            this.txtNonConductingLocations.Width = 0.1377953F;
            // 
            // textBox138
            // 
            this.textBox138.Height = 0.2007874F;
            this.textBox138.Left = 8.148431F;
            this.textBox138.Name = "textBox138";
            this.textBox138.Style = "color: Black; font-size: 5pt; font-weight: normal; vertical-align: top; ddo-char" +
                "-set: 1";
            this.textBox138.Text = "Earth-free equipotential bonding: presence of earth-free equipotential bonding c" +
                "onductors";
            this.textBox138.Top = 2.2063F;
            this.textBox138.Width = 2.156299F;
            // 
            // txtEarthFreeEquipotentialBonding
            // 
            this.txtEarthFreeEquipotentialBonding.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthFreeEquipotentialBonding.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthFreeEquipotentialBonding.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthFreeEquipotentialBonding.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthFreeEquipotentialBonding.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthFreeEquipotentialBonding.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthFreeEquipotentialBonding.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtEarthFreeEquipotentialBonding.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEarthFreeEquipotentialBonding.Height = 0.1377953F;
            this.txtEarthFreeEquipotentialBonding.Left = 8.001974F;
            this.txtEarthFreeEquipotentialBonding.Name = "txtEarthFreeEquipotentialBonding";
            this.txtEarthFreeEquipotentialBonding.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtEarthFreeEquipotentialBonding.Text = null;
            this.txtEarthFreeEquipotentialBonding.Top = 2.2063F;
            this.txtEarthFreeEquipotentialBonding.Width = 0.1377953F;
            // 
            // textBox140
            // 
            this.textBox140.Height = 0.1377953F;
            this.textBox140.Left = 8.148431F;
            this.textBox140.Name = "textBox140";
            this.textBox140.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox140.Text = "Electrical separation";
            this.textBox140.Top = 2.427166F;
            this.textBox140.Width = 2.15748F;
            // 
            // txtElectricalSeparationOneEquipment
            // 
            this.txtElectricalSeparationOneEquipment.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtElectricalSeparationOneEquipment.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtElectricalSeparationOneEquipment.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtElectricalSeparationOneEquipment.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtElectricalSeparationOneEquipment.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtElectricalSeparationOneEquipment.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtElectricalSeparationOneEquipment.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtElectricalSeparationOneEquipment.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtElectricalSeparationOneEquipment.Height = 0.1377953F;
            this.txtElectricalSeparationOneEquipment.Left = 8.001974F;
            this.txtElectricalSeparationOneEquipment.Name = "txtElectricalSeparationOneEquipment";
            this.txtElectricalSeparationOneEquipment.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtElectricalSeparationOneEquipment.Text = null;
            this.txtElectricalSeparationOneEquipment.Top = 2.427166F;
            this.txtElectricalSeparationOneEquipment.Width = 0.1377953F;
            // 
            // textBox142
            // 
            this.textBox142.Height = 0.1377953F;
            this.textBox142.Left = 8.148431F;
            this.textBox142.Name = "textBox142";
            this.textBox142.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox142.Text = "Segregation of safety circuits";
            this.textBox142.Top = 2.596851F;
            this.textBox142.Width = 2.15748F;
            // 
            // txtPreventionMutualSegregationSafetyCircuits
            // 
            this.txtPreventionMutualSegregationSafetyCircuits.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtPreventionMutualSegregationSafetyCircuits.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPreventionMutualSegregationSafetyCircuits.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtPreventionMutualSegregationSafetyCircuits.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPreventionMutualSegregationSafetyCircuits.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtPreventionMutualSegregationSafetyCircuits.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPreventionMutualSegregationSafetyCircuits.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtPreventionMutualSegregationSafetyCircuits.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPreventionMutualSegregationSafetyCircuits.Height = 0.1377953F;
            this.txtPreventionMutualSegregationSafetyCircuits.Left = 8.001974F;
            this.txtPreventionMutualSegregationSafetyCircuits.Name = "txtPreventionMutualSegregationSafetyCircuits";
            this.txtPreventionMutualSegregationSafetyCircuits.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtPreventionMutualSegregationSafetyCircuits.Text = null;
            this.txtPreventionMutualSegregationSafetyCircuits.Top = 2.596851F;
            this.txtPreventionMutualSegregationSafetyCircuits.Width = 0.1377953F;
            // 
            // textBox144
            // 
            this.textBox144.Height = 0.1377953F;
            this.textBox144.Left = 8.148431F;
            this.textBox144.Name = "textBox144";
            this.textBox144.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox144.Text = "Presence of undervoltage protective devices";
            this.textBox144.Top = 2.776772F;
            this.textBox144.Width = 2.15748F;
            // 
            // txtGeneralUndervoltageProtectiveDevices
            // 
            this.txtGeneralUndervoltageProtectiveDevices.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralUndervoltageProtectiveDevices.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralUndervoltageProtectiveDevices.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralUndervoltageProtectiveDevices.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralUndervoltageProtectiveDevices.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralUndervoltageProtectiveDevices.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralUndervoltageProtectiveDevices.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtGeneralUndervoltageProtectiveDevices.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtGeneralUndervoltageProtectiveDevices.Height = 0.1377953F;
            this.txtGeneralUndervoltageProtectiveDevices.Left = 8.001974F;
            this.txtGeneralUndervoltageProtectiveDevices.Name = "txtGeneralUndervoltageProtectiveDevices";
            this.txtGeneralUndervoltageProtectiveDevices.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtGeneralUndervoltageProtectiveDevices.Text = null;
            this.txtGeneralUndervoltageProtectiveDevices.Top = 2.776772F;
            this.txtGeneralUndervoltageProtectiveDevices.Width = 0.1377953F;
            // 
            // textBox53
            // 
            this.textBox53.Height = 0.2007874F;
            this.textBox53.Left = 8.148421F;
            this.textBox53.Name = "textBox53";
            this.textBox53.Style = "color: Black; font-size: 5pt; font-weight: normal; ddo-char-set: 1";
            this.textBox53.Text = "Precense of earthing arrangements for combined protective and functional purpose" +
                "s";
            this.textBox53.Top = 1.61063F;
            this.textBox53.Width = 2.15748F;
            // 
            // txtFaultProtectionPrecenseEarthingArrangements
            // 
            this.txtFaultProtectionPrecenseEarthingArrangements.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionPrecenseEarthingArrangements.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionPrecenseEarthingArrangements.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionPrecenseEarthingArrangements.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionPrecenseEarthingArrangements.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionPrecenseEarthingArrangements.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionPrecenseEarthingArrangements.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtFaultProtectionPrecenseEarthingArrangements.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFaultProtectionPrecenseEarthingArrangements.Height = 0.1377953F;
            this.txtFaultProtectionPrecenseEarthingArrangements.Left = 8.001969F;
            this.txtFaultProtectionPrecenseEarthingArrangements.Name = "txtFaultProtectionPrecenseEarthingArrangements";
            this.txtFaultProtectionPrecenseEarthingArrangements.Style = "color: Black; font-size: 4pt; text-align: center; ddo-char-set: 1";
            this.txtFaultProtectionPrecenseEarthingArrangements.Text = null;
            this.txtFaultProtectionPrecenseEarthingArrangements.Top = 1.620866F;
            this.txtFaultProtectionPrecenseEarthingArrangements.Width = 0.1377953F;
            // 
            // textBox8
            // 
            this.textBox8.Height = 0.1377951F;
            this.textBox8.Left = 0F;
            this.textBox8.MultiLine = false;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "font-family: Wingdings 2; font-size: 8pt; text-align: center; ddo-char-set: 1";
            this.textBox8.Text = "O";
            this.textBox8.Top = 2.538977F;
            this.textBox8.Width = 0.1353347F;
            // 
            // textBox33
            // 
            this.textBox33.Height = 0.117323F;
            this.textBox33.Left = 0F;
            this.textBox33.MultiLine = false;
            this.textBox33.Name = "textBox33";
            this.textBox33.Style = "font-family: Wingdings 2; font-size: 8pt; text-align: center; ddo-char-set: 1";
            this.textBox33.Text = "P";
            this.textBox33.Top = 2.401181F;
            this.textBox33.Width = 0.1353347F;
            // 
            // shape2
            // 
            this.shape2.Height = 2.61811F;
            this.shape2.Left = 0F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape2.Top = 0.6354331F;
            this.shape2.Width = 10.31496F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox50,
            this.textBox49,
            this.txtPageCounter});
            this.pageFooter.Height = 0.2F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format_1);
            // 
            // textBox50
            // 
            this.textBox50.Height = 0.1377953F;
            this.textBox50.Left = 0.3519685F;
            this.textBox50.Name = "textBox50";
            this.textBox50.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-align" +
                ": left; ddo-char-set: 1";
            this.textBox50.Text = "top copy - For person ordering work; 2nd copy - Retained by Contractor";
            this.textBox50.Top = 0F;
            this.textBox50.Width = 1.91378F;
            // 
            // textBox49
            // 
            this.textBox49.Height = 0.1377953F;
            this.textBox49.Left = 0F;
            this.textBox49.Name = "textBox49";
            this.textBox49.Style = "color: #1A87C8; font-size: 4pt; font-style: normal; font-weight: normal; text-ali" +
                "gn: left; ddo-char-set: 1";
            this.textBox49.Text = "Distribution:";
            this.textBox49.Top = 0F;
            this.textBox49.Width = 0.3519685F;
            // 
            // txtPageCounter
            // 
            this.txtPageCounter.Height = 0.2F;
            this.txtPageCounter.Left = 4.377953F;
            this.txtPageCounter.Name = "txtPageCounter";
            this.txtPageCounter.Style = "font-size: 6pt; ddo-char-set: 1";
            this.txtPageCounter.Text = "textBox34";
            this.txtPageCounter.Top = 0F;
            this.txtPageCounter.Width = 1F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label4,
            this.label3,
            this.textBox10,
            this.textBox13,
            this.textBox14,
            this.textBox34,
            this.textBox37,
            this.txtReferenceDesignation,
            this.txtLocation,
            this.txtProspectiveFaultCurrent,
            this.crossSectionBox1,
            this.textBox7,
            this.textBox146,
            this.label5,
            this.label6,
            this.textBox3,
            this.textBox4,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.textBox5,
            this.label12,
            this.textBox6,
            this.label13,
            this.textBox9,
            this.textBox11,
            this.label14,
            this.textBox12,
            this.textBox16,
            this.label17,
            this.label18,
            this.textBox15,
            this.textBox17,
            this.textBox18,
            this.label19,
            this.textBox19,
            this.textBox20,
            this.textBox21,
            this.textBox22,
            this.textBox23,
            this.textBox24,
            this.label21,
            this.textBox25,
            this.label20,
            this.textBox26,
            this.textBox27,
            this.label22,
            this.textBox29,
            this.textBox30,
            this.textBox31,
            this.textBox32});
            this.groupHeader1.DataField = "../ReferenceDesignation";
            this.groupHeader1.Height = 0.8639601F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label4
            // 
            this.label4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label4.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.7086615F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.3937008F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 4pt; font-weight: bold; text-align: center; ddo-char-set: 1; ddo-font-" +
                "vertical: none";
            this.label4.Text = "Circuit designation (for Distribution Circuits, insert \"D\")";
            this.label4.Top = 0.1480315F;
            this.label4.Width = 1.720473F;
            // 
            // label3
            // 
            this.label3.Angle = 900;
            this.label3.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label3.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.5708662F;
            this.label3.HyperLink = null;
            this.label3.Left = 0F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 4pt; font-weight: bold; text-align: center; ddo-char-set: 1; ddo-font-" +
                "vertical: none";
            this.label3.Text = "Circuit No.";
            this.label3.Top = 0.2858268F;
            this.label3.Width = 0.3937008F;
            // 
            // textBox10
            // 
            this.textBox10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Height = 0.1377953F;
            this.textBox10.Left = 0F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.textBox10.Style = "background-color: #FED9B3; color: Black; font-size: 6pt; font-weight: normal; dd" +
                "o-char-set: 1";
            this.textBox10.Text = "Location of consumer unit(s)";
            this.textBox10.Top = 0.01023622F;
            this.textBox10.Width = 1.135432F;
            // 
            // textBox13
            // 
            this.textBox13.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Height = 0.1377953F;
            this.textBox13.Left = 10.1252F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "background-color: #FED9B3; color: Black; font-size: 6pt; font-weight: normal; te" +
                "xt-align: center; ddo-char-set: 1";
            this.textBox13.Text = "kA";
            this.textBox13.Top = 0.01023622F;
            this.textBox13.Width = 0.189764F;
            // 
            // textBox14
            // 
            this.textBox14.Height = 0.1377953F;
            this.textBox14.Left = 0F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox14.Style = "background-color: #1A87C8; color: White; font-size: 6pt; font-weight: bold; text" +
                "-align: left; ddo-char-set: 1";
            this.textBox14.Text = "INSTALLED CIRCUIT DETAILS";
            this.textBox14.Top = 0.1480315F;
            this.textBox14.Width = 1.655906F;
            // 
            // textBox34
            // 
            this.textBox34.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox34.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox34.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Height = 0.281496F;
            this.textBox34.Left = 2.503937F;
            this.textBox34.Name = "textBox34";
            this.textBox34.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.textBox34.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
                "gn: top; ddo-char-set: 1";
            this.textBox34.Text = "Live";
            this.textBox34.Top = 0.364567F;
            this.textBox34.Width = 0.3346457F;
            // 
            // textBox37
            // 
            this.textBox37.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox37.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox37.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox37.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox37.Height = 0.281496F;
            this.textBox37.Left = 2.838583F;
            this.textBox37.Name = "textBox37";
            this.textBox37.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.textBox37.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
                "gn: top; ddo-char-set: 1";
            this.textBox37.Text = "cpc";
            this.textBox37.Top = 0.364567F;
            this.textBox37.Width = 0.3543308F;
            // 
            // txtReferenceDesignation
            // 
            this.txtReferenceDesignation.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtReferenceDesignation.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtReferenceDesignation.CanGrow = false;
            this.txtReferenceDesignation.DataField = "../ReferenceDesignation";
            this.txtReferenceDesignation.Height = 0.1377953F;
            this.txtReferenceDesignation.Left = 4.885039F;
            this.txtReferenceDesignation.MultiLine = false;
            this.txtReferenceDesignation.Name = "txtReferenceDesignation";
            this.txtReferenceDesignation.Style = "background-color: #FED9B3; font-size: 6pt; white-space: nowrap; ddo-char-set: 1";
            this.txtReferenceDesignation.Text = "../ReferenceDesignation";
            this.txtReferenceDesignation.Top = 0.01023621F;
            this.txtReferenceDesignation.Width = 1.499606F;
            // 
            // txtLocation
            // 
            this.txtLocation.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLocation.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtLocation.CanGrow = false;
            this.txtLocation.DataField = "../Location";
            this.txtLocation.Height = 0.1377953F;
            this.txtLocation.Left = 1.135433F;
            this.txtLocation.MultiLine = false;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Style = "background-color: #FED9B3; font-size: 6pt; text-decoration: none; white-space: n" +
                "owrap; ddo-char-set: 1";
            this.txtLocation.Text = "../Location";
            this.txtLocation.Top = 0.01023622F;
            this.txtLocation.Width = 2.447244F;
            // 
            // txtProspectiveFaultCurrent
            // 
            this.txtProspectiveFaultCurrent.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProspectiveFaultCurrent.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtProspectiveFaultCurrent.CanGrow = false;
            this.txtProspectiveFaultCurrent.DataField = "../ProspectiveFaultCurrent";
            this.txtProspectiveFaultCurrent.Height = 0.1377953F;
            this.txtProspectiveFaultCurrent.Left = 8.101969F;
            this.txtProspectiveFaultCurrent.MultiLine = false;
            this.txtProspectiveFaultCurrent.Name = "txtProspectiveFaultCurrent";
            this.txtProspectiveFaultCurrent.Style = "background-color: #FED9B3; font-size: 6pt; text-align: right; white-space: nowra" +
                "p; ddo-char-set: 1";
            this.txtProspectiveFaultCurrent.Text = "../ProspectiveFaultCurrent";
            this.txtProspectiveFaultCurrent.Top = 0.0102362F;
            this.txtProspectiveFaultCurrent.Width = 2.023228F;
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0.3295276F;
            this.crossSectionBox1.Left = 0F;
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Right = 10.31496F;
            this.crossSectionBox1.Top = 0.1480315F;
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Height = 0.1377953F;
            this.textBox7.Left = 3.582677F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "background-color: #FED9B3; color: Black; font-size: 6pt; font-weight: normal; dd" +
                "o-char-set: 1";
            this.textBox7.Text = "Designation of consumer unit(s)";
            this.textBox7.Top = 0.01023622F;
            this.textBox7.Width = 1.302362F;
            // 
            // textBox146
            // 
            this.textBox146.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox146.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox146.Height = 0.1377953F;
            this.textBox146.Left = 6.384646F;
            this.textBox146.Name = "textBox146";
            this.textBox146.Style = "background-color: #FED9B3; color: Black; font-size: 6pt; font-weight: normal; dd" +
                "o-char-set: 1";
            this.textBox146.Text = "Prospective fault current at consumer unit(s)";
            this.textBox146.Top = 0.01023622F;
            this.textBox146.Width = 1.719685F;
            // 
            // label5
            // 
            this.label5.Angle = 900;
            this.label5.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label5.Height = 0.7086614F;
            this.label5.HyperLink = null;
            this.label5.Left = 2.110236F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 4pt; font-weight: bold; text-align: center; ddo-char-set: 1; ddo-font-" +
                "vertical: none";
            this.label5.Text = "Number of\r\nPoints Served";
            this.label5.Top = 0.1480315F;
            this.label5.Width = 0.3937008F;
            // 
            // label6
            // 
            this.label6.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label6.Height = 0.2165354F;
            this.label6.HyperLink = null;
            this.label6.Left = 2.503937F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 4pt; font-weight: bold; text-align: center; ddo-char-set: 1; ddo-font-" +
                "vertical: none";
            this.label6.Text = "Circuit conductors:\r\ncsa";
            this.label6.Top = 0.1480315F;
            this.label6.Width = 0.6889764F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox3.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox3.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Height = 0.2106299F;
            this.textBox3.Left = 2.503937F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
                "gn: bottom; ddo-char-set: 1";
            this.textBox3.Text = "mm²";
            this.textBox3.Top = 0.646063F;
            this.textBox3.Width = 0.3346457F;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox4.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.textBox4.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Height = 0.21063F;
            this.textBox4.Left = 2.838583F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
                "gn: bottom; ddo-char-set: 1";
            this.textBox4.Text = "mm²";
            this.textBox4.Top = 0.646063F;
            this.textBox4.Width = 0.3543305F;
            // 
            // label7
            // 
            this.label7.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label7.Height = 0.2165354F;
            this.label7.HyperLink = null;
            this.label7.Left = 3.192914F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 4pt; font-weight: bold; text-align: center; ddo-char-set: 1; ddo-font-" +
                "vertical: none";
            this.label7.Text = "Overcurrent protective devices";
            this.label7.Top = 0.1480315F;
            this.label7.Width = 1.456693F;
        }
	}
}
