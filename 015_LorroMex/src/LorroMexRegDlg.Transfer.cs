/*
 * Moves the dialog's listed protective devices between the external register and the product
 * library, and prints the list as a register report. Export and import both run through
 * TransferDevices. It passes the device list and the override tick to Importer and shows the
 * handled, new and changed counts that come back. Printing first asks PrintRegDlg for the amount,
 * range and language. It then writes the chosen rows into an XML file in the temp folder, under a
 * sender block from WriteContractorTag, hands the report number and language to FebPrint, and
 * deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using SolreRen;

namespace LorroMex
{
    public partial class LorroMexRegDlg
    {
        #region Export and import

        /// <summary>
        /// Writes the listed devices, with their breaker and tripping units, into the external
        /// register; the counters show how many were handled, added and changed.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Does nothing when export is off, no external register is open or the list is empty;
            // in those cases the counters keep their last values.
            if (!ExportToExternalDb || ExternalReg == null || PdList.Count == 0)
                return;
            TransferDevices(ExternalReg, false);
        }

        /// <summary>
        /// Reads the listed devices of the external register into the product library.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Import needs the same things as export: the import option on, an open external
            // register and a filled list.
            if (!ImportFromExternalDb || ExternalReg == null || PdList.Count == 0)
                return;
            // The target is the product library, so TransferDevices also resets its device list
            // after copying.
            TransferDevices(FebDa_tabases.FebTorletraReg, true);
        }

        /// <summary>
        /// Copies the listed devices into toDb. The two direction flags given to Importer are
        /// import and its opposite, so exactly one is set. The counters are zeroed first and passed
        /// to the copy together with the override tick, then overwritten with the totals of the
        /// returned result.
        /// </summary>
        private void TransferDevices(ITorletraReg toDb, bool import)
        {
            txtExportImportCount.IntegerValue = 0;
            txtExportImportModified.IntegerValue = 0;
            txtExportImportNew.IntegerValue = 0;
            Cursor = Cursors.WaitCursor;
            try
            {
                List<IProtectiveDevice> devices = PdList.Select(vm => vm.InternalPd).ToList();
                ImportResult result = Importer.CopyDataBetweenDatabases(devices, toDb, DatabaseOriginator, import, !import,
                    btnImportExportOverride.Checked, txtExportImportCount, txtExportImportModified, txtExportImportNew);
                txtExportImportCount.IntegerValue = result.Total;
                txtExportImportModified.IntegerValue = result.Modified;
                txtExportImportNew.IntegerValue = result.New;
                // After a copy into the product library, its device list in FebDa_tabases is set
                // to null; an export leaves it as it was.
                if (toDb == FebDa_tabases.FebTorletraReg)
                    FebDa_tabases.ListOfProtectiveDevices = null;
            }
            finally
            {
                // In finally, so the wait cursor is reset even when the copy throws.
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Print

        /// <summary>
        /// Prints the listed devices (all, the current one or a range of rows) as the protective
        /// device register report, in the language chosen in the print dialog.
        /// </summary>
        private void btnPDPrint_Click(object sender, EventArgs e)
        {
            if (PdList.Count == 0)
                return;
            // Position is -1 when no row is current, so the Math.Max calls fall back to row 0.
            int current = protectiveDeviceBindingSource.Position;
            PrintRegDlg dlg = new PrintRegDlg
            {
                AllowPrintDetail = false,
                AllowPrintList = true,
                PrintAmount = PrintRegDlg.ePrintAmount.All,
                NumberInList = PdList.Count,
                PrintFrom = Math.Max(0, current),
                PrintTo = PdList.Count,
            };
            // The dialog's own Country comes first and the licence country is the fallback; any
            // country not listed gets Norwegian.
            switch (Country ?? FebLicenseInfo.LicenseCountry)
            {
                case CountryEnum.se: dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.Swedish; break;
                case CountryEnum.dk: dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.Danish; break;
                case CountryEnum.fi: dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.Finnish; break;
                case CountryEnum.uk: dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.English; break;
                default: dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.Norwegian; break;
            }
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                dlg.Dispose();
                return;
            }
            // first and last are 0-based and inclusive, and All keeps the whole list. With 10 rows
            // and a range of 2 to 5 the rows printed are 2, 3 and 4.
            int first = 0, last = PdList.Count - 1;
            switch (dlg.PrintAmount)
            {
                case PrintRegDlg.ePrintAmount.OnlyCurrent:
                    first = last = Math.Max(0, current);
                    break;
                case PrintRegDlg.ePrintAmount.Range:
                    // PrintTo is the row after the last one printed.
                    first = Math.Max(0, dlg.PrintFrom);
                    last = Math.Min(PdList.Count - 1, dlg.PrintTo - 1);
                    break;
            }
            // The language is read before the dialog is disposed.
            PrintRegDlg.ePrintLanguage language = dlg.PrintLanguage;
            dlg.Dispose();

            const int reportNumber = 67;
            // The name in the temp folder is fixed, so each print overwrites the previous file.
            string file = Path.Combine(Path.GetTempPath(), "FEBDOK_DocumentXML_Type67.xml");
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(file, settings))
            {
                writer.WriteStartElement("FEBDOK_DocumentXML_Type67");
                writer.WriteStartElement("FEBDOK");
                writer.WriteElementString("FEBDOKVersion", FebDokSubClass.GetFebdokVersion);
                writer.WriteElementString("FEBDOKVersionDate", FebDokSubClass.GetFebdokDate);
                writer.WriteEndElement();
                WriteContractorTag(writer);
                for (int i = first; i <= last && i < PdList.Count; i++)
                    WritePdDataTag(PdList[i].InternalPd, writer, reportNumber, language);
                writer.WriteEndElement();
            }
            // The XmlWriter has been closed by the using block before printing starts.
            FebPrint print = new FebPrint();
            print.PrintDocument(reportNumber, 0, 1, (int)language, 0);
            // A failure to delete the temp file is ignored, but only an IOException is caught.
            try
            {
                File.Delete(file);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Keeps report fields from being empty: null or an empty string becomes ".".
        /// </summary>
        private static string DotIfEmpty(string value)
        {
            return string.IsNullOrEmpty(value) ? "." : value;
        }

        /// <summary>
        /// The licensee's company as the report's sender; "." where a value is missing.
        /// </summary>
        private static void WriteContractorTag(XmlWriter writer)
        {
            // With no organization, every field is written as ".", like the logo.
            IAddress company = FebDokInstance.Licensee.Organization;
            writer.WriteStartElement("Contractor");
            writer.WriteElementString("Name", DotIfEmpty(company != null ? company.Name : null));
            writer.WriteElementString("Department", DotIfEmpty(company != null ? company.Department : null));
            writer.WriteElementString("StreetAddress", DotIfEmpty(company != null ? company.StreetAddress : null));
            writer.WriteElementString("PostalAddress", DotIfEmpty(company != null ? company.PostBox : null));
            writer.WriteElementString("PostalCode", DotIfEmpty(company != null ? company.ZipCode : null));
            writer.WriteElementString("PostalDistrict", DotIfEmpty(company != null ? company.City : null));
            writer.WriteElementString("PhoneNumber", DotIfEmpty(company != null ? company.Phone : null));
            writer.WriteElementString("LogoFile", ".");
            writer.WriteEndElement();
        }

        #endregion
    }
}
