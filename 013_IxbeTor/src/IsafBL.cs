/*
 * Manages notices of the IsafBL kind: it builds the list rows shown to the user, creates, loads
 * and saves the current notice (CurIsaf) with its parts, and exchanges notices as files written or
 * read by cMoa and sent by mail. Whether the instance acts as a utility is read once from the
 * registry at construction, and that flag chooses which company name the list shows, which mail
 * address is used and which incoming file states are accepted. Most public methods work on the
 * shared CurIsaf, so a notice must be created, loaded or imported before the save and send methods
 * are called. Import sets CurIsaf from the file and then saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.IO;
using FebUtil.Operations;

namespace IxbeTor
{
    /// <summary>
    /// Each instance holds one current notice, one list view and one cMoa reader/writer, so callers
    /// share state through these fields rather than through method arguments.
    /// </summary>
    public class IsafBL
    {
        /// <summary>
        /// Set only by CheckIfUtilityinRegistry in the constructor, so it stays fixed for the
        /// object's lifetime.
        /// </summary>
        private bool _isUtility;

        public bool IsUtility { get { return _isUtility; } }

        /// <summary>
        /// Chosen in the constructor and used for every read and write.
        /// </summary>
        private IIsafDL dl;

        /// <summary>
        /// Created lazily by the send methods and replaced on every import, so after
        /// GetAndSaveMiaIsaf it holds the file just read.
        /// </summary>
        private cMoa Mia;

        public cIsafViewList IsafsList;

        /// <summary>
        /// The notice that the save, send and UpdateIsafProperty methods act on; they dereference
        /// it without a null check.
        /// </summary>
        public cIsafLong CurIsaf;

        public string MeldingPath
        {
            get
            {
                // Any failure, such as neither registry key existing (rk stays null) or the value
                // being absent, is caught and leaves sPath null, so callers get "" and never null.
                string sPath = null;
                try
                {
                    RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\FEBDOK");
                    if (rk == null)
                        rk = Registry.CurrentUser.OpenSubKey(@"Software\TORLETRA\FEBDOK");
                    sPath = rk.GetValue("MeldingPath").ToString();
                }
                catch { }
                if (String.IsNullOrEmpty(sPath))
                    return "";
                return sPath;
            }
        }

        /// <summary>
        /// Indexes parts with CurIsaf.CurPart, so CurIsaf must be set and CurPart must be inside
        /// the parts list, or List throws.
        /// </summary>
        public cIsafPart CurPartIsaf { get { return CurIsaf.parts[CurIsaf.CurPart]; } }

        /// <summary>
        /// localDb picks IsafTestDL instead of IsafDL; the list starts empty with no rows until
        /// UpdateIsafViewList fills it.
        /// </summary>
        public IsafBL(bool localDb = false)
        {

            // testing
            if (localDb)
                dl = new IsafTestDL();
            else
                dl = new IsafDL();

            CheckIfUtilityinRegistry();
            IsafsList = new cIsafViewList();
        }

        /// <summary>
        /// Tries the first key and falls back to the second, like MeldingPath. The value must read
        /// "TRUE" ignoring case; a missing key, a missing value or any other text leaves the flag
        /// false.
        /// </summary>
        private void CheckIfUtilityinRegistry()
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\FEBDOK");
                if (rk == null)
                    rk = Registry.CurrentUser.OpenSubKey(@"Software\TORLETRA\FEBDOK");
                if (rk.GetValue("EltilsynBruker").ToString().ToUpper() == "TRUE")
                {
                    _isUtility = true;
                    return;
                }
            }
            catch { }
            _isUtility = false;
        }

        /// <summary>
        /// Rebuilds the list rows. The rows returned by dl.GetIsafsList go into tempDbItems, the
        /// company IDs they reference are fetched in one batch, and then each row is mapped to a
        /// view item with display text and a derived state.
        /// </summary>
        public void UpdateIsafViewList()
        {
            IsafsList.viewItems = new List<cIsafViewList.cIsafShortView>();
            IsafsList.tempDbItems = new List<cIsafViewList.cIsafShort>();

            dl.GetIsafsList(IsafsList);

            // Gathers distinct company IDs. Once the list has an entry, a zero ID counts as
            // already listed and is not added. On the first item the list is empty, so the inner
            // loop does not run and both of its IDs are added as they are.
            List<int> companyIds = new List<int>();
            foreach (cIsafViewList.cIsafShort item in IsafsList.tempDbItems)
            {
                bool installerListed = false;
                bool utilityListed = false;
                for (int i = 0; i < companyIds.Count; i++)
                {
                    if ((item.m_lNettselskap == 0) || (item.m_lNettselskap == companyIds[i]))
                        utilityListed = true;
                    if ((item.m_lEntreprenor == 0) || (item.m_lEntreprenor == companyIds[i]))
                        installerListed = true;
                    if (utilityListed && installerListed)
                        break;
                }
                if (!utilityListed)
                    companyIds.Add(item.m_lNettselskap);
                if (!installerListed)
                    companyIds.Add(item.m_lEntreprenor);
            }
            List<cCompany> comps = dl.GetCompanies(companyIds);

            foreach (cIsafViewList.cIsafShort item in IsafsList.tempDbItems)
            {
                cIsafViewList.cIsafShortView isv = new cIsafViewList.cIsafShortView();

                cCompany crec = null;
                // A non-utility user sees the m_lNettselskap company's name and a utility user
                // sees the m_lEntreprenor company's name; an ID with no fetched company shows "".
                if (!IsUtility) crec = comps.Find(delegate (cCompany com) { return com.ID == item.m_lNettselskap; });
                else crec = comps.Find(delegate (cCompany com) { return com.ID == item.m_lEntreprenor; });

                isv.IsafLst_Name = crec != null ? crec.m_strFirmaNavn : ""; 

                isv.IsafLst_Installation = item.m_strInstallasjonNavn;
                isv.IsafLst_MiaIdInstaller = item.m_strMeldingInternId;
                isv.IsafLst_ToUtility = item.m_bMeldingNettselskap;
                isv.IsafLst_ToDle = item.m_bMeldingDle;
                // DateTime.MinValue marks an unset date and becomes ""; other dates use the
                // current culture's short date pattern. The empty strings matter below, because
                // the state is chosen by string length.
                isv.IsafLst_DateIssued = item.m_tMeldingSendtDato > DateTime.MinValue ? string.Format("{0:d}", item.m_tMeldingSendtDato) : "";
                isv.IsafLst_DateRec = item.m_tMeldingMottattDato > DateTime.MinValue ? string.Format("{0:d}", item.m_tMeldingMottattDato) : "";
                isv.IsafLst_DateReturned = item.m_tNettselskapSendtDato > DateTime.MinValue ? string.Format("{0:d}", item.m_tNettselskapSendtDato) : "";
                isv.IsafLst_RefNo = item.m_strReferanseNummer;
                isv.IsafLst_Approved = item.m_lNettselskapMeldingInnvilget;
                isv.IsafLst_DateModified = item.m_tModifiedDate > DateTime.MinValue ? string.Format("{0:d}", item.m_tModifiedDate) : "";
                isv.IsafLst_ID = item.m_lFid;
                isv.IsafLst_Electronic = item.m_lElektroniskMelding == 1 ? true : false;

                isv.IsafLst_DleAddr = item.m_lNettselskap;
                isv.IsafLst_EntAddr = item.m_lEntreprenor;

                isv.IsafLst_NetStation = item.m_strNettstasjon;
                isv.IsafLst_InstNo = item.m_strAnleggNummer;

                // Both codes use -1 for unset, as CreateNewCurrentIsaf sets them, and -1 shows as
                // "". For example, system 2 gives "TN-C-S", voltage 0 gives "230" and voltage 1
                // gives "400".
                isv.IsafLst_System = GetNetSysName(item.m_lNettselskapNettsystem);
                isv.IsafLst_Voltage = item.m_lNettselskapSpenning == 0 ? "230" : item.m_lNettselskapSpenning == 1 ? "400" : "";

                // State order: a non-electronic notice is manual whatever its dates. Otherwise a
                // finished flag wins. With no issue date it is notSendt. With an issue date it is
                // sentByDno only when a return date also exists and the approval is not infoSendt,
                // else sent.
                if (!isv.IsafLst_Electronic)
                    isv.IsafLst_State = eIsafState.manual;
                else if (item.m_bMeldingFerdigMeldt)
                    isv.IsafLst_State = eIsafState.finished;
                else if (isv.IsafLst_DateIssued.Length > 0)
                    if ((isv.IsafLst_DateReturned.Length > 0) && (isv.IsafLst_Approved != eAcceptState.infoSendt))
                        isv.IsafLst_State = eIsafState.sentByDno;
                    else
                        isv.IsafLst_State = eIsafState.sent;
                else
                    isv.IsafLst_State = eIsafState.notSendt;

                IsafsList.viewItems.Add(isv);


            } // next item

            // The raw rows are dropped once mapped; only viewItems keeps the result.
            IsafsList.tempDbItems = null;

            IsafsList.Count = IsafsList.viewItems.Count;
            if (IsafsList.Count == 0)
            {
                IsafsList.SelectedId = -1;
                return;
            }
            // An existing selection is kept even if that ID is no longer in the list; only -1
            // falls back to the first row.
            if (IsafsList.SelectedId == -1)
                IsafsList.SelectedId = IsafsList.viewItems[0].IsafLst_ID;
        }


        /// <summary>
        /// Both IDs come from FebLicenseInfo; the contact is looked up only when the company
        /// exists, so a missing company gives null without a person lookup.
        /// </summary>
        public cCompany GetLicensee()
        {
            cCompany com = dl.GetCompany(FebUtil.Operations.FebLicenseInfo.RecordId);
            if (com != null)
                com.Contact = dl.GetPerson(FebUtil.Operations.FebLicenseInfo.ContactPersonRecordId);
            return com;
        }

        /// <summary>
        /// Builds a fresh notice with ID 0 and makes it CurIsaf. The installer side comes from the
        /// licensee, the utility side and the mail addresses from the user data for the licensed
        /// contact person, and -1 marks the selection fields as unchosen.
        /// </summary>
        public void CreateNewCurrentIsaf(bool electronic = true)
        {
            cIsafLong newIsaf = new cIsafLong();
            newIsaf.m_lFid = 0;
            newIsaf.m_lElektroniskMelding = electronic ? 1 : 0;

            // defaults
            // add installer (file per user)

            newIsaf.Installer = GetLicensee();

            if (newIsaf.Installer == null)
            {
                newIsaf.m_lEntreprenor = 0;
                newIsaf.m_lEntreprenorPerson = 0;
            }
            else
            {
                newIsaf.m_strMeldingLisens = newIsaf.Installer.LicensNumber;
                newIsaf.m_lEntreprenor = newIsaf.Installer.ID;
                if (newIsaf.Installer.Contact == null)
                    newIsaf.m_lEntreprenorPerson = 0;
                else
                    newIsaf.m_lEntreprenorPerson = newIsaf.Installer.Contact.ID;
            }

            cIsafUserData userDat = dl.GetIsafUserData(FebUtil.Operations.FebLicenseInfo.ContactPersonRecordId);

            // A default company that is not found is replaced by an empty cCompany, so the contact
            // can still be attached below.
            newIsaf.Utility = dl.GetCompanyByGuid(userDat.DefaultDno);
            if (newIsaf.Utility == null)
                newIsaf.Utility = new cCompany();
            newIsaf.Utility.Contact = dl.GetPersonByGuid(userDat.DefaultDnoContactPerson);
            newIsaf.m_strNettselskapEpostMoi = userDat.DefaultDnoIsafEmail;
            newIsaf.m_strElentreprenorEpostMoi = userDat.InstallerIsafEmail;

            if (newIsaf.Utility == null)
            {
                newIsaf.m_lNettselskap = 0;
                newIsaf.m_lNettselskapPerson = 0;
            }
            else
            {
                newIsaf.m_lNettselskap = newIsaf.Utility.ID;
                if (newIsaf.Utility.Contact == null)
                    newIsaf.m_lNettselskapPerson = 0;
                else
                    newIsaf.m_lNettselskapPerson = newIsaf.Utility.Contact.ID;
            }

            // Each new notice gets a new 32-character identifier from CreateIsafGuid, which
            // imports later use to find it with GetIsafByGuid.
            newIsaf.m_strMeldingInternId = CreateIsafGuid();
            newIsaf.m_lMeldingStikkParallelleKabler = 1;
            newIsaf.m_lMeldingStikkTypeStikk = -1;
            newIsaf.m_lMeldingStikkFaser = -1;
            newIsaf.m_lMeldingStikkMaterial = -1;
            newIsaf.m_lMeldingStikkLegging = -1;

            newIsaf.parts = new List<cIsafPart>();
            // The part count and the parts list must agree: the save and send loops index parts up
            // to m_lMeldingAntallAnlegg. The first part is numbered "001".
            newIsaf.m_lMeldingAntallAnlegg = 1;
            newIsaf.parts.Add(new cIsafPart());
            newIsaf.parts[0].m_strAnleggIdFebDok = "001";

            newIsaf.m_lNettselskapNettsystem = -1;
            newIsaf.m_lNettselskapSpenning = -1;
            newIsaf.m_lNettselskapAq = -1;
            newIsaf.m_lNettselskapKVPlassering = -1;
            newIsaf.m_lNettselskapJordelektrodeTilkobles = -1;
            newIsaf.m_lNettselskapStikkFaser = -1;
            newIsaf.m_lNettselskapStikkMaterial = -1;
            newIsaf.m_lNettselskapStikkTypeStikk = -1;
            newIsaf.m_lNettselskapStikkLegging = -1;
            newIsaf.m_lNettselskapStikkTilkobling = -1;
            newIsaf.m_lNettselskapKortslutning = -1;
            newIsaf.m_lNettselskapMeldingInnvilget = eAcceptState.undefined;

            CurIsaf = newIsaf;
        }

        /// <summary>
        /// Reorders the bytes from Guid.ToByteArray, whose first three fields are little-endian, so
        /// the result matches the standard GUID text: 32 uppercase hex digits with no dashes, the
        /// same as ToString("N") in upper case.
        /// </summary>
        public string CreateIsafGuid()
        {
            Guid g = Guid.NewGuid();
            byte[] b = g.ToByteArray();
            return "" + string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", b[3], b[2], b[1], b[0])
                + string.Format("{0:X2}{1:X2}", b[5], b[4])
                + string.Format("{0:X2}{1:X2}", b[7], b[6])
                + string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", b[8], b[9], b[10], b[11])
                + string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", b[12], b[13], b[14], b[15]);
        }

        public int GetIsafByGuid(string plantGuid)
        {
            return dl.GetIsafByGuid(plantGuid);
        }

        /// <summary>
        /// Loads a notice and everything it references. Parts are padded up to
        /// m_lMeldingAntallAnlegg, all company and person IDs are fetched in two batch calls, and
        /// the results are attached as Utility, Installer and each part's Customer and Owner, each
        /// with its contact. Returns null when no notice has this id.
        /// </summary>
        public cIsafLong GetIsafFromBase(int id)
        {
            cIsafLong isaf = dl.GetIsaf(id);
            if (isaf == null)
                return null;

            // The data layer gives null for a notice without stored parts.
            isaf.parts = dl.GetIsafPart(id) ?? new List<cIsafPart>();
            isaf.CurPart = 0;
            // Pads missing trailing parts with numbered blanks; for example, one stored part and a
            // count of 3 adds "002" and "003". CurPart is reset to 0, so CurPartIsaf points at the
            // first part.
            while (isaf.m_lMeldingAntallAnlegg > isaf.parts.Count)
            {
                cIsafPart newPart = new cIsafPart();
                newPart.m_strAnleggIdFebDok = (isaf.parts.Count + 1).ToString("000");
                isaf.parts.Add(newPart);
            }

            List<int> companyIds = new List<int>();
            companyIds.Add(isaf.m_lNettselskap);
            companyIds.Add(isaf.m_lEntreprenor);

            List<int> personIds = new List<int>();
            personIds.Add(isaf.m_lNettselskapPerson);
            personIds.Add(isaf.m_lEntreprenorPerson);

            foreach (cIsafPart part in isaf.parts)
            {
                AddToList(part.m_lAnleggEier, companyIds);
                AddToList(part.m_lAnleggEierPerson, personIds);
                AddToList(part.m_lNettKunde, companyIds);
                AddToList(part.m_lNettKundePerson, personIds);
            }

            // Matching is done in memory with Find; an ID that was not returned leaves that
            // company or contact null.
            List<cCompany> comps = dl.GetCompanies(companyIds);
            List<cPerson> persons = dl.GetPersons(personIds);

            isaf.Utility = comps.Find(delegate(cCompany com) { return com.ID == isaf.m_lNettselskap; });
            if (isaf.Utility != null)
                isaf.Utility.Contact = persons.Find(delegate(cPerson per) { return per.ID == isaf.m_lNettselskapPerson; });
            isaf.Installer = comps.Find(delegate (cCompany com) { return com.ID == isaf.m_lEntreprenor; });
            if (isaf.Installer != null)
                isaf.Installer.Contact = persons.Find(delegate(cPerson per) { return per.ID == isaf.m_lEntreprenorPerson; });
            foreach(cIsafPart part in isaf.parts)
            {
                part.Customer = comps.Find(delegate (cCompany com) { return com.ID == part.m_lNettKunde; });
                if (part.Customer != null)
                    part.Customer.Contact = persons.Find(delegate(cPerson per) { return per.ID == part.m_lNettKundePerson; });
                part.Owner = comps.Find(delegate (cCompany com) { return com.ID == part.m_lAnleggEier; });
                if (part.Owner != null)
                    part.Owner.Contact = persons.Find(delegate(cPerson per) { return per.ID == part.m_lAnleggEierPerson; });
            }

            return isaf;
        }

        /// <summary>
        /// Adds a value only if it is not already present, so each ID is fetched once even when
        /// many parts share it.
        /// </summary>
        private void AddToList(int what, List<int> list)
        {
            for (int i = 0; i < list.Count; i++)
                if (list[i] == what) return;
            list.Add(what);
        }

        /// <summary>
        /// A perId of 0 means "no contact" and skips the person lookup; a missing company gives
        /// null even when perId is given.
        /// </summary>
        public cCompany GetCompany(int addrId, int perId = 0)
        {
            cCompany retAdr = dl.GetCompany(addrId);
            if (retAdr == null) return null;
            if (perId != 0)
                retAdr.Contact = dl.GetPerson(perId);
            return retAdr;
        }

        /// <summary>
        /// Fills the address fields of the current part from the property, or blanks them all when
        /// none is found. Filter0String turns null and "0" into "", and fields the property does
        /// not provide are always cleared.
        /// </summary>
        public void UpdateIsafProperty(int addrId)
        {
            cProperty prop = dl.GetProperty(addrId);
            if (prop != null)
            {
                CurPartIsaf.m_strAnleggAdrPostNr = Filter0String(prop.PostCode);
                CurPartIsaf.m_strAnleggAdrKommuneNr = Filter0String(prop.MunicipalityNumber);
                CurPartIsaf.m_strAnleggAdrGateNr = "";
                CurPartIsaf.m_strAnleggAdrGateNavn = Filter0String(prop.StreetAddr);
                CurPartIsaf.m_strAnleggAdrHusNr = "";
                CurPartIsaf.m_strAnleggAdrGardsNr = Filter0String(prop.CadastralUnitNumber);
                CurPartIsaf.m_strAnleggAdrOppgang = "";
                CurPartIsaf.m_strAnleggAdrBruksNr = Filter0String(prop.PropertyUnitNumber);
                CurPartIsaf.m_strAnleggAdrEtasje = "";
                CurPartIsaf.m_strAnleggAdrFesteNr = Filter0String(prop.LeaseholdUnitNumber);
                CurPartIsaf.m_strAnleggAdrLeilighet = Filter0String(prop.AppartmentUnitNumber);
                CurPartIsaf.m_strAnleggAdrSsbNr = "";
            }
            else
            {
                CurPartIsaf.m_strAnleggAdrPostNr = "";
                CurPartIsaf.m_strAnleggAdrKommuneNr = "";
                CurPartIsaf.m_strAnleggAdrGateNr = "";
                CurPartIsaf.m_strAnleggAdrGateNavn = "";
                CurPartIsaf.m_strAnleggAdrHusNr = "";
                CurPartIsaf.m_strAnleggAdrGardsNr = "";
                CurPartIsaf.m_strAnleggAdrOppgang = "";
                CurPartIsaf.m_strAnleggAdrBruksNr = "";
                CurPartIsaf.m_strAnleggAdrEtasje = "";
                CurPartIsaf.m_strAnleggAdrFesteNr = "";
                CurPartIsaf.m_strAnleggAdrLeilighet = "";
                CurPartIsaf.m_strAnleggAdrSsbNr = "";
            }
        }

        /// <summary>
        /// Changes the IDs on the passed objects in place; callers read adress.ID and Contact.ID
        /// afterwards. If dl.FindHiddenAdressByContent returns 0, the address is saved as a new
        /// record with Usage 3 and the contact is saved linked to the address ID it holds after
        /// that save. Otherwise the found ID is reused, and the contact is reused if
        /// dl.FindPersonByContentAndAddress finds it under that address, or saved as new.
        /// </summary>
        private void ProtectAdress(cCompany adress)
        {
            int hidID = dl.FindHiddenAdressByContent(adress);
            if (hidID == 0)
            {
                adress.ID = 0;
                adress.Usage = 3;
                dl.SaveCompanyAddr(adress);
                if (adress.Contact == null) return;
                adress.Contact.ID = 0;
                adress.Contact.AddrID = adress.ID;
                dl.SavePerson(adress.Contact);
                return;
            }
            adress.ID = hidID;
            if (adress.Contact == null) return;
            adress.Contact.AddrID = hidID;
            int hidPID = dl.FindPersonByContentAndAddress(adress.Contact);
            if (hidPID != 0)
            {
                adress.Contact.ID = hidPID;
            }
            else
            {
                adress.Contact.ID = 0;
                dl.SavePerson(adress.Contact);
            }
        }

        /// <summary>
        /// Runs only after a successful send. Utility and Installer must be set, because both are
        /// dereferenced. Their IDs are copied into the notice before dl.SaveIsaf, so the saved row
        /// refers to the protected records. Parts are saved afterwards and take m_lFid as it stands
        /// after that save.
        /// </summary>
        public void SaveIsafAsAppSendt()
        {
            //Legg til i base
            //hemmlige adresser
            ProtectAdress(CurIsaf.Utility);
            CurIsaf.m_lNettselskap = CurIsaf.Utility.ID;
            CurIsaf.m_lNettselskapPerson = CurIsaf.Utility.Contact != null ? CurIsaf.Utility.Contact.ID : 0;
            ProtectAdress(CurIsaf.Installer);
            CurIsaf.m_lEntreprenor = CurIsaf.Installer.ID;
            CurIsaf.m_lEntreprenorPerson = CurIsaf.Installer.Contact != null ? CurIsaf.Installer.Contact.ID : 0;
            dl.SaveIsaf(CurIsaf);
            // Expects at least m_lMeldingAntallAnlegg parts; unlike SaveIsaf, it adds none.
            for (int i = 0; i < CurIsaf.m_lMeldingAntallAnlegg; i++)
            {
                cIsafPart cip = CurIsaf.parts[i];
                if (cip.Owner != null)
                {
                    ProtectAdress(cip.Owner);
                    cip.m_lAnleggEier = cip.Owner.ID;
                    cip.m_lAnleggEierPerson = cip.Owner.Contact != null ? cip.Owner.Contact.ID : 0;
                }
                cip.m_lMeldingFid = CurIsaf.m_lFid;
                dl.SaveIsafPart(cip);
            }
        }

        public void SaveIsafAsAppReceived()
        {
            // The received date is stamped only for states sent and reSentToDno; other imports
            // keep the existing date.
            if ((CurIsaf.State == eIsafState.sent)||(CurIsaf.State == eIsafState.reSentToDno))
                CurIsaf.m_tMeldingMottattDato = DateTime.Now;
            //Legg til i base
            //hemmlige adresser
            ProtectAdress(CurIsaf.Utility);
            CurIsaf.m_lNettselskap = CurIsaf.Utility.ID;
            CurIsaf.m_lNettselskapPerson = CurIsaf.Utility.Contact != null ? CurIsaf.Utility.Contact.ID : 0;
            ProtectAdress(CurIsaf.Installer);
            CurIsaf.m_lEntreprenor = CurIsaf.Installer.ID;
            CurIsaf.m_lEntreprenorPerson = CurIsaf.Installer.Contact != null ? CurIsaf.Installer.Contact.ID : 0;
            dl.SaveIsaf(CurIsaf);
            for (int i = 0; i < CurIsaf.m_lMeldingAntallAnlegg; i++)
            {
                cIsafPart cip = CurIsaf.parts[i];
                if (cip.Customer != null)
                {
                    ProtectAdress(cip.Customer);
                    cip.m_lNettKunde = cip.Customer.ID;
                    cip.m_lNettKundePerson = cip.Customer.Contact != null ? cip.Customer.Contact.ID : 0;
                }
                if (cip.Owner != null)
                {
                    ProtectAdress(cip.Owner);
                    cip.m_lAnleggEier = cip.Owner.ID;
                    cip.m_lAnleggEierPerson = cip.Owner.Contact != null ? cip.Owner.Contact.ID : 0;
                }
                cip.m_lMeldingFid = CurIsaf.m_lFid;
                dl.SaveIsafPart(cip);
            }
            // Clears the dirty flag once the notice and all parts are written; the other two
            // state-specific save methods do not.
            CurIsaf.SetDirty(false);
        }

        /// <summary>
        /// Only parts that carry a send date and a customer have that customer protected again,
        /// since the user may have changed the person; every part up to the count is saved.
        /// </summary>
        public void SaveIsafAsFinalSendt()
        {
            dl.SaveIsaf(CurIsaf);
            for (int i = 0; i < CurIsaf.m_lMeldingAntallAnlegg; i++)
            {
                cIsafPart cip = CurIsaf.parts[i];

                if ((CurIsaf.parts[i].m_tTilknytningSendtDato > DateTime.MinValue) && (cip.Customer != null))
                {
                    // bruker kan ha endret på PERSON!!!
                    ProtectAdress(cip.Customer);
                    cip.m_lNettKunde = cip.Customer.ID;
                    cip.m_lNettKundePerson = cip.Customer.Contact != null ? cip.Customer.Contact.ID : 0;
                }



                dl.SaveIsafPart(cip);
            }
        }

        public void SaveCurrentIsaf()
        {
            SaveIsaf(CurIsaf);
        }

        /// <summary>
        /// Saves the notice first and then its parts, each linked through m_lFid. When i reaches
        /// parts.Count, a blank numbered part is appended, so all missing trailing parts are
        /// created; for example, a count of 3 with 1 part adds "002" and then "003".
        /// </summary>
        public void SaveIsaf(cIsafLong isaf)
        {
            dl.SaveIsaf(isaf);
            for (int i = 0; i < isaf.m_lMeldingAntallAnlegg; i++)
            {
                if (i == isaf.parts.Count)
                {
                    isaf.parts.Add(new cIsafPart());
                    isaf.parts[i].m_strAnleggIdFebDok = (i+1).ToString("000");
                }
                isaf.parts[i].m_lMeldingFid = isaf.m_lFid;
                dl.SaveIsafPart(isaf.parts[i]);
            }
            isaf.SetDirty(false);
        }

        /// <summary>
        /// Points the selection at the current notice and drops the built rows. The next
        /// UpdateIsafViewList keeps that selection because it is not -1.
        /// </summary>
        public void ForseListUpdate()
        {
            IsafsList.SelectedId = CurIsaf.m_lFid;
            IsafsList.viewItems = null;
        }

        public void DeleteIsaf(int addr)
        {
            dl.DeleteIsaf(addr);
        }
        
        public bool GetPostalCodeName(string code, out string postalName, out string municNo)
        {
            return dl.GetPostalCodeName(code, out postalName, out municNo);
        }

        /// <summary>
        /// Maps the stored index to a label; any index outside 0 to 4, including the unset value
        /// -1, gives "".
        /// </summary>
        private string GetNetSysName(int id)
        {
            string[] sys = { "IT", "TT", "TN-C-S", "TN-S", "DC" };
            if (id < 0)
                return "";
            if (id >= sys.Length)
                return "";
            return sys[id];
        }

        private string Filter0String(string what)
        {
            if (what == null)
                return "";
            if (what == "0")
                return "";
            return what;
        }

        /// <summary>
        /// Steps a version letter. Anything below 'A' becomes 'A', and 'Y' or higher wraps to 'A',
        /// so letters run A to Y.
        /// </summary>
        private char IncChar(char c)
        {
            if (c < 'A')
                return 'A';
            if (c >= 'Y')
                return 'A';
            c++;
            return c;
        }

        /// <summary>
        /// Increments a letter version like a counter, carrying on 'Y'. Input is trimmed and
        /// upper-cased, and null or blank gives "A". For example, "c" gives "D". For "AY", the last
        /// 'Y' wraps to 'A' and carries, then 'A' becomes 'B', giving "BA". For "Y", the carry runs
        /// past the first letter and a leading "A" is added, giving "AA".
        /// </summary>
        public string IncVersion(string version)
        {
            if (version == null)
                return "A";
            if (version.Trim() == "")
                return "A";
            char[] ch = version.Trim().ToUpper().ToCharArray();
            string ret = "";
            for (int i = ch.Length - 1; i >= 0; i--)
            {
                ret = IncChar(ch[i]).ToString() + ret;
                if (ch[i] != 'Y')
                {
                    i--;
                    while (i >= 0)
                    {
                        ret = ch[i].ToString() + ret;
                        i--;
                    }
                    break;
                }
                else
                    if (i == 0)
                        ret = "A" + ret;
            }
             return ret;
        }

        /// <summary>
        /// Sets the static FebMail fields after GetMailConfig and returns its send result. A
        /// utility user mails the m_strElentreprenorEpostMoi address, and others mail
        /// m_strNettselskapEpostMoi.
        /// </summary>
        public bool SendMail(string filename)
        {
            List<string> lstf = new List<string>();
            lstf.Add(filename);
            string mess = "Melding om installasjonsarbeide " + DateTime.Now.ToShortDateString();

            FebUtil.Operations.FebMail.GetMailConfig();
            if (IsUtility)
                FebUtil.Operations.FebMail.EmailTo = CurIsaf.m_strElentreprenorEpostMoi;
            else
                FebUtil.Operations.FebMail.EmailTo = CurIsaf.m_strNettselskapEpostMoi;

            FebUtil.Operations.FebMail.EmailSubject = mess;
            FebUtil.Operations.FebMail.EmailBody = mess;
            FebUtil.Operations.FebMail.AttachedFileList = lstf;
            return FebUtil.Operations.FebMail.SendMail();
        }

        /// <summary>
        /// Stamps the send date, the sender's name and the next application version (keeping the
        /// old one) on CurIsaf, and writes them into the file before mailing. The database is
        /// updated only when the mail succeeds; on failure, the stamped values remain only in
        /// memory.
        /// </summary>
        public void SendApplicationToDno(string FileName)
        {
            if (Mia == null)
                Mia = new cMoa();
            //oppdatere med info
            CurIsaf.m_tMeldingSendtDato = DateTime.Now;
            cPerson per = dl.GetPerson(FebUtil.Operations.FebLicenseInfo.ContactPersonRecordId);
            CurIsaf.m_strMeldingSendtSign = per.Name;
            CurIsaf.m_strMeldingVersjonSoknadOld = CurIsaf.m_strMeldingVersjonSoknad;
            CurIsaf.m_strMeldingVersjonSoknad = IncVersion(CurIsaf.m_strMeldingVersjonSoknad);
            Mia.WriteMiaFile(FileName, CurIsaf, cMoa.eState.toDNO);
            if (SendMail(FileName))
                SaveIsafAsAppSendt();
        }

        /// <summary>
        /// Same order as the application send, using the reply fields and the fromDNO state. On
        /// success, only the notice row is saved and its parts are not.
        /// </summary>
        public void SendAckFromDno(string FileName)
        {
            if (Mia == null)
                Mia = new cMoa();
            //oppdatere med info
            CurIsaf.m_tNettselskapSendtDato = DateTime.Now;
            cPerson per = dl.GetPerson(FebUtil.Operations.FebLicenseInfo.ContactPersonRecordId);
            CurIsaf.m_strNettselskapSendtSign = per.Name;
            CurIsaf.m_strNettselskapVersjonTilbakemeldOld = CurIsaf.m_strNettselskapVersjonTilbakemeld;
            CurIsaf.m_strNettselskapVersjonTilbakemeld = IncVersion(CurIsaf.m_strNettselskapVersjonTilbakemeld);
            Mia.WriteMiaFile(FileName, CurIsaf, cMoa.eState.fromDNO);
            if (SendMail(FileName))
                dl.SaveIsaf(CurIsaf);
        }

        /// <summary>
        /// Only parts marked finalValid are stamped and get a new final version. The count includes
        /// parts stamped on earlier sends, so with 3 parts, 1 sent before and 2 valid now, cnt is 3
        /// and the notice is marked finished. The flag is set before WriteMiaFile, so the file
        /// carries it.
        /// </summary>
        public void SendFinalMiaToDno(string FileName)
        {
            if (Mia == null)
                Mia = new cMoa();
            cPerson per = dl.GetPerson(FebUtil.Operations.FebLicenseInfo.ContactPersonRecordId);
            int cnt = 0;
            for (int i = 0; i < CurIsaf.m_lMeldingAntallAnlegg; i++)
            {
                if (CurIsaf.parts[i].finalValid)
                {
                    CurIsaf.parts[i].m_strTilknytningSendtSign = per.Name;
                    CurIsaf.parts[i].m_tTilknytningSendtDato = DateTime.Now;
                    CurIsaf.parts[i].m_strMeldingVersjonFerdigOld = CurIsaf.parts[i].m_strMeldingVersjonFerdig;
                    CurIsaf.parts[i].m_strMeldingVersjonFerdig = IncVersion(CurIsaf.parts[i].m_strMeldingVersjonFerdig);
                }
                if (CurIsaf.parts[i].m_tTilknytningSendtDato > DateTime.MinValue)
                    cnt++;
            }
            if (cnt == CurIsaf.m_lMeldingAntallAnlegg)
                CurIsaf.m_bMeldingFerdigMeldt = true;
            Mia.WriteMiaFile(FileName, CurIsaf, cMoa.eState.finished);
            if (SendMail(FileName))
                SaveIsafAsFinalSendt();
        }

        


        public enum eMiaImportState
        {
            None,
            NewMiaFromInstaller,
            NewVersFromInstaller,
            NewReplyFromDNO,
            NewFinalFromInstaller,
            ErrAlreadyInBase,
            ErrMissingOriginal,
            ErrUnecpectedVersion,
            ErrInvalidFileFromInstaller,
            ErrInvalidFileFromDNO,
            ErrMustBeAcceptedBeforeFinal,
            ErrFinalized,
            ErrPartFinalized
        }

        /// <summary>
        /// Reads the stream into a new cMoa and dispatches on its state. A utility accepts only
        /// toDNO, reToDNO and finished; any other user accepts only fromDNO. Every other state
        /// returns an error without changing CurIsaf.
        /// </summary>
        public eMiaImportState GetAndSaveMiaIsaf(Stream fs)
        {
            Mia = new cMoa(fs);
            if (IsUtility)
            {
                switch (Mia.State)
                {
                    case cMoa.eState.toDNO:
                        return GetApplicationForm();
                    case cMoa.eState.reToDNO:
                        return MergeApplicationForm();
                    case cMoa.eState.finished:
                        return MergeFinalMIA();
                    default:
                        return eMiaImportState.ErrInvalidFileFromInstaller;
                }
            }
            switch (Mia.State)
            {
                case cMoa.eState.fromDNO:
                    return MergeReplyFromDNO();
                default:
                    return eMiaImportState.ErrInvalidFileFromDNO;
            }
        }

        /// <summary>
        /// A known identifier means this first application was imported already; otherwise a new
        /// notice is built from the file alone and saved.
        /// </summary>
        private eMiaImportState GetApplicationForm()
        {
            if (GetIsafByGuid(Mia.IsafId) != 0)
                return eMiaImportState.ErrAlreadyInBase;
            CurIsaf = Mia.GetMiaIsaf(null);
            SaveIsafAsAppReceived();
            return eMiaImportState.NewMiaFromInstaller;
        }

        private eMiaImportState MergeApplicationForm()
        {
            int id = GetIsafByGuid(Mia.IsafId);
            if (id == 0)
                return eMiaImportState.ErrMissingOriginal;
            cIsafLong oldIsaf = GetIsafFromBase(id);
            // The incoming version must sort after the stored one by string.Compare. For example,
            // stored "B" rejects "B" but accepts "C".
            if (string.Compare(Mia.AppVersion, oldIsaf.m_strMeldingVersjonSoknad) <= 0)
                return eMiaImportState.ErrAlreadyInBase;
            CurIsaf = Mia.GetMiaIsaf(oldIsaf);
            SaveIsafAsAppReceived();
            return eMiaImportState.NewVersFromInstaller;
        }

        /// <summary>
        /// Checks run in order: the stored notice must be accepted, not already finished, and the
        /// file must bring parts not yet finalized. The finished flag is then recomputed from part
        /// send dates, as in SendFinalMiaToDno.
        /// </summary>
        private eMiaImportState MergeFinalMIA()
        {
            int id = GetIsafByGuid(Mia.IsafId);
            if (id == 0)
                return eMiaImportState.ErrMissingOriginal;
            cIsafLong oldIsaf = GetIsafFromBase(id);
            if (oldIsaf.m_lNettselskapMeldingInnvilget != eAcceptState.accepted)
                return eMiaImportState.ErrMustBeAcceptedBeforeFinal;
            if (oldIsaf.m_bMeldingFerdigMeldt)
                return eMiaImportState.ErrFinalized;
            if (!Mia.HasNewFinalMiaParts(oldIsaf))
                return eMiaImportState.ErrPartFinalized;
            CurIsaf = Mia.GetMiaIsaf(oldIsaf);
            int cnt = 0;
            for (int i = 0; i < CurIsaf.m_lMeldingAntallAnlegg; i++)
            {
                if (CurIsaf.parts[i].m_tTilknytningSendtDato > DateTime.MinValue)
                    cnt++;
            }
            if (cnt == CurIsaf.m_lMeldingAntallAnlegg)
                CurIsaf.m_bMeldingFerdigMeldt = true;
            SaveIsafAsAppReceived();
            return eMiaImportState.NewFinalFromInstaller;
        }

        private eMiaImportState MergeReplyFromDNO()
        {
            int id = GetIsafByGuid(Mia.IsafId);
            if (id == 0)
                return eMiaImportState.ErrMissingOriginal;
            cIsafLong oldIsaf = GetIsafFromBase(id);
            // A reply must carry exactly the application version stored here; an older or newer
            // one is rejected.
            if (string.Compare(Mia.AppVersion, oldIsaf.m_strMeldingVersjonSoknad) != 0)
                return eMiaImportState.ErrUnecpectedVersion;
            CurIsaf = Mia.GetMiaIsaf(oldIsaf);
            SaveIsafAsAppReceived();
            return eMiaImportState.NewReplyFromDNO;
        }
    }
}
