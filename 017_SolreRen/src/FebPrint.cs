/*
 * Maps report numbers to localized names and drives two print paths: an interactive print dialog
 * for a single report, and a batch that renders every report listed in a master XML file in the
 * temp folder into one document and hands it to an upload dialog. Both paths read a license
 * country from the local machine registry, switch the thread's cultures and the resource culture
 * from an integer language code, and at the end put the thread cultures back to the ones captured
 * when this object was created. The batch path works through static state on ReportFunctions: the
 * document, the index XML writer, the current report number, its orientation and its data file. It
 * sets each of these before calling SetPageSettings, Run or ExecuteRptItem.
 */
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using FebUtil.Entities;

namespace SolreRen
{
    public partial class FebPrint
    {
        /// <summary>
        /// Holds the print dialog for one PrintDocument call; each call replaces it with a new
        /// instance and disposes it before returning.
        /// </summary>
        private PrintFebdok2 apps2;

        /// <summary>
        /// Values run A4 = 0 to A0 = 4 and are compared directly with the integer iFormat that
        /// PrintDocument receives.
        /// </summary>
        internal enum PrintFormat
        {
            A4,
            A3,
            A2,
            A1,
            A0
        };

        /// <summary>
        /// Portrait = 0 and Landscape = 1; PrintDocument compares its integer argument only against
        /// Landscape.
        /// </summary>
        internal enum PrintOrientation
        {
            Portrait,
            Landscape
        };

        /// <summary>
        /// Single-bit values, but both print methods test iLanguageCode for equality with one value
        /// only, so a combined code such as 0x03 matches no case and leaves the cultures unchanged.
        /// </summary>
        internal enum PrintLanguage
        {
            No = 0x01,
            Se = 0x02,
            Da = 0x04,
            En = 0x08,
            Fi = 0x10
        };

        /// <summary>
        /// Captured at construction, not per call. Both print methods restore the thread's UI
        /// culture to this one afterwards, so an object created on one thread and used on another
        /// restores the creating thread's culture.
        /// </summary>
        private System.Globalization.CultureInfo uiLanguage = System.Threading.Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// Formatting culture captured at construction; the print methods restore CurrentCulture to it.
        /// </summary>
        private System.Globalization.CultureInfo formatLanguage = System.Threading.Thread.CurrentThread.CurrentCulture;
        
        /// <summary>
        /// Sets the resource culture and both thread cultures from the country before the lookup,
        /// so the IDS_RappName strings come back in that language; these settings remain in effect
        /// after return. A country outside the five listed leaves all cultures as they were, and
        /// names resolve in the current culture.
        /// </summary>
        public string GetRptName(int iDocumentNo, FebUtil.Entities.CountryEnum country)
        {
            switch (country)
            {
                case FebUtil.Entities.CountryEnum.no:
                       SolreRen.Properties.Resources.Culture = new CultureInfo("nb-NO");
                    Thread.CurrentThread.CurrentUICulture = SolreRen.Properties.Resources.Culture;
                    Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case CountryEnum.se:
                       SolreRen.Properties.Resources.Culture = new CultureInfo("sv-SE");
                    Thread.CurrentThread.CurrentUICulture = SolreRen.Properties.Resources.Culture;
                    Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case CountryEnum.dk:
                       SolreRen.Properties.Resources.Culture = new CultureInfo("da-DK");
                    Thread.CurrentThread.CurrentUICulture = SolreRen.Properties.Resources.Culture;
                    Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break; 	
                case CountryEnum.uk:
                       SolreRen.Properties.Resources.Culture = new CultureInfo("en-GB");
                    Thread.CurrentThread.CurrentUICulture = SolreRen.Properties.Resources.Culture;
                    Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break; 	
                case CountryEnum.fi:
                       SolreRen.Properties.Resources.Culture = new CultureInfo("fi-FI");
                    Thread.CurrentThread.CurrentUICulture = SolreRen.Properties.Resources.Culture;
                    Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break; 	
                default:
                    break;
            }

            // Several document numbers have no case of their own, so they fall to the default
            // text; numbers 38 and 1 share one name.
            switch (iDocumentNo)
            {
                case 38:     //SE_Frontpage
                case 1:     // NO_Forside
                    return SolreRen.Properties.Resources.IDS_RappName_1;

                case 2:    // NO_Samsvarserklaering
                    return SolreRen.Properties.Resources.IDS_RappName_2;

                case 4:    // NO_Samsvarserklaering_tilskudd
                    return SolreRen.Properties.Resources.IDS_RappName_4;

                case 5:    // FS502 Kontrollskjema for byggherre
                    return SolreRen.Properties.Resources.IDS_RappName_5;

                case 6:    // FS507 Sluttrapport for utbygging ved skorstener
                    return SolreRen.Properties.Resources.IDS_RappName_6;

                case 7:    // FS525 Tilstandsanalyse og prosjektering av ventilasjonsanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_7;

                case 8:    // FS529 Kvalitetssystem for installasjon
                    return SolreRen.Properties.Resources.IDS_RappName_8;

                case 11:    // FS565 Komplett sluttrapport for ventilasjonsanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_11;

                case 12:    // FS566 Oppsummerende sluttrapport for anlegg
                    return SolreRen.Properties.Resources.IDS_RappName_12;

                case 13:    // FS567 Rutiner for regelmessig kontroll av varmeanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_13;

                case 14:    // FS568 Protokoll for regelmessig sotekontroll
                    return SolreRen.Properties.Resources.IDS_RappName_14;

                case 15:    // FS569 Protokoll for regelmessig service av varmeanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_15;

                case 16:    // FS570 Prosjekteringsrapport for varmeanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_16;

                case 17:    // FS571 Sluttrapport for nyanlegg av fyringsanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_17;

                case 18:    // FS571 Sluttrapport for utskifting/tillegg av ventilasjonsanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_18;

                case 19:    // FS571 Sluttrapport for utskifting/tillegg av fyringsanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_19;

                case 20:    // FS573 Protokoll for varmeanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_20;

                case 21:    // FS574 Dokumentasjon av røyrsystemer
                    return SolreRen.Properties.Resources.IDS_RappName_21;

                case 23:    // Merknadsliste
                    return SolreRen.Properties.Resources.IDS_RappName_23;

                case 24:    // FS575 Omfangskontroll ved nyinstallasjon og oppgradering
                    return SolreRen.Properties.Resources.IDS_RappName_24;

                case 25:    // FS576 Regelmessig kontroll av fyringsanlegg for fast brensel
                    return SolreRen.Properties.Resources.IDS_RappName_25;

                case 26:    // FS577 Inspeksjonskontroll ved nyinstallasjon
                    return SolreRen.Properties.Resources.IDS_RappName_26;

                case 27:    // FS579 Regelmessig service av varmeanlegg med tilhørende bestemmelser til bruk ved kontrollen
                    return SolreRen.Properties.Resources.IDS_RappName_27;

                case 28:    // FS601 Sluttrapport for nybygg/utbygginger
                    return SolreRen.Properties.Resources.IDS_RappName_28;

                case 29:    // FS612 Varmeregnskap
                    return SolreRen.Properties.Resources.IDS_RappName_29;

                case 30:    // FS624, Skjema 49
                    return SolreRen.Properties.Resources.IDS_RappName_30;

                case 31:    // FS627, Skjema 50
                    return SolreRen.Properties.Resources.IDS_RappName_31;

                case 32:    // FS675 Dekningsbidragsanalyse
                    return SolreRen.Properties.Resources.IDS_RappName_32;

                case 33:    // FS633 Sluttrapport for utbygging ved skorsteiner
                    return SolreRen.Properties.Resources.IDS_RappName_33;

                case 34:    // FS625 Komplett sluttrapport for ventilasjonsanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_34;

                case 35:    // FS636 Protokoll for tetthetsklasse
                    return SolreRen.Properties.Resources.IDS_RappName_35;

                case 36:    // FS636 Protokoll for tetthetsklasse, konsekvensberegning
                    return SolreRen.Properties.Resources.IDS_RappName_36;

                case 37:    // Sluttbefaring av nærvarmeanlegg (FebDemo)
                    return SolreRen.Properties.Resources.IDS_RappName_37;

                case 39:    // SE_FS568 Protokoll for regelmessig sotekontroll
                    return SolreRen.Properties.Resources.IDS_RappName_38;

                case 51:    // Tilstandsrapport
                    return SolreRen.Properties.Resources.IDS_RappName_51;

                case 52:    // Tilstandsrapport bygg
                    return SolreRen.Properties.Resources.IDS_RappName_52;

                case 53:    // Funksjonsprøving av ventilasjonsanlegg
                    return SolreRen.Properties.Resources.IDS_RappName_53;

                case 54:    // Målebrev
                    return SolreRen.Properties.Resources.IDS_RappName_54;

                case 55:    // målerjournal
                    return SolreRen.Properties.Resources.IDS_RappName_55;

                case 57:    // Sluttkontroll
                    return SolreRen.Properties.Resources.IDS_RappName_57;

                case 59:    // Faktura
                    return SolreRen.Properties.Resources.IDS_RappName_59;

                case 60:    // Rapport for Hydraulisk justering
                    return SolreRen.Properties.Resources.IDS_RappName_60;

                case 61:    // Beskrivelse av ventilasjonsystem
                    return SolreRen.Properties.Resources.IDS_RappName_61;

                case 63:    // l ing 2013 KON_Forside
                    return SolreRen.Properties.Resources.IDS_RappName_63;
                case 64:    // l ing 2013 KON_Samsvarserkl
                    return SolreRen.Properties.Resources.IDS_RappName_64;
                case 65:    // l ing 2013 KON_Samsvarserkl tillegg
                    return SolreRen.Properties.Resources.IDS_RappName_65;
                case 66:    // l ing 2013 KON_Protokoll RO
                    return SolreRen.Properties.Resources.IDS_RappName_66;
                case 67:    // l ing 2013 KON_Prot tetthet
                    return SolreRen.Properties.Resources.IDS_RappName_67;
                case 68:    // l ing 2013 KON_Prot tetthet tillegg
                    return SolreRen.Properties.Resources.IDS_RappName_68;
                case 69:    // l ing 2013 KON_Bes
                    return SolreRen.Properties.Resources.IDS_RappName_69;
                case 70:    // l ing 2013 KON_Bes tillegg
                    return SolreRen.Properties.Resources.IDS_RappName_70;
                case 72:    // l ing 2013 KON_Sluttkontroll
                    return SolreRen.Properties.Resources.IDS_RappName_72;
                case 73:    // l ing 2013 KON_Målejournal
                    return SolreRen.Properties.Resources.IDS_RappName_73;

                case 74:    // l ing 2013 IKB inneklimarapport
                    return SolreRen.Properties.Resources.IDS_RappName_74;
                case 75:    // l ing 2013 IKB egenkontrollskjema
                    return SolreRen.Properties.Resources.IDS_RappName_75;
                case 76:    // l ing 2013 IKB bakgrunnsinfo
                    return SolreRen.Properties.Resources.IDS_RappName_76;

                // Unknown numbers still yield a label, e.g. 99 gives "RptNo: 99".
                default:
                    return "RptNo: " + iDocumentNo;
            }
        }

        /// <summary>
        /// A document type of -1 returns at once, before the registry is read or any culture is
        /// touched.
        /// </summary>
        public void PrintDocument(int iDocumentType, int iFormat, int iOrientation, int iLanguageCode, int iDemo)
        {
            if (iDocumentType == -1)
                return;

            const string sNFsubKey = "SOFTWARE\\FEBDOK";
            string LicSupportCountry = "";
            try
            {
                // Tries the first subkey and then the alternate path; if both are missing,
                // GetValue is called on null and the catch falls back to "NO". A present key
                // without the value also yields "NO" through GetValue's default.
                RegistryKey myregkey = Registry.LocalMachine;
                RegistryKey myMainregkey = myregkey.OpenSubKey(sNFsubKey);
                if (myMainregkey == null)
                    myMainregkey = myregkey.OpenSubKey(@"SOFTWARE\TORLETRA\FEBDOK");
                LicSupportCountry = myMainregkey.GetValue("LicenseSupportCountry", "NO").ToString();
                myregkey.Close();
                myMainregkey.Close();
            }
            catch (Exception)
            {
                LicSupportCountry = "NO";
            }

            // Code 0 is treated like Norwegian; any other code not listed keeps the current
            // cultures, so the dialog then runs in whatever culture the thread already has.
            switch (iLanguageCode)
            {
                case 0:
                case (int)PrintLanguage.No:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("nb-NO");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case (int)PrintLanguage.Se:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("sv-SE");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case (int)PrintLanguage.Da:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("da-DK");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case (int)PrintLanguage.En:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("en-GB");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case (int)PrintLanguage.Fi:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("fi-FI");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                break;
                default:
                    break;
            }

            apps2 = new PrintFebdok2();
            // Every value other than 1 (Landscape) becomes Portrait, e.g. iOrientation 5 prints
            // portrait.
            if (iOrientation == (int)PrintOrientation.Landscape)
            {
                apps2.PrintOrientation = PrintOrientation.Landscape;
            }
            else
            {
                apps2.PrintOrientation = PrintOrientation.Portrait;
            }

            // A value outside 0 to 4 matches no case, so PrintFormat is not assigned here and
            // keeps whatever value the new dialog starts with.
            switch (iFormat)
            {
                case (int)PrintFormat.A4:
                    apps2.PrintFormat = PrintFormat.A4;
                    break;

                case (int)PrintFormat.A3:
                    apps2.PrintFormat = PrintFormat.A3;
                    break;

                case (int)PrintFormat.A2:
                    apps2.PrintFormat = PrintFormat.A2;
                    break;

                case (int)PrintFormat.A1:
                    apps2.PrintFormat = PrintFormat.A1;
                    break;

                case (int)PrintFormat.A0:
                    apps2.PrintFormat = PrintFormat.A0;
                    break;
            }

            // Only exactly 1 turns demo mode on; no other value assigns m_Demo.
            if (iDemo==1)
                apps2.m_Demo = true;

            apps2.iRptNo = iDocumentType;
            apps2.strLicCountry = LicSupportCountry;
            // The report number, license country, format and orientation must be set before this
            // call, because ShowDialog blocks until the user closes the dialog.
            apps2.ShowDialog();

            // The dialog's report document is disposed before its owner, and then the dialog
            // itself is closed and disposed.
            if (apps2.pdoc.Document != null)
            {
                apps2.pdoc.Document.Dispose();
            }
            if (apps2.pdoc != null)
            {
                apps2.pdoc.Dispose();
            }
            apps2.Close();
            apps2.Dispose();

            // Returns the thread to the cultures captured at construction; Resources.Culture keeps
            // the value set above.
            Thread.CurrentThread.CurrentUICulture = uiLanguage;
            Thread.CurrentThread.CurrentCulture = formatLanguage;
            // Forces a collection and waits for finalizers, so resources released by the disposals
            // above are reclaimed before the method returns.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();

        }

		// Edok upload new package


        public string PrintToEdok(
		    string EdokUsername,
            string EdokPassword,
            string InstallationName,
            string EdokNumber,
            string EdokPlantId,
            string MunicipalityCode,
            string CadastralUnitCode,
            string PropertyUnitCode,
            string LeaseHoldUnitCode,
            string SectionUnitCode,
            string ApartmentUnitNumber,
            string PostalCode,
            string StreetAddress,
            int   iLanguageCode,
            string OrderNr)
        {
            // Same license-country lookup as in PrintDocument: alternate path, then "NO" on any
            // failure.
            const string sNFsubKey = "SOFTWARE\\FEBDOK";
            string LicSupportCountry = "";
            try
            {
                RegistryKey myregkey = Registry.LocalMachine;
                RegistryKey myMainregkey = myregkey.OpenSubKey(sNFsubKey);
                if (myMainregkey == null)
                    myMainregkey = myregkey.OpenSubKey(@"SOFTWARE\TORLETRA\FEBDOK");
                LicSupportCountry = myMainregkey.GetValue("LicenseSupportCountry", "NO").ToString();
                myregkey.Close();
                myMainregkey.Close();
            }
            catch (Exception)
            {
                LicSupportCountry = "NO";
            }

            // Same language mapping as PrintDocument; it must run before the report is created so
            // that resource strings, including the index name, use the chosen culture.
            switch (iLanguageCode)
            {
                case 0:
                case (int)PrintLanguage.No:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("nb-NO");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case (int)PrintLanguage.Se:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("sv-SE");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case (int)PrintLanguage.Da:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("da-DK");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case (int)PrintLanguage.En:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("en-GB");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                case (int)PrintLanguage.Fi:
                    SolreRen.Properties.Resources.Culture = new CultureInfo("fi-FI");
                    System.Threading.Thread.CurrentThread.CurrentUICulture =  SolreRen.Properties.Resources.Culture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = SolreRen.Properties.Resources.Culture;
                    break;
                default:
                    break;
            }

            List<string> liRptStrings = new List<string>();

            // The report document is created here and later passed to the upload dialog, so it
            // stays alive until after ShowDialog and is disposed near the end.
            RptInit.Init pDoc = new RptInit.Init();

            // Pages are cached in the temp folder rather than all held in memory, which matters
            // when many reports are merged into one document.
            pDoc.Document.CacheToDisk = true;
            pDoc.Document.CacheToDiskLocation = System.IO.Path.GetTempPath();
            pDoc.Document.Printer.PrinterName = "";
            // With DefaultPaperSize off, the page size comes from the page settings that
            // SetPageSettings applies rather than from a printer default.
            pDoc.PageSettings.DefaultPaperSize = false;

            // ReportFunctions is static, so its SetPageSettings, Run and ExecuteRptItem calls
            // below all work on this one document.
            ReportFunctions.pDoc = pDoc;

            // Captured before Run, as one past the page count at that moment, so the index
            // bookmark added later points at the page where the merged content starts.
            ReportFunctions.iStartPage = pDoc.Document.Pages.Count + 1;

            // Indentation and one attribute per line keep the index XML readable; the index page
            // later reads it back from disk.
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineOnAttributes = true;

            // first delete index file if exists
            try
            {
                // Clearing the attributes lets Delete remove a read-only file. If the file is
                // absent, the attribute setter throws and the empty catch ignores it, which is
                // fine because there is nothing to delete.
                System.IO.FileInfo f = new System.IO.FileInfo(System.IO.Path.GetTempPath() + "FEBDOK_IndexXML.xml");
                f.Attributes = System.IO.FileAttributes.Normal;
                if (f.Exists)
                    f.Delete();
            }
            catch (Exception)
            {
            }

            // start index file handling
            try
            {
                // A failure to create the index file ends the batch with an empty string, which
                // callers receive on every early failure; success returns the EDOK number.
                ReportFunctions.writer = System.Xml.XmlWriter.Create(System.IO.Path.GetTempPath() + "FEBDOK_IndexXML.xml", settings);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "IndexWriter Error");
                return "";
            }

            // The Reports element stays open through the row loop, so any entries written through
            // the shared writer during ExecuteRptItem fall inside it until the closing
            // WriteEndElement.
            ReportFunctions.writer.WriteStartElement("Reports"); // Index page: Heading in report

            // try to read the masterfile from disk
            System.Data.DataSet command = new System.Data.DataSet();
            // This read is not wrapped in a try, so a missing or malformed master file throws out
            // of this method. An empty first table throws at Rows[0] below.
            command.ReadXml(System.IO.Path.GetTempPath() + "FEBDOK_DocumentXML_Master.xml");
            System.Data.DataTable table = command.Tables[0];

            // Column 2 holds the orientation as FebUtil's PrintOrientationEnum value, as the writer
            // declares it (Landscape 0, Portrait 1). The
            // first row decides the page settings for the whole document before Run; any other
            // value leaves ReportFunctions.PrintOrientation unchanged.
            int PrintOrientation = System.Convert.ToInt32(table.Rows[0].ItemArray.GetValue(2));
            switch (PrintOrientation)
            {
                case (int)FebUtil.Entities.PrintOrientationEnum.Portrait:
                    ReportFunctions.PrintOrientation = SolreRen.FebPrint.PrintOrientation.Portrait;
                    break;

                case (int)FebUtil.Entities.PrintOrientationEnum.Landscape:
                    ReportFunctions.PrintOrientation = SolreRen.FebPrint.PrintOrientation.Landscape;
                    break;
            }

            try
            {
                // Must follow the orientation choice above, since page settings are built from
                // ReportFunctions.PrintOrientation.
                ReportFunctions.SetPageSettings();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "rptReportFunctions.SetPageSettings()");
                return "";
            }

            try
            {
                // On failure the inner message is appended when it has text, e.g. "A" with inner
                // "B" shows "A InnerException msg: B".
                ReportFunctions.pDoc.Run();
            }
            catch (Exception error)
            {
                string strErrMsg = "";
                if (error.InnerException != null && !String.IsNullOrWhiteSpace(error.InnerException.Message))
                    strErrMsg = error.Message + " InnerException msg: " + error.InnerException.Message;
                else
                    strErrMsg = error.Message;
                MessageBox.Show(strErrMsg, "rptReportFunctions.pDoc.Run()");
                return "";
            }

            // remove the cover page
            ReportFunctions.pDoc.Document.Pages.RemoveAt(0);

            // Set before the loop so every ExecuteRptItem call knows whether it is one of several
            // reports; it agrees with the iRow > 1 test after the loop.
            if (table.Rows.Count > 1)
                ReportFunctions.bMultiRpt = true;
            else
                ReportFunctions.bMultiRpt = false;

            int iRow = 0;
            // Each row supplies a report number (column 0), orientation (column 2), data file
            // (column 4) and name text (column 5). All of them go into ReportFunctions before
            // ExecuteRptItem, which reads them from there.
            foreach (System.Data.DataRow rData in table.Rows)
            {
                iRow++;
                ReportFunctions.iRptNo = System.Convert.ToInt32(rData.ItemArray.GetValue(0));
                // A row whose orientation matches neither enum value keeps the orientation of the
                // previous row.
                PrintOrientation = System.Convert.ToInt32(rData.ItemArray.GetValue(2));
                switch (PrintOrientation)
                {
                    case (int)FebUtil.Entities.PrintOrientationEnum.Portrait:
                        ReportFunctions.PrintOrientation = SolreRen.FebPrint.PrintOrientation.Portrait;
                        break;

                    case (int)FebUtil.Entities.PrintOrientationEnum.Landscape:
                        ReportFunctions.PrintOrientation = SolreRen.FebPrint.PrintOrientation.Landscape;
                        break;
                }

                ReportFunctions.strRappnameInfo = rData.ItemArray.GetValue(5).ToString();
                ReportFunctions.strXmlFile = rData.ItemArray.GetValue(4).ToString();

                liRptStrings.Add(rData.ItemArray.GetValue(4).ToString());

                ReportFunctions.ExecuteRptItem();

            }

            /********************* Index page handling *********************/
            ReportFunctions.writer.WriteEndElement();
            // The writer must be flushed and closed before the index report opens the same file.
            ReportFunctions.writer.Flush();
            ReportFunctions.writer.Close();

            // The index is built only for two or more rows; a single report gets no index page and
            // no bookmark.
            if (iRow > 1)
            {
                SolreRen.IndexPage.IndexPage index = new SolreRen.IndexPage.IndexPage();

                index.Document.Name = SolreRen.Properties.Resources.IDS_RappName_Index;
                index.strXmlFile = System.IO.Path.GetTempPath() + "FEBDOK_IndexXML.xml";

                index.Run();

                // The bookmark carries the index name and points at iStartPage in the merged
                // document.
                GrapeCity.ActiveReports.Document.Section.Bookmark bm = new GrapeCity.ActiveReports.Document.Section.Bookmark();
                bm.Label = SolreRen.Properties.Resources.IDS_RappName_Index;
                bm.PageNumber = ReportFunctions.iStartPage;
                ReportFunctions.pDoc.Document.Bookmarks.Add(bm);

                //add index page to start of pdf
                for (int i = 0; i < index.Document.Pages.Count; i++)
                {
                    // Pages are moved with Pages.Add on the merged document, in index page order.
                    ReportFunctions.pDoc.Document.Pages.Add(index.Document.Pages[i]);
                }

                // The index report is disposed once its pages have been added to the merged
                // document, and the collector runs before the upload.
                index.Dispose();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                index = null;
            }

            // The demo flag comes from MelmeVik.FebDokInstance.EdokDemo and is set before the try,
            // so it applies even if a field below fails.
            SendToEdok Edok = new SendToEdok();

            // UploadPackage == Demo Site ON / OFF
            Edok.bDemo = MelmeVik.FebDokInstance.EdokDemo; 
            try
            {
                Edok.rptDoc = ReportFunctions.pDoc;

                Edok.UserName = EdokUsername;
                Edok.Password = EdokPassword;
                Edok.EdokNr = EdokNumber;
                // Convert.ToInt64 returns 0 for a null plant id and throws on non-numeric text.
                // The catch then shows the message, and the upload dialog is not opened.
                Edok.PlantId = System.Convert.ToInt64(EdokPlantId);
                // The short property names take the address units as passed in: Knr municipality,
                // Gnr cadastral, Bnr property, Fnr leasehold, Snr section, Lnr apartment.
                Edok.Snr = SectionUnitCode;
                Edok.Bnr = PropertyUnitCode;
                Edok.Fnr = LeaseHoldUnitCode;
                Edok.Gnr = CadastralUnitCode;
                Edok.Knr = MunicipalityCode;
                Edok.Lnr = ApartmentUnitNumber;
                Edok.PostalCode = PostalCode;
                Edok.StreetAddress = StreetAddress;
                Edok.PlantName = InstallationName;
                Edok.strLicCountry = LicSupportCountry;
                Edok.OrderNr = OrderNr;

                // Modal: the upload runs inside this dialog, and execution continues only after it
                // closes, so the document must not be disposed before this point.
                Edok.ShowDialog();
            }
            catch (Exception error)
            {
                // Any error in setup or in the dialog is only shown; the method still goes on to
                // clean up and return the EDOK number.
                MessageBox.Show(error.Message);
            }

            // Disposes the document shared with ReportFunctions.pDoc, which is then cleared so
            // later batches cannot use the disposed object.
            pDoc.Dispose();

            // Call the garbage collector
            GC.Collect();
            GC.WaitForPendingFinalizers();

            //free resources
            ReportFunctions.pDoc = null;
            // Restores the cultures captured when this object was constructed; Resources.Culture
            // stays as set by the language switch.
            Thread.CurrentThread.CurrentUICulture = uiLanguage;
            Thread.CurrentThread.CurrentCulture = formatLanguage;

            // Returns the incoming EDOK number unchanged, including when the upload step reported
            // an error.
            return EdokNumber;
        }
    }
}
