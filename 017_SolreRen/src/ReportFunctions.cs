/*
 * Builds one combined ActiveReports section document from numbered sub-reports. The caller sets
 * iRptNo, PrintFormat, PrintOrientation, pDoc, writer and iStartPage. It then calls
 * SetPageSettings to size pDoc's paper, SetRptXmlFile to choose the temporary XML data file, and
 * finally ExecuteRptItem or ExecuteRptListOnly. Each branch creates the report class for the
 * number in a static field, gives it strXmlFile and paging inputs, runs it, clones its pages onto
 * the end of pDoc.Document, disposes it and forces a garbage collection. ExecuteRptItem also
 * bookmarks the report's first page, writes a pDoc XML element and advances iStartPage;
 * ExecuteRptListOnly only copies pages.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using GrapeCity.ActiveReports;
using Page = GrapeCity.ActiveReports.Document.Section.Page;
using Section = GrapeCity.ActiveReports.Document.Section;
using Print = SolreRen;
using Rpt1 = SolreRen.Rpt1;
using Rpt2 = SolreRen.Rpt2;
using Rpt4 = SolreRen.Rpt4;
using Rpt5 = SolreRen.Rpt5;
using Rpt6 = SolreRen.Rpt6;
using Rpt11 = SolreRen.Rpt11;
using Rpt12 = SolreRen.Rpt12;
using Rpt13 = SolreRen.Rpt13;
using Rpt14 = SolreRen.Rpt14;
using Rpt15 = SolreRen.Rpt15;
using Rpt16 = SolreRen.Rpt16;
using Rpt18 = SolreRen.Rpt18;
using Rpt19 = SolreRen.Rpt19;
using Rpt23 = SolreRen.Rpt23;
using Rpt28 = SolreRen.Rpt28;
using Rpt24 = SolreRen.Rpt24;
using Rpt25 = SolreRen.Rpt25;
using Rpt26 = SolreRen.Rpt26;
using Rpt29 = SolreRen.Rpt29;
using Rpt27 = SolreRen.Rpt27;
using Rpt35 = SolreRen.Rpt35;
using Rpt20 = SolreRen.Rpt20;
using Rpt21 = SolreRen.Rpt21;
using Rpt17 = SolreRen.Rpt17;
using Rpt37 = SolreRen.Rpt37;
using Rpt36 = SolreRen.Rpt36;
using Rpt39 = SolreRen.Rpt39;
using Rpt51 = SolreRen.Rpt51;
using Rpt52 = SolreRen.Rpt52;
using Rpt53 = SolreRen.Rpt53;
using Rpt54 = SolreRen.Rpt54;
using Rpt55 = SolreRen.Rpt55;
using Rpt57 = SolreRen.Rpt57;
using Rpt59 = SolreRen.Rpt59;
using Rpt60 = SolreRen.Rpt60;
using Rpt61 = SolreRen.Rpt61;
using Rpt63 = SolreRen.Rpt63;
using Rpt64 = SolreRen.Rpt64;
using Rpt65 = SolreRen.Rpt65;
using Rpt66 = SolreRen.Rpt66;
using Rpt67 = SolreRen.Rpt67;
using Rpt_Rentevia = SolreRen.Rpt_RENTEVIA;
using Rpt_Lanmebex = SolreRen.Rpt_Lanmebex;
using Rpt_RenteviaNew = SolreRen.Rpt_RenteviaNew;
using Rpt72 = SolreRen.Rpt72;
using Rpt74 = SolreRen.Rpt74;
using Rpt73 = SolreRen.Rpt73;
using Rpt75 = SolreRen.Rpt75;
using Rpt76 = SolreRen.Rpt76;

namespace SolreRen
{
    /// <summary>
    /// 
    /// ReportFunctions - Diese Klasse wird von der Klasse PrintClass verwendet um verschiedene Funktionen und
    /// Eigenschaften bereitzustellen, die für den Ausdruck eines Berichtes benötigt werden.
    /// 
    /// </summary>
    static class ReportFunctions
    {
        /// <summary>
        /// Path of the XML data file handed to each report. SetRptXmlFile fills it from iRptNo, so
        /// it must run after iRptNo is set and before either Execute method. Otherwise the new
        /// report is handed the path left behind by the previous report number, because this static
        /// value persists between calls.
        /// </summary>
        public static string strXmlFile { get; set; }
        /// <summary>
        /// Report number that selects the branch in SetRptXmlFile, ExecuteRptItem and
        /// ExecuteRptListOnly. A number with no matching case gives an empty path and runs nothing.
        /// For reports 29 to 34 it is also copied into the shared report class, which uses one type
        /// for all six numbers.
        /// </summary>
        public static int iRptNo { get; set; }
        /// <summary>
        /// Read by SetPageSettings for margins and print width, and by reports 1 and 2 to pick a
        /// landscape or portrait class. It is forwarded to the classes of reports 5, 8, 19 and 23,
        /// which receive it instead of having one class per layout.
        /// </summary>
        internal static FebPrint.PrintOrientation PrintOrientation { get; set; }
        /// <summary>
        /// Paper format selector. SetPageSettings acts only on A4, A3, A2, A1 and A0. Report 1 has
        /// a class for each of these, report 2 distinguishes only A4 and A3, and every other report
        /// in ExecuteRptItem ignores the value.
        /// </summary>
        internal static FebPrint.PrintFormat PrintFormat { get; set; }
        /// <summary>
        /// Target report whose Document collects the cloned pages and bookmarks of every report
        /// run; SetPageSettings writes its paper size, margins and PrintWidth. It must be assigned
        /// before any method here is called, because every executing path dereferences it without a
        /// null check.
        /// </summary>
        public static Print.RptInit.Init pDoc { get; set; }
        /// <summary>
        /// Only reports 1, 2 and 29 to 34 store their resource name here before copying it into the
        /// new report's Document.Name. The value stays set after the call and is overwritten only
        /// by the next of those reports.
        /// </summary>
        public static string strRappName { get; set; }
        /// <summary>
        /// Label supplied by the caller. Reports 1, 2 and 29 to 35 use it for the bookmark and for
        /// the ReportName XML element instead of the report's own Document.Name, so for them it
        /// must be set before ExecuteRptItem.
        /// </summary>
        public static string strRappnameInfo { get; set; }
        /// <summary>
        /// One-based page number in pDoc where the next report begins. ExecuteRptItem uses it for
        /// the bookmark and for ReportPageNo, then sets it to pDoc's page count plus one. With 12
        /// pages already in pDoc, iStartPage is 13; after a 3-page report it becomes 16.
        /// ExecuteRptListOnly never changes it.
        /// </summary>
        public static int iStartPage { get; set; }
        /// <summary>
        /// Open XmlWriter owned by the caller. ExecuteRptItem appends one pDoc element for each
        /// successfully run report, but it never creates, flushes or closes the writer and never
        /// writes the enclosing parent element.
        /// </summary>
        public static XmlWriter writer { get; set; }
        /// <summary>
        /// Flag copied unchanged into most of the reports run by ExecuteRptItem; nothing in this
        /// class reads it otherwise, and ExecuteRptListOnly does not forward it.
        /// </summary>
        internal static bool bMultiRpt { get; set; }

        // Definition der Report-Kopfobjekte
        private static Rpt1.Rpt01_A0p pdoc1_A0p;
        /// <summary>
        /// Each report field holds an instance only for the duration of one branch. The instance is
        /// created, run, copied and disposed, and the field is set back to null, also when Run
        /// throws. Report 1 has one class per paper format and orientation, ten fields in all.
        /// </summary>
        private static Rpt1.Rpt01_A0L pdoc1_A0L;
        private static Rpt1.Rpt01_A1L pdoc1_A1L;
        private static Rpt1.Rpt01_A1p pdoc1_A1p;
        private static Rpt1.Rpt01_A2L pdoc1_A2L;
        private static Rpt1.Rpt01_A2p pdoc1_A2p;
        private static Rpt1.Rpt01_A3L pdoc1_A3L;
        private static Rpt1.Rpt01_A3p pdoc1_A3p;
        private static Rpt1.Rpt01_A4L pdoc1_A4L;
        private static Rpt1.Rpt01_A4p pdoc1_A4p;
        /// <summary>
        /// Report 2 has only these two layouts, A4 landscape and A3 portrait; ExecuteRptItem runs
        /// nothing for report 2 in any other combination.
        /// </summary>
        private static Rpt2.Rpt02_A4L pdoc2_A4L;
        private static Rpt2.Rpt02_A3p pdoc2_A3p;
        /// <summary>
        /// Report 7's class is named directly in the SolreRen namespace rather than through one of
        /// the Rpt aliases.
        /// </summary>
        private static Rpt7A4p pdoc7_A4p;
        private static Rpt6.Rpt06_A4p pdoc6_A4p;
        private static Rpt4.Rpt04_A4p pdoc4_A4p;
        /// <summary>
        /// Shared by reports 5 and 8. Each branch creates a fresh instance and tells the class
        /// which report it is through iRptNr, and which layout it is through PrintOrientation.
        /// </summary>
        private static Rpt5.Rpt05_A4L_A3p pdoc5_A4L;
        private static Rpt11.Rpt11_A4p pdoc11_A4p;
        private static Rpt12.Rpt12_A4p pdoc12_A4p;
        private static Rpt13.Rpt13_A4L pdoc13_A4L;
        private static Rpt14.Rpt14_A4p pdoc14_A4p;
        private static Rpt15.Rpt15_A4p pdoc15_A4p;
        private static Rpt16.Rpt16_A4p pdoc16_A4p;
        private static Rpt18.Rpt18_A4p pdoc18_A4p;
        /// <summary>
        /// Like the field for report 23, a single class that is handed PrintOrientation instead of
        /// one class per layout.
        /// </summary>
        private static Rpt19.Rpt19_A4L_A3p pdoc19_A4L_A3p;
        private static Rpt23.Rpt23_A4L_A3p pdoc23_A4L_A3p;
        /// <summary>
        /// One class serves reports 29 to 34; the number reaches it through its own iRptNo
        /// property.
        /// </summary>
        private static Rpt29.Rpt29_A4p pdoc29_A4p;
        private static Rpt35.Rpt35_A4p pdoc35_A4p;
        private static Rpt27.Rpt27_A4p pdoc27_A4p;
        private static Rpt28.Rpt28_A4L pdoc28_A4L;

        private static Rpt24.Rpt24_A4p pdoc24_A4p;
        private static Rpt25.Rpt25_A4p pdoc25_A4p;
        private static Rpt26.Rpt26_A4p pdoc26_A4p;
        private static Rpt36.Rpt36_A4p pdoc36_A4p;
        private static Rpt39.Rpt39_A4p pdoc39_A4p;
        /// <summary>
        /// Reports 51 to 63, 65 and 67 appear only in ExecuteRptListOnly, so these fields are used
        /// only there.
        /// </summary>
        private static Rpt51.Rpt51_A4L pdoc51_A4L;
        private static Rpt52.Rpt52_A4p pdoc52_A4p;
        private static Rpt53.Rpt53_A4p pdoc53_A4p;
        private static Rpt54.Rpt54_A4p pdoc54_A4p;
        private static Rpt55.Rpt55_A4L pdoc55_A4L;
        private static Rpt57.Rpt57_A4L pdoc57_A4L;
        private static Rpt59.Rpt59_A4L pdoc59_A4L;
        private static Rpt60.Rpt60_A4L pdoc60_A4L;
        private static Rpt61.Rpt61_A4L pdoc61_A4L;
        private static Rpt62.Rpt62_A4L pdoc62_A4L;
        private static Rpt63.Rpt63_A4L pdoc63_A4L;
        private static Rpt64.Rpt64_A4p pdoc64_A4p;
        private static Rpt65.Rpt65_A4L pdoc65_A4L;
        private static Rpt66.Rpt66_A4p pdoc66_A4p;
        private static Rpt67.Rpt67_A4L pdoc67_A4L;
        /// <summary>
        /// Reports 17, 18, 21, 64, 66 and 72 to 77 are run by both Execute methods, so their fields
        /// are reused by both; each use starts with a new instance.
        /// </summary>
        private static Rpt17.Rpt17_A4p pdoc17_A4p;
        private static Rpt21.Rpt21_A4p pdoc21_A4p;
        private static Rpt20.Rpt20_A4p pdoc20_A4p;
        private static Rpt37.Rpt37_A4p pdoc37_A4p;
        private static Rpt72.Rpt72_A4p pdoc72_A4p;
        private static Rpt73.Rpt73_A4L pdoc73_A4L;
        private static Rpt74.Rpt74_A4p pdoc74_A4p;
        private static Rpt75.Rpt75_A4L pdoc75_A4L;
        private static Rpt76.Rpt76_A4p pdoc76_A4p;
        /// <summary>
        /// Serves reports 68 and 69, which differ only in the bRentevia flag set before Run.
        /// </summary>
        private static Rpt_Rentevia.Rpt_Rentevia pdoc_Rentevia;
        private static Rpt_Lanmebex.Rpt_Lanmebex pdoc_Lanmebex;
        /// <summary>
        /// Serves report 77, always created with bRentevia false.
        /// </summary>
        private static Rpt_RenteviaNew.RptRenteviaNew pdoc_RenteviaNew;

        /// <summary>
        /// SetPageSetting - ermittelt Einstellungen für die Druckvorlage, Ausdruckformat und Orientierung
        /// </summary>
        public static void SetPageSettings()
        {
            // Any exception while configuring is shown in a message box and swallowed. The caller
            // goes on with pDoc in whatever partial state the settings had reached, because this
            // method does not pass exceptions on.
            try
            {
                // PrintFormat values other than A4, A3, A2, A1 and A0 match no case and leave
                // every page setting untouched.
                switch (PrintFormat)
                {
                    // PaperKind is set to Custom so the explicit PaperHeight and PaperWidth decide
                    // the size. Height and width are always given in portrait order, and landscape
                    // is applied only through Orientation.
                    case FebPrint.PrintFormat.A4: // Papierformat A4
                        // Papiergröße
                        pDoc.PageSettings.PaperKind = PaperKind.Custom;
                        // SectionReport.CmToInch converts centimetres to inches, the unit of
                        // ActiveReports page settings: 29.7 cm gives about 11.69 inches and 21 cm
                        // about 8.27 inches.
                        pDoc.PageSettings.PaperHeight = SectionReport.CmToInch(29.7f); // lt. Vorgabe 900/ Inch 
                        pDoc.PageSettings.PaperWidth = SectionReport.CmToInch(21f); //(840/ Inch
                        // Druckeinstellung auf A4 setzen
                        pDoc.Document.Printer.PaperSize = new PaperSize("A4", (int)(SectionReport.CmToInch(21f) * 100), (int)(SectionReport.CmToInch(29.7f) * 100));

                        // The printer PaperSize set just above takes hundredths of an inch. A4
                        // therefore becomes (int)(8.268 × 100) = 826 by (int)(11.693 × 100) =
                        // 1169, with the int casts dropping the fractions. Landscape then gets 1
                        // cm side and bottom margins and a 2 cm top margin.
                        if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
                            // PrintWidth is the width of the report body. A landscape A4 page is
                            // 29.7 cm wide, and 29.7 − 1 − 1 leaves 27.7 cm between the margins,
                            // of which 27.56 cm are used.
                            pDoc.PrintWidth = SectionReport.CmToInch(27.56f);
                            //Seitenränder Landscape
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f); //39/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(1f); //39/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f); //39/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(2f);//78/Inch
                        }
                        else
                        {
                            // Portrait A4 uses a 2 cm left margin and 1 cm on the other sides. The
                            // 21 cm page width minus 2 and 1 leaves 18 cm, and PrintWidth takes
                            // 17.82 cm of it.
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
                            pDoc.PrintWidth = SectionReport.CmToInch(17.82f);
                            //Seitenränder Portrait
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(2f);//78/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(1f);//39/Inch
                        }

                        break;

                    /// Papierformat A3
                    case FebPrint.PrintFormat.A3:
                        // A3 follows the A4 pattern with 29.7 by 42 cm paper, again given in
                        // portrait order whatever the orientation.
                        pDoc.PageSettings.PaperHeight = SectionReport.CmToInch(42f); // lt. Vorgabe 1400/ Inch
                        pDoc.PageSettings.PaperWidth = SectionReport.CmToInch(29.7f); // 990/ Inch
                        pDoc.PageSettings.PaperKind = PaperKind.Custom;
                        // Druckeinstellung auf A3 setzen
                        pDoc.Document.Printer.PaperSize = new PaperSize("A3", (int)(SectionReport.CmToInch(29.7f) * 100), (int)(SectionReport.CmToInch(42f) * 100));
                        // The A3 printer paper size comes out as 1169 by 1653 hundredths of an
                        // inch, since 29.7 cm is about 11.69 in and 42 cm about 16.54 in.
                        if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
                            //Seitenränder Landscape
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(2f); //78/Inch
                            // Landscape A3 is 42 cm wide. After 1 cm on each side 40 cm remain,
                            // and PrintWidth uses 39.89 cm.
                            pDoc.PrintWidth = SectionReport.CmToInch(39.89f);
                        }
                        else
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
                            //Seitenränder Portrait
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(2f);//78/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(1f);//39/Inch
                            // Portrait A3 is 29.7 cm wide. Minus 2 cm left and 1 cm right this
                            // leaves 26.7 cm, of which PrintWidth uses 26.55 cm.
                            pDoc.PrintWidth = SectionReport.CmToInch(26.55f);
                        }
                        break;
                    // Papierformat A2
                    case FebPrint.PrintFormat.A2: 
                        // A2 paper is 42 by 59.4 cm, which gives a printer paper size of 1653 by
                        // 2338 hundredths of an inch.
                        pDoc.PageSettings.PaperHeight = SectionReport.CmToInch(59.4f); // lt. Vorgabe 2000/ Inch
                        pDoc.PageSettings.PaperWidth = SectionReport.CmToInch(42f); // 1400/ Inch
                        pDoc.PageSettings.PaperKind = PaperKind.Custom;
                        // Druckeinstellung auf A2 setzen
                        pDoc.Document.Printer.PaperSize = new PaperSize("A2", (int)(SectionReport.CmToInch(42f) * 100), (int)(SectionReport.CmToInch(59.4f) * 100));
                        if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
                            //Seitenränder Landscape
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(2f); //78/Inch
                            // 59.4 − 1 − 1 = 57.4 cm lie between the landscape A2 margins;
                            // PrintWidth uses 57.2 cm.
                            pDoc.PrintWidth = SectionReport.CmToInch(57.2f);
                        }
                        else
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
                            //Seitenränder Portrait
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(2f);//78/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f);//39/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(1f);//39/Inch
                            // 42 − 2 − 1 = 39 cm lie between the portrait A2 margins; PrintWidth
                            // uses 38.9 cm.
                            pDoc.PrintWidth = SectionReport.CmToInch(38.9f);
                        }
                        break;
                    // Papierformat A1
                    case FebPrint.PrintFormat.A1: // Papierformat A1
                        // A1 paper is 59.4 by 84.1 cm, or 2338 by 3311 hundredths of an inch for
                        // the printer.
                        pDoc.PageSettings.PaperHeight = SectionReport.CmToInch(84.1f); // lt. Vorgabe 33,1Zoll= 3100 Punkt
                        pDoc.PageSettings.PaperWidth = SectionReport.CmToInch(59.4f); // 2,34Zoll= 2000 Punkt
                        pDoc.PageSettings.PaperKind = PaperKind.Custom;
                        // Druckeinstellung auf A1 setzen
                        pDoc.Document.Printer.PaperSize = new PaperSize("A1", (int)(SectionReport.CmToInch(59.4f) * 100), (int)(SectionReport.CmToInch(84.1f) * 100));
                        if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
                            //Seitenränder Landscape
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39Zoll/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(1f);//39Zoll/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f);//39Zoll/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(2f); //78Zoll/Inch
                            // 84.1 − 1 − 1 = 82.1 cm lie between the landscape A1 margins;
                            // PrintWidth uses 81.99 cm.
                            pDoc.PrintWidth = SectionReport.CmToInch(81.99f);
                        }
                        else
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
                            //Seitenränder Portrait
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39Zoll/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(2f);//78Zoll/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f);//39Zoll/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(1f);//39Zoll/Inch
                            // 59.4 − 2 − 1 = 56.4 cm lie between the portrait A1 margins;
                            // PrintWidth uses 56.3 cm.
                            pDoc.PrintWidth = SectionReport.CmToInch(56.3f);
                        }
                        break;
                    // Papierformat A0
                    case FebPrint.PrintFormat.A0: // Papierformat A0
                        // A0 paper is 84.1 by 118.9 cm, or 3311 by 4681 hundredths of an inch for
                        // the printer.
                        pDoc.PageSettings.PaperHeight = SectionReport.CmToInch(118.9f); // lt. Vorgabe 46,8Zoll= 4600 Punkt
                        pDoc.PageSettings.PaperWidth = SectionReport.CmToInch(84.1f); // 33,1Zoll= 3100 Punkt
                        pDoc.PageSettings.PaperKind = PaperKind.Custom;
                        // Druckeinstellung auf A0 setzen
                        pDoc.Document.Printer.PaperSize = new PaperSize("A0", (int)(SectionReport.CmToInch(84.1f) * 100), (int)(SectionReport.CmToInch(118.9f) * 100));
                        if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
                            //Seitenränder Landscape
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39,3Zoll/Inch
                            // A0 landscape is the only layout with 0.8 cm side margins instead of
                            // 1 cm; its top and bottom margins match the other landscape formats.
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(0.8f);//39,3Zoll/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(0.8f);//39,3Zoll/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(2f); //78,7Zoll/Inch
                            // 118.9 − 0.8 − 0.8 = 117.3 cm lie between the landscape A0 margins;
                            // PrintWidth uses 116.6 cm.
                            pDoc.PrintWidth = SectionReport.CmToInch(116.6f);
                        }
                        else
                        {
                            pDoc.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
                            //Seitenränder Portrait
                            pDoc.PageSettings.Margins.Bottom = SectionReport.CmToInch(1f);//39,3Zoll/Inch
                            pDoc.PageSettings.Margins.Left = SectionReport.CmToInch(2f);//78,7Zoll/Inch
                            pDoc.PageSettings.Margins.Right = SectionReport.CmToInch(1f);//39,3Zoll/Inch
                            pDoc.PageSettings.Margins.Top = SectionReport.CmToInch(1f);//39,3Zoll/Inch
                            // 84.1 − 2 − 1 = 81.1 cm lie between the portrait A0 margins;
                            // PrintWidth uses 80.65 cm.
                            pDoc.PrintWidth = SectionReport.CmToInch(80.65f);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Only the exception message is shown and the exception is not rethrown, unlike
                // the report runs in ExecuteRptItem, which rethrow after their message box.
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// SetRptXmlFile - ermittelt den Xml-Dateipfad und -namen.
        /// </summary>
        public static void SetRptXmlFile()
        {
            // Maps the report number to a file in the user's temporary folder. Path.GetTempPath
            // returns a path ending in a directory separator, so plain string concatenation yields
            // a full file path. Several numbers share one file, and numbers without a case get an
            // empty string.
            switch (iRptNo)
            {
                // Most numbers map to a file carrying their own two-digit number; the exceptions
                // are the shared files noted below.
                case 1:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type01.xml";
                    break;
                case 2:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type02.xml";
                    break;
                case 4:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type04.xml";
                    break;
                case 5:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type05.xml";
                    break;
                case 6:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type06.xml";
                    break;
                case 7:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type07.xml";
                    break;
                case 8:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type08.xml";
                    break;
                case 11:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type11.xml";
                    break;
                // Reports 12 and 13 are given the same file as report 11.
                case 12:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type11.xml";
                    break;
                case 13:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type11.xml";
                    break;
                case 14:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type14.xml";
                    break;
                case 15:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type15.xml";
                    break;
                case 16:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type16.xml";
                    break;
                case 17:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type17.xml";
                    break;
                case 18:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type18.xml";
                    break;
                case 19:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type19.xml";
                    break;
                // Report 20 gets an empty path; ExecuteRptItem does not hand strXmlFile to report
                // 20 at all.
                case 20:
                    strXmlFile = "";
                    break;
                case 21:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type21.xml";
                    break;
                case 23:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type23.xml";
                    break;
                // Reports 24, 25 and 26 fall through to a single assignment and share the Type15
                // file with report 15. Reports 36 and 39 further down use the same file.
                case 24:
                case 25:
                case 26:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type15.xml";
                    break;
                case 27:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type27.xml";
                    break;
                case 28:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type28.xml";
                    break;
                case 29:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type29.xml";
                    break;
                // Reports 30 to 34 each have their own file, although ExecuteRptItem runs all of
                // them, together with 29, through one shared class.
                case 30:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type30.xml";
                    break;
                case 31:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type31.xml";
                    break;
                case 32:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type32.xml";
                    break;
                case 33:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type33.xml";
                    break;
                case 34:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type34.xml";
                    break;
                case 35:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type35.xml";
                    break;
                case 36:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type15.xml";
                    break;
                case 37:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type37.xml";
                    break;
                case 39:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type15.xml";
                    break;
                // Reports 51 to 54 share one file, named after report 51.
                case 51:
                case 52:
                case 53:
                case 54:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type51.xml";
                    break;
                case 55:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type55.xml";
                    break;
                case 57:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type57.xml";
                    break;
                // Reports 59 and 60 share one file, named after report 59.
                case 59:
                case 60:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type59.xml";
                    break;
                case 61:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type61.xml";
                    break;
                case 62:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type62.xml";
                    break;
                case 63:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type63.xml";
                    break;
                case 64:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type64.xml";
                    break;
                case 65:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type65.xml";
                    break;
                case 66:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type66.xml";
                    break;
                case 67:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type67.xml";
                    break;
                // Reports 68 and 69 get separate files even though both run the same class, which
                // only switches its bRentevia flag.
                case 68:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type68.xml";
                    break;
                case 69:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type69.xml";
                    break;
                case 70:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type70.xml";
                    break;
                case 72:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type72.xml";
                    break;
                case 73:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type73.xml";
                    break;
                case 74:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type74.xml";
                    break;
                case 75:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type75.xml";
                    break;
                case 76:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type76.xml";
                    break;
                // Report 77 gets its own file although its ExecuteRptItem branch reuses report
                // 68's resource name.
                case 77:
                    strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Type77.xml";
                    break;
                // Numbers without a case here, such as 3, 9, 10, 22, 38, 56, 58 or 71, get an
                // empty path. Of these, 56, 58 and 71 are explicit no-ops in ExecuteRptListOnly.
                default:
                    strXmlFile = "";
                    break;
            }
        }

        /// <summary>
        /// Runs the report chosen by iRptNo and appends it to pDoc. Each branch creates the report,
        /// sets its name, data path and paging inputs, and runs it. It then adds a bookmark at
        /// iStartPage, clones every page into pDoc.Document, writes one pDoc XML element, advances
        /// iStartPage, disposes the report and forces a collection. If Run throws, a message box
        /// appears, the report is disposed and the exception is rethrown, so no pages or XML
        /// element are added for it.
        /// </summary>
        public static void ExecuteRptItem()
        {
            // Numbers 51 to 63, 65 and 67 have no case here. Like any other unlisted number, they
            // leave pDoc, writer and iStartPage unchanged without any message.
            switch (iRptNo)
            {
                // Report 1 is the only report with a class for every format and orientation.
                // strRappName is set first and becomes each class's Document.Name, while the
                // bookmark and XML use strRappnameInfo.
                case 1:
                    strRappName = Properties.Resources.IDS_RappName_1;
                    // Selects one of ten classes by PrintFormat, then by PrintOrientation. A
                    // PrintFormat outside A4 to A0 runs nothing for report 1.
                    switch (PrintFormat)
                    {
                        // Format A4
                        case FebPrint.PrintFormat.A4:
                            // PageOrientation Landscape
                            if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                            {
                                // A4 landscape maps to Rpt01_A4L. The name, XML path, start page
                                // and bMultiRpt are assigned to the new instance before Run; these
                                // are the same five inputs every layout of report 1 receives.
                                pdoc1_A4L = new Rpt1.Rpt01_A4L();
                                pdoc1_A4L.Document.Name = strRappName;
                                pdoc1_A4L.strXmlFile = strXmlFile;
                                pdoc1_A4L.iStartPage = iStartPage;
                                pdoc1_A4L.bMultiRpt = bMultiRpt;
                                // Only Run is guarded. An exception while building the bookmark,
                                // copying pages or writing XML further down is not caught in this
                                // method.
                                try
                                {
                                    pdoc1_A4L.Run(true);
                                }
                                catch (Exception e)
                                {
                                    // The box is titled Rpt1 for every layout of report 1, so the
                                    // title alone does not show which paper format was being run.
                                    MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Only the report object is disposed on failure, and the
                                    // static field is cleared before the exception leaves the
                                    // method.
                                    pdoc1_A4L.Dispose();
                                    pdoc1_A4L = null;
                                    // throw; rethrows the same exception with its original stack
                                    // trace, so the caller still sees the failure after the box.
                                    // The bookmark, pages and XML are skipped for this report, and
                                    // iStartPage stays as it was.
                                    throw;
                                }
                                // The bookmark is created only after a successful Run. It points
                                // to iStartPage, which is the first page the cloned pages will
                                // occupy, as long as iStartPage equals pDoc's page count plus one
                                // on entry.
                                Section.Bookmark objlesezeichen = new Section.Bookmark();
                                objlesezeichen.Label = strRappnameInfo;
                                objlesezeichen.PageNumber = iStartPage;
                                pDoc.Document.Bookmarks.Add(objlesezeichen);
                                // Pages are cloned one by one in order and appended after whatever
                                // pDoc already holds. Only the clones remain in pDoc once the
                                // source document is disposed below.
                                for (int i = 0; i < pdoc1_A4L.Document.Pages.Count; i++)
                                {
                                    pDoc.Document.Pages.Add((Page)pdoc1_A4L.Document.Pages[i].Clone());
                                }
                                // Each report adds one pDoc element holding PageCount,
                                // ReportPageNo and ReportName. In this branch ReportPageNo is
                                // written before ReportName; the other layouts of report 1 write
                                // ReportName first.
                                writer.WriteStartElement("pDoc");
                                // PageCount is this report's own page count, not pDoc's running
                                // total. A 3-page report writes 3 even when pDoc now holds 40
                                // pages.
                                writer.WriteElementString("PageCount", pdoc1_A4L.Document.Pages.Count.ToString());
                                // ReportPageNo records iStartPage before it is advanced, so it
                                // holds the number of this report's first page in pDoc.
                                writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                writer.WriteElementString("ReportName", strRappnameInfo);

                                // Advancing iStartPage between the child elements and
                                // WriteEndElement does not change what was written. With 20 pages
                                // now in pDoc, the next report starts at 21.
                                iStartPage = pDoc.Document.Pages.Count + 1;

                                writer.WriteEndElement();
                                // The report's inner Document is disposed before the report
                                // itself. The field is then nulled so the static reference no
                                // longer holds the finished report.
                                pdoc1_A4L.Document.Dispose();
                                pdoc1_A4L.Dispose();
                                pdoc1_A4L = null;
                                // run garbage collector
                                GC.Collect();
                                // Together with the preceding GC.Collect, this blocks until
                                // finalizers of the just-released report have run, so its memory
                                // is reclaimed before the next report starts. It costs one full
                                // collection per report run.
                                GC.WaitForPendingFinalizers();
                            }
                            else // PageOrientation Portrait
                            {
                                // This inner check means an orientation that is neither Landscape
                                // nor Portrait runs no A4 report at all and writes nothing.
                                if (PrintOrientation == FebPrint.PrintOrientation.Portrait)
                                {
                                    // A4 portrait maps to Rpt01_A4p. From this branch on, every
                                    // layout of report 1 writes ReportName before ReportPageNo.
                                    pdoc1_A4p = new Rpt1.Rpt01_A4p();
                                    pdoc1_A4p.Document.Name = strRappName;
                                    pdoc1_A4p.strXmlFile = strXmlFile;
                                    pdoc1_A4p.iStartPage = iStartPage;
                                    pdoc1_A4p.bMultiRpt = bMultiRpt;
                                    try
                                    {
                                        pdoc1_A4p.Run(true);
                                    }
                                    catch (Exception e)
                                    {
                                        MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        pdoc1_A4p.Dispose();
                                        pdoc1_A4p = null;
                                        throw;
                                    }
                                    // The bookmark's page number is taken before any page is
                                    // added, so it addresses the first cloned page rather than the
                                    // last one.
                                    Section.Bookmark objlesezeichen = new Section.Bookmark();
                                    objlesezeichen.Label = strRappnameInfo;
                                    objlesezeichen.PageNumber = iStartPage;
                                    pDoc.Document.Bookmarks.Add(objlesezeichen);
                                    for (int i = 0; i < pdoc1_A4p.Document.Pages.Count; i++)
                                    {
                                        pDoc.Document.Pages.Add((Page)pdoc1_A4p.Document.Pages[i].Clone());
                                    }
                                    writer.WriteStartElement("pDoc");
                                    writer.WriteElementString("PageCount", pdoc1_A4p.Document.Pages.Count.ToString());
                                    writer.WriteElementString("ReportName", strRappnameInfo);
                                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                    // Here too the next start page is computed before the element
                                    // is closed. With 7 pages in pDoc afterwards, iStartPage
                                    // becomes 8.
                                    iStartPage = pDoc.Document.Pages.Count + 1;
                                    writer.WriteEndElement();
                                    // Disposal follows the same order as in every branch: Document
                                    // first, then the report, then the field is cleared.
                                    pdoc1_A4p.Document.Dispose();
                                    pdoc1_A4p.Dispose();
                                    pdoc1_A4p = null;
                                    // run garbage collector
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                }
                            }
                            break;
                        // Papierformat A3
                        case FebPrint.PrintFormat.A3:
                            // PageOrientation Landscape
                            if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                            {
                                // A3 landscape maps to Rpt01_A3L, with the same inputs and the
                                // same error handling as the A4 branches.
                                pdoc1_A3L = new Rpt1.Rpt01_A3L();
                                pdoc1_A3L.Document.Name = strRappName;
                                pdoc1_A3L.strXmlFile = strXmlFile;
                                pdoc1_A3L.iStartPage = iStartPage;
                                pdoc1_A3L.bMultiRpt = bMultiRpt;
                                try
                                {
                                    pdoc1_A3L.Run(true);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    pdoc1_A3L.Dispose();
                                    pdoc1_A3L = null;
                                    throw;
                                }
                                // The bookmark label again comes from strRappnameInfo, which the
                                // caller must set for report 1; the resource name stored in
                                // strRappName is used only as the report's own Document.Name.
                                Section.Bookmark objlesezeichen = new Section.Bookmark();
                                objlesezeichen.Label = strRappnameInfo;
                                objlesezeichen.PageNumber = iStartPage;
                                pDoc.Document.Bookmarks.Add(objlesezeichen);
                                for (int i = 0; i < pdoc1_A3L.Document.Pages.Count; i++)
                                {
                                    // Each clone is cast to Page before it is added to pDoc's page
                                    // collection.
                                    pDoc.Document.Pages.Add((Page)pdoc1_A3L.Document.Pages[i].Clone());
                                }
                                writer.WriteStartElement("pDoc");
                                writer.WriteElementString("PageCount", pdoc1_A3L.Document.Pages.Count.ToString());
                                writer.WriteElementString("ReportName", strRappnameInfo);
                                writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                // The next start page is pDoc's page count plus one, counted over
                                // all reports appended so far and not only this one.
                                iStartPage = pDoc.Document.Pages.Count + 1;
                                writer.WriteEndElement();
                                pdoc1_A3L.Document.Dispose();
                                pdoc1_A3L.Dispose();
                                pdoc1_A3L = null;
                                // run garbage collector
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }
                            else // PageOrientation Portrait
                            {
                                // An orientation other than Landscape or Portrait again skips the
                                // A3 report silently.
                                if (PrintOrientation == FebPrint.PrintOrientation.Portrait)
                                {
                                    // A3 portrait maps to Rpt01_A3p.
                                    pdoc1_A3p = new Rpt1.Rpt01_A3p();
                                    pdoc1_A3p.Document.Name = strRappName;
                                    pdoc1_A3p.strXmlFile = strXmlFile;
                                    pdoc1_A3p.iStartPage = iStartPage;
                                    pdoc1_A3p.bMultiRpt = bMultiRpt;
                                    try
                                    {
                                        pdoc1_A3p.Run(true);
                                    }
                                    catch (Exception e)
                                    {
                                        // A failure in any A3 layout shows the same Rpt1 title as
                                        // the A4 layouts.
                                        MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        pdoc1_A3p.Dispose();
                                        pdoc1_A3p = null;
                                        throw;
                                    }
                                    Section.Bookmark objlesezeichen = new Section.Bookmark();
                                    objlesezeichen.Label = strRappnameInfo;
                                    objlesezeichen.PageNumber = iStartPage;
                                    pDoc.Document.Bookmarks.Add(objlesezeichen);
                                    for (int i = 0; i < pdoc1_A3p.Document.Pages.Count; i++)
                                    {
                                        // The cloned A3 pages keep the page size of the source
                                        // report; pDoc's own PaperSize comes from SetPageSettings,
                                        // which runs separately.
                                        pDoc.Document.Pages.Add((Page)pdoc1_A3p.Document.Pages[i].Clone());
                                    }
                                    writer.WriteStartElement("pDoc");
                                    writer.WriteElementString("PageCount", pdoc1_A3p.Document.Pages.Count.ToString());
                                    writer.WriteElementString("ReportName", strRappnameInfo);
                                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                    // For example, an A3 report of 2 pages that starts at page 5
                                    // ends at page 6, so iStartPage becomes 7.
                                    iStartPage = pDoc.Document.Pages.Count + 1;
                                    writer.WriteEndElement();
                                    pdoc1_A3p.Document.Dispose();
                                    pdoc1_A3p.Dispose();
                                    pdoc1_A3p = null;
                                    // run garbage collector
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                }
                            }
                            break;
                        // Papierformat A2
                        case FebPrint.PrintFormat.A2:
                            // PageOrientation Landscape
                            if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                            {
                                // A2 landscape maps to Rpt01_A2L.
                                pdoc1_A2L = new Rpt1.Rpt01_A2L();
                                pdoc1_A2L.Document.Name = strRappName;
                                pdoc1_A2L.strXmlFile = strXmlFile;
                                pdoc1_A2L.iStartPage = iStartPage;
                                pdoc1_A2L.bMultiRpt = bMultiRpt;
                                try
                                {
                                    pdoc1_A2L.Run(true);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    pdoc1_A2L.Dispose();
                                    pdoc1_A2L = null;
                                    throw;
                                }
                                Section.Bookmark objlesezeichen = new Section.Bookmark();
                                objlesezeichen.Label = strRappnameInfo;
                                objlesezeichen.PageNumber = iStartPage;
                                // The bookmark is added to pDoc.Document, not to the report being
                                // run; the report's own bookmarks are not copied.
                                pDoc.Document.Bookmarks.Add(objlesezeichen);
                                for (int i = 0; i < pdoc1_A2L.Document.Pages.Count; i++)
                                {
                                    pDoc.Document.Pages.Add((Page)pdoc1_A2L.Document.Pages[i].Clone());
                                }
                                writer.WriteStartElement("pDoc");
                                writer.WriteElementString("PageCount", pdoc1_A2L.Document.Pages.Count.ToString());
                                writer.WriteElementString("ReportName", strRappnameInfo);
                                writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                // iStartPage is advanced from pDoc's total page count, so pages
                                // added to pDoc by the caller between calls are also counted.
                                iStartPage = pDoc.Document.Pages.Count + 1;
                                writer.WriteEndElement();
                                pdoc1_A2L.Document.Dispose();
                                pdoc1_A2L.Dispose();
                                pdoc1_A2L = null;
                                // run garbage collector
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }
                            else // PageOrientation Portrait
                            {
                                // Without Landscape or Portrait, nothing is run for A2.
                                if (PrintOrientation == FebPrint.PrintOrientation.Portrait)
                                {
                                    // A2 portrait maps to Rpt01_A2p.
                                    pdoc1_A2p = new Rpt1.Rpt01_A2p();
                                    pdoc1_A2p.Document.Name = strRappName;
                                    pdoc1_A2p.strXmlFile = strXmlFile;
                                    pdoc1_A2p.iStartPage = iStartPage;
                                    pdoc1_A2p.bMultiRpt = bMultiRpt;
                                    try
                                    {
                                        pdoc1_A2p.Run(true);
                                    }
                                    catch (Exception e)
                                    {
                                        MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        pdoc1_A2p.Dispose();
                                        pdoc1_A2p = null;
                                        throw;
                                    }
                                    Section.Bookmark objlesezeichen = new Section.Bookmark();
                                    objlesezeichen.Label = strRappnameInfo;
                                    objlesezeichen.PageNumber = iStartPage;
                                    pDoc.Document.Bookmarks.Add(objlesezeichen);
                                    for (int i = 0; i < pdoc1_A2p.Document.Pages.Count; i++)
                                    {
                                        // Pages are copied in their original order, so page i of
                                        // the report becomes page iStartPage + i of pDoc.
                                        pDoc.Document.Pages.Add((Page)pdoc1_A2p.Document.Pages[i].Clone());
                                    }
                                    writer.WriteStartElement("pDoc");
                                    writer.WriteElementString("PageCount", pdoc1_A2p.Document.Pages.Count.ToString());
                                    writer.WriteElementString("ReportName", strRappnameInfo);
                                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                    iStartPage = pDoc.Document.Pages.Count + 1;
                                    writer.WriteEndElement();
                                    pdoc1_A2p.Document.Dispose();
                                    pdoc1_A2p.Dispose();
                                    pdoc1_A2p = null;
                                    // run garbage collector
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                }
                            }
                            break;
                        // Papierformat A1
                        case FebPrint.PrintFormat.A1:
                            // PageOrientation Landscape
                            if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                            {
                                // A1 landscape maps to Rpt01_A1L.
                                pdoc1_A1L = new Rpt1.Rpt01_A1L();
                                pdoc1_A1L.Document.Name = strRappName;
                                pdoc1_A1L.strXmlFile = strXmlFile;
                                pdoc1_A1L.iStartPage = iStartPage;
                                pdoc1_A1L.bMultiRpt = bMultiRpt;
                                try
                                {
                                    pdoc1_A1L.Run(true);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    pdoc1_A1L.Dispose();
                                    pdoc1_A1L = null;
                                    throw;
                                }
                                Section.Bookmark objlesezeichen = new Section.Bookmark();
                                objlesezeichen.Label = strRappnameInfo;
                                objlesezeichen.PageNumber = iStartPage;
                                // With iStartPage 1, this bookmark points to the very first page
                                // of the combined document.
                                pDoc.Document.Bookmarks.Add(objlesezeichen);
                                for (int i = 0; i < pdoc1_A1L.Document.Pages.Count; i++)
                                {
                                    pDoc.Document.Pages.Add((Page)pdoc1_A1L.Document.Pages[i].Clone());
                                }
                                writer.WriteStartElement("pDoc");
                                writer.WriteElementString("PageCount", pdoc1_A1L.Document.Pages.Count.ToString());
                                writer.WriteElementString("ReportName", strRappnameInfo);
                                writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                // After a 10-page A1 report starting at page 1, the next start
                                // page is 11.
                                iStartPage = pDoc.Document.Pages.Count + 1;
                                writer.WriteEndElement();
                                pdoc1_A1L.Document.Dispose();
                                pdoc1_A1L.Dispose();
                                pdoc1_A1L = null;
                                // run garbage collector
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }
                            else // PageOrientation Portrait
                            {
                                // Without Landscape or Portrait, nothing is run for A1.
                                if (PrintOrientation == FebPrint.PrintOrientation.Portrait)
                                {
                                    // A1 portrait maps to Rpt01_A1p.
                                    pdoc1_A1p = new Rpt1.Rpt01_A1p();
                                    pdoc1_A1p.Document.Name = strRappName;
                                    pdoc1_A1p.strXmlFile = strXmlFile;
                                    pdoc1_A1p.iStartPage = iStartPage;
                                    pdoc1_A1p.bMultiRpt = bMultiRpt;
                                    try
                                    {
                                        pdoc1_A1p.Run(true);
                                    }
                                    catch (Exception e)
                                    {
                                        MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        pdoc1_A1p.Dispose();
                                        pdoc1_A1p = null;
                                        throw;
                                    }
                                    Section.Bookmark objlesezeichen = new Section.Bookmark();
                                    objlesezeichen.Label = strRappnameInfo;
                                    objlesezeichen.PageNumber = iStartPage;
                                    pDoc.Document.Bookmarks.Add(objlesezeichen);
                                    for (int i = 0; i < pdoc1_A1p.Document.Pages.Count; i++)
                                    {
                                        pDoc.Document.Pages.Add((Page)pdoc1_A1p.Document.Pages[i].Clone());
                                    }
                                    writer.WriteStartElement("pDoc");
                                    writer.WriteElementString("PageCount", pdoc1_A1p.Document.Pages.Count.ToString());
                                    writer.WriteElementString("ReportName", strRappnameInfo);
                                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                    iStartPage = pDoc.Document.Pages.Count + 1;
                                    writer.WriteEndElement();
                                    pdoc1_A1p.Document.Dispose();
                                    pdoc1_A1p.Dispose();
                                    pdoc1_A1p = null;
                                    // run garbage collector
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                }
                            }
                            break;
                        // Papierformat A0
                        case FebPrint.PrintFormat.A0:
                            // PageOrientation Landscape
                            if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                            {
                                // A0 landscape maps to Rpt01_A0L.
                                pdoc1_A0L = new Rpt1.Rpt01_A0L();
                                pdoc1_A0L.Document.Name = strRappName;
                                pdoc1_A0L.strXmlFile = strXmlFile;
                                pdoc1_A0L.iStartPage = iStartPage;
                                pdoc1_A0L.bMultiRpt = bMultiRpt;
                                try
                                {
                                    pdoc1_A0L.Run(true);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    pdoc1_A0L.Dispose();
                                    pdoc1_A0L = null;
                                    throw;
                                }
                                Section.Bookmark objlesezeichen = new Section.Bookmark();
                                objlesezeichen.Label = strRappnameInfo;
                                objlesezeichen.PageNumber = iStartPage;
                                // One bookmark is added per run of report 1, whatever the number
                                // of pages the report produced.
                                pDoc.Document.Bookmarks.Add(objlesezeichen);
                                for (int i = 0; i < pdoc1_A0L.Document.Pages.Count; i++)
                                {
                                    pDoc.Document.Pages.Add((Page)pdoc1_A0L.Document.Pages[i].Clone());
                                }
                                writer.WriteStartElement("pDoc");
                                writer.WriteElementString("PageCount", pdoc1_A0L.Document.Pages.Count.ToString());
                                writer.WriteElementString("ReportName", strRappnameInfo);
                                writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                // The same count-plus-one rule applies for every format.
                                iStartPage = pDoc.Document.Pages.Count + 1;
                                writer.WriteEndElement();
                                pdoc1_A0L.Document.Dispose();
                                pdoc1_A0L.Dispose();
                                pdoc1_A0L = null;
                                // run garbage collector
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }
                            else // PageOrientation Portrait
                            {
                                // Without Landscape or Portrait, nothing is run for A0.
                                if (PrintOrientation == FebPrint.PrintOrientation.Portrait)
                                {
                                    // A0 portrait maps to Rpt01_A0p, the last of the ten report 1
                                    // layouts.
                                    pdoc1_A0p = new Rpt1.Rpt01_A0p();
                                    pdoc1_A0p.Document.Name = strRappName;
                                    pdoc1_A0p.strXmlFile = strXmlFile;
                                    pdoc1_A0p.iStartPage = iStartPage;
                                    pdoc1_A0p.bMultiRpt = bMultiRpt;
                                    try
                                    {
                                        pdoc1_A0p.Run(true);
                                    }
                                    catch (Exception e)
                                    {
                                        MessageBox.Show(e.Message, @"Rpt1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        pdoc1_A0p.Dispose();
                                        pdoc1_A0p = null;
                                        throw;
                                    }
                                    Section.Bookmark objlesezeichen = new Section.Bookmark();
                                    objlesezeichen.Label = strRappnameInfo;
                                    objlesezeichen.PageNumber = iStartPage;
                                    pDoc.Document.Bookmarks.Add(objlesezeichen);
                                    for (int i = 0; i < pdoc1_A0p.Document.Pages.Count; i++)
                                    {
                                        pDoc.Document.Pages.Add((Page)pdoc1_A0p.Document.Pages[i].Clone());
                                    }
                                    writer.WriteStartElement("pDoc");
                                    writer.WriteElementString("PageCount", pdoc1_A0p.Document.Pages.Count.ToString());
                                    writer.WriteElementString("ReportName", strRappnameInfo);
                                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                    iStartPage = pDoc.Document.Pages.Count + 1;
                                    writer.WriteEndElement();
                                    pdoc1_A0p.Document.Dispose();
                                    pdoc1_A0p.Dispose();
                                    pdoc1_A0p = null;
                                    // run garbage collector
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                }
                            }
                            // Leaving the format switch here ends report 1. A format without a
                            // case reaches this point with nothing written.
                            break;

                    }
                    break;

                // Report 2 supports only A4 landscape and A3 portrait. A4 portrait, A3 landscape
                // and A2 to A0 reach no branch and add nothing to pDoc or writer.
                case 2:
                    strRappName = Properties.Resources.IDS_RappName_2;
                    switch (PrintFormat)
                    {
                        // Format A4
                        case FebPrint.PrintFormat.A4:
                            // Within A4 only landscape is handled; a portrait request falls
                            // through to the break.
                            if (PrintOrientation == FebPrint.PrintOrientation.Landscape)
                            {
                                // A4 landscape uses Rpt02_A4L with the same five inputs as report
                                // 1.
                                pdoc2_A4L = new Rpt2.Rpt02_A4L();
                                pdoc2_A4L.Document.Name = strRappName;
                                pdoc2_A4L.strXmlFile = strXmlFile;
                                pdoc2_A4L.iStartPage = iStartPage;
                                pdoc2_A4L.bMultiRpt = bMultiRpt;
                                try
                                {
                                    pdoc2_A4L.Run(true);
                                }
                                catch (Exception e)
                                {
                                    // Failures in either report 2 layout show the title Rpt2.
                                    MessageBox.Show(e.Message, @"Rpt2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    pdoc2_A4L.Dispose();
                                    pdoc2_A4L = null;
                                    throw;
                                }
                                // Like report 1, report 2 labels its bookmark and XML with
                                // strRappnameInfo rather than with the resource name.
                                Section.Bookmark objlesezeichen = new Section.Bookmark();
                                objlesezeichen.Label = strRappnameInfo;
                                objlesezeichen.PageNumber = iStartPage;
                                pDoc.Document.Bookmarks.Add(objlesezeichen);
                                for (int i = 0; i < pdoc2_A4L.Document.Pages.Count; i++)
                                {
                                    pDoc.Document.Pages.Add((Page)pdoc2_A4L.Document.Pages[i].Clone());
                                }
                                // As in report 1's A4 landscape branch, ReportPageNo is written
                                // before ReportName here.
                                writer.WriteStartElement("pDoc");
                                writer.WriteElementString("PageCount", pdoc2_A4L.Document.Pages.Count.ToString());
                                writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                writer.WriteElementString("ReportName", strRappnameInfo);
                                iStartPage = pDoc.Document.Pages.Count + 1;
                                writer.WriteEndElement();
                                pdoc2_A4L.Document.Dispose();
                                pdoc2_A4L.Dispose();
                                pdoc2_A4L = null;
                                // run garbage collector
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }
                            break;

                        // Format A3
                        case FebPrint.PrintFormat.A3:
                            // Within A3 only portrait is handled; a landscape request falls
                            // through to the break.
                            if (PrintOrientation == FebPrint.PrintOrientation.Portrait)
                            {
                                // A3 portrait uses Rpt02_A3p.
                                pdoc2_A3p = new Rpt2.Rpt02_A3p();
                                pdoc2_A3p.Document.Name = strRappName;
                                pdoc2_A3p.strXmlFile = strXmlFile;
                                pdoc2_A3p.iStartPage = iStartPage;
                                pdoc2_A3p.bMultiRpt = bMultiRpt;
                                try
                                {
                                    pdoc2_A3p.Run(true);
                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show(e.Message, @"Rpt2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    pdoc2_A3p.Dispose();
                                    pdoc2_A3p = null;
                                    throw;
                                }
                                Section.Bookmark objlesezeichen = new Section.Bookmark();
                                objlesezeichen.Label = strRappnameInfo;
                                objlesezeichen.PageNumber = iStartPage;
                                pDoc.Document.Bookmarks.Add(objlesezeichen);
                                for (int i = 0; i < pdoc2_A3p.Document.Pages.Count; i++)
                                {
                                    pDoc.Document.Pages.Add((Page)pdoc2_A3p.Document.Pages[i].Clone());
                                }
                                writer.WriteStartElement("pDoc");
                                writer.WriteElementString("PageCount", pdoc2_A3p.Document.Pages.Count.ToString());
                                writer.WriteElementString("ReportName", strRappnameInfo);
                                writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                                // After the A3 pages are appended, iStartPage again moves to one
                                // past pDoc's last page.
                                iStartPage = pDoc.Document.Pages.Count + 1;
                                writer.WriteEndElement();
                                pdoc2_A3p.Document.Dispose();
                                pdoc2_A3p.Dispose();
                                pdoc2_A3p = null;
                                // run garbage collector
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                            }
                            break;
                    }
                    break;

                // Report 4 has a single class and ignores PrintFormat and PrintOrientation. The
                // resource name goes straight into Document.Name, which also labels the bookmark
                // and the XML element.
                case 4:
                    // The same sequence as in report 1 follows, with the report's own
                    // Document.Name in place of strRappnameInfo.
                    pdoc4_A4p = new Rpt4.Rpt04_A4p();
                    pdoc4_A4p.Document.Name = Properties.Resources.IDS_RappName_4;
                    pdoc4_A4p.strXmlFile = strXmlFile;
                    pdoc4_A4p.iStartPage = iStartPage;
                    pdoc4_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc4_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The box title names the report, so a maintainer can tell from the
                        // message which branch failed.
                        MessageBox.Show(e.Message, @"Rpt4", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc4_A4p.Dispose();
                        pdoc4_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt4 = new Section.Bookmark();
                    // The label is read back from the report's Document after Run, so it is
                    // whatever name the document holds at that point.
                    objlesezeichenRpt4.Label = pdoc4_A4p.Document.Name;
                    objlesezeichenRpt4.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt4);
                    for (int i = 0; i < pdoc4_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc4_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc4_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc4_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // With 30 pages now in pDoc, the next report starts at page 31.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc4_A4p.Document.Dispose();
                    pdoc4_A4p.Dispose();
                    pdoc4_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 5 runs the class it shares with report 8, identified by iRptNr 5. It also
                // forwards PrintOrientation, which that class receives in place of separate layout
                // classes.
                case 5:
                    pdoc5_A4L = new Rpt5.Rpt05_A4L_A3p();
                    pdoc5_A4L.Document.Name = Properties.Resources.IDS_RappName_5;
                    // This number is what distinguishes report 5 from report 8 inside the shared
                    // class.
                    pdoc5_A4L.iRptNr = 5;
                    pdoc5_A4L.iStartPage = iStartPage;
                    pdoc5_A4L.bMultiRpt = bMultiRpt;
                    pdoc5_A4L.strXmlFile = strXmlFile;
                    pdoc5_A4L.PrintOrientation = PrintOrientation;
                    try
                    {
                        pdoc5_A4L.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt5 separates this case from report 8, which uses the same
                        // class but a different title.
                        MessageBox.Show(e.Message, @"Rpt5", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc5_A4L.Dispose();
                        pdoc5_A4L = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt5 = new Section.Bookmark();
                    // The bookmark and the XML use the class's Document.Name, set from
                    // IDS_RappName_5 above.
                    objlesezeichenRpt5.Label = pdoc5_A4L.Document.Name;
                    objlesezeichenRpt5.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt5);
                    for (int i = 0; i < pdoc5_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc5_A4L.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc5_A4L.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc5_A4L.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // For example, a 4-page report 5 appended after 6 existing pages leaves
                    // iStartPage at 11.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc5_A4L.Document.Dispose();
                    pdoc5_A4L.Dispose();
                    pdoc5_A4L = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 6 is a single A4 portrait class with the usual inputs.
                case 6:
                    pdoc6_A4p = new Rpt6.Rpt06_A4p();
                    pdoc6_A4p.Document.Name = Properties.Resources.IDS_RappName_6;
                    pdoc6_A4p.strXmlFile = strXmlFile;
                    pdoc6_A4p.iStartPage = iStartPage;
                    pdoc6_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc6_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, @"Rpt6", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc6_A4p.Dispose();
                        pdoc6_A4p = null;
                        throw;
                    }
                    // The report's own bookmarks are cleared after Run. Only its pages are cloned
                    // into pDoc below, and the one bookmark added to pDoc takes its label directly
                    // from the resource name.
                    pdoc6_A4p.Document.Bookmarks.Clear();
                    Section.Bookmark objlesezeichenRpt6 = new Section.Bookmark();
                    // The label and the ReportName XML element read IDS_RappName_6 directly rather
                    // than the Document.Name copied from it.
                    objlesezeichenRpt6.Label = Properties.Resources.IDS_RappName_6;
                    objlesezeichenRpt6.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt6);
                    for (int i = 0; i < pdoc6_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc6_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc6_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", Properties.Resources.IDS_RappName_6);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // The page count rule is unchanged: pDoc's total plus one.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc6_A4p.Document.Dispose();
                    pdoc6_A4p.Dispose();
                    pdoc6_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 7 is created from its class name directly. Otherwise the branch matches
                // report 4: single class, resource name, XML path, start page and bMultiRpt.
                case 7:
                    pdoc7_A4p = new Rpt7A4p();
                    pdoc7_A4p.Document.Name = Properties.Resources.IDS_RappName_7;
                    pdoc7_A4p.strXmlFile = strXmlFile;
                    pdoc7_A4p.iStartPage = iStartPage;
                    pdoc7_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc7_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt7 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt7", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc7_A4p.Dispose();
                        pdoc7_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt7 = new Section.Bookmark();
                    objlesezeichenRpt7.Label = pdoc7_A4p.Document.Name;
                    objlesezeichenRpt7.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt7);
                    for (int i = 0; i < pdoc7_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc7_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc7_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc7_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // With 2 report pages added to 9 existing ones, iStartPage becomes 12.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc7_A4p.Document.Dispose();
                    pdoc7_A4p.Dispose();
                    pdoc7_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 8 reuses report 5's class with iRptNr 8, its own resource name and the
                // current PrintOrientation.
                case 8:
                    pdoc5_A4L = new Rpt5.Rpt05_A4L_A3p();
                    pdoc5_A4L.Document.Name = Properties.Resources.IDS_RappName_8;
                    pdoc5_A4L.iRptNr = 8;
                    pdoc5_A4L.strXmlFile = strXmlFile;
                    pdoc5_A4L.PrintOrientation = PrintOrientation;
                    
                    pdoc5_A4L.iStartPage = iStartPage;
                    pdoc5_A4L.bMultiRpt = bMultiRpt;
                    // Unlike the other branches, the bookmark is added to pDoc before Run. It is
                    // therefore already in pDoc.Document when Run throws and the exception is
                    // rethrown, although no pages for it follow.
                    Section.Bookmark objlesezeichenRpt8 = new Section.Bookmark();
                    objlesezeichenRpt8.Label = pdoc5_A4L.Document.Name;
                    objlesezeichenRpt8.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt8);
                    try
                    {
                        pdoc5_A4L.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title names both numbers, Rpt8 and 5, because the class comes from
                        // report 5.
                        MessageBox.Show(e.Message, @"Rpt8 (5)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc5_A4L.Dispose();
                        pdoc5_A4L = null;
                        throw;
                    }
                    // Page copying, the XML element and disposal match report 5 once Run has
                    // succeeded.
                    for (int i = 0; i < pdoc5_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc5_A4L.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc5_A4L.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc5_A4L.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc5_A4L.Document.Dispose();
                    pdoc5_A4L.Dispose();
                    pdoc5_A4L = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 11 is a single A4 portrait class. Its data file, Type11, is also the one
                // SetRptXmlFile gives to reports 12 and 13.
                case 11:
                    pdoc11_A4p = new Rpt11.Rpt11_A4p();
                    pdoc11_A4p.Document.Name = Properties.Resources.IDS_RappName_11;
                    pdoc11_A4p.strXmlFile = strXmlFile;
                    pdoc11_A4p.iStartPage = iStartPage;
                    pdoc11_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc11_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt11 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt11", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc11_A4p.Dispose();
                        pdoc11_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt11 = new Section.Bookmark();
                    objlesezeichenRpt11.Label = pdoc11_A4p.Document.Name;
                    objlesezeichenRpt11.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt11);
                    for (int i = 0; i < pdoc11_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc11_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc11_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc11_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // iStartPage moves past the pages of report 11 just appended.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc11_A4p.Document.Dispose();
                    pdoc11_A4p.Dispose();
                    pdoc11_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 12 runs its own class but is handed the same XML path as report 11, since
                // SetRptXmlFile maps both numbers to one file.
                case 12:
                    pdoc12_A4p = new Rpt12.Rpt12_A4p();
                    pdoc12_A4p.Document.Name = Properties.Resources.IDS_RappName_12;
                    pdoc12_A4p.strXmlFile = strXmlFile;
                    pdoc12_A4p.iStartPage = iStartPage;
                    pdoc12_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc12_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt12 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt12", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc12_A4p.Dispose();
                        pdoc12_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt12 = new Section.Bookmark();
                    objlesezeichenRpt12.Label = pdoc12_A4p.Document.Name;
                    objlesezeichenRpt12.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt12);
                    for (int i = 0; i < pdoc12_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc12_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc12_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc12_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc12_A4p.Document.Dispose();
                    pdoc12_A4p.Dispose();
                    pdoc12_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 13 uses an A4 landscape class whatever PrintOrientation says, because its
                // branch has no orientation check. Its XML path is the same file as report 11's.
                case 13:
                    pdoc13_A4L = new Rpt13.Rpt13_A4L();
                    pdoc13_A4L.Document.Name = Properties.Resources.IDS_RappName_13;
                    pdoc13_A4L.strXmlFile = strXmlFile;
                    pdoc13_A4L.iStartPage = iStartPage;
                    pdoc13_A4L.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc13_A4L.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt13 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt13", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc13_A4L.Dispose();
                        pdoc13_A4L = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt13 = new Section.Bookmark();
                    objlesezeichenRpt13.Label = pdoc13_A4L.Document.Name;
                    objlesezeichenRpt13.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt13);
                    for (int i = 0; i < pdoc13_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc13_A4L.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc13_A4L.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc13_A4L.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // For example, 5 landscape pages appended after 15 leave iStartPage at 21.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc13_A4L.Document.Dispose();
                    pdoc13_A4L.Dispose();
                    pdoc13_A4L = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 14 is a single A4 portrait class with its own data file.
                case 14:
                    pdoc14_A4p = new Rpt14.Rpt14_A4p();
                    pdoc14_A4p.Document.Name = Properties.Resources.IDS_RappName_14;
                    pdoc14_A4p.strXmlFile = strXmlFile;
                    pdoc14_A4p.iStartPage = iStartPage;
                    pdoc14_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc14_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt14 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt14", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc14_A4p.Dispose();
                        pdoc14_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt14 = new Section.Bookmark();
                    objlesezeichenRpt14.Label = pdoc14_A4p.Document.Name;
                    objlesezeichenRpt14.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt14);
                    for (int i = 0; i < pdoc14_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc14_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc14_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc14_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc14_A4p.Document.Dispose();
                    pdoc14_A4p.Dispose();
                    pdoc14_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 15 receives its name, data path and start page, but not bMultiRpt.
                case 15:
                    pdoc15_A4p = new Rpt15.Rpt15_A4p();
                    pdoc15_A4p.Document.Name = Properties.Resources.IDS_RappName_15;
                    pdoc15_A4p.strXmlFile = strXmlFile;
                    pdoc15_A4p.iStartPage = iStartPage;
                    try
                    {
                        pdoc15_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt15 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt15", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc15_A4p.Dispose();
                        pdoc15_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt15 = new Section.Bookmark();
                    objlesezeichenRpt15.Label = pdoc15_A4p.Document.Name;
                    objlesezeichenRpt15.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt15);
                    for (int i = 0; i < pdoc15_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc15_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc15_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc15_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // The next start page follows the usual count-plus-one rule.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc15_A4p.Document.Dispose();
                    pdoc15_A4p.Dispose();
                    pdoc15_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 16 is a single A4 portrait class with the usual five inputs.
                case 16:
                    pdoc16_A4p = new Rpt16.Rpt16_A4p();
                    pdoc16_A4p.Document.Name = Properties.Resources.IDS_RappName_16;
                    pdoc16_A4p.strXmlFile = strXmlFile;
                    pdoc16_A4p.iStartPage = iStartPage;
                    pdoc16_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc16_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt16 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt16", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc16_A4p.Dispose();
                        pdoc16_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt16 = new Section.Bookmark();
                    objlesezeichenRpt16.Label = pdoc16_A4p.Document.Name;
                    objlesezeichenRpt16.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt16);
                    for (int i = 0; i < pdoc16_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc16_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc16_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc16_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc16_A4p.Document.Dispose();
                    pdoc16_A4p.Dispose();
                    pdoc16_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 17 is also run by ExecuteRptListOnly. Only this method adds a bookmark,
                // writes XML and advances iStartPage for it.
                case 17:
                    pdoc17_A4p = new Rpt17.Rpt17_A4p();
                    pdoc17_A4p.Document.Name = Properties.Resources.IDS_RappName_17;
                    pdoc17_A4p.strXmlFile = strXmlFile;
                    pdoc17_A4p.iStartPage = iStartPage;
                    pdoc17_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc17_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt17 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt17", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc17_A4p.Dispose();
                        pdoc17_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt17 = new Section.Bookmark();
                    objlesezeichenRpt17.Label = pdoc17_A4p.Document.Name;
                    objlesezeichenRpt17.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt17);
                    for (int i = 0; i < pdoc17_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc17_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc17_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc17_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc17_A4p.Document.Dispose();
                    pdoc17_A4p.Dispose();
                    pdoc17_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 18, like report 17, has a second, page-only path in ExecuteRptListOnly.
                case 18:
                    pdoc18_A4p = new Rpt18.Rpt18_A4p();
                    pdoc18_A4p.Document.Name = Properties.Resources.IDS_RappName_18;
                    pdoc18_A4p.strXmlFile = strXmlFile;
                    pdoc18_A4p.iStartPage = iStartPage;
                    pdoc18_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc18_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt18 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt18", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc18_A4p.Dispose();
                        pdoc18_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt18 = new Section.Bookmark();
                    objlesezeichenRpt18.Label = pdoc18_A4p.Document.Name;
                    objlesezeichenRpt18.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt18);
                    for (int i = 0; i < pdoc18_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc18_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc18_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc18_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc18_A4p.Document.Dispose();
                    pdoc18_A4p.Dispose();
                    pdoc18_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 19 uses one class for both layouts. PrintOrientation is set on it first,
                // before the name and data path.
                case 19:
                    pdoc19_A4L_A3p = new Rpt19.Rpt19_A4L_A3p();
                    // Passing the orientation is what lets this single class stand in for separate
                    // landscape and portrait classes.
                    pdoc19_A4L_A3p.PrintOrientation = PrintOrientation;
                    pdoc19_A4L_A3p.Document.Name = Properties.Resources.IDS_RappName_19;
                    pdoc19_A4L_A3p.strXmlFile = strXmlFile;
                    pdoc19_A4L_A3p.iStartPage = iStartPage;
                    pdoc19_A4L_A3p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc19_A4L_A3p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt19 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt19", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc19_A4L_A3p.Dispose();
                        pdoc19_A4L_A3p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt19 = new Section.Bookmark();
                    objlesezeichenRpt19.Label = pdoc19_A4L_A3p.Document.Name;
                    objlesezeichenRpt19.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt19);
                    for (int i = 0; i < pdoc19_A4L_A3p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc19_A4L_A3p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc19_A4L_A3p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc19_A4L_A3p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc19_A4L_A3p.Document.Dispose();
                    pdoc19_A4L_A3p.Dispose();
                    pdoc19_A4L_A3p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 20 receives only its name. SetRptXmlFile leaves its path empty, and no
                // start page or bMultiRpt is assigned either.
                case 20:
                    pdoc20_A4p = new Rpt20.Rpt20_A4p();
                    pdoc20_A4p.Document.Name = Properties.Resources.IDS_RappName_20;
                    try
                    {
                        pdoc20_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt20 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt20", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc20_A4p.Dispose();
                        pdoc20_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt20 = new Section.Bookmark();
                    objlesezeichenRpt20.Label = pdoc20_A4p.Document.Name;
                    // The bookmark still uses the shared iStartPage, even though the report itself
                    // was not told its start page.
                    objlesezeichenRpt20.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt20);
                    for (int i = 0; i < pdoc20_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc20_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc20_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc20_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc20_A4p.Document.Dispose();
                    pdoc20_A4p.Dispose();
                    pdoc20_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 21 receives its name and data path, but no start page or bMultiRpt.
                case 21:
                    pdoc21_A4p = new Rpt21.Rpt21_A4p();
                    pdoc21_A4p.Document.Name = Properties.Resources.IDS_RappName_21;
                    pdoc21_A4p.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc21_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt21 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt21", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc21_A4p.Dispose();
                        pdoc21_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt21 = new Section.Bookmark();
                    objlesezeichenRpt21.Label = pdoc21_A4p.Document.Name;
                    objlesezeichenRpt21.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt21);
                    for (int i = 0; i < pdoc21_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc21_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc21_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc21_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // After report 21's pages, iStartPage moves to one past pDoc's new last page.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc21_A4p.Document.Dispose();
                    pdoc21_A4p.Dispose();
                    pdoc21_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 23 mirrors report 19: one class that receives PrintOrientation first,
                // then the usual inputs.
                case 23:
                    pdoc23_A4L_A3p = new Rpt23.Rpt23_A4L_A3p();
                    pdoc23_A4L_A3p.PrintOrientation = PrintOrientation;
                    pdoc23_A4L_A3p.Document.Name = Properties.Resources.IDS_RappName_23;
                    pdoc23_A4L_A3p.strXmlFile = strXmlFile;
                    pdoc23_A4L_A3p.iStartPage = iStartPage;
                    pdoc23_A4L_A3p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc23_A4L_A3p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt23 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt23", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc23_A4L_A3p.Dispose();
                        pdoc23_A4L_A3p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt23 = new Section.Bookmark();
                    objlesezeichenRpt23.Label = pdoc23_A4L_A3p.Document.Name;
                    objlesezeichenRpt23.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt23);
                    for (int i = 0; i < pdoc23_A4L_A3p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc23_A4L_A3p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc23_A4L_A3p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc23_A4L_A3p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc23_A4L_A3p.Document.Dispose();
                    pdoc23_A4L_A3p.Dispose();
                    pdoc23_A4L_A3p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 24 runs its own class but reads the Type15 data file it shares with
                // reports 15, 25, 26, 36 and 39.
                case 24:
                    pdoc24_A4p = new Rpt24.Rpt24_A4p();
                    pdoc24_A4p.Document.Name = Properties.Resources.IDS_RappName_24;
                    pdoc24_A4p.strXmlFile = strXmlFile;
                    pdoc24_A4p.iStartPage = iStartPage;
                    pdoc24_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc24_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt24 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt24", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc24_A4p.Dispose();
                        pdoc24_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt24 = new Section.Bookmark();
                    objlesezeichenRpt24.Label = pdoc24_A4p.Document.Name;
                    objlesezeichenRpt24.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt24);
                    for (int i = 0; i < pdoc24_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc24_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc24_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc24_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc24_A4p.Document.Dispose();
                    pdoc24_A4p.Dispose();
                    pdoc24_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 25 also reads the shared Type15 data file.
                case 25:
                    pdoc25_A4p = new Rpt25.Rpt25_A4p();
                    pdoc25_A4p.Document.Name = Properties.Resources.IDS_RappName_25;
                    pdoc25_A4p.strXmlFile = strXmlFile;
                    pdoc25_A4p.iStartPage = iStartPage;
                    pdoc25_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc25_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt25 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt25", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc25_A4p.Dispose();
                        pdoc25_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt25 = new Section.Bookmark();
                    objlesezeichenRpt25.Label = pdoc25_A4p.Document.Name;
                    objlesezeichenRpt25.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt25);
                    for (int i = 0; i < pdoc25_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc25_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc25_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc25_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc25_A4p.Document.Dispose();
                    pdoc25_A4p.Dispose();
                    pdoc25_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 26 also reads the shared Type15 data file.
                case 26:
                    pdoc26_A4p = new Rpt26.Rpt26_A4p();
                    pdoc26_A4p.Document.Name = Properties.Resources.IDS_RappName_26;
                    pdoc26_A4p.strXmlFile = strXmlFile;
                    pdoc26_A4p.iStartPage = iStartPage;
                    pdoc26_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc26_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt26 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt26", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc26_A4p.Dispose();
                        pdoc26_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt26 = new Section.Bookmark();
                    objlesezeichenRpt26.Label = pdoc26_A4p.Document.Name;
                    objlesezeichenRpt26.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt26);
                    for (int i = 0; i < pdoc26_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc26_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc26_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc26_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc26_A4p.Document.Dispose();
                    pdoc26_A4p.Dispose();
                    pdoc26_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 27 is a single A4 portrait class with its own data file.
                case 27:
                    pdoc27_A4p = new Rpt27.Rpt27_A4p();
                    pdoc27_A4p.Document.Name = Properties.Resources.IDS_RappName_27;
                    pdoc27_A4p.strXmlFile = strXmlFile;
                    pdoc27_A4p.iStartPage = iStartPage;
                    pdoc27_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc27_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt27 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt27", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc27_A4p.Dispose();
                        pdoc27_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt27 = new Section.Bookmark();
                    objlesezeichenRpt27.Label = pdoc27_A4p.Document.Name;
                    objlesezeichenRpt27.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt27);
                    for (int i = 0; i < pdoc27_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc27_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc27_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc27_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc27_A4p.Document.Dispose();
                    pdoc27_A4p.Dispose();
                    pdoc27_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 28 uses an A4 landscape class whatever PrintOrientation says, like report
                // 13.
                case 28:
                    pdoc28_A4L = new Rpt28.Rpt28_A4L();
                    pdoc28_A4L.Document.Name = Properties.Resources.IDS_RappName_28;
                    pdoc28_A4L.strXmlFile = strXmlFile;
                    pdoc28_A4L.iStartPage = iStartPage;
                    pdoc28_A4L.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc28_A4L.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt28 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt28", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc28_A4L.Dispose();
                        pdoc28_A4L = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt28 = new Section.Bookmark();
                    objlesezeichenRpt28.Label = pdoc28_A4L.Document.Name;
                    objlesezeichenRpt28.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt28);
                    for (int i = 0; i < pdoc28_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc28_A4L.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc28_A4L.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc28_A4L.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc28_A4L.Document.Dispose();
                    pdoc28_A4L.Dispose();
                    pdoc28_A4L = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Reports 29 to 34 fall through to one block that runs the shared Rpt29_A4p class.
                // The number decides only the resource name here, and, through SetRptXmlFile,
                // which data file is passed.
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                    pdoc29_A4p = new Rpt29.Rpt29_A4p();
                    // The shared class learns which of the six reports it is running through its
                    // own iRptNo, copied from the static value.
                    pdoc29_A4p.iRptNo = iRptNo;
                    // Every branch of this chain assigns the same strXmlFile and differs only in
                    // the resource placed in strRappName. For example, report 31 takes
                    // IDS_RappName_31 and the Type31 file.
                    if (iRptNo == 29)
                    {
                        strRappName = Properties.Resources.IDS_RappName_29;
                        pdoc29_A4p.strXmlFile = strXmlFile;
                    }
                    else if (iRptNo == 30)
                    {
                        strRappName = Properties.Resources.IDS_RappName_30;
                        pdoc29_A4p.strXmlFile = strXmlFile;
                    }
                    else if (iRptNo == 31)
                    {
                        strRappName = Properties.Resources.IDS_RappName_31;
                        pdoc29_A4p.strXmlFile = strXmlFile;
                    }
                    else if (iRptNo == 32)
                    {
                        strRappName = Properties.Resources.IDS_RappName_32;
                        pdoc29_A4p.strXmlFile = strXmlFile;
                    }
                    else if (iRptNo == 33)
                    {
                        strRappName = Properties.Resources.IDS_RappName_33;
                        pdoc29_A4p.strXmlFile = strXmlFile;
                    }
                    else if (iRptNo == 34)
                    {
                        strRappName = Properties.Resources.IDS_RappName_34;
                        pdoc29_A4p.strXmlFile = strXmlFile;
                    }
                    // strRappName is applied after the chain, so each of the six numbers leaves
                    // its own resource name in the static property.
                    pdoc29_A4p.Document.Name = strRappName;
                    pdoc29_A4p.iStartPage = iStartPage;
                    pdoc29_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc29_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title is built from the number, so report 31 shows Rpt31.
                        MessageBox.Show(e.Message, @"Rpt" + iRptNo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc29_A4p.Dispose();
                        pdoc29_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt29 = new Section.Bookmark();
                    // As with reports 1 and 2, the bookmark and ReportName use strRappnameInfo
                    // rather than the resource name just chosen.
                    objlesezeichenRpt29.Label = strRappnameInfo;
                    objlesezeichenRpt29.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt29);
                    for (int i = 0; i < pdoc29_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc29_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc29_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", strRappnameInfo);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // For example, a 6-page report 32 starting at page 41 leaves iStartPage at 47.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc29_A4p.Document.Dispose();
                    pdoc29_A4p.Dispose();
                    pdoc29_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 35 is a single class, but like reports 29 to 34 it labels the bookmark
                // and XML with strRappnameInfo.
                case 35:
                    pdoc35_A4p = new Rpt35.Rpt35_A4p();
                    pdoc35_A4p.Document.Name = Properties.Resources.IDS_RappName_35;
                    pdoc35_A4p.strXmlFile = strXmlFile;
                    pdoc35_A4p.iStartPage = iStartPage;
                    pdoc35_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc35_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt35 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt35", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc35_A4p.Dispose();
                        pdoc35_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt35 = new Section.Bookmark();
                    objlesezeichenRpt35.Label = strRappnameInfo;
                    objlesezeichenRpt35.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt35);
                    for (int i = 0; i < pdoc35_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc35_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc35_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", strRappnameInfo);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc35_A4p.Document.Dispose();
                    pdoc35_A4p.Dispose();
                    pdoc35_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 36 reads the shared Type15 data file and labels its bookmark with its own
                // Document.Name.
                case 36:
                    pdoc36_A4p = new Rpt36.Rpt36_A4p();
                    pdoc36_A4p.Document.Name = Properties.Resources.IDS_RappName_36;
                    pdoc36_A4p.strXmlFile = strXmlFile;
                    pdoc36_A4p.iStartPage = iStartPage;
                    pdoc36_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc36_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt36 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt36", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc36_A4p.Dispose();
                        pdoc36_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt36 = new Section.Bookmark();
                    objlesezeichenRpt36.Label = pdoc36_A4p.Document.Name;
                    objlesezeichenRpt36.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt36);
                    for (int i = 0; i < pdoc36_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc36_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc36_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc36_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc36_A4p.Document.Dispose();
                    pdoc36_A4p.Dispose();
                    pdoc36_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 37 is a single A4 portrait class with its own data file.
                case 37:
                    pdoc37_A4p = new Rpt37.Rpt37_A4p();
                    pdoc37_A4p.Document.Name = Properties.Resources.IDS_RappName_37;
                    pdoc37_A4p.strXmlFile = strXmlFile;
                    pdoc37_A4p.iStartPage = iStartPage;
                    pdoc37_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc37_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt37 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt37", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc37_A4p.Dispose();
                        pdoc37_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt37 = new Section.Bookmark();
                    objlesezeichenRpt37.Label = pdoc37_A4p.Document.Name;
                    objlesezeichenRpt37.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt37);
                    for (int i = 0; i < pdoc37_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc37_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc37_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc37_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc37_A4p.Document.Dispose();
                    pdoc37_A4p.Dispose();
                    pdoc37_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 39 reads the shared Type15 data file and otherwise follows the
                // single-class pattern.
                case 39:
                    pdoc39_A4p = new Rpt39.Rpt39_A4p();
                    pdoc39_A4p.Document.Name = Properties.Resources.IDS_RappName_38;
                    pdoc39_A4p.strXmlFile = strXmlFile;
                    pdoc39_A4p.iStartPage = iStartPage;
                    pdoc39_A4p.bMultiRpt = bMultiRpt;
                    try
                    {
                        pdoc39_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt39 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt39", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc39_A4p.Dispose();
                        pdoc39_A4p = null;
                        throw;
                    }
                    // The bookmark is built like the others, with the report's Document.Name and
                    // iStartPage, only under a different variable name.
                    Section.Bookmark pdoc38_A4p_Label_2 = new Section.Bookmark();
                    pdoc38_A4p_Label_2.Label = pdoc39_A4p.Document.Name;
                    pdoc38_A4p_Label_2.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(pdoc38_A4p_Label_2);
                    for (int i = 0; i < pdoc39_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc39_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc39_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc39_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // The next start page is again pDoc's page count plus one.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc39_A4p.Document.Dispose();
                    pdoc39_A4p.Dispose();
                    pdoc39_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 64 receives only its name and data path, without start page or bMultiRpt.
                // It also appears in ExecuteRptListOnly.
                case 64:
                    pdoc64_A4p = new Rpt64.Rpt64_A4p();
                    pdoc64_A4p.Document.Name = Properties.Resources.IDS_RappName_64;
                    pdoc64_A4p.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc64_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt64 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt64", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc64_A4p.Dispose();
                        pdoc64_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt64 = new Section.Bookmark();
                    objlesezeichenRpt64.Label = pdoc64_A4p.Document.Name;
                    objlesezeichenRpt64.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt64);
                    for (int i = 0; i < pdoc64_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc64_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc64_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc64_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc64_A4p.Document.Dispose();
                    pdoc64_A4p.Dispose();
                    pdoc64_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 66, like 64, gets only a name and data path and also has a page-only path
                // in ExecuteRptListOnly.
                case 66:
                    pdoc66_A4p = new Rpt66.Rpt66_A4p();
                    pdoc66_A4p.Document.Name = Properties.Resources.IDS_RappName_66;
                    pdoc66_A4p.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc66_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt66 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt66", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc66_A4p.Dispose();
                        pdoc66_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt66 = new Section.Bookmark();
                    objlesezeichenRpt66.Label = pdoc66_A4p.Document.Name;
                    objlesezeichenRpt66.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt66);
                    for (int i = 0; i < pdoc66_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc66_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc66_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc66_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc66_A4p.Document.Dispose();
                    pdoc66_A4p.Dispose();
                    pdoc66_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                case 68:
                    // Reports 68 and 69 share the Rpt_Rentevia class and differ only in bRentevia, false for
                    // 68 and true for 69.
                    pdoc_Rentevia = new Rpt_Rentevia.Rpt_Rentevia();
                    pdoc_Rentevia.Document.Name = Properties.Resources.IDS_RappName_68;
                    pdoc_Rentevia.bRentevia = false;
                    pdoc_Rentevia.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc_Rentevia.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title adds the class name to the number, so reports 68 and 69 remain
                        // distinguishable in the box.
                        MessageBox.Show(e.Message, @"Rpt68 (Rentevia)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc_Rentevia.Dispose();
                        pdoc_Rentevia = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRenteVia = new Section.Bookmark();
                    objlesezeichenRenteVia.Label = pdoc_Rentevia.Document.Name;
                    objlesezeichenRenteVia.PageNumber = iStartPage;
                    // The bookmark label is IDS_RappName_68, read back from Document.Name.
                    pDoc.Document.Bookmarks.Add(objlesezeichenRenteVia);
                    for (int i = 0; i < pdoc_Rentevia.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc_Rentevia.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc_Rentevia.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc_Rentevia.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc_Rentevia.Document.Dispose();
                    pdoc_Rentevia.Dispose();
                    pdoc_Rentevia = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 69 is the same class as 68 with bRentevia true and its own resource name
                // and data file.
                case 69:
                    pdoc_Rentevia = new Rpt_Rentevia.Rpt_Rentevia();
                    pdoc_Rentevia.Document.Name = Properties.Resources.IDS_RappName_69;
                    pdoc_Rentevia.bRentevia = true;
                    pdoc_Rentevia.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc_Rentevia.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt69 (Rentevia) identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt69 (Rentevia)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc_Rentevia.Dispose();
                        pdoc_Rentevia = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRenteViaNeu = new Section.Bookmark();
                    objlesezeichenRenteViaNeu.Label = pdoc_Rentevia.Document.Name;
                    objlesezeichenRenteViaNeu.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRenteViaNeu);
                    for (int i = 0; i < pdoc_Rentevia.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc_Rentevia.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc_Rentevia.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc_Rentevia.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // After report 69's pages, iStartPage again moves to one past pDoc's last
                    // page.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc_Rentevia.Document.Dispose();
                    pdoc_Rentevia.Dispose();
                    pdoc_Rentevia = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 70 runs the Lanmebex class with only a name and data path.
                case 70:
                    pdoc_Lanmebex = new Rpt_Lanmebex.Rpt_Lanmebex();
                    pdoc_Lanmebex.Document.Name = Properties.Resources.IDS_RappName_70;
                    pdoc_Lanmebex.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc_Lanmebex.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title combines the number and the class name.
                        MessageBox.Show(e.Message, @"Rpt70 (Lanmebex)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc_Lanmebex.Dispose();
                        pdoc_Lanmebex = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenLanmebex = new Section.Bookmark();
                    objlesezeichenLanmebex.Label = pdoc_Lanmebex.Document.Name;
                    objlesezeichenLanmebex.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenLanmebex);
                    for (int i = 0; i < pdoc_Lanmebex.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc_Lanmebex.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc_Lanmebex.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc_Lanmebex.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc_Lanmebex.Document.Dispose();
                    pdoc_Lanmebex.Dispose();
                    pdoc_Lanmebex = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 72 is a single A4 portrait class that receives only its name and data
                // path.
                case 72:
                    pdoc72_A4p = new Rpt72.Rpt72_A4p();
                    pdoc72_A4p.Document.Name = Properties.Resources.IDS_RappName_72;
                    pdoc72_A4p.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc72_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt72 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt72", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc72_A4p.Dispose();
                        pdoc72_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt72 = new Section.Bookmark();
                    objlesezeichenRpt72.Label = pdoc72_A4p.Document.Name;
                    objlesezeichenRpt72.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt72);
                    for (int i = 0; i < pdoc72_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc72_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc72_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc72_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc72_A4p.Document.Dispose();
                    pdoc72_A4p.Dispose();
                    pdoc72_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 73 is an A4 landscape class that receives only its name and data path.
                case 73:
                    pdoc73_A4L = new Rpt73.Rpt73_A4L();
                    pdoc73_A4L.Document.Name = Properties.Resources.IDS_RappName_73;
                    pdoc73_A4L.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc73_A4L.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt73 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt73", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc73_A4L.Dispose();
                        pdoc73_A4L = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt73 = new Section.Bookmark();
                    objlesezeichenRpt73.Label = pdoc73_A4L.Document.Name;
                    objlesezeichenRpt73.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt73);
                    for (int i = 0; i < pdoc73_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc73_A4L.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc73_A4L.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc73_A4L.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc73_A4L.Document.Dispose();
                    pdoc73_A4L.Dispose();
                    pdoc73_A4L = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 74 is an A4 portrait class that receives only its name and data path.
                case 74:
                    pdoc74_A4p = new Rpt74.Rpt74_A4p();
                    pdoc74_A4p.Document.Name = Properties.Resources.IDS_RappName_74;
                    pdoc74_A4p.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc74_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt74 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt74", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc74_A4p.Dispose();
                        pdoc74_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt74 = new Section.Bookmark();
                    objlesezeichenRpt74.Label = pdoc74_A4p.Document.Name;
                    objlesezeichenRpt74.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt74);
                    for (int i = 0; i < pdoc74_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc74_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc74_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc74_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc74_A4p.Document.Dispose();
                    pdoc74_A4p.Dispose();
                    pdoc74_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 75 is an A4 landscape class that receives only its name and data path.
                case 75:
                    pdoc75_A4L = new Rpt75.Rpt75_A4L();
                    pdoc75_A4L.Document.Name = Properties.Resources.IDS_RappName_75;
                    pdoc75_A4L.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc75_A4L.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt75 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt75", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc75_A4L.Dispose();
                        pdoc75_A4L = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt75 = new Section.Bookmark();
                    objlesezeichenRpt75.Label = pdoc75_A4L.Document.Name;
                    objlesezeichenRpt75.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt75);
                    for (int i = 0; i < pdoc75_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc75_A4L.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc75_A4L.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc75_A4L.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc75_A4L.Document.Dispose();
                    pdoc75_A4L.Dispose();
                    pdoc75_A4L = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 76 is an A4 portrait class that receives only its name and data path.
                case 76:
                    pdoc76_A4p = new Rpt76.Rpt76_A4p();
                    pdoc76_A4p.Document.Name = Properties.Resources.IDS_RappName_76;
                    pdoc76_A4p.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc76_A4p.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title Rpt76 identifies this branch.
                        MessageBox.Show(e.Message, @"Rpt76", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc76_A4p.Dispose();
                        pdoc76_A4p = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRpt76 = new Section.Bookmark();
                    objlesezeichenRpt76.Label = pdoc76_A4p.Document.Name;
                    objlesezeichenRpt76.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRpt76);
                    for (int i = 0; i < pdoc76_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc76_A4p.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc76_A4p.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc76_A4p.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc76_A4p.Document.Dispose();
                    pdoc76_A4p.Dispose();
                    pdoc76_A4p = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                case 77:
                    // Report 77 takes the same name resource as report 68 and also sets bRentevia to
                    // false.
                    pdoc_RenteviaNew = new Rpt_RenteviaNew.RptRenteviaNew();
                    pdoc_RenteviaNew.Document.Name = Properties.Resources.IDS_RappName_68;
                    pdoc_RenteviaNew.bRentevia = false;
                    pdoc_RenteviaNew.strXmlFile = strXmlFile;
                    try
                    {
                        pdoc_RenteviaNew.Run(true);
                    }
                    catch (Exception e)
                    {
                        // The title is plain Rpt77, without a class name, unlike the Rentevia
                        // branches for 68 and 69.
                        MessageBox.Show(e.Message, @"Rpt77", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        pdoc_RenteviaNew.Dispose();
                        pdoc_RenteviaNew = null;
                        throw;
                    }
                    Section.Bookmark objlesezeichenRenteviaNew = new Section.Bookmark();
                    // Because Document.Name was set from IDS_RappName_68, the bookmark and
                    // ReportName for report 77 carry the same text as report 68's.
                    objlesezeichenRenteviaNew.Label = pdoc_RenteviaNew.Document.Name;
                    objlesezeichenRenteviaNew.PageNumber = iStartPage;
                    pDoc.Document.Bookmarks.Add(objlesezeichenRenteviaNew);
                    for (int i = 0; i < pdoc_RenteviaNew.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc_RenteviaNew.Document.Pages[i].Clone());
                    }
                    writer.WriteStartElement("pDoc");
                    writer.WriteElementString("PageCount", pdoc_RenteviaNew.Document.Pages.Count.ToString());
                    writer.WriteElementString("ReportName", pdoc_RenteviaNew.Document.Name);
                    writer.WriteElementString("ReportPageNo", iStartPage.ToString());
                    // With report 77 the last case, iStartPage again ends one past pDoc's final
                    // page.
                    iStartPage = pDoc.Document.Pages.Count + 1;
                    writer.WriteEndElement();
                    pdoc_RenteviaNew.Document.Dispose();
                    pdoc_RenteviaNew.Dispose();
                    pdoc_RenteviaNew = null;
                    // run garbage collector
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
            }
        }

        /// <summary>
        /// ExecuteRptListOnly - Diese Funktion wird aufgerufen, um einen Bericht zu erzeugen, ohne dass 
        ///                      Objekte in die Druckdatei geschrieben werden. Der Bericht wird 
        ///                      erzeugt und von versch. Funktionen zur Ermittlung von Informationen verwendet.
        /// </summary>
        public static void ExecuteRptListOnly()
        {
            // Each case creates, runs and copies its report into pDoc, with no bookmark, no XML
            // element and no change to iStartPage. Run is not wrapped in try here, so an exception
            // goes straight to the caller without a message box.
            switch (iRptNo)
            {
                // Report 17 needs only its name and data path on this path; start page and
                // bMultiRpt are not set.
                case 17:
                    pdoc17_A4p = new Rpt17.Rpt17_A4p();
                    pdoc17_A4p.Document.Name = Properties.Resources.IDS_RappName_17;
                    pdoc17_A4p.strXmlFile = strXmlFile;
                    // Once Run returns, the pages are cloned into pDoc the same way as in
                    // ExecuteRptItem, but no bookmark marks where they begin.
                    pdoc17_A4p.Run(true);
                    for (int i = 0; i < pdoc17_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc17_A4p.Document.Pages[i].Clone());
                    }
                    // The report and its document are disposed and the field is nulled, followed
                    // by the same forced collection as in ExecuteRptItem.
                    pdoc17_A4p.Document.Dispose();
                    pdoc17_A4p.Dispose();
                    pdoc17_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;

                // Report 18 follows the same page-only steps as report 17.
                case 18:
                    pdoc18_A4p = new Rpt18.Rpt18_A4p();
                    pdoc18_A4p.Document.Name = Properties.Resources.IDS_RappName_18;
                    pdoc18_A4p.strXmlFile = strXmlFile;
                    pdoc18_A4p.Run(true);
                    for (int i = 0; i < pdoc18_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc18_A4p.Document.Pages[i].Clone());
                    }
                    pdoc18_A4p.Document.Dispose();
                    pdoc18_A4p.Dispose();
                    pdoc18_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 21 follows the same page-only steps; its inputs match those it gets in
                // ExecuteRptItem.
                case 21:
                    pdoc21_A4p = new Rpt21.Rpt21_A4p();
                    pdoc21_A4p.Document.Name = Properties.Resources.IDS_RappName_21;
                    pdoc21_A4p.strXmlFile = strXmlFile;
                    pdoc21_A4p.Run(true);
                    for (int i = 0; i < pdoc21_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc21_A4p.Document.Pages[i].Clone());
                    }
                    pdoc21_A4p.Document.Dispose();
                    pdoc21_A4p.Dispose();
                    pdoc21_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Reports 51 to 63, 65 and 67 are handled only in this method. Report 51's class
                // reads the Type51 file, which SetRptXmlFile also assigns to reports 52 to 54.
                case 51:
                    pdoc51_A4L = new Rpt51.Rpt51_A4L();
                    pdoc51_A4L.Document.Name = Properties.Resources.IDS_RappName_51;
                    pdoc51_A4L.strXmlFile = strXmlFile;
                    pdoc51_A4L.Run(true);
                    for (int i = 0; i < pdoc51_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc51_A4L.Document.Pages[i].Clone());
                    }
                    pdoc51_A4L.Document.Dispose();
                    pdoc51_A4L.Dispose();
                    pdoc51_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    break;
                // Report 52 shares the Type51 data file with 51, 53 and 54.
                case 52:
                    pdoc52_A4p = new Rpt52.Rpt52_A4p();
                    pdoc52_A4p.Document.Name = Properties.Resources.IDS_RappName_52;
                    pdoc52_A4p.strXmlFile = strXmlFile;
                    // Reports 52, 54, 57, 60, 63, 65 and 67 call the parameterless Run overload
                    // here, while the other cases pass true.
                    pdoc52_A4p.Run();
                    for (int i = 0; i < pdoc52_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc52_A4p.Document.Pages[i].Clone());
                    }
                    pdoc52_A4p.Document.Dispose();
                    pdoc52_A4p.Dispose();
                    pdoc52_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 53 shares the Type51 data file and calls Run(true).
                case 53:
                    pdoc53_A4p = new Rpt53.Rpt53_A4p();
                    pdoc53_A4p.Document.Name = Properties.Resources.IDS_RappName_53;
                    pdoc53_A4p.strXmlFile = strXmlFile;
                    pdoc53_A4p.Run(true);
                    for (int i = 0; i < pdoc53_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc53_A4p.Document.Pages[i].Clone());
                    }
                    pdoc53_A4p.Document.Dispose();
                    pdoc53_A4p.Dispose();
                    pdoc53_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 54, the last of the Type51 group, calls the parameterless Run.
                case 54:
                    pdoc54_A4p = new Rpt54.Rpt54_A4p();
                    pdoc54_A4p.Document.Name = Properties.Resources.IDS_RappName_54;
                    pdoc54_A4p.strXmlFile = strXmlFile;
                    pdoc54_A4p.Run();
                    for (int i = 0; i < pdoc54_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc54_A4p.Document.Pages[i].Clone());
                    }
                    pdoc54_A4p.Document.Dispose();
                    pdoc54_A4p.Dispose();
                    pdoc54_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 55 has its own data file and calls Run(true).
                case 55:
                    pdoc55_A4L = new Rpt55.Rpt55_A4L();
                    pdoc55_A4L.Document.Name = Properties.Resources.IDS_RappName_55;
                    pdoc55_A4L.strXmlFile = strXmlFile;
                    pdoc55_A4L.Run(true);
                    for (int i = 0; i < pdoc55_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc55_A4L.Document.Pages[i].Clone());
                    }
                    pdoc55_A4L.Document.Dispose();
                    pdoc55_A4L.Dispose();
                    pdoc55_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 57 has its own data file and calls the parameterless Run.
                case 57:
                    pdoc57_A4L = new Rpt57.Rpt57_A4L();
                    pdoc57_A4L.Document.Name = Properties.Resources.IDS_RappName_57;
                    pdoc57_A4L.strXmlFile = strXmlFile;
                    pdoc57_A4L.Run();
                    for (int i = 0; i < pdoc57_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc57_A4L.Document.Pages[i].Clone());
                    }
                    pdoc57_A4L.Document.Dispose();
                    pdoc57_A4L.Dispose();
                    pdoc57_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 59 shares the Type59 file with report 60.
                case 59:
                    pdoc59_A4L = new Rpt59.Rpt59_A4L();
                    pdoc59_A4L.Document.Name = Properties.Resources.IDS_RappName_59;
                    pdoc59_A4L.strXmlFile = strXmlFile;
                    pdoc59_A4L.Run(true);
                    for (int i = 0; i < pdoc59_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc59_A4L.Document.Pages[i].Clone());
                    }
                    pdoc59_A4L.Document.Dispose();
                    pdoc59_A4L.Dispose();
                    pdoc59_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 60 reads the Type59 file and calls the parameterless Run.
                case 60:
                    pdoc60_A4L = new Rpt60.Rpt60_A4L();
                    pdoc60_A4L.Document.Name = Properties.Resources.IDS_RappName_60;
                    pdoc60_A4L.strXmlFile = strXmlFile;
                    pdoc60_A4L.Run();
                    for (int i = 0; i < pdoc60_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc60_A4L.Document.Pages[i].Clone());
                    }
                    pdoc60_A4L.Document.Dispose();
                    pdoc60_A4L.Dispose();
                    pdoc60_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 61 has its own data file and calls Run(true).
                case 61:
                    pdoc61_A4L = new Rpt61.Rpt61_A4L();
                    pdoc61_A4L.Document.Name = Properties.Resources.IDS_RappName_61;
                    pdoc61_A4L.strXmlFile = strXmlFile;
                    pdoc61_A4L.Run(true);
                    for (int i = 0; i < pdoc61_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc61_A4L.Document.Pages[i].Clone());
                    }
                    pdoc61_A4L.Document.Dispose();
                    pdoc61_A4L.Dispose();
                    pdoc61_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 62 has its own data file and calls Run(true); its class is named directly
                // without an alias.
                case 62:
                    pdoc62_A4L = new Rpt62.Rpt62_A4L();
                    pdoc62_A4L.Document.Name = Properties.Resources.IDS_RappName_62;
                    pdoc62_A4L.strXmlFile = strXmlFile;
                    pdoc62_A4L.Run(true);
                    for (int i = 0; i < pdoc62_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc62_A4L.Document.Pages[i].Clone());
                    }
                    pdoc62_A4L.Document.Dispose();
                    pdoc62_A4L.Dispose();
                    pdoc62_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 63 has its own data file and calls the parameterless Run.
                case 63:
                    pdoc63_A4L = new Rpt63.Rpt63_A4L();
                    pdoc63_A4L.Document.Name = Properties.Resources.IDS_RappName_63;
                    pdoc63_A4L.strXmlFile = strXmlFile;
                    pdoc63_A4L.Run();
                    for (int i = 0; i < pdoc63_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc63_A4L.Document.Pages[i].Clone());
                    }
                    pdoc63_A4L.Document.Dispose();
                    pdoc63_A4L.Dispose();
                    pdoc63_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 64 is also run by ExecuteRptItem. This path only appends its pages.
                case 64:
                    pdoc64_A4p = new Rpt64.Rpt64_A4p();
                    pdoc64_A4p.Document.Name = Properties.Resources.IDS_RappName_64;
                    pdoc64_A4p.strXmlFile = strXmlFile;
                    pdoc64_A4p.Run(true);
                    for (int i = 0; i < pdoc64_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc64_A4p.Document.Pages[i].Clone());
                    }
                    pdoc64_A4p.Document.Dispose();
                    pdoc64_A4p.Dispose();
                    pdoc64_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 65 has its own data file and calls the parameterless Run.
                case 65:
                    pdoc65_A4L = new Rpt65.Rpt65_A4L();
                    pdoc65_A4L.Document.Name = Properties.Resources.IDS_RappName_65;
                    pdoc65_A4L.strXmlFile = strXmlFile;
                    pdoc65_A4L.Run();
                    for (int i = 0; i < pdoc65_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc65_A4L.Document.Pages[i].Clone());
                    }
                    pdoc65_A4L.Document.Dispose();
                    pdoc65_A4L.Dispose();
                    pdoc65_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 66 is also run by ExecuteRptItem. This path only appends its pages.
                case 66:
                    pdoc66_A4p = new Rpt66.Rpt66_A4p();
                    pdoc66_A4p.Document.Name = Properties.Resources.IDS_RappName_66;
                    pdoc66_A4p.strXmlFile = strXmlFile;
                    pdoc66_A4p.Run(true);
                    for (int i = 0; i < pdoc66_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc66_A4p.Document.Pages[i].Clone());
                    }
                    pdoc66_A4p.Document.Dispose();
                    pdoc66_A4p.Dispose();
                    pdoc66_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 67 has its own data file and calls the parameterless Run.
                case 67:
                    pdoc67_A4L = new Rpt67.Rpt67_A4L();
                    pdoc67_A4L.Document.Name = Properties.Resources.IDS_RappName_67;
                    pdoc67_A4L.strXmlFile = strXmlFile;
                    pdoc67_A4L.Run();
                    for (int i = 0; i < pdoc67_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc67_A4L.Document.Pages[i].Clone());
                    }
                    pdoc67_A4L.Document.Dispose();
                    pdoc67_A4L.Dispose();
                    pdoc67_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Reports 68, 69, 70 and 77 get no Document.Name in this method. The other cases
                // set one from resources, although nothing in this method reads it afterwards.
                case 68:
                    pdoc_Rentevia = new Rpt_Rentevia.Rpt_Rentevia();
                    // bRentevia false selects report 68's variant of the shared class, as in
                    // ExecuteRptItem.
                    pdoc_Rentevia.bRentevia = false;
                    pdoc_Rentevia.strXmlFile = strXmlFile;
                    pdoc_Rentevia.Run(true);
                    for (int i = 0; i < pdoc_Rentevia.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc_Rentevia.Document.Pages[i].Clone());
                    }
                    pdoc_Rentevia.Document.Dispose();
                    pdoc_Rentevia.Dispose();
                    pdoc_Rentevia = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                case 69:
                    pdoc_Rentevia = new Rpt_Rentevia.Rpt_Rentevia();
                    // bRentevia true selects report 69's variant.
                    pdoc_Rentevia.bRentevia = true;
                    pdoc_Rentevia.strXmlFile = strXmlFile;
                    pdoc_Rentevia.Run(true);
                    for (int i = 0; i < pdoc_Rentevia.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc_Rentevia.Document.Pages[i].Clone());
                    }
                    pdoc_Rentevia.Document.Dispose();
                    pdoc_Rentevia.Dispose();
                    pdoc_Rentevia = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 70 gets only its data path before Run.
                case 70:
                    pdoc_Lanmebex = new Rpt_Lanmebex.Rpt_Lanmebex();
                    pdoc_Lanmebex.strXmlFile = strXmlFile;
                    pdoc_Lanmebex.Run(true);
                    for (int i = 0; i < pdoc_Lanmebex.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc_Lanmebex.Document.Pages[i].Clone());
                    }
                    pdoc_Lanmebex.Document.Dispose();
                    pdoc_Lanmebex.Dispose();
                    pdoc_Lanmebex = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 72 is copied page by page without the bookmark and XML that
                // ExecuteRptItem would add.
                case 72:
                    pdoc72_A4p = new Rpt72.Rpt72_A4p();
                    pdoc72_A4p.Document.Name = Properties.Resources.IDS_RappName_72;
                    pdoc72_A4p.strXmlFile = strXmlFile;
                    pdoc72_A4p.Run(true);
                    for (int i = 0; i < pdoc72_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc72_A4p.Document.Pages[i].Clone());
                    }
                    pdoc72_A4p.Document.Dispose();
                    pdoc72_A4p.Dispose();
                    pdoc72_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 73 follows the same page-only steps.
                case 73:
                    pdoc73_A4L = new Rpt73.Rpt73_A4L();
                    pdoc73_A4L.Document.Name = Properties.Resources.IDS_RappName_73;
                    pdoc73_A4L.strXmlFile = strXmlFile;
                    pdoc73_A4L.Run(true);
                    for (int i = 0; i < pdoc73_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc73_A4L.Document.Pages[i].Clone());
                    }
                    pdoc73_A4L.Document.Dispose();
                    pdoc73_A4L.Dispose();
                    pdoc73_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 74 follows the same page-only steps.
                case 74:
                    pdoc74_A4p = new Rpt74.Rpt74_A4p();
                    pdoc74_A4p.Document.Name = Properties.Resources.IDS_RappName_74;
                    pdoc74_A4p.strXmlFile = strXmlFile;
                    pdoc74_A4p.Run(true);
                    for (int i = 0; i < pdoc74_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc74_A4p.Document.Pages[i].Clone());
                    }
                    pdoc74_A4p.Document.Dispose();
                    pdoc74_A4p.Dispose();
                    pdoc74_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 75 follows the same page-only steps.
                case 75:
                    pdoc75_A4L = new Rpt75.Rpt75_A4L();
                    pdoc75_A4L.Document.Name = Properties.Resources.IDS_RappName_75;
                    pdoc75_A4L.strXmlFile = strXmlFile;
                    pdoc75_A4L.Run(true);
                    for (int i = 0; i < pdoc75_A4L.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc75_A4L.Document.Pages[i].Clone());
                    }
                    pdoc75_A4L.Document.Dispose();
                    pdoc75_A4L.Dispose();
                    pdoc75_A4L = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 76 follows the same page-only steps.
                case 76:
                    pdoc76_A4p = new Rpt76.Rpt76_A4p();
                    pdoc76_A4p.Document.Name = Properties.Resources.IDS_RappName_76;
                    pdoc76_A4p.strXmlFile = strXmlFile;
                    pdoc76_A4p.Run(true);
                    for (int i = 0; i < pdoc76_A4p.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc76_A4p.Document.Pages[i].Clone());
                    }
                    pdoc76_A4p.Document.Dispose();
                    pdoc76_A4p.Dispose();
                    pdoc76_A4p = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Report 77 runs with bRentevia false, as in ExecuteRptItem, but here it gets no
                // name.
                case 77:
                    pdoc_RenteviaNew = new Rpt_RenteviaNew.RptRenteviaNew();
                    pdoc_RenteviaNew.bRentevia = false;
                    pdoc_RenteviaNew.strXmlFile = strXmlFile;
                    pdoc_RenteviaNew.Run(true);
                    for (int i = 0; i < pdoc_RenteviaNew.Document.Pages.Count; i++)
                    {
                        pDoc.Document.Pages.Add((Page)pdoc_RenteviaNew.Document.Pages[i].Clone());
                    }
                    pdoc_RenteviaNew.Document.Dispose();
                    pdoc_RenteviaNew.Dispose();
                    pdoc_RenteviaNew = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    break;
                // Reports 19, 20, 56, 58 and 71 are listed only to do nothing. Any number without
                // a case has the same effect: pDoc stays unchanged.
                case 19:
                case 20:
                case 56:
                case 58:
                case 71:
                    break;
            }
        }
    }
}
