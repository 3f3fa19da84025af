/*
 * Lays out the captions, unit cells and borders of a results grid, then fills a group footer that
 * starts a new page after it prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Document;
using FebGui;
using MelmeVik;



namespace SolreRen.Rpt_Lanmebex
{
    /// <summary>
    /// Summary description for Lanmebex2L.
    /// </summary>
    public partial class Lanmebex2L : GrapeCity.ActiveReports.SectionReport
    {
        #region ActiveReports Designer generated code
        /// <summary>
        /// Cells sharing a Left value, such as label10 and textBox5 at 4, stack a caption over its
        /// unit, so move them together.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Height = 0.492126F;
            this.label8.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Left = 3.192914F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Name = "label8";
            this.label8.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.label8.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: top; ddo-ch" +
    "ar-set: 1; ddo-font-vertical: none";
            this.label8.Text = "BS EN";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Top = 0.364567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label8)).Width = 0.5905511F;
            // 
            // label9
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Height = 0.492126F;
            this.label9.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Left = 3.783465F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Name = "label9";
            this.label9.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.label9.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
    "o-char-set: 1; ddo-font-vertical: none";
            this.label9.Text = "Type\r\nNo.";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Top = 0.364567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label9)).Width = 0.2165356F;
            // 
            // label10
            // 
            this.label10.Angle = 900;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Height = 0.396063F;
            this.label10.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Left = 4F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Name = "label10";
            this.label10.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
    "o-char-set: 1; ddo-font-vertical: none";
            this.label10.Text = "Rating.";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Top = 0.364567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label10)).Width = 0.3149605F;
            // 
            // textBox5
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Height = 0.09606302F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Left = 4F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Name = "textBox5";
            this.textBox5.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox5.Text = "A";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Top = 0.76063F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox5)).Width = 0.3149605F;
            // 
            // label12
            // 
            this.label12.Angle = 900;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Height = 0.396063F;
            this.label12.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Left = 4.314961F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Name = "label12";
            this.label12.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
    "o-char-set: 1; ddo-font-vertical: none";
            this.label12.Text = "Short Circuit\r\nCapacity.";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Top = 0.364567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label12)).Width = 0.3346457F;
            // 
            // textBox6
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Height = 0.09606299F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Left = 4.314961F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Name = "textBox6";
            this.textBox6.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox6.Text = "kA";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Top = 0.76063F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox6)).Width = 0.3346457F;
            // 
            // label13
            // 
            this.label13.Angle = 900;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Height = 0.3976378F;
            this.label13.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Left = 4.649607F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Name = "label13";
            this.label13.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
    "o-char-set: 1; ddo-font-vertical: none";
            this.label13.Text = "Operating\r\ncurrent IΔn";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Top = 0.3645669F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label13)).Width = 0.3149606F;
            // 
            // textBox9
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Height = 0.09606299F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Left = 4.649607F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Name = "textBox9";
            this.textBox9.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox9.Text = "mA";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Top = 0.76063F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox9)).Width = 0.3149605F;
            // 
            // textBox11
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Height = 0.2149607F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Left = 4.649607F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Name = "textBox11";
            this.textBox11.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.textBox11.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: middle; ddo-char-set: 1";
            this.textBox11.Text = "RCD";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Top = 0.1480315F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox11)).Width = 0.3149605F;
            // 
            // label14
            // 
            this.label14.Angle = 900;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Height = 0.6141732F;
            this.label14.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Left = 4.964567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Name = "label14";
            this.label14.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
    "o-char-set: 1; ddo-font-vertical: none";
            this.label14.Text = "Maximum Zs\r\npermitted by\r\nBS 7671(optional)";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Top = 0.1480315F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label14)).Width = 0.4133858F;
            // 
            // textBox12
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Height = 0.09606299F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Left = 4.964567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Name = "textBox12";
            this.textBox12.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox12.Text = "Ω";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Top = 0.7622048F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox12)).Width = 0.4133859F;
            // 
            // textBox16
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox16)).Height = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox16)).Left = 5.377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox16)).Name = "textBox16";
            this.textBox16.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox16.Style = "background-color: #1A87C8; color: White; font-size: 6pt; font-weight: bold; text" +
    "-align: left; ddo-char-set: 1";
            this.textBox16.Text = "TEST RESULTS";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox16)).Top = 0.1480315F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox16)).Width = 0.7287403F;
            // 
            // label17
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Height = 0.2149606F;
            this.label17.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Left = 5.377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Name = "label17";
            this.label17.Style = "font-size: 4pt; font-weight: bold; text-align: center; ddo-char-set: 1; ddo-font-" +
    "vertical: none";
            this.label17.Text = "CIRCUIT IMPEDANCES (Ω)";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Top = 0.1480315F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label17)).Width = 2.322834F;
            // 
            // label18
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Height = 0.2165354F;
            this.label18.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Left = 5.377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Name = "label18";
            this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.label18.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
    "o-char-set: 1; ddo-font-vertical: none";
            this.label18.Text = "Ring final circuits only\r\n(measured end to end)";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Top = 0.3685039F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label18)).Width = 1.397638F;
            // 
            // textBox15
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Height = 0.2716535F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Left = 5.377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Name = "textBox15";
            this.textBox15.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox15.Text = "R1 Phase";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Top = 0.5850394F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox15)).Width = 0.4622049F;
            // 
            // textBox17
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Height = 0.2716535F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Left = 5.840158F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Name = "textBox17";
            this.textBox17.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox17.Text = "Rn Neutral";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Top = 0.5866142F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox17)).Width = 0.4622049F;
            // 
            // textBox18
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Height = 0.2716535F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Left = 6.302362F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Name = "textBox18";
            this.textBox18.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox18.Text = "R2 CPC";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Top = 0.5866142F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox18)).Width = 0.4732284F;
            // 
            // label19
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Height = 0.2165355F;
            this.label19.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Left = 6.775591F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Name = "label19";
            this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.label19.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
    "o-char-set: 1; ddo-font-vertical: none";
            this.label19.Text = "All circuits (at least one column\r\nto be completed)";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Top = 0.368504F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label19)).Width = 0.9251971F;
            // 
            // textBox19
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Height = 0.2716535F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Left = 6.775591F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Name = "textBox19";
            this.textBox19.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox19.Text = "R1 + R2";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Top = 0.5866142F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox19)).Width = 0.4732284F;
            // 
            // textBox20
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Height = 0.2716535F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Left = 7.248819F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Name = "textBox20";
            this.textBox20.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox20.Text = "R2";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Top = 0.5866142F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox20)).Width = 0.4519686F;
            // 
            // textBox21
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Height = 0.281496F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Left = 7.700788F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Name = "textBox21";
            this.textBox21.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.textBox21.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: top; ddo-char-set: 1";
            this.textBox21.Text = "Live/Live";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Top = 0.3629921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox21)).Width = 0.4291339F;
            // 
            // textBox22
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Height = 0.2122048F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Left = 7.700788F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Name = "textBox22";
            this.textBox22.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox22.Text = "MΩ";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Top = 0.646063F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox22)).Width = 0.4291339F;
            // 
            // textBox23
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Height = 0.281496F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Left = 8.129922F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Name = "textBox23";
            this.textBox23.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.textBox23.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: top; ddo-char-set: 1";
            this.textBox23.Text = "Live/Earth";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Top = 0.3685039F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox23)).Width = 0.515748F;
            // 
            // textBox24
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Height = 0.2051182F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Left = 8.129922F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Name = "textBox24";
            this.textBox24.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox24.Text = "MΩ";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Top = 0.65F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox24)).Width = 0.515748F;
            // 
            // label21
            // 
            this.label21.Angle = 900;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Height = 0.4964567F;
            this.label21.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Left = 8.64567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Name = "label21";
            this.label21.Style = "font-size: 4pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
    "o-char-set: 1; ddo-font-vertical: none";
            this.label21.Text = "Polarity";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Top = 0.1480315F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label21)).Width = 0.2007875F;
            // 
            // textBox25
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Height = 0.2082677F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Left = 8.64567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Name = "textBox25";
            this.textBox25.Style = "color: Black; font-family: Wingdings 2; font-size: 4pt; font-weight: bold; text-" +
    "align: center; vertical-align: bottom; ddo-char-set: 1";
            this.textBox25.Text = "P";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Top = 0.65F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox25)).Width = 0.2007874F;
            // 
            // label20
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Height = 0.2165354F;
            this.label20.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Left = 7.700788F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Name = "label20";
            this.label20.Style = "font-size: 4pt; font-weight: bold; text-align: center; ddo-char-set: 1; ddo-font-" +
    "vertical: none";
            this.label20.Text = "Insulation resistance";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Top = 0.1464567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label20)).Width = 0.9448819F;
            // 
            // textBox26
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Height = 0.4964567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Left = 8.846457F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Name = "textBox26";
            this.textBox26.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.textBox26.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: top; ddo-char-set: 1";
            this.textBox26.Text = "Maximum\r\nmeasured\r\nearth fault loop\r\nimpedance\r\n\r\n\r\nZs";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Top = 0.1480315F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox26)).Width = 0.492126F;
            // 
            // textBox27
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Height = 0.2137796F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Left = 8.846457F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Name = "textBox27";
            this.textBox27.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox27.Text = "Ω";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Top = 0.6444882F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox27)).Width = 0.4921255F;
            // 
            // label22
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Height = 0.2165354F;
            this.label22.HyperLink = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Left = 9.338583F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Name = "label22";
            this.label22.Style = "font-size: 4pt; font-weight: bold; text-align: center; ddo-char-set: 1; ddo-font-" +
    "vertical: none";
            this.label22.Text = "RCD operating times";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Top = 0.1464567F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.label22)).Width = 0.976378F;
            // 
            // textBox29
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Height = 0.281496F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Left = 9.338583F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Name = "textBox29";
            this.textBox29.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.textBox29.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: top; ddo-char-set: 1";
            this.textBox29.Text = "at IΔn";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Top = 0.3629921F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox29)).Width = 0.4291339F;
            // 
            // textBox30
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Height = 0.2082678F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Left = 9.338583F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Name = "textBox30";
            this.textBox30.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox30.Text = "ms";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Top = 0.65F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox30)).Width = 0.4291344F;
            // 
            // textBox31
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Height = 0.281496F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Left = 9.767717F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Name = "textBox31";
            this.textBox31.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 2, 0, 0);
            this.textBox31.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: top; ddo-char-set: 1";
            this.textBox31.Text = "at 5 x  IΔn\r\nif applicable";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Top = 0.3685039F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox31)).Width = 0.5472436F;
            // 
            // textBox32
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(135)))), ((int)(((byte)(200)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Height = 0.2082678F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Left = 9.767717F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Name = "textBox32";
            this.textBox32.Style = "color: Black; font-size: 4pt; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom; ddo-char-set: 1";
            this.textBox32.Text = "ms";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Top = 0.65F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox32)).Width = 0.5472442F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox83,
            this.textBox38,
            this.textBox39,
            this.txtMeasurement1,
            this.textBox41,
            this.txtMeasurement2,
            this.textBox43,
            this.txtMeasurement3,
            this.textBox45,
            this.txtMeasurement4,
            this.textBox47,
            this.txtMeasurement5});
            this.groupFooter1.Height = 0.399524F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // textBox83
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox83)).Height = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox83)).Left = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox83)).Name = "textBox83";
            this.textBox83.Style = "color: #1A87C8; font-size: 4pt; font-style: italic; font-weight: normal; text-ali" +
    "gn: left; ddo-char-set: 1";
            this.textBox83.Text = "Serial or Other Reference Number -";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox83)).Top = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox83)).Width = 0.9232284F;
            // 
            // textBox38
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox38)).Height = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox38)).Left = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox38)).Name = "textBox38";
            this.textBox38.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox38.Style = "background-color: #1A87C8; color: White; font-size: 6pt; font-weight: bold; text" +
    "-align: left; ddo-char-set: 1";
            this.textBox38.Text = "TEST INSTRUMENTS USED";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox38)).Top = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox38)).Width = 1.187402F;
            // 
            // textBox39
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox39)).Height = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox39)).Left = 0.9232284F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox39)).Name = "textBox39";
            this.textBox39.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-alig" +
    "n: left; ddo-char-set: 1";
            this.textBox39.Text = "Insulation Resistance";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox39)).Top = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox39)).Width = 0.5688978F;
            // 
            // txtMeasurement1
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Height = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Left = 1.492126F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Name = "txtMeasurement1";
            this.txtMeasurement1.Padding = new GrapeCity.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtMeasurement1.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-ali" +
    "gn: left; ddo-char-set: 1";
            this.txtMeasurement1.Text = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Top = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement1)).Width = 0.9645669F;
            // 
            // textBox41
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox41)).Height = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox41)).Left = 3.058661F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox41)).Name = "textBox41";
            this.textBox41.Style = "color: Black; font-size: 4pt; font-style: normal; font-weight: normal; text-alig" +
    "n: left; ddo-char-set: 1";
            this.textBox41.Text = "Continuity";
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox41)).Top = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.textBox41)).Width = 0.2980321F;
            // 
            // txtMeasurement2
            // 
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Height = 0.1377953F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.txtMeasurement2)).Left = 3.356693F;
        }
        #endregion
    }
}
