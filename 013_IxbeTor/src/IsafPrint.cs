/*
 * Builds temporary XML files in the user's temp folder from installation supply application
 * records and passes each file to FebPrint.PrintDocument, deleting it before writing and again
 * after that call. Print first runs SetPrintOptions, whose dialog stores an inclusive index range,
 * a layout choice and a language in fields. PrintFromPlant skips the dialog, prints one record by
 * id and reuses the stored language. The overview layout writes headers plus one summary per
 * record. The detailed layout writes one message per record with application, installation, part
 * and reply sections. Absent text becomes a dot, and company blocks keep the same elements when
 * their data is missing.
 */
using System;
using System.Linq;
using System.Xml;
using SolreRen;
using FebUtil.Operations;
using FebGui.WinForms;
using System.Windows.Forms;
using System.IO;

namespace IxbeTor
{
    /// <summary>
    /// One instance keeps the choices from the last accepted print dialog in its fields, and later
    /// calls on the same instance reuse them.
    /// </summary>
    class IsafPrint
    {
        /// <summary>
        /// Window that owns the print dialog in SetPrintOptions. It is set once by the constructor.
        /// </summary>
        private Form _owner;
        /// <summary>
        /// _firstDoc and _lastDoc form an inclusive range of zero-based positions in
        /// bl.IsafsList.viewItems. Both loops also stop at IsafsList.Count, so a _lastDoc past the
        /// list end is cut short rather than read out of range. Example: with a list of 4 and All
        /// selected, the range is 0 to 3.
        /// </summary>
        private int _firstDoc;
        private int _lastDoc;
        /// <summary>
        /// True when the dialog's work choice was PrintLog. Print then writes the overview XML
        /// instead of the detailed message XML.
        /// </summary>
        private bool _printOverview;
        /// <summary>
        /// The dialog's PrintLanguage enum cast to int and passed on to PrintDocument. It stays 0
        /// until a dialog is accepted, and PrintFromPlant uses whatever value is stored here.
        /// </summary>
        private int _printLanguage;

        public IsafPrint(Form owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Prints from the list, where idx is the current zero-based position in bl.IsafsList and
        /// serves as the dialog's default. A cancelled dialog ends the method with nothing written.
        /// Otherwise one of two XML layouts goes to a temp file and PrintDocument is called. The
        /// file is deleted right after that call returns, so it exists on disk only while
        /// PrintDocument runs.
        /// </summary>
        public void Print(IsafBL bl, int idx)
        {
            // Passing the list count lets the dialog offer the whole list and lets SetPrintOptions
            // derive the last index as count minus one.
            if (!SetPrintOptions(idx, bl.IsafsList.Count))
            {
                return;
            }

            // The overview branch ends with its own return, so the detailed layout below is not
            // produced as well.
            if (_printOverview)
            {
                // The same base name is used to delete, create and delete again, so the three
                // calls must stay in step. CreateXMLFile and CleanTempFile both add the temp
                // folder and the .xml extension.
                string tmpfile = "FEBDOK_DocumentXML_Type59";
                // Removes any file left from an earlier run before the writer creates a new one at
                // the same path.
                CleanTempFile(tmpfile);
                XmlWriter wr = CreateXMLFile(tmpfile);
                // A null writer means CreateXMLFile has already shown the error to the user, and
                // nothing is printed.
                if (wr == null)
                {
                    return;
                }
                // Written before the root element so the declaration comes first in the file.
                wr.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                // The root element keeps this name in both cases of the document number chosen
                // further down.
                wr.WriteStartElement("FEBDOK_DocumentXML_Type59");
                // Sections follow in this order: program version, placeholder document texts,
                // contractor data, then one summary element per record in the chosen range.
                WriteFEBDOKtag(wr);
                WriteDocInfoTag(wr);
                WriteContractorTag(bl, wr);
                WriteOverViewData(bl, wr);
                wr.WriteEndElement(); // XML_Type
                // Flush and Close push the buffered content to the file before PrintDocument is
                // called.
                wr.Flush();
                wr.Close();

                FebPrint fp = new FebPrint();
                // The first argument is 59 when bl.IsUtility is true and 60 otherwise. The other
                // numbers are passed unchanged, and the language comes from the dialog.
                fp.PrintDocument(bl.IsUtility ? 59 : 60,0, 1, _printLanguage, 0);
                CleanTempFile(tmpfile);
                return;
            }
            // The detailed branch follows the same temp-file sequence as above, with a different
            // base name and document structure.
            string stmpfile = "FEBDOK_DocumentXML_Type21";
            CleanTempFile(stmpfile);
            XmlWriter xwr = CreateXMLFile(stmpfile);
            if (xwr == null)
            {
                return;
            }
            xwr.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
            // ALMOADTD wraps MOA_XML_FIL. That element holds a fixed version string, one
            // communication header and then one MOA_XML_MELDING per record.
            xwr.WriteStartElement("ALMOADTD");
            xwr.WriteStartElement("MOA_XML_FIL");
            xwr.WriteElementString("MOA_XML_VERSJON", "1.1.0");
            WriteFrm21Communication(xwr);
            // Walks the inclusive range from SetPrintOptions and stops early at the list count.
            // Example: with 3 records and a range of 1 to 5, only positions 1 and 2 are written.
            // If _firstDoc is greater than _lastDoc, no message is written, but a file holding
            // only the header is still printed.
            for (int count = _firstDoc; count <= _lastDoc && count < bl.IsafsList.Count; count++)
            {
                // The list row only supplies IsafLst_ID. The full record, with its parts, is
                // fetched through GetIsafFromBase for each position.
                cIsafLong isaf = bl.GetIsafFromBase(bl.IsafsList.viewItems[count].IsafLst_ID);
                WriteFrm21Message(xwr, isaf);
            }
            xwr.WriteEndElement(); // MOA_XML_FIL
            xwr.WriteEndElement(); // ALMOADTD
            xwr.Flush();
            xwr.Close();

            FebPrint p = new FebPrint();
            // A fixed document number for the detailed layout, unlike the overview path, whose
            // number depends on bl.IsUtility.
            p.PrintDocument(21,0,0,_printLanguage, 0);
            CleanTempFile(stmpfile);
        }

        /// <summary>
        /// Prints one record chosen by its stored id rather than by list position, and shows no
        /// dialog. _printLanguage therefore holds the language from the last accepted Print dialog
        /// on this instance, or 0 if there was none. The XML matches the detailed branch of Print
        /// with a single message.
        /// </summary>
        public void PrintFromPlant(IsafBL bl, int id)
        {
            string stmpfile = "FEBDOK_DocumentXML_Type21";
            CleanTempFile(stmpfile);
            XmlWriter xwr = CreateXMLFile(stmpfile);
            if (xwr == null)
            {
                return;
            }
            xwr.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
            xwr.WriteStartElement("ALMOADTD");
            xwr.WriteStartElement("MOA_XML_FIL");
            xwr.WriteElementString("MOA_XML_VERSJON", "1.1.0");
            WriteFrm21Communication(xwr);
            // id goes straight to GetIsafFromBase, whereas Print first maps a list position to
            // IsafLst_ID.
            cIsafLong isaf = bl.GetIsafFromBase(id);
            WriteFrm21Message(xwr, isaf);
            xwr.WriteEndElement(); // MOA_XML_FIL
            xwr.WriteEndElement(); // ALMOADTD
            xwr.Flush();
            xwr.Close();

            FebPrint p = new FebPrint();
            p.PrintDocument(21,0,0,_printLanguage, 0);
            CleanTempFile(stmpfile);
        }

        /// <summary>
        /// Shows the print dialog preset to the current record and the UI language. On OK it copies
        /// the chosen range, work type and language into the fields. Any other dialog result
        /// returns false and leaves all fields as they were.
        /// </summary>
        private bool SetPrintOptions(int curpos, int maxNum)
        {
            // Both detail and list printing are allowed, and the dialog opens with only the
            // current record selected.
            var dlg = new PrintRegDlg()
                              {
                                  AllowPrintDetail = true,
                                  AllowPrintList = true,
                                  PrintAmount = PrintRegDlg.ePrintAmount.OnlyCurrent
                              };

            // Picks a default print language from the UI culture name. Each of the four named
            // languages is used only if its licence flag is set. With a matching culture but no
            // flag, PrintLanguage keeps the value the dialog already has. Any other culture name
            // selects English. Example: culture fi-FI with LanguageFI false leaves PrintLanguage
            // untouched.
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
            {
                case "nb-NO":
                    if (FebLicenseInfo.LanguageNO)
                    {
                        dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.Norwegian;
                    }
                    break;
                case "sv-SE":
                    if (FebLicenseInfo.LanguageSE)
                    {
                        dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.Swedish;
                    }
                    break;
                case "da-DK":
                    if (FebLicenseInfo.LanguageDK)
                    {
                        dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.Danish;
                    }
                    break;
                case "fi-FI":
                    if (FebLicenseInfo.LanguageFI)
                    {
                        dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.Finnish;
                    }
                    break;
                default:
                    dlg.PrintLanguage = PrintRegDlg.ePrintLanguage.English;
                    break;
            }

            // The range fields default to the span from the current position to the list count.
            // PrintTo is the count itself, while PrintFrom is the zero-based position.
            dlg.NumberInList = maxNum;
            dlg.PrintTo = maxNum;
            dlg.PrintFrom = curpos;

            if (dlg.ShowDialog(_owner) != DialogResult.OK)
            {
                dlg.Dispose();
                return false;
            }

            // Turns the dialog choice into the inclusive index pair used by the loops. All gives 0
            // to count minus one, and OnlyCurrent gives curpos for both. Range gives PrintFrom as
            // it stands and PrintTo minus one. With the defaults, a list of 5 and curpos 2, that
            // is 2 to 4. Any other PrintAmount leaves both fields at their earlier values.
            switch (dlg.PrintAmount)
            {
                case PrintRegDlg.ePrintAmount.All:
                    _firstDoc = 0;
                    _lastDoc = maxNum-1;
                    break;
                case PrintRegDlg.ePrintAmount.OnlyCurrent:
                    _firstDoc = curpos;
                    _lastDoc = curpos;
                    break;
                case PrintRegDlg.ePrintAmount.Range:
                    _firstDoc = dlg.PrintFrom;
                    _lastDoc = dlg.PrintTo-1;
                    break;
            }
            // Only the PrintLog work choice switches to the overview layout. Every other choice
            // gives the detailed messages.
            if (dlg.PrintWork == PrintRegDlg.ePrintWork.PrintLog)
            {
                _printOverview = true;
            }
            else
            {
                _printOverview = false;
            }
            // The enum's numeric value is what gets passed on, so reordering that enum would
            // change the number sent to PrintDocument.
            _printLanguage = (int)dlg.PrintLanguage;

            return true;
        }

        /// <summary>
        /// Deletes the named XML file in the user's temp folder if it exists. Attributes are reset
        /// to Normal first so that a read-only file can still be deleted. When the file is absent,
        /// setting Attributes throws and the empty catch ends the method quietly. Other failures
        /// are ignored too, so callers never learn whether the deletion worked.
        /// </summary>
        private void CleanTempFile(string fileName)
        {
            try
            {
                FileInfo fi = new FileInfo(Path.GetTempPath() + fileName + ".xml");
                fi.Attributes = FileAttributes.Normal;
                if (fi.Exists)
                {
                    fi.Delete();
                }
            } 
            catch (Exception) {  }
        }

        /// <summary>
        /// Opens an XmlWriter on the temp-folder path for the given base name, indenting elements
        /// and putting each attribute on its own line. If creation throws, the message is shown in
        /// a message box and null is returned, which callers treat as a stop. The caller owns the
        /// writer and must flush and close it.
        /// </summary>
        private XmlWriter CreateXMLFile(string filename)
        {
            // Create Writer class
            var writersettings = new XmlWriterSettings
            {
                Indent = true,
                NewLineOnAttributes = true
            };
            XmlWriter wr = null;
            try
            {
                wr = XmlWriter.Create(Path.GetTempPath() + filename + ".xml", writersettings);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "XML Writer Error");
                return null;
            }

            return wr;
        }

        /// <summary>
        /// Version header for the overview document. Both values come from FebDokSubClass.
        /// </summary>
        private void WriteFEBDOKtag(XmlWriter wr)
        {
            wr.WriteStartElement("FEBDOK");
            wr.WriteElementString("FEBDOKVersion", FebDokSubClass.GetFebdokVersion);
            wr.WriteElementString("FEBDOKVersionDate", FebDokSubClass.GetFebdokDate);
            wr.WriteEndElement();         
        }

        /// <summary>
        /// Every text here is a single dot, the same placeholder used elsewhere for absent values.
        /// The section is present but carries no titles, signatures or footers.
        /// </summary>
        private void WriteDocInfoTag(XmlWriter wr)
        {
            wr.WriteStartElement("DocumentInformation");
            wr.WriteElementString("Title", ".");
            wr.WriteElementString("SubTitle1", ".");
            wr.WriteElementString("SubTitle2", ".");
            wr.WriteElementString("SignHeader", ".");
            wr.WriteElementString("Sign1", ".");
            wr.WriteElementString("Sign2", ".");
            wr.WriteElementString("Footer1", ".");
            wr.WriteElementString("Footer2", ".");
            wr.WriteEndElement();
        }

        /// <summary>
        /// Writes the licensee's company and contact data from bl.GetLicensee. Both branches write
        /// the same element names in the same order. A missing licensee therefore gives a full
        /// section of dots and false for the membership flag, not a shorter section. Any new
        /// element must go into both branches.
        /// </summary>
        private void WriteContractorTag(IsafBL bl, XmlWriter wr)
        {

            wr.WriteStartElement("Contractor");

            cCompany lic = bl.GetLicensee();
            if (lic != null)
            {
                wr.WriteElementString("Name", SetDotIfEmpty(lic.m_strFirmaNavn));
                wr.WriteElementString("Department", SetDotIfEmpty(lic.m_strFirmaAvdeling));
                wr.WriteElementString("StreetAddress", SetDotIfEmpty(lic.m_strGateAdresse));
                wr.WriteElementString("PostalAddress", SetDotIfEmpty(lic.m_strPostboksAdresse));
                wr.WriteElementString("PostalCode", SetDotIfEmpty(lic.m_strPostNummer));
                wr.WriteElementString("PostalDistrict", SetDotIfEmpty(lic.m_strPostSted));
                wr.WriteElementString("Country", SetDotIfEmpty(lic.Country));
                wr.WriteElementString("PhoneNumber", SetDotIfEmpty(lic.m_strTelefonNr));
                wr.WriteElementString("FaxNumber", SetDotIfEmpty(lic.m_strFaksNr));
                wr.WriteElementString("EmailAddress", SetDotIfEmpty(lic.m_strFirmaEmail));
                wr.WriteElementString("WebAddress", SetDotIfEmpty(lic.WebPage));
                // A missing contact turns each contact field into an empty string, which
                // SetDotIfEmpty then writes as a dot.
                wr.WriteElementString("ContactPersonName", SetDotIfEmpty(lic.Contact != null ? lic.Contact.Name : ""));
                wr.WriteElementString("ContactPersonPhoneNumber", SetDotIfEmpty(lic.Contact != null ? lic.Contact.Phone : ""));
                wr.WriteElementString("ContactPersonMobileNumber", SetDotIfEmpty(lic.Contact != null ? lic.Contact.Mobile : ""));
                wr.WriteElementString("ContactPersonFaxNumber", SetDotIfEmpty(lic.Contact != null ? lic.Contact.Fax : ""));
                wr.WriteElementString("ContactPersonEmailAddress", SetDotIfEmpty(lic.Contact != null ? lic.Contact.Email : ""));
                wr.WriteElementString("OrgNumber", SetDotIfEmpty(lic.m_strForetaksNummer));
                wr.WriteElementString("ContactPersonSignature", SetDotIfEmpty(lic.Contact != null ? lic.Contact.Signature : ""));
                wr.WriteElementString("LogoFile", SetDotIfEmpty(lic.CompanyLogo));
                // This flag comes from the licence info, not from the company record, and is
                // written as the literal text true or false.
                wr.WriteElementString("NELFOmember", FebLicenseInfo.Member ? "true" : "false");
            }
            else
            {
                wr.WriteElementString("Name", ".");
                wr.WriteElementString("Department", ".");
                wr.WriteElementString("StreetAddress", ".");
                wr.WriteElementString("PostalAddress", ".");
                wr.WriteElementString("PostalCode", ".");
                wr.WriteElementString("PostalDistrict", ".");
                wr.WriteElementString("Country", ".");
                wr.WriteElementString("PhoneNumber", ".");
                wr.WriteElementString("FaxNumber", ".");
                wr.WriteElementString("EmailAddress", ".");
                wr.WriteElementString("WebAddress", ".");
                wr.WriteElementString("ContactPersonName", ".");
                wr.WriteElementString("ContactPersonPhoneNumber", ".");
                wr.WriteElementString("ContactPersonMobileNumber", ".");
                wr.WriteElementString("ContactPersonFaxNumber", ".");
                wr.WriteElementString("ContactPersonEmailAddress", ".");
                wr.WriteElementString("OrgNumber", ".");
                wr.WriteElementString("ContactPersonSignature", ".");
                wr.WriteElementString("LogoFile", ".");
                wr.WriteElementString("NELFOmember", "false");
            }

            wr.WriteEndElement();
        }

        /// <summary>
        /// Writes one InstallationSupplyApplicationForm element per record, using the same
        /// inclusive range and count limit as the detailed loop in Print. Each record is fetched
        /// again by its id. Flags are written as 1 or 0 here, unlike the J or N of the detailed
        /// layout.
        /// </summary>
        private void WriteOverViewData(IsafBL bl, XmlWriter wr)
        {
            cIsafLong isaf;
            for (int i = _firstDoc; i <= _lastDoc && i < bl.IsafsList.Count; i++)
            {
                isaf = bl.GetIsafFromBase(bl.IsafsList.viewItems[i].IsafLst_ID);
                wr.WriteStartElement("InstallationSupplyApplicationForm");

                wr.WriteElementString("ContractorName", SetDotIfEmpty(isaf.Installer != null ? isaf.Installer.m_strFirmaNavn : ""));
                wr.WriteElementString("DistributionNetworkOperatorName", SetDotIfEmpty(isaf.Utility != null ? isaf.Utility.m_strFirmaNavn : ""));
                // The address comes from the first part only, so each record in range must have at
                // least one entry in parts.
                wr.WriteElementString("InstallationAddress", SetDotIfEmpty(isaf.parts[0].m_strAnleggAdrGateNavn));
                wr.WriteElementString("ForDistributionNetworkOperator", isaf.m_bMeldingNettselskap ? "1" : "0");
                wr.WriteElementString("ForInspectorate", isaf.m_bMeldingDle ? "1" : "0");
                wr.WriteElementString("ReferenceNumber", SetDotIfEmpty(isaf.m_strReferanseNummer));
                wr.WriteElementString("NetStation", SetDotIfEmpty(isaf.m_strNettstasjon));
                wr.WriteElementString("MeterID", SetDotIfEmpty(isaf.m_strMalerNummer));
                wr.WriteElementString("InstallationID", SetDotIfEmpty(isaf.m_strAnleggNummer));
                // These three dates go through the DateTime? overload and come out as dd.MM.yyyy
                // or a dot.
                wr.WriteElementString("InstallationSupplyApplicationFormSent", SetDotIfEmpty(isaf.m_tMeldingSendtDato));
                wr.WriteElementString("InstallationSupplyApplicationFormRecieved", SetDotIfEmpty(isaf.m_tMeldingMottattDato));
                wr.WriteElementString("InstallationSupplyApplicationFormAccepted", SetDotIfEmpty(isaf.m_tNettselskapSendtDato));
                wr.WriteEndElement();
            }
        }

        /// <summary>
        /// Replaces null or empty text with a single dot and keeps whitespace-only text as it is.
        /// Example: null gives ".", and "12" gives "12".
        /// </summary>
        private string SetDotIfEmpty(string text)
        {
            return string.IsNullOrEmpty(text) ? "." : text;
        }

        /// <summary>
        /// Null or DateTime.MinValue counts as no date and gives a dot. Any other value becomes a
        /// two-digit day, two-digit month and four-digit year. The dots in the format are literal
        /// characters, so they do not follow the culture's date separator.
        /// </summary>
        private string SetDotIfEmpty(DateTime? what)
        {
            return !what.HasValue || what <= DateTime.MinValue ? "." : what.Value.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Communication header with fixed placeholder ids and bare mailto: addresses. Only
        /// DATO_SENDT varies: it takes the local date at the moment the XML is written.
        /// </summary>
        private void WriteFrm21Communication(XmlWriter wr)
        {
            wr.WriteStartElement("MOA_KOMMUNIKASJON");
            wr.WriteElementString("ID_ELENTR", ".");
            wr.WriteElementString("ORGNR_NETTEIER", ".");
            wr.WriteElementString("DATO_SENDT", DateTime.Now.ToString("dd.MM.yyyy"));
            wr.WriteElementString("URL_ELENTR", "mailto:");
            wr.WriteElementString("URL_NETTEIER", "mailto:");
            wr.WriteEndElement();
        }

        /// <summary>
        /// One message per record: the status, then three sections in a fixed order of application,
        /// installation and reply.
        /// </summary>
        private void WriteFrm21Message(XmlWriter wr, cIsafLong isaf)
        {
            wr.WriteStartElement("MOA_XML_MELDING");
            wr.WriteElementString("STATUS_MELDING", SetDotIfEmpty(isaf.m_strStatusMelding));
            wr.WriteElementString("STATUS_MELDING_EKST", ".");

            WriteFrm21Soknad(wr, isaf);
            WriteFrm21Installasjon(wr, isaf);
            WriteFrm21TilbakeMelding(wr, isaf);

            wr.WriteEndElement(); // MOA_XML_MELDING
        }
      
        /// <summary>
        /// Application section, with flags written as J or N. The installer and utility blocks each
        /// have a null branch that writes the same elements as dots, so the element sequence does
        /// not depend on whether those companies exist. The installer's contact supplies name,
        /// mobile, phone and email. The utility's contact supplies only name and mobile.
        /// </summary>
        private void WriteFrm21Soknad(XmlWriter wr, cIsafLong isaf)
        {
            wr.WriteStartElement("MOA_SOKNAD");
            // ARBMPKT_KODE is the work at the metering point (m_bMeldingArbeid, stored as
            // IsafMeteringWork); ENDROVBHS_KODE is the change of the protective device.
            wr.WriteElementString("ARBMPKT_KODE", isaf.m_bMeldingArbeid ? "J" : "N");
            wr.WriteElementString("MELD_DLE", isaf.m_bMeldingDle ? "J" : "N");
            wr.WriteElementString("ENDROVBHS_KODE", isaf.m_bMeldingEndringVern ? "J" : "N");
            wr.WriteElementString("BRUKSENDR_KODE", isaf.m_bMeldingEndringBruk ? "J" : "N");
            wr.WriteElementString("MIDLTINST_KODE", isaf.m_bMeldingMidlertidig ? "J" : "N");
            wr.WriteElementString("MELD_NETTEIER", isaf.m_bMeldingNettselskap ? "J" : "N");
            wr.WriteElementString("NYTTANL_KODE", isaf.m_bMeldingNyAnlegg ? "J" : "N");
            wr.WriteElementString("NYINST_KODE", isaf.m_bMeldingNyInstallasjon ? "J" : "N");

            wr.WriteElementString("DATO_MOTTATT", SetDotIfEmpty(isaf.m_tMeldingMottattDato));
            wr.WriteElementString("REFNR_ELENTR", SetDotIfEmpty(isaf.m_strMeldingInternId));
            if (isaf.Installer != null)
            {
                // Starting these as empty strings means a missing contact ends up as dots through
                // SetDotIfEmpty.
                string mobil = "";
                string name = "";
                string phone = "";
                string email = "";

                if (isaf.Installer.Contact != null)
                {
                    mobil = isaf.Installer.Contact.Mobile;
                    name = isaf.Installer.Contact.Name;
                    phone = isaf.Installer.Contact.Phone;
                    email = isaf.Installer.Contact.Email;
                }
                wr.WriteElementString("ELENTR_NAVN", SetDotIfEmpty(isaf.Installer.m_strFirmaNavn));
                wr.WriteElementString("ELENTR_ADRESSE", SetDotIfEmpty(isaf.Installer.m_strGateAdresse));
                wr.WriteElementString("ELENTR_POSTNR", SetDotIfEmpty(isaf.Installer.m_strPostNummer));
                wr.WriteElementString("ELENTR_POSTSTED", SetDotIfEmpty(isaf.Installer.m_strPostSted));
                wr.WriteElementString("ELENTR_SAKSBEH", SetDotIfEmpty(name));
                wr.WriteElementString("ELENTR_TELEFONNR", SetDotIfEmpty(isaf.Installer.m_strTelefonNr));
                wr.WriteElementString("ELENTR_MOBILNR", SetDotIfEmpty(mobil));
                wr.WriteElementString("ELENTR_TELEFAKSNR", SetDotIfEmpty(isaf.Installer.m_strFaksNr));
                wr.WriteElementString("ELENTR_E_MAIL_ADR", SetDotIfEmpty(isaf.Installer.m_strFirmaEmail));
                wr.WriteElementString("ELENTR_ORGNR", SetDotIfEmpty(isaf.Installer.m_strForetaksNummer));
                // The company number here comes from DSBNumber, while ELENTR_ORGNR above uses
                // m_strForetaksNummer.
                wr.WriteElementString("ELENTR_BEDRIFTSNR", SetDotIfEmpty(isaf.Installer.DSBNumber));
                wr.WriteElementString("ELENTR_SAKSBEH_TELEFONNR", SetDotIfEmpty(phone));
                wr.WriteElementString("ELENTR_SAKSBEH_EPOST", SetDotIfEmpty(email));
            }
            else
            {
                wr.WriteElementString("ELENTR_NAVN", ".");
                wr.WriteElementString("ELENTR_ADRESSE", ".");
                wr.WriteElementString("ELENTR_POSTNR", ".");
                wr.WriteElementString("ELENTR_POSTSTED", ".");
                wr.WriteElementString("ELENTR_SAKSBEH", ".");
                wr.WriteElementString("ELENTR_TELEFONNR", ".");
                wr.WriteElementString("ELENTR_MOBILNR", ".");
                wr.WriteElementString("ELENTR_TELEFAKSNR", ".");
                wr.WriteElementString("ELENTR_E_MAIL_ADR", ".");
                wr.WriteElementString("ELENTR_ORGNR", ".");
                wr.WriteElementString("ELENTR_BEDRIFTSNR", ".");
                wr.WriteElementString("ELENTR_SAKSBEH_TELEFONNR", ".");
                wr.WriteElementString("ELENTR_SAKSBEH_EPOST", ".");
            }
            // Sits between the installer and utility blocks, so moving it would change the element
            // order.
            wr.WriteElementString("REFNR_NETTEIER", SetDotIfEmpty(isaf.m_strReferanseNummer));
            if (isaf.Utility != null)
            {
                string mobil = "";
                string name = "";
                if (isaf.Utility.Contact != null)
                {
                    mobil = isaf.Utility.Contact.Mobile;
                    name = isaf.Utility.Contact.Name;
                }
                wr.WriteElementString("NETTEIER_NAVN", SetDotIfEmpty(isaf.Utility.m_strFirmaNavn));
                wr.WriteElementString("NETTEIER_ADRESSE", SetDotIfEmpty(isaf.Utility.m_strGateAdresse));
                wr.WriteElementString("NETTEIER_POSTNR", SetDotIfEmpty(isaf.Utility.m_strPostNummer));
                wr.WriteElementString("NETTEIER_POSTSTED", SetDotIfEmpty(isaf.Utility.m_strPostSted));
                wr.WriteElementString("NETTEIER_TELEFONNR", SetDotIfEmpty(isaf.Utility.m_strTelefonNr));
                wr.WriteElementString("NETTEIER_MOBILNR", SetDotIfEmpty(mobil));
                wr.WriteElementString("NETTEIER_TELEFAKSNR", SetDotIfEmpty(isaf.Utility.m_strFaksNr));
                wr.WriteElementString("NETTEIER_E_MAIL_ADR", SetDotIfEmpty(isaf.Utility.m_strFirmaEmail));
                wr.WriteElementString("NETTEIER_KONTAKTPERSON", SetDotIfEmpty(name));
            }
            else
            {
                wr.WriteElementString("NETTEIER_NAVN", ".");
                wr.WriteElementString("NETTEIER_ADRESSE", ".");
                wr.WriteElementString("NETTEIER_POSTNR", ".");
                wr.WriteElementString("NETTEIER_POSTSTED", ".");
                wr.WriteElementString("NETTEIER_TELEFONNR", ".");
                wr.WriteElementString("NETTEIER_MOBILNR", ".");
                wr.WriteElementString("NETTEIER_TELEFAKSNR", ".");
                wr.WriteElementString("NETTEIER_E_MAIL_ADR", ".");
                wr.WriteElementString("NETTEIER_KONTAKTPERSON", ".");
            }
            wr.WriteElementString("ARBEIDSBESKR", SetDotIfEmpty(isaf.m_strMeldingKommentarer));
            // The signing date is the same m_tMeldingSendtDato used for the sent column in the
            // overview.
            wr.WriteElementString("DATO_UNDERSKR_ELENTR", SetDotIfEmpty(isaf.m_tMeldingSendtDato));
            wr.WriteElementString("UNDERSKR_ELENTR", SetDotIfEmpty(isaf.m_strMeldingSendtSign));
            wr.WriteElementString("VERSJON_SOKNAD", SetDotIfEmpty(isaf.m_strMeldingVersjonSoknad));
            wr.WriteEndElement();
        }
       
        /// <summary>
        /// Installation section: ids, flags, over-protection before and after, the service line,
        /// then one MOA_ANLEGG per part. Unset numeric choices become -1 and unset codes become a
        /// dot. Several counts and lengths, however, are written with plain ToString even when
        /// zero.
        /// </summary>
        private void WriteFrm21Installasjon(XmlWriter wr, cIsafLong isaf)
        {
            wr.WriteStartElement("MOA_INSTALLASJON");
            wr.WriteElementString("INSTALLASJONSID", SetDotIfEmpty(isaf.m_strAnleggNummer));
            wr.WriteElementString("NETTSTASJON_ID", SetDotIfEmpty(isaf.m_strNettstasjon));
            wr.WriteElementString("OMRAADEID", SetDotIfEmpty(isaf.m_strOmraadeId));
            wr.WriteElementString("UTSTYR_SPENNVAR_STARTSTROEM", isaf.m_bMeldingUtstyr ? "J" : "N");
            wr.WriteElementString("DELT_ENTREPRISE", isaf.m_bDeltEntreprise ? "J" : "N");
            // Phase counts 2, 3 and 4 are stored as the literal number and written unchanged. Any
            // other value, including 0, gives -1.
            switch (isaf.m_lMeldingOVerFaser)
            {
                case 2:
                    wr.WriteElementString("OVERB_VERN_ER_FASE", "2");
                    break;
                case 3:
                    wr.WriteElementString("OVERB_VERN_ER_FASE", "3");
                    break;
                case 4:
                    wr.WriteElementString("OVERB_VERN_ER_FASE", "4");
                    break;
                default:
                    wr.WriteElementString("OVERB_VERN_ER_FASE", "-1");
                    break;
            }
            // A zero current counts as not entered and is written as -1. Otherwise ToString
            // formats with the current culture, so any fractional part gets that culture's decimal
            // separator.
            wr.WriteElementString("OVERB_VERN_ER_AMP", isaf.m_rMeldingOVerAmp == 0 ? "-1" : isaf.m_rMeldingOVerAmp.ToString());
            // Type code 1 gives S, 2 gives B and anything else a dot. The same mapping is used for
            // the after-state below and for each part's main fuse.
            switch (isaf.m_lMeldingOVerType)
            {
                case 1:
                    wr.WriteElementString("OVERB_VERN_ER_S_B", "S");
                    break;
                case 2:
                    wr.WriteElementString("OVERB_VERN_ER_S_B", "B");
                    break;
                default:
                    wr.WriteElementString("OVERB_VERN_ER_S_B", ".");
                    break;
            }
            // Same rule as the before-state: 2 to 4 pass through, and other values give -1.
            switch (isaf.m_lMeldingOVblirFaser)
            {
                case 2:
                    wr.WriteElementString("OVERB_VERN_BLIR_FASE", "2");
                    break;
                case 3:
                    wr.WriteElementString("OVERB_VERN_BLIR_FASE", "3");
                    break;
                case 4:
                    wr.WriteElementString("OVERB_VERN_BLIR_FASE", "4");
                    break;
                default:
                    wr.WriteElementString("OVERB_VERN_BLIR_FASE", "-1");
                    break;
            }
            wr.WriteElementString("OVERB_VERN_BLIR_AMP", isaf.m_rMeldingOVblirAmp == 0 ? "-1" : isaf.m_rMeldingOVblirAmp.ToString());
            switch (isaf.m_lMeldingOVblirType)
            {
                case 1:
                    wr.WriteElementString("OVERB_VERN_BLIR_S_B", "S");
                    break;
                case 2:
                    wr.WriteElementString("OVERB_VERN_BLIR_S_B", "B");
                    break;
                default:
                    wr.WriteElementString("OVERB_VERN_BLIR_S_B", ".");
                    break;
            }
            // ANT_ANLEGG and the part loop at the end both use m_lMeldingAntallAnlegg, so for
            // positive values the stated count matches the number of MOA_ANLEGG elements written.
            wr.WriteElementString("ANT_ANLEGG", isaf.m_lMeldingAntallAnlegg.ToString());
            // Unlike the over-protection phases, the service-line phase is stored as a choice
            // index: 0 gives 2, 1 gives 3, 2 gives 4 and anything else -1. Example:
            // m_lMeldingStikkFaser 1 writes STIKKL_FASE 3.
            switch (isaf.m_lMeldingStikkFaser)
            {
                case 0:
                    wr.WriteElementString("STIKKL_FASE", "2");
                    break;
                case 1:
                    wr.WriteElementString("STIKKL_FASE", "3");
                    break;
                case 2:
                    wr.WriteElementString("STIKKL_FASE", "4");
                    break;
                default:
                    wr.WriteElementString("STIKKL_FASE", "-1");
                    break;
            }
            // Index 0 gives CU, 1 gives AL, and other values give a dot.
            switch (isaf.m_lMeldingStikkMaterial)
            {
                case 0:
                    wr.WriteElementString("STIKKL_TYPE", "CU");
                    break;
                case 1:
                    wr.WriteElementString("STIKKL_TYPE", "AL");
                    break;
                default:
                    wr.WriteElementString("STIKKL_TYPE", ".");
                    break;
            }
            // Indexes 0, 1 and 2 map to J, L and S. Other values give a dot.
            switch (isaf.m_lMeldingStikkTypeStikk)
            {
                case 0:
                    wr.WriteElementString("STIKKL_J_L", "J");
                    break;
                case 1:
                    wr.WriteElementString("STIKKL_J_L", "L");
                    break;
                case 2:
                    wr.WriteElementString("STIKKL_J_L", "S");
                    break;
                default:
                    wr.WriteElementString("STIKKL_J_L", ".");
                    break;
            }
            // Index 0 gives status 1 and index 1 gives status 2, a one-step offset. Other values
            // give a dot.
            switch (isaf.m_lMeldingStikkLegging)
            {
                case 0:
                    wr.WriteElementString("STIKKL_STATUS", "1");
                    break;
                case 1:
                    wr.WriteElementString("STIKKL_STATUS", "2");
                    break;
                default:
                    wr.WriteElementString("STIKKL_STATUS", ".");
                    break;
            }
            // A zero cross-section is written as -1, while the cable count and the metres below
            // are written as they are, zero included.
            wr.WriteElementString("STIKKL_TVSN", isaf.m_rMeldingStikkAreal == 0 ? "-1" : isaf.m_rMeldingStikkAreal.ToString());
            wr.WriteElementString("STIKKL_KABEL_TYPE", SetDotIfEmpty(isaf.m_strMeldingStikkType));
            wr.WriteElementString("STIKKL_ANT_KABL", isaf.m_lMeldingStikkParallelleKabler.ToString());
            wr.WriteElementString("STIKKL_METER_I_HUS", isaf.m_rMeldingStikkMeterHus.ToString());
            // parts is indexed up to the count field, so it must hold at least
            // m_lMeldingAntallAnlegg entries. A zero or negative count writes no MOA_ANLEGG
            // element.
            for (int i = 0; i < isaf.m_lMeldingAntallAnlegg; i++)
            {
                WriteFrm21Anlegg(wr, isaf.parts[i]);
            }
            wr.WriteEndElement(); // MOA_INSTALLASJON
        }
       
        /// <summary>
        /// Writes one part: address and meter data, main fuse before and after, owner and customer,
        /// then completion data. Text gaps become dots. Owner and customer each have a null branch
        /// with the same elements in the same order.
        /// </summary>
        private void WriteFrm21Anlegg(XmlWriter wr, cIsafPart part)
        {
            string red;
            string kol;
            string ans;

            wr.WriteStartElement("MOA_ANLEGG");
            // m_strAnleggIdFebDok is written three times: here and in the two ANL_ID_ELENTR_ reply
            // and completion elements further down.
            wr.WriteElementString("ANL_ID_ELENTR", SetDotIfEmpty(part.m_strAnleggIdFebDok));
            wr.WriteElementString("ALTERNATIVID", SetDotIfEmpty(part.m_strAnleggNavn));
            wr.WriteElementString("POSTNR", SetDotIfEmpty(part.m_strAnleggAdrPostNr));
            wr.WriteElementString("KOMMUNENR", SetDotIfEmpty(part.m_strAnleggAdrKommuneNr));
            wr.WriteElementString("GATENR", SetDotIfEmpty(part.m_strAnleggAdrGateNr));
            wr.WriteElementString("GATENAVN", SetDotIfEmpty(part.m_strAnleggAdrGateNavn));
            wr.WriteElementString("HUSNR", SetDotIfEmpty(part.m_strAnleggAdrHusNr));
            wr.WriteElementString("GARDSNR", SetDotIfEmpty(part.m_strAnleggAdrGardsNr));
            wr.WriteElementString("BRUKSNR", SetDotIfEmpty(part.m_strAnleggAdrBruksNr));
            wr.WriteElementString("FESTENR", SetDotIfEmpty(part.m_strAnleggAdrFesteNr));
            wr.WriteElementString("OPPGANG", SetDotIfEmpty(part.m_strAnleggAdrOppgang));
            wr.WriteElementString("ETASJE", SetDotIfEmpty(part.m_strAnleggAdrEtasje));
            wr.WriteElementString("LEILIGHET", SetDotIfEmpty(part.m_strAnleggAdrLeilighet));
            wr.WriteElementString("SSBNR", SetDotIfEmpty(part.m_strAnleggAdrSsbNr));
            wr.WriteElementString("BRUKSOMRAADE", SetDotIfEmpty(part.m_strMeldingAnvendelse));
            wr.WriteElementString("MAALERID", SetDotIfEmpty(part.m_strMeldingMalerNummer));
            wr.WriteElementString("MLR_PLASSERING", SetDotIfEmpty(part.m_strMeldingMalerPlass));
            // Energy use and power need are written with ToString, zero included, with no -1
            // substitution.
            wr.WriteElementString("ENERGIFORB_PR_AAR", part.m_rMeldingEnergiforbruk.ToString());
            wr.WriteElementString("EFFEKTBEHOV", part.m_rMeldingEffektbehov.ToString());
            // Main fuse phases follow the installation's over-protection rule: 2, 3 and 4 pass
            // through unchanged, and anything else gives -1. Zero amps become -1, and type 1 or 2
            // gives S or B.
            switch (part.m_lMeldingHSerFaser)
            {
                case 2:
                    wr.WriteElementString("HSIKR_ER_FASE", "2");
                    break;
                case 3:
                    wr.WriteElementString("HSIKR_ER_FASE", "3");
                    break;
                case 4:
                    wr.WriteElementString("HSIKR_ER_FASE", "4");
                    break;
                default:
                    wr.WriteElementString("HSIKR_ER_FASE", "-1");
                    break;
            }
            wr.WriteElementString("HSIKR_ER_AMP", part.m_rMeldingHSerAmp == 0 ? "-1" : part.m_rMeldingHSerAmp.ToString());
            switch (part.m_lMeldingHSerType)
            {
                case 1:
                    wr.WriteElementString("HSIKR_ER_S_B", "S");
                    break;
                case 2:
                    wr.WriteElementString("HSIKR_ER_S_B", "B");
                    break;
                default:
                    wr.WriteElementString("HSIKR_ER_S_B", ".");
                    break;
            }
            switch (part.m_lMeldingHSblirFaser)
            {
                case 2:
                    wr.WriteElementString("HSIKR_BLIR_FASE", "2");
                    break;
                case 3:
                    wr.WriteElementString("HSIKR_BLIR_FASE", "3");
                    break;
                case 4:
                    wr.WriteElementString("HSIKR_BLIR_FASE", "4");
                    break;
                default:
                    wr.WriteElementString("HSIKR_BLIR_FASE", "-1");
                    break;
            }
            wr.WriteElementString("HSIKR_BLIR_AMP", part.m_rMeldingHSblirAmp == 0 ? "-1" : part.m_rMeldingHSblirAmp.ToString());
            switch (part.m_lMeldingHSblirType)
            {
                case 1:
                    wr.WriteElementString("HSIKR_BLIR_S_B", "S");
                    break;
                case 2:
                    wr.WriteElementString("HSIKR_BLIR_S_B", "B");
                    break;
                default:
                    wr.WriteElementString("HSIKR_BLIR_S_B", ".");
                    break;
            }
            wr.WriteElementString("DATO_FORV_TILKN", SetDotIfEmpty(part.m_tAnleggTilknytningDato));
            wr.WriteElementString("DATO_ANTATT_FERDIG", SetDotIfEmpty(part.m_tAnleggFerdigDato));
            if (part.Owner != null)
            {
                wr.WriteElementString("EIER_NAVN", SetDotIfEmpty(part.Owner.m_strFirmaNavn));
                wr.WriteElementString("EIER_ADRESSE", SetDotIfEmpty(part.Owner.m_strGateAdresse));
                wr.WriteElementString("EIER_POSTNR", SetDotIfEmpty(part.Owner.m_strPostNummer));
                wr.WriteElementString("EIER_POSTSTED", SetDotIfEmpty(part.Owner.m_strPostSted));
                wr.WriteElementString("EIER_TELEFONNR", SetDotIfEmpty(part.Owner.m_strTelefonNr));
                wr.WriteElementString("EIER_MOBILNR", SetDotIfEmpty(part.Owner.Mobile));
                wr.WriteElementString("EIER_TELEFAKSNR", SetDotIfEmpty(part.Owner.m_strFaksNr));
                wr.WriteElementString("EIER_ORGNR", SetDotIfEmpty(part.Owner.m_strForetaksNummer));
            }
            else
            {
                wr.WriteElementString("EIER_NAVN", ".");
                wr.WriteElementString("EIER_ADRESSE", ".");
                wr.WriteElementString("EIER_POSTNR", ".");
                wr.WriteElementString("EIER_POSTSTED", ".");
                wr.WriteElementString("EIER_TELEFONNR", ".");
                wr.WriteElementString("EIER_MOBILNR", ".");
                wr.WriteElementString("EIER_TELEFAKSNR", ".");
                wr.WriteElementString("EIER_ORGNR", ".");
                
            }
            if (part.Customer != null)
            {
                wr.WriteElementString("KUNDE_NAVN", SetDotIfEmpty(part.Customer.m_strFirmaNavn));
                wr.WriteElementString("KUNDE_ADRESSE", SetDotIfEmpty(part.Customer.m_strGateAdresse));
                wr.WriteElementString("KUNDE_POSTNR", SetDotIfEmpty(part.Customer.m_strPostNummer));
                wr.WriteElementString("KUNDE_POSTSTED", SetDotIfEmpty(part.Customer.m_strPostSted));
                wr.WriteElementString("KUNDE_TELEFONNR", SetDotIfEmpty(part.Customer.m_strTelefonNr));
                wr.WriteElementString("KUNDE_MOBILNR", SetDotIfEmpty(part.Customer.Mobile));
                wr.WriteElementString("KUNDE_ORGNR", SetDotIfEmpty(part.Customer.m_strForetaksNummer));
                // The birth date is a dot unless the customer has a contact. In that case it goes
                // through the DateTime? overload.
                string bday = ".";
                if (part.Customer.Contact != null)
                {
                    bday = SetDotIfEmpty(part.Customer.Contact.DateOfBirth);
                }
                wr.WriteElementString("KUNDE_FOEDSELSDATO", bday);
            }
            else
            {
                wr.WriteElementString("KUNDE_NAVN", ".");
                wr.WriteElementString("KUNDE_ADRESSE", ".");
                wr.WriteElementString("KUNDE_POSTNR", ".");
                wr.WriteElementString("KUNDE_POSTSTED", ".");
                wr.WriteElementString("KUNDE_TELEFONNR", ".");
                wr.WriteElementString("KUNDE_MOBILNR", ".");
                wr.WriteElementString("KUNDE_ORGNR", ".");
                wr.WriteElementString("KUNDE_FOEDSELSDATO", ".");
                
            }
            wr.WriteElementString("TILLEGGSOPPL_PR_ANL", SetDotIfEmpty(part.m_strMeldingKommentarerAnlegg));
            // ANL_ID, ANL_MERKNAD, ANLEGGSID_FERDIGMELD and ANLEGGSID at the end are fixed dots.
            wr.WriteElementString("ANL_ID", ".");
            wr.WriteElementString("ANL_ID_ELENTR_TILBAKEMELD", SetDotIfEmpty(part.m_strAnleggIdFebDok));
            wr.WriteElementString("ANL_MERKNAD", ".");
            wr.WriteElementString("ANLEGGSID_FERDIGMELD", ".");
            wr.WriteElementString("ANL_ID_ELENTR_FERDIGMELD", SetDotIfEmpty(part.m_strAnleggIdFebDok));
            // red, kol and ans are three J or N flags, at most one of which is J, and they are
            // reused for two unrelated groups. For m_lTilknytningMalerByggesOm, 1 sets red, 2 sets
            // kol, 3 sets ans, and anything else leaves all three N. Example: 2 writes N, J, N for
            // the 1-phase, 3-phase and transformer metering elements.
            red = "N";
            kol = "N";
            ans = "N";
            switch (part.m_lTilknytningMalerByggesOm)
            {
                case 1:
                    red = "J";
                    break;
                case 2:
                    kol = "J";
                    break;
                case 3:
                    ans = "J";
                    break;
            }
            wr.WriteElementString("MLR_BYGGES_OM_TIL_1_FASE", red);
            wr.WriteElementString("MLR_BYGGES_OM_TIL_3_FASE", kol);
            wr.WriteElementString("MLR_BYGGES_OM_TIL_TRAFOMAALING", ans);
            wr.WriteElementString("MLR_MONTERT", part.m_bTilknytningMalerMontert ? "J" : "N");
            // The reset is required: without it, a J from the meter rebuild choice would carry
            // into the service-line elements.
            red = "N";
            kol = "N";
            ans = "N";
            // For m_lTilknytningStikk, 0 sets red, 1 sets kol and 2 sets ans, but they are written
            // in the order kol, ans, red. Example: 0 gives STIKKL_TILKOBLING N, STIKKL_FRAKOBLING
            // N and STIKKL_ENDR_3_FASE J.
            switch (part.m_lTilknytningStikk)
            {
                case 0:
                    red = "J";
                    break;
                case 1:
                    kol = "J";
                    break;
                case 2:
                    ans = "J";
                    break;
            }
            wr.WriteElementString("STIKKL_TILKOBLING", kol);
            wr.WriteElementString("STIKKL_FRAKOBLING", ans);
            wr.WriteElementString("STIKKL_ENDR_3_FASE", red);
            // Current transformer values before and after are written with plain ToString, zero
            // included.
            wr.WriteElementString("STROEMTRAFO_ENDR_FRA", part.m_rTilknytningStromTransformatorFra.ToString());
            wr.WriteElementString("STROEMTRAFO_ENDR_TIL", part.m_rTilknytningStromTransformatorTil.ToString());
            wr.WriteElementString("NETTEIER_SAKSBEH", SetDotIfEmpty(part.m_strTilknytningAvtalt));
            wr.WriteElementString("ANL_SAMKOBL_MLR_ID", SetDotIfEmpty(part.m_strTilknytningMalerKoblesSammen));
            wr.WriteElementString("MERKNAD_FERDIGMELD", SetDotIfEmpty(part.m_strTilknytningKommentarer));
            wr.WriteElementString("MLR_PLASSERING_FERDIGMELD", SetDotIfEmpty(part.m_strTilknytningMalerPlassering));
            wr.WriteElementString("MAALER_ID", SetDotIfEmpty(part.m_strTilknytningMalerNummer));
            wr.WriteElementString("MLR_PLOMB_BRUTT", part.m_bTilknytningPlomberingBrudt ? "J" : "N");
            wr.WriteElementString("MLR_DEMONTERT", part.m_bTilknytningMalerDemontert ? "J" : "N");
            wr.WriteElementString("ANL_SAMKOBL_MLR_KODE", part.m_bTilknytningMalerKoblesSammen ? "J" : "N");
            wr.WriteElementString("NYTT_MLR_ANLEGG", part.m_bTilknytningNyMaler ? "J" : "N");
            wr.WriteElementString("MLR_PROV_KOBLET", part.m_bTilknytningMalerProvKoblet ? "J" : "N");
            wr.WriteElementString("STROEMTRAFO_ENDR", part.m_bTilknytningStromTransformator ? "J" : "N");
            // This date comes from m_tAnleggTilknyttetDato, while DATO_FORV_TILKN above uses the
            // separate m_tAnleggTilknytningDato.
            wr.WriteElementString("DATO_OENSKES_UTFOERT", SetDotIfEmpty(part.m_tAnleggTilknyttetDato));
            wr.WriteElementString("VERSJON_FERDIGMELD", SetDotIfEmpty(part.m_strMeldingVersjonFerdig));
            wr.WriteElementString("DATO_UNDERSKR_FERDIGMELD", SetDotIfEmpty(part.m_tTilknytningSendtDato));
            wr.WriteElementString("UNDERSKR_ELENTR_FERDIGMELD", SetDotIfEmpty(part.m_strTilknytningSendtSign));
            wr.WriteElementString("ANLEGGSID", ".");
            wr.WriteEndElement(); // MOA_ANLEGG
        }
        
        /// <summary>
        /// Reply section from the network side. Each stored choice index is mapped to a fixed code,
        /// with a dot for unknown values. The numeric short-circuit and earth values are written
        /// unchanged, zero included.
        /// </summary>
        private void WriteFrm21TilbakeMelding(XmlWriter wr, cIsafLong isaf)
        {
            wr.WriteStartElement("MOA_TILBAKEMELD_FRA_NS");
            
            // Same index-to-phase mapping as the applicant's service line: 0, 1 and 2 give 2, 3
            // and 4.
            switch (isaf.m_lNettselskapStikkFaser)
            {
                case 0:
                    wr.WriteElementString("NS_STIKKL_FASE", "2");
                    break;
                case 1:
                    wr.WriteElementString("NS_STIKKL_FASE", "3");
                    break;
                case 2:
                    wr.WriteElementString("NS_STIKKL_FASE", "4");
                    break;
                default:
                    wr.WriteElementString("NS_STIKKL_FASE", "-1");
                    break;
            }
            switch (isaf.m_lNettselskapStikkMaterial)
            {
                case 0:
                    wr.WriteElementString("NS_STIKKL_TYPE", "CU");
                    break;
                case 1:
                    wr.WriteElementString("NS_STIKKL_TYPE", "AL");
                    break;
                default:
                    wr.WriteElementString("NS_STIKKL_TYPE", ".");
                    break;
            }
            switch (isaf.m_lNettselskapStikkTypeStikk)
            {
                case 0:
                    wr.WriteElementString("NS_STIKKL_J_L", "J");
                    break;
                case 1:
                    wr.WriteElementString("NS_STIKKL_J_L", "L");
                    break;
                case 2:
                    wr.WriteElementString("NS_STIKKL_J_L", "S");
                    break;
                default:
                    wr.WriteElementString("NS_STIKKL_J_L", ".");
                    break;
            }
            switch (isaf.m_lNettselskapStikkLegging)
            {
                case 0:
                    wr.WriteElementString("NS_STIKKL_STATUS", "1");
                    break;
                case 1:
                    wr.WriteElementString("NS_STIKKL_STATUS", "2");
                    break;
                default:
                    wr.WriteElementString("NS_STIKKL_STATUS", ".");
                    break;
            }
            // Index 0 gives 230 and 1 gives 400. Other values give a dot.
            switch (isaf.m_lNettselskapSpenning)
            {
                case 0:
                    wr.WriteElementString("SPENNING", "230");
                    break;
                case 1:
                    wr.WriteElementString("SPENNING", "400");
                    break;
                default:
                    wr.WriteElementString("SPENNING", ".");
                    break;
            }
            // Index 0 gives AQ1 and 1 gives AQ2. Other values give a dot.
            switch (isaf.m_lNettselskapAq)
            {
                case 0:
                    wr.WriteElementString("OVERSP_VERN_INNT_KODE", "AQ1");
                    break;
                case 1:
                    wr.WriteElementString("OVERSP_VERN_INNT_KODE", "AQ2");
                    break;
                default:
                    wr.WriteElementString("OVERSP_VERN_INNT_KODE", ".");
                    break;

            }
            // accepted gives G, rejected gives A, InfoNeeded gives T, and any other state gives a
            // dot.
            switch (isaf.m_lNettselskapMeldingInnvilget)
            {
                case eAcceptState.accepted:
                    wr.WriteElementString("STATUS_SOEKNAD", "G");
                    break;
                case eAcceptState.rejected:
                    wr.WriteElementString("STATUS_SOEKNAD", "A");
                    break;
                case eAcceptState.InfoNeeded:
                    wr.WriteElementString("STATUS_SOEKNAD", "T");
                    break;
                default:
                    wr.WriteElementString("STATUS_SOEKNAD", ".");
                    break;
            }

            // Here red and kol carry the distribution system and its subsystem, both starting as
            // dots. 0 gives IT, 1 gives TT, 2 gives TN with subsystem C-S, and 3 gives TN with the
            // subsystem left as a dot. Other values leave both as dots. Example: 2 writes
            // FORDELINGSYST TN and UNDERSYST C-S.
            string red = ".";
            string kol = ".";
            switch (isaf.m_lNettselskapNettsystem)
            {
                case 0:
                    red = "IT";
                    break;
                case 1:
                    red = "TT";
                    break;
                case 2:
                    red = "TN";
                    kol = "C-S";
                    break;
                case 3:
                    red = "TN";
                    break;
            }
            wr.WriteElementString("FORDELINGSYST", red);
            wr.WriteElementString("UNDERSYST", kol);
            switch (isaf.m_lNettselskapKVPlassering)
            {
                case 0:
                    wr.WriteElementString("KORTSL_VERN_PL", "N");
                    break;
                case 1:
                    wr.WriteElementString("KORTSL_VERN_PL", "I");
                    break;
                default:
                    wr.WriteElementString("KORTSL_VERN_PL", ".");
                    break;
            }
            switch (isaf.m_lNettselskapKortslutning)
            {
                case 0:
                    wr.WriteElementString("KORTSL_VERDIER_KODE", "S");
                    break;
                case 1:
                    wr.WriteElementString("KORTSL_VERDIER_KODE", "B");
                    break;
                default:
                    wr.WriteElementString("KORTSL_VERDIER_KODE", ".");
                    break;
            }
            switch (isaf.m_lNettselskapStikkTilkobling)
            {
                case 0:
                    wr.WriteElementString("STIKKL_TILKOBL_KODE", "SK");
                    break;
                case 1:
                    wr.WriteElementString("STIKKL_TILKOBL_KODE", "ST");
                    break;
                case 2:
                    wr.WriteElementString("STIKKL_TILKOBL_KODE", "NS");
                    break;
                default:
                    wr.WriteElementString("STIKKL_TILKOBL_KODE", ".");
                    break;
            }
            // Index 0 writes J and 1 writes N, the reverse order of a true/false flag.
            switch (isaf.m_lNettselskapJordelektrodeTilkobles)
            {
                case 0:
                    wr.WriteElementString("JORD_TILKOBL_INS", "J");
                    break;
                case 1:
                    wr.WriteElementString("JORD_TILKOBL_INS", "N");
                    break;
                default:
                    wr.WriteElementString("JORD_TILKOBL_INS", ".");
                    break;
            }
            wr.WriteElementString("NS_STIKKL_KABEL_TYPE", SetDotIfEmpty(isaf.m_strNettselskapStikkType));
            // These counts, currents and the paired COS_FI_ values use plain ToString. Fractional
            // values follow the current culture's decimal separator, and zero is written as 0
            // rather than -1.
            wr.WriteElementString("NS_STIKKL_ANT_KABL", isaf.m_lNettselskapStikkParallelleKabler.ToString());
            wr.WriteElementString("KORTSL_VERN_FASE", isaf.m_lNettselskapKVfaser.ToString());
            wr.WriteElementString("KORTSL_VERN_AMP", isaf.m_rNettselskapKVIn.ToString());
            wr.WriteElementString("NS_STIKKL_TVSN", isaf.m_rNettselskapStikkAreal.ToString());
            wr.WriteElementString("I_JORD_IT", isaf.m_rNettselskapJordslutning.ToString());

            wr.WriteElementString("STIKKL_TILKOBL_NR", SetDotIfEmpty(isaf.m_strNettselskapStikkTilkoblingNummer));
            wr.WriteElementString("MERKNAD", SetDotIfEmpty(isaf.m_strNettselskapKommentarer));
            wr.WriteElementString("IK3_MAX", isaf.m_rNettselskapIk3Max.ToString());
            wr.WriteElementString("COS_FI_IK3_MAX", isaf.m_rNettselskapCosfiIk3Max.ToString());
            wr.WriteElementString("IK2_MIN", isaf.m_rNettselskapIk2Min.ToString());
            wr.WriteElementString("COS_FI_IK2_MIN", isaf.m_rNettselskapCosfiIk2Min.ToString());
            wr.WriteElementString("IK1_MAX", isaf.m_rNettselskapIk1Max.ToString());
            wr.WriteElementString("COS_FI_IK1_MAX", isaf.m_rNettselskapCosfiIk1Max.ToString());
            wr.WriteElementString("IK1_MIN", isaf.m_rNettselskapIk1Min.ToString());
            wr.WriteElementString("COS_FI_IK1_MIN", isaf.m_rNettselskapCosfiIk1Min.ToString());
            wr.WriteElementString("IJ1_MAX", isaf.m_rNettselskapIj1Max.ToString());
            wr.WriteElementString("COS_FI_IJ1_MAX", isaf.m_rNettselskapCosfiIj1Max.ToString());
            wr.WriteElementString("IJ1_MIN", isaf.m_rNettselskapIj1Min.ToString());
            wr.WriteElementString("COS_FI_IJ1_MIN", isaf.m_rNettselskapCosfiIj1Min.ToString());
            wr.WriteElementString("R_JORD_TT", isaf.m_rNettselskapRjordTT.ToString());
            // Signing date, signature and version close the reply, and missing ones become dots.
            wr.WriteElementString("DATO_UNDERSKR_NETTEIER", SetDotIfEmpty(isaf.m_tNettselskapSendtDato));
            wr.WriteElementString("UNDERSKR_NETTEIER", SetDotIfEmpty(isaf.m_strNettselskapSendtSign));
            wr.WriteElementString("VERSJON_TILBAKEMELD", SetDotIfEmpty(isaf.m_strNettselskapVersjonTilbakemeld));
            wr.WriteEndElement();
        }
    }
}
