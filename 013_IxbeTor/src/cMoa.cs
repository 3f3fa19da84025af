/*
 * Maps an in-memory notice, a cIsafLong with its list of cIsafPart, to and from a notice XML file
 * through field tables. Each table is a list of MoaField entries built by the MoaMap helpers, and
 * each entry pairs an element name with a getter that turns a member into text and a setter that
 * parses the text back. WriteMiaFile walks every table in element order and writes every field.
 * The stream constructor loads a file and keeps its MOA_XML_MELDING element, and GetMiaIsaf later
 * copies into a notice only the tables that the file's State assigns to its sender. Tables are
 * read in list order, so fields that share one member depend on that order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using L = IxbeTor.MoaMap<IxbeTor.cIsafLong>;
using P = IxbeTor.MoaMap<IxbeTor.cIsafPart>;

namespace IxbeTor
{
    /// <summary>
    /// Reader and writer of the notice files (.moi) that installer and utility mail each other.
    /// The file uses the element names of the printed form (IsafPrint's WriteFrm21*):
    /// ALMOADTD/MOA_XML_FIL with MOA_XML_VERSJON, MOA_KOMMUNIKASJON and one MOA_XML_MELDING that
    /// holds MOA_SOKNAD, MOA_INSTALLASJON (one MOA_ANLEGG per part) and MOA_TILBAKEMELD_FRA_NS.
    /// Unlike the print, every value is written so that it reads back: numbers in the invariant
    /// culture, each coded value with a code of its own, and a few elements the print leaves out.
    /// STATUS_MELDING carries the State of the file.
    /// </summary>
    public class cMoa
    {
        /// <summary>
        /// Written as its member name in STATUS_MELDING and parsed back by name, so renaming a
        /// member changes the file format.
        /// </summary>
        public enum eState { toDNO, reToDNO, fromDNO, finished }

        /// <summary>
        /// Only the stream constructor sets this; an instance built with the parameterless
        /// constructor keeps the default value toDNO.
        /// </summary>
        public eState State { get; private set; }

        /// <summary>The notice's GUID (REFNR_ELENTR, m_strMeldingInternId).</summary>
        public string IsafId { get; private set; }

        /// <summary>The application version the file carries (VERSJON_SOKNAD).</summary>
        public string AppVersion { get; private set; }

        /// <summary>
        /// Kept from a loaded file so that GetMiaIsaf and HasNewFinalMiaParts can read it later. It
        /// stays null after the parameterless constructor, so those two methods need an instance
        /// built from a stream.
        /// </summary>
        private XElement _melding;

        /// <summary>
        /// Enough for writing, since WriteMiaFile takes the state as an argument and reads no
        /// instance data.
        /// </summary>
        public cMoa()
        {
        }

        /// <summary>
        /// Reads a notice file. A file that is not a notice file throws.
        /// </summary>
        public cMoa(Stream fs)
        {
            XDocument doc = XDocument.Load(fs);
            // The root's name is not checked. If MOA_XML_FIL or MOA_XML_MELDING is missing,
            // Element returns null and the chained call throws NullReferenceException.
            _melding = doc.Root.Element("MOA_XML_FIL").Element("MOA_XML_MELDING");
            // Enum.Parse is case-sensitive, also accepts numeric text (for example "1" reads as
            // reToDNO), and throws ArgumentException for any other text. A missing STATUS_MELDING
            // throws NullReferenceException.
            State = (eState)Enum.Parse(typeof(eState), _melding.Element("STATUS_MELDING").Value);
            // Only these three values are read here. The rest of the file waits in _melding until
            // GetMiaIsaf is called.
            XElement soknad = _melding.Element("MOA_SOKNAD");
            // MoaValue turns both a missing element and "." into "", so IsafId and AppVersion are
            // never null after loading.
            IsafId = MoaValue(soknad.Element("REFNR_ELENTR"));
            AppVersion = MoaValue(soknad.Element("VERSJON_SOKNAD"));
        }

        #region vocabulary
        /// <summary>
        /// Elements of MOA_KOMMUNIKASJON, which sits next to MOA_XML_MELDING under MOA_XML_FIL.
        /// Both addresses go through Mail, so they carry a mailto: prefix in the file. Reading
        /// ORGNR_NETTEIER goes through Company and creates the utility party if the notice has
        /// none.
        /// </summary>
        private static readonly List<MoaField<cIsafLong>> Kommunikasjon = new List<MoaField<cIsafLong>>
        {
            L.Str("ID_ELENTR", i => i.m_strIdElentr, (i, v) => i.m_strIdElentr = v),
            L.Str("ORGNR_NETTEIER", i => i.Utility?.m_strForetaksNummer, (i, v) => Company(i, false).m_strForetaksNummer = v),
            L.Mail("URL_ELENTR", i => i.m_strElentreprenorEpostMoi, (i, v) => i.m_strElentreprenorEpostMoi = v),
            L.Mail("URL_NETTEIER", i => i.m_strNettselskapEpostMoi, (i, v) => i.m_strNettselskapEpostMoi = v),
        };

        /// <summary>
        /// The application fields under MOA_SOKNAD. Company and utility setters go through Company,
        /// so reading creates a missing party. Contact-person setters go through Contact, so an
        /// empty value does not create a person. REFNR_ELENTR and VERSJON_SOKNAD are also read by
        /// the constructor for IsafId and AppVersion.
        /// </summary>
        private static readonly List<MoaField<cIsafLong>> Soknad = new List<MoaField<cIsafLong>>
        {
            L.Bool("ARBMPKT_KODE", i => i.m_bMeldingArbeid, (i, v) => i.m_bMeldingArbeid = v),
            L.Bool("MELD_DLE", i => i.m_bMeldingDle, (i, v) => i.m_bMeldingDle = v),
            L.Bool("ENDROVBHS_KODE", i => i.m_bMeldingEndringVern, (i, v) => i.m_bMeldingEndringVern = v),
            L.Bool("BRUKSENDR_KODE", i => i.m_bMeldingEndringBruk, (i, v) => i.m_bMeldingEndringBruk = v),
            L.Bool("MIDLTINST_KODE", i => i.m_bMeldingMidlertidig, (i, v) => i.m_bMeldingMidlertidig = v),
            L.Bool("MELD_NETTEIER", i => i.m_bMeldingNettselskap, (i, v) => i.m_bMeldingNettselskap = v),
            L.Bool("NYTTANL_KODE", i => i.m_bMeldingNyAnlegg, (i, v) => i.m_bMeldingNyAnlegg = v),
            L.Bool("NYINST_KODE", i => i.m_bMeldingNyInstallasjon, (i, v) => i.m_bMeldingNyInstallasjon = v),
            L.Str("REFNR_ELENTR", i => i.m_strMeldingInternId, (i, v) => i.m_strMeldingInternId = v),
            L.Str("ELENTR_LISENSNR", i => i.m_strMeldingLisens, (i, v) => i.m_strMeldingLisens = v),
            L.Str("ELENTR_NAVN", i => i.Installer?.m_strFirmaNavn, (i, v) => Company(i, true).m_strFirmaNavn = v),
            L.Str("ELENTR_ADRESSE", i => i.Installer?.m_strGateAdresse, (i, v) => Company(i, true).m_strGateAdresse = v),
            L.Str("ELENTR_POSTNR", i => i.Installer?.m_strPostNummer, (i, v) => Company(i, true).m_strPostNummer = v),
            L.Str("ELENTR_POSTSTED", i => i.Installer?.m_strPostSted, (i, v) => Company(i, true).m_strPostSted = v),
            L.Str("ELENTR_SAKSBEH", i => i.Installer?.Contact?.Name, (i, v) => Contact(Company(i, true), v, c => c.Name = v)),
            L.Str("ELENTR_TELEFONNR", i => i.Installer?.m_strTelefonNr, (i, v) => Company(i, true).m_strTelefonNr = v),
            L.Str("ELENTR_MOBILNR", i => i.Installer?.Contact?.Mobile, (i, v) => Contact(Company(i, true), v, c => c.Mobile = v)),
            L.Str("ELENTR_TELEFAKSNR", i => i.Installer?.m_strFaksNr, (i, v) => Company(i, true).m_strFaksNr = v),
            L.Str("ELENTR_E_MAIL_ADR", i => i.Installer?.m_strFirmaEmail, (i, v) => Company(i, true).m_strFirmaEmail = v),
            L.Str("ELENTR_ORGNR", i => i.Installer?.m_strForetaksNummer, (i, v) => Company(i, true).m_strForetaksNummer = v),
            L.Str("ELENTR_BEDRIFTSNR", i => i.Installer?.DSBNumber, (i, v) => Company(i, true).DSBNumber = v),
            L.Str("ELENTR_SAKSBEH_TELEFONNR", i => i.Installer?.Contact?.Phone, (i, v) => Contact(Company(i, true), v, c => c.Phone = v)),
            L.Str("ELENTR_SAKSBEH_EPOST", i => i.Installer?.Contact?.Email, (i, v) => Contact(Company(i, true), v, c => c.Email = v)),
            L.Str("REFNR_NETTEIER", i => i.m_strReferanseNummer, (i, v) => i.m_strReferanseNummer = v),
            L.Str("NETTEIER_NAVN", i => i.Utility?.m_strFirmaNavn, (i, v) => Company(i, false).m_strFirmaNavn = v),
            L.Str("NETTEIER_ADRESSE", i => i.Utility?.m_strGateAdresse, (i, v) => Company(i, false).m_strGateAdresse = v),
            L.Str("NETTEIER_POSTNR", i => i.Utility?.m_strPostNummer, (i, v) => Company(i, false).m_strPostNummer = v),
            L.Str("NETTEIER_POSTSTED", i => i.Utility?.m_strPostSted, (i, v) => Company(i, false).m_strPostSted = v),
            L.Str("NETTEIER_TELEFONNR", i => i.Utility?.m_strTelefonNr, (i, v) => Company(i, false).m_strTelefonNr = v),
            L.Str("NETTEIER_MOBILNR", i => i.Utility?.Contact?.Mobile, (i, v) => Contact(Company(i, false), v, c => c.Mobile = v)),
            L.Str("NETTEIER_TELEFAKSNR", i => i.Utility?.m_strFaksNr, (i, v) => Company(i, false).m_strFaksNr = v),
            L.Str("NETTEIER_E_MAIL_ADR", i => i.Utility?.m_strFirmaEmail, (i, v) => Company(i, false).m_strFirmaEmail = v),
            L.Str("NETTEIER_KONTAKTPERSON", i => i.Utility?.Contact?.Name, (i, v) => Contact(Company(i, false), v, c => c.Name = v)),
            L.Str("ARBEIDSBESKR", i => i.m_strMeldingKommentarer, (i, v) => i.m_strMeldingKommentarer = v),
            L.Bool("SPESIELLE_FORHOLD", i => i.m_bSpesielleForhold, (i, v) => i.m_bSpesielleForhold = v),
            L.Str("SPESIELLE_FORHOLD_BESKR", i => i.m_strSpesielleForhold, (i, v) => i.m_strSpesielleForhold = v),
            L.Date("DATO_UNDERSKR_ELENTR", i => i.m_tMeldingSendtDato, (i, v) => i.m_tMeldingSendtDato = v),
            L.Str("UNDERSKR_ELENTR", i => i.m_strMeldingSendtSign, (i, v) => i.m_strMeldingSendtSign = v),
            L.Str("VERSJON_SOKNAD", i => i.m_strMeldingVersjonSoknad, (i, v) => i.m_strMeldingVersjonSoknad = v),
        };

        /// <summary>
        /// Written directly under MOA_INSTALLASJON, ahead of the MOA_ANLEGG elements. For
        /// OVERB_VERN_ER_FASE, value 3 writes "3", while 0 and 1 have null codes and write "-1",
        /// which reads back as 0. STIKKL_FASE has codes from index 0, so 0 writes "2", 1 writes "3"
        /// and 2 writes "4". Value -1 writes "-1", which matches no code and reads back as -1.
        /// ANT_ANLEGG is written, but on reading the number of parts comes from the MOA_ANLEGG
        /// elements.
        /// </summary>
        private static readonly List<MoaField<cIsafLong>> Installasjon = new List<MoaField<cIsafLong>>
        {
            L.Str("INSTALLASJON_NAVN", i => i.m_strInstallasjonNavn, (i, v) => i.m_strInstallasjonNavn = v),
            L.Str("INSTALLASJONSID", i => i.m_strAnleggNummer, (i, v) => i.m_strAnleggNummer = v),
            L.Str("NETTSTASJON_ID", i => i.m_strNettstasjon, (i, v) => i.m_strNettstasjon = v),
            L.Str("OMRAADEID", i => i.m_strOmraadeId, (i, v) => i.m_strOmraadeId = v),
            L.Str("MAALER_NR", i => i.m_strMalerNummer, (i, v) => i.m_strMalerNummer = v),
            L.Bool("UTSTYR_SPENNVAR_STARTSTROEM", i => i.m_bMeldingUtstyr, (i, v) => i.m_bMeldingUtstyr = v),
            L.Bool("DELT_ENTREPRISE", i => i.m_bDeltEntreprise, (i, v) => i.m_bDeltEntreprise = v),
            L.Str("DELT_ENTREPRISE_AVTALE", i => i.m_strDeltEntreprise, (i, v) => i.m_strDeltEntreprise = v),
            L.Code("OVERB_VERN_ER_FASE", i => i.m_lMeldingOVerFaser, (i, v) => i.m_lMeldingOVerFaser = v, 0, "-1", null, null, "2", "3", "4"),
            L.Amp("OVERB_VERN_ER_AMP", i => i.m_rMeldingOVerAmp, (i, v) => i.m_rMeldingOVerAmp = v),
            L.Code("OVERB_VERN_ER_S_B", i => i.m_lMeldingOVerType, (i, v) => i.m_lMeldingOVerType = v, 0, ".", null, "S", "B"),
            L.Code("OVERB_VERN_BLIR_FASE", i => i.m_lMeldingOVblirFaser, (i, v) => i.m_lMeldingOVblirFaser = v, 0, "-1", null, null, "2", "3", "4"),
            L.Amp("OVERB_VERN_BLIR_AMP", i => i.m_rMeldingOVblirAmp, (i, v) => i.m_rMeldingOVblirAmp = v),
            L.Code("OVERB_VERN_BLIR_S_B", i => i.m_lMeldingOVblirType, (i, v) => i.m_lMeldingOVblirType = v, 0, ".", null, "S", "B"),
            L.Int("ANT_ANLEGG", i => i.m_lMeldingAntallAnlegg, (i, v) => i.m_lMeldingAntallAnlegg = v),
            L.Code("STIKKL_FASE", i => i.m_lMeldingStikkFaser, (i, v) => i.m_lMeldingStikkFaser = v, -1, "-1", "2", "3", "4"),
            L.Code("STIKKL_TYPE", i => i.m_lMeldingStikkMaterial, (i, v) => i.m_lMeldingStikkMaterial = v, -1, ".", "CU", "AL"),
            L.Code("STIKKL_J_L", i => i.m_lMeldingStikkTypeStikk, (i, v) => i.m_lMeldingStikkTypeStikk = v, -1, ".", "J", "L", "S"),
            L.Code("STIKKL_STATUS", i => i.m_lMeldingStikkLegging, (i, v) => i.m_lMeldingStikkLegging = v, -1, ".", "1", "2"),
            L.Amp("STIKKL_TVSN", i => i.m_rMeldingStikkAreal, (i, v) => i.m_rMeldingStikkAreal = v),
            L.Str("STIKKL_KABEL_TYPE", i => i.m_strMeldingStikkType, (i, v) => i.m_strMeldingStikkType = v),
            L.Int("STIKKL_ANT_KABL", i => i.m_lMeldingStikkParallelleKabler, (i, v) => i.m_lMeldingStikkParallelleKabler = v),
            L.Flt("STIKKL_METER_I_HUS", i => i.m_rMeldingStikkMeterHus, (i, v) => i.m_rMeldingStikkMeterHus = v),
        };

        /// <summary>
        /// Written first inside each MOA_ANLEGG. Owner and customer setters create the party only
        /// for a non-empty value. The birth-date setter passes "." as the value, so a parsed date
        /// always creates both the customer and its contact. A null date, from "." or unparsable
        /// text, changes nothing and keeps any stored date.
        /// </summary>
        private static readonly List<MoaField<cIsafPart>> AnleggSoknad = new List<MoaField<cIsafPart>>
        {
            P.Str("ANL_ID_ELENTR", p => p.m_strAnleggIdFebDok, (p, v) => p.m_strAnleggIdFebDok = v),
            P.Str("ALTERNATIVID", p => p.m_strAnleggNavn, (p, v) => p.m_strAnleggNavn = v),
            P.Str("POSTNR", p => p.m_strAnleggAdrPostNr, (p, v) => p.m_strAnleggAdrPostNr = v),
            P.Str("KOMMUNENR", p => p.m_strAnleggAdrKommuneNr, (p, v) => p.m_strAnleggAdrKommuneNr = v),
            P.Str("GATENR", p => p.m_strAnleggAdrGateNr, (p, v) => p.m_strAnleggAdrGateNr = v),
            P.Str("GATENAVN", p => p.m_strAnleggAdrGateNavn, (p, v) => p.m_strAnleggAdrGateNavn = v),
            P.Str("HUSNR", p => p.m_strAnleggAdrHusNr, (p, v) => p.m_strAnleggAdrHusNr = v),
            P.Str("GARDSNR", p => p.m_strAnleggAdrGardsNr, (p, v) => p.m_strAnleggAdrGardsNr = v),
            P.Str("BRUKSNR", p => p.m_strAnleggAdrBruksNr, (p, v) => p.m_strAnleggAdrBruksNr = v),
            P.Str("FESTENR", p => p.m_strAnleggAdrFesteNr, (p, v) => p.m_strAnleggAdrFesteNr = v),
            P.Str("OPPGANG", p => p.m_strAnleggAdrOppgang, (p, v) => p.m_strAnleggAdrOppgang = v),
            P.Str("ETASJE", p => p.m_strAnleggAdrEtasje, (p, v) => p.m_strAnleggAdrEtasje = v),
            P.Str("LEILIGHET", p => p.m_strAnleggAdrLeilighet, (p, v) => p.m_strAnleggAdrLeilighet = v),
            P.Str("SSBNR", p => p.m_strAnleggAdrSsbNr, (p, v) => p.m_strAnleggAdrSsbNr = v),
            P.Str("BRUKSOMRAADE", p => p.m_strMeldingAnvendelse, (p, v) => p.m_strMeldingAnvendelse = v),
            P.Str("MAALERID", p => p.m_strMeldingMalerNummer, (p, v) => p.m_strMeldingMalerNummer = v),
            P.Str("MLR_PLASSERING", p => p.m_strMeldingMalerPlass, (p, v) => p.m_strMeldingMalerPlass = v),
            P.Flt("ENERGIFORB_PR_AAR", p => p.m_rMeldingEnergiforbruk, (p, v) => p.m_rMeldingEnergiforbruk = v),
            P.Flt("EFFEKTBEHOV", p => p.m_rMeldingEffektbehov, (p, v) => p.m_rMeldingEffektbehov = v),
            P.Code("HSIKR_ER_FASE", p => p.m_lMeldingHSerFaser, (p, v) => p.m_lMeldingHSerFaser = v, 0, "-1", null, null, "2", "3", "4"),
            P.Amp("HSIKR_ER_AMP", p => p.m_rMeldingHSerAmp, (p, v) => p.m_rMeldingHSerAmp = v),
            P.Code("HSIKR_ER_S_B", p => p.m_lMeldingHSerType, (p, v) => p.m_lMeldingHSerType = v, 0, ".", null, "S", "B"),
            P.Code("HSIKR_BLIR_FASE", p => p.m_lMeldingHSblirFaser, (p, v) => p.m_lMeldingHSblirFaser = v, 0, "-1", null, null, "2", "3", "4"),
            P.Amp("HSIKR_BLIR_AMP", p => p.m_rMeldingHSblirAmp, (p, v) => p.m_rMeldingHSblirAmp = v),
            P.Code("HSIKR_BLIR_S_B", p => p.m_lMeldingHSblirType, (p, v) => p.m_lMeldingHSblirType = v, 0, ".", null, "S", "B"),
            P.Date("DATO_FORV_TILKN", p => p.m_tAnleggTilknytningDato, (p, v) => p.m_tAnleggTilknytningDato = v),
            P.Date("DATO_ANTATT_FERDIG", p => p.m_tAnleggFerdigDato, (p, v) => p.m_tAnleggFerdigDato = v),
            P.Str("EIER_NAVN", p => p.Owner?.m_strFirmaNavn, (p, v) => Owner(p, v, c => c.m_strFirmaNavn = v)),
            P.Str("EIER_ADRESSE", p => p.Owner?.m_strGateAdresse, (p, v) => Owner(p, v, c => c.m_strGateAdresse = v)),
            P.Str("EIER_POSTNR", p => p.Owner?.m_strPostNummer, (p, v) => Owner(p, v, c => c.m_strPostNummer = v)),
            P.Str("EIER_POSTSTED", p => p.Owner?.m_strPostSted, (p, v) => Owner(p, v, c => c.m_strPostSted = v)),
            P.Str("EIER_TELEFONNR", p => p.Owner?.m_strTelefonNr, (p, v) => Owner(p, v, c => c.m_strTelefonNr = v)),
            P.Str("EIER_MOBILNR", p => p.Owner?.Mobile, (p, v) => Owner(p, v, c => c.Mobile = v)),
            P.Str("EIER_TELEFAKSNR", p => p.Owner?.m_strFaksNr, (p, v) => Owner(p, v, c => c.m_strFaksNr = v)),
            P.Str("EIER_ORGNR", p => p.Owner?.m_strForetaksNummer, (p, v) => Owner(p, v, c => c.m_strForetaksNummer = v)),
            P.Str("KUNDE_NAVN", p => p.Customer?.m_strFirmaNavn, (p, v) => Customer(p, v, c => c.m_strFirmaNavn = v)),
            P.Str("KUNDE_ADRESSE", p => p.Customer?.m_strGateAdresse, (p, v) => Customer(p, v, c => c.m_strGateAdresse = v)),
            P.Str("KUNDE_POSTNR", p => p.Customer?.m_strPostNummer, (p, v) => Customer(p, v, c => c.m_strPostNummer = v)),
            P.Str("KUNDE_POSTSTED", p => p.Customer?.m_strPostSted, (p, v) => Customer(p, v, c => c.m_strPostSted = v)),
            P.Str("KUNDE_TELEFONNR", p => p.Customer?.m_strTelefonNr, (p, v) => Customer(p, v, c => c.m_strTelefonNr = v)),
            P.Str("KUNDE_MOBILNR", p => p.Customer?.Mobile, (p, v) => Customer(p, v, c => c.Mobile = v)),
            P.Str("KUNDE_ORGNR", p => p.Customer?.m_strForetaksNummer, (p, v) => Customer(p, v, c => c.m_strForetaksNummer = v)),
            P.Date("KUNDE_FOEDSELSDATO", p => p.Customer?.Contact?.DateOfBirth,
                (p, v) => { if (v != null) Customer(p, ".", c => Contact(c, ".", per => per.DateOfBirth = v)); }),
            P.Str("TILLEGGSOPPL_PR_ANL", p => p.m_strMeldingKommentarerAnlegg, (p, v) => p.m_strMeldingKommentarerAnlegg = v),
        };

        /// <summary>
        /// Written second inside each MOA_ANLEGG. Read only for fromDNO or when a new notice is
        /// built.
        /// </summary>
        private static readonly List<MoaField<cIsafPart>> AnleggTilbakemeld = new List<MoaField<cIsafPart>>
        {
            P.Str("ANL_MERKNAD", p => p.m_strNettselskapKommentarerAnlegg, (p, v) => p.m_strNettselskapKommentarerAnlegg = v),
            P.Str("ANLEGGSID", p => p.m_strAnleggId, (p, v) => p.m_strAnleggId = v),
        };

        /// <summary>
        /// Read only for finished or for a new notice. The three MLR_BYGGES_OM elements share one
        /// member, and the three STIKKL elements share another. Example: with 2 stored and the file
        /// holding 1_FASE=J, 3_FASE=N and TRAFOMAALING=N, the first flag sets 1, the second sees
        /// 1≠2 and leaves it, and the third leaves it too, giving 1. With all three N and 2 stored,
        /// the 3_FASE flag clears the member to -1.
        /// </summary>
        private static readonly List<MoaField<cIsafPart>> AnleggFerdigmeld = new List<MoaField<cIsafPart>>
        {
            P.Flag("MLR_BYGGES_OM_TIL_1_FASE", p => p.m_lTilknytningMalerByggesOm, (p, v) => p.m_lTilknytningMalerByggesOm = v, 1, -1),
            P.Flag("MLR_BYGGES_OM_TIL_3_FASE", p => p.m_lTilknytningMalerByggesOm, (p, v) => p.m_lTilknytningMalerByggesOm = v, 2, -1),
            P.Flag("MLR_BYGGES_OM_TIL_TRAFOMAALING", p => p.m_lTilknytningMalerByggesOm, (p, v) => p.m_lTilknytningMalerByggesOm = v, 3, -1),
            P.Bool("MLR_MONTERT", p => p.m_bTilknytningMalerMontert, (p, v) => p.m_bTilknytningMalerMontert = v),
            P.Flag("STIKKL_TILKOBLING", p => p.m_lTilknytningStikk, (p, v) => p.m_lTilknytningStikk = v, 1, -1),
            P.Flag("STIKKL_FRAKOBLING", p => p.m_lTilknytningStikk, (p, v) => p.m_lTilknytningStikk = v, 2, -1),
            P.Flag("STIKKL_ENDR_3_FASE", p => p.m_lTilknytningStikk, (p, v) => p.m_lTilknytningStikk = v, 0, -1),
            P.Flt("STROEMTRAFO_ENDR_FRA", p => p.m_rTilknytningStromTransformatorFra, (p, v) => p.m_rTilknytningStromTransformatorFra = v),
            P.Flt("STROEMTRAFO_ENDR_TIL", p => p.m_rTilknytningStromTransformatorTil, (p, v) => p.m_rTilknytningStromTransformatorTil = v),
            P.Str("NETTEIER_SAKSBEH", p => p.m_strTilknytningAvtalt, (p, v) => p.m_strTilknytningAvtalt = v),
            P.Str("ANL_SAMKOBL_MLR_ID", p => p.m_strTilknytningMalerKoblesSammen, (p, v) => p.m_strTilknytningMalerKoblesSammen = v),
            P.Str("MERKNAD_FERDIGMELD", p => p.m_strTilknytningKommentarer, (p, v) => p.m_strTilknytningKommentarer = v),
            P.Str("MLR_PLASSERING_FERDIGMELD", p => p.m_strTilknytningMalerPlassering, (p, v) => p.m_strTilknytningMalerPlassering = v),
            P.Str("MAALER_ID", p => p.m_strTilknytningMalerNummer, (p, v) => p.m_strTilknytningMalerNummer = v),
            P.Bool("MLR_PLOMB_BRUTT", p => p.m_bTilknytningPlomberingBrudt, (p, v) => p.m_bTilknytningPlomberingBrudt = v),
            P.Bool("MLR_DEMONTERT", p => p.m_bTilknytningMalerDemontert, (p, v) => p.m_bTilknytningMalerDemontert = v),
            P.Bool("ANL_SAMKOBL_MLR_KODE", p => p.m_bTilknytningMalerKoblesSammen, (p, v) => p.m_bTilknytningMalerKoblesSammen = v),
            P.Bool("NYTT_MLR_ANLEGG", p => p.m_bTilknytningNyMaler, (p, v) => p.m_bTilknytningNyMaler = v),
            P.Bool("MLR_PROV_KOBLET", p => p.m_bTilknytningMalerProvKoblet, (p, v) => p.m_bTilknytningMalerProvKoblet = v),
            P.Bool("STROEMTRAFO_ENDR", p => p.m_bTilknytningStromTransformator, (p, v) => p.m_bTilknytningStromTransformator = v),
            P.Date("DATO_OENSKES_UTFOERT", p => p.m_tAnleggTilknyttetDato, (p, v) => p.m_tAnleggTilknyttetDato = v),
            P.Str("VERSJON_FERDIGMELD", p => p.m_strMeldingVersjonFerdig, (p, v) => p.m_strMeldingVersjonFerdig = v),
            P.Date("DATO_UNDERSKR_FERDIGMELD", p => p.m_tTilknytningSendtDato, (p, v) => p.m_tTilknytningSendtDato = v),
            P.Str("UNDERSKR_ELENTR_FERDIGMELD", p => p.m_strTilknytningSendtSign, (p, v) => p.m_strTilknytningSendtSign = v),
        };

        /// <summary>
        /// Read only for fromDNO or a new notice. For FORDELINGSYST, value 3 writes "TN" from index
        /// 3, and UNDERSYST writes "S". On reading, "TN" gives IndexOf 2, and UNDERSYST "S" (index
        /// 1) then raises 2 to 3. Value 2 writes "C-S", which reads as index 0 and leaves 2. The
        /// UNDERSYST setter only inspects the value FORDELINGSYST has just set, so it must stay
        /// after it in this list. For STATUS_SOEKNAD, states whose int is 0 to 3 write G, A, T, I,
        /// and any other state writes ".".
        /// </summary>
        private static readonly List<MoaField<cIsafLong>> Tilbakemeld = new List<MoaField<cIsafLong>>
        {
            L.Date("DATO_MOTTATT", i => i.m_tMeldingMottattDato, (i, v) => i.m_tMeldingMottattDato = v),
            L.Code("NS_STIKKL_FASE", i => i.m_lNettselskapStikkFaser, (i, v) => i.m_lNettselskapStikkFaser = v, -1, "-1", "2", "3", "4"),
            L.Code("NS_STIKKL_TYPE", i => i.m_lNettselskapStikkMaterial, (i, v) => i.m_lNettselskapStikkMaterial = v, -1, ".", "CU", "AL"),
            L.Code("NS_STIKKL_J_L", i => i.m_lNettselskapStikkTypeStikk, (i, v) => i.m_lNettselskapStikkTypeStikk = v, -1, ".", "J", "L", "S"),
            L.Code("NS_STIKKL_STATUS", i => i.m_lNettselskapStikkLegging, (i, v) => i.m_lNettselskapStikkLegging = v, -1, ".", "1", "2"),
            L.Code("SPENNING", i => i.m_lNettselskapSpenning, (i, v) => i.m_lNettselskapSpenning = v, -1, ".", "230", "400"),
            L.Code("OVERSP_VERN_INNT_KODE", i => i.m_lNettselskapAq, (i, v) => i.m_lNettselskapAq = v, -1, ".", "AQ1", "AQ2"),
            L.Bool("TRAFO_LEVERINGSSTASJON", i => i.m_bNettselskapTrafoForsyning, (i, v) => i.m_bNettselskapTrafoForsyning = v),
            L.Code("STATUS_SOEKNAD", i => (int)i.m_lNettselskapMeldingInnvilget, (i, v) => i.m_lNettselskapMeldingInnvilget = (eAcceptState)v,
                (int)eAcceptState.undefined, ".", "G", "A", "T", "I"),
            // TN-C-S and TN-S are both TN in FORDELINGSYST; UNDERSYST tells them apart.
            L.Code("FORDELINGSYST", i => i.m_lNettselskapNettsystem, (i, v) => i.m_lNettselskapNettsystem = v, -1, ".", "IT", "TT", "TN", "TN", "DC"),
            L.Code("UNDERSYST", i => i.m_lNettselskapNettsystem == 2 ? 0 : i.m_lNettselskapNettsystem == 3 ? 1 : -1,
                (i, v) => { if (v == 1 && i.m_lNettselskapNettsystem == 2) i.m_lNettselskapNettsystem = 3; }, -1, ".", "C-S", "S"),
            L.Code("KORTSL_VERN_PL", i => i.m_lNettselskapKVPlassering, (i, v) => i.m_lNettselskapKVPlassering = v, -1, ".", "N", "I"),
            L.Code("KORTSL_VERDIER_KODE", i => i.m_lNettselskapKortslutning, (i, v) => i.m_lNettselskapKortslutning = v, -1, ".", "S", "B"),
            L.Code("STIKKL_TILKOBL_KODE", i => i.m_lNettselskapStikkTilkobling, (i, v) => i.m_lNettselskapStikkTilkobling = v, -1, ".", "SK", "ST", "NS"),
            L.Code("JORD_TILKOBL_INS", i => i.m_lNettselskapJordelektrodeTilkobles, (i, v) => i.m_lNettselskapJordelektrodeTilkobles = v, -1, ".", "J", "N"),
            L.Str("NS_STIKKL_KABEL_TYPE", i => i.m_strNettselskapStikkType, (i, v) => i.m_strNettselskapStikkType = v),
            L.Int("NS_STIKKL_ANT_KABL", i => i.m_lNettselskapStikkParallelleKabler, (i, v) => i.m_lNettselskapStikkParallelleKabler = v),
            L.Int("KORTSL_VERN_FASE", i => i.m_lNettselskapKVfaser, (i, v) => i.m_lNettselskapKVfaser = v),
            L.Flt("KORTSL_VERN_AMP", i => i.m_rNettselskapKVIn, (i, v) => i.m_rNettselskapKVIn = v),
            L.Flt("NS_STIKKL_TVSN", i => i.m_rNettselskapStikkAreal, (i, v) => i.m_rNettselskapStikkAreal = v),
            L.Flt("I_JORD_IT", i => i.m_rNettselskapJordslutning, (i, v) => i.m_rNettselskapJordslutning = v),
            L.Str("STIKKL_TILKOBL_NR", i => i.m_strNettselskapStikkTilkoblingNummer, (i, v) => i.m_strNettselskapStikkTilkoblingNummer = v),
            L.Str("MERKNAD", i => i.m_strNettselskapKommentarer, (i, v) => i.m_strNettselskapKommentarer = v),
            L.Flt("IK3_MAX", i => i.m_rNettselskapIk3Max, (i, v) => i.m_rNettselskapIk3Max = v),
            L.Flt("COS_FI_IK3_MAX", i => i.m_rNettselskapCosfiIk3Max, (i, v) => i.m_rNettselskapCosfiIk3Max = v),
            L.Flt("IK2_MIN", i => i.m_rNettselskapIk2Min, (i, v) => i.m_rNettselskapIk2Min = v),
            L.Flt("COS_FI_IK2_MIN", i => i.m_rNettselskapCosfiIk2Min, (i, v) => i.m_rNettselskapCosfiIk2Min = v),
            L.Flt("IK1_MAX", i => i.m_rNettselskapIk1Max, (i, v) => i.m_rNettselskapIk1Max = v),
            L.Flt("COS_FI_IK1_MAX", i => i.m_rNettselskapCosfiIk1Max, (i, v) => i.m_rNettselskapCosfiIk1Max = v),
            L.Flt("IK1_MIN", i => i.m_rNettselskapIk1Min, (i, v) => i.m_rNettselskapIk1Min = v),
            L.Flt("COS_FI_IK1_MIN", i => i.m_rNettselskapCosfiIk1Min, (i, v) => i.m_rNettselskapCosfiIk1Min = v),
            L.Flt("IJ1_MAX", i => i.m_rNettselskapIj1Max, (i, v) => i.m_rNettselskapIj1Max = v),
            L.Flt("COS_FI_IJ1_MAX", i => i.m_rNettselskapCosfiIj1Max, (i, v) => i.m_rNettselskapCosfiIj1Max = v),
            L.Flt("IJ1_MIN", i => i.m_rNettselskapIj1Min, (i, v) => i.m_rNettselskapIj1Min = v),
            L.Flt("COS_FI_IJ1_MIN", i => i.m_rNettselskapCosfiIj1Min, (i, v) => i.m_rNettselskapCosfiIj1Min = v),
            L.Flt("R_JORD_TT", i => i.m_rNettselskapRjordTT, (i, v) => i.m_rNettselskapRjordTT = v),
            L.Date("DATO_UNDERSKR_NETTEIER", i => i.m_tNettselskapSendtDato, (i, v) => i.m_tNettselskapSendtDato = v),
            L.Str("UNDERSKR_NETTEIER", i => i.m_strNettselskapSendtSign, (i, v) => i.m_strNettselskapSendtSign = v),
            L.Str("VERSJON_TILBAKEMELD", i => i.m_strNettselskapVersjonTilbakemeld, (i, v) => i.m_strNettselskapVersjonTilbakemeld = v),
        };

        /// <summary>
        /// Returns the installer or utility party, first creating and storing an empty cCompany
        /// when it is absent. Unlike Contact, Owner and Customer, it creates the party even when
        /// the value is empty.
        /// </summary>
        private static cCompany Company(cIsafLong isaf, bool installer)
        {
            if (installer)
                return isaf.Installer ?? (isaf.Installer = new cCompany());
            return isaf.Utility ?? (isaf.Utility = new cCompany());
        }

        /// <summary>
        /// A contact, owner or customer that the notice lacks is made only for a value that is not
        /// empty, so an empty party stays null.
        /// </summary>
        private static void Contact(cCompany company, string value, Action<cPerson> set)
        {
            // Once the person exists, an empty value is still passed to set. Reading "." therefore
            // clears a stored member instead of leaving it. Example: with no contact and value "",
            // nothing happens; with no contact and a non-empty value, a cPerson is created and
            // set.
            if (company.Contact == null && value == "")
                return;
            set(company.Contact ?? (company.Contact = new cPerson()));
        }

        private static void Owner(cIsafPart part, string value, Action<cCompany> set)
        {
            // Same rule as Contact, applied to the part's owner.
            if (part.Owner == null && value == "")
                return;
            set(part.Owner ?? (part.Owner = new cCompany()));
        }

        private static void Customer(cIsafPart part, string value, Action<cCompany> set)
        {
            // Same rule as Contact, applied to the part's customer. The birth-date setter relies
            // on it by passing ".".
            if (part.Customer == null && value == "")
                return;
            set(part.Customer ?? (part.Customer = new cCompany()));
        }
        #endregion

        #region writing
        /// <summary>
        /// Writes the whole notice. A notice sent to the utility again, after an earlier version
        /// (m_strMeldingVersjonSoknadOld is set when the version is raised), is written as reToDNO.
        /// </summary>
        public void WriteMiaFile(string fileName, cIsafLong isaf, eState state)
        {
            // Only toDNO is raised to reToDNO. Every other state is written as given.
            if (state == eState.toDNO && !string.IsNullOrEmpty(isaf.m_strMeldingVersjonSoknadOld))
                state = eState.reToDNO;

            // UTF8Encoding(false) writes no byte-order mark. Indenting adds whitespace only
            // between elements, so element text reads back unchanged.
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            // XmlWriter.Create creates or overwrites fileName. Disposing the writer flushes it and
            // closes the file.
            using (XmlWriter wr = XmlWriter.Create(fileName, settings))
            {
                wr.WriteStartDocument();
                wr.WriteStartElement("ALMOADTD");
                wr.WriteStartElement("MOA_XML_FIL");
                // A fixed format version string that this class never reads back.
                wr.WriteElementString("MOA_XML_VERSJON", "1.1.0");
                wr.WriteStartElement("MOA_KOMMUNIKASJON");
                WriteFields(wr, Kommunikasjon, isaf);
                // Local write time. It belongs to no field table, so reading never restores it.
                wr.WriteElementString("DATO_SENDT", DateTime.Now.ToString("dd.MM.yyyy"));
                wr.WriteEndElement();

                wr.WriteStartElement("MOA_XML_MELDING");
                // The enum member name that the stream constructor parses back.
                wr.WriteElementString("STATUS_MELDING", state.ToString());
                // Null or empty text is written as ".". It is read back into m_strStatusMelding
                // only in the application branch of GetMiaIsaf.
                wr.WriteElementString("STATUS_MELDING_EKST", MoaMap<cIsafLong>.Dot(isaf.m_strStatusMelding));
                wr.WriteStartElement("MOA_SOKNAD");
                WriteFields(wr, Soknad, isaf);
                wr.WriteEndElement();
                wr.WriteStartElement("MOA_INSTALLASJON");
                WriteFields(wr, Installasjon, isaf);
                // The loop is bounded by m_lMeldingAntallAnlegg rather than parts.Count. parts
                // must hold at least that many entries or the index throws, and entries beyond it
                // are not written. A count of zero or less writes no MOA_ANLEGG.
                for (int i = 0; i < isaf.m_lMeldingAntallAnlegg; i++)
                {
                    wr.WriteStartElement("MOA_ANLEGG");
                    // All three part tables are written whatever the state. Every file therefore
                    // carries the whole notice, and the reader chooses which sections to take by
                    // State.
                    WriteFields(wr, AnleggSoknad, isaf.parts[i]);
                    WriteFields(wr, AnleggTilbakemeld, isaf.parts[i]);
                    WriteFields(wr, AnleggFerdigmeld, isaf.parts[i]);
                    wr.WriteEndElement();
                }
                wr.WriteEndElement(); // MOA_INSTALLASJON
                wr.WriteStartElement("MOA_TILBAKEMELD_FRA_NS");
                // The reply section is written even for toDNO, with whatever the notice holds.
                // Defaults come out as ".", "N", "0" or "-1" according to the field kind.
                WriteFields(wr, Tilbakemeld, isaf);
                wr.WriteEndElement();
                wr.WriteEndElement(); // MOA_XML_MELDING
                wr.WriteEndElement(); // MOA_XML_FIL
                wr.WriteEndElement(); // ALMOADTD
            }
        }

        private static void WriteFields<T>(XmlWriter wr, List<MoaField<T>> fields, T obj)
        {
            // Elements appear in list order. XmlWriter escapes markup characters in the text. Str,
            // Bool, Code and Date getters never return null.
            foreach (MoaField<T> field in fields)
                wr.WriteElementString(field.Name, field.Get(obj));
        }
        #endregion

        #region reading
        /// <summary>
        /// The notice the file holds. With no stored notice, every part of the file is read into a
        /// new, unsaved notice. Otherwise the stored notice takes what the sender of this State
        /// owns: the application from the installer (toDNO, reToDNO), the reply from the utility
        /// (fromDNO), the finished-work reports of the parts from the installer (finished).
        /// </summary>
        public cIsafLong GetMiaIsaf(cIsafLong oldIsaf)
        {
            XElement soknad = _melding.Element("MOA_SOKNAD");
            XElement inst = _melding.Element("MOA_INSTALLASJON");
            XElement reply = _melding.Element("MOA_TILBAKEMELD_FRA_NS");
            // A missing MOA_INSTALLASJON makes inst null, and this call throws
            // NullReferenceException.
            List<XElement> anlegg = inst.Elements("MOA_ANLEGG").ToList();

            // A stored notice is changed in place and returned as the same object, so the caller's
            // instance is updated directly.
            cIsafLong isaf = oldIsaf;
            bool all = isaf == null;
            if (all)
            {
                // A new notice is marked as electronic, and its accept state starts as undefined,
                // which STATUS_SOEKNAD may replace later in the reply block.
                isaf = new cIsafLong { m_lElektroniskMelding = 1, m_lNettselskapMeldingInnvilget = eAcceptState.undefined };
                isaf.Installer = new cCompany();
                isaf.Utility = new cCompany();
            }
            if (isaf.parts == null)
                isaf.parts = new List<cIsafPart>();
            // parts grows to the number of MOA_ANLEGG elements but never shrinks, so stored parts
            // beyond that count are left untouched. Part i of the file always maps to parts[i].
            while (isaf.parts.Count < anlegg.Count)
                isaf.parts.Add(new cIsafPart());

            // For a new notice the accept state is still undefined when the InfoNeeded check
            // inside this block runs, so that step only acts on a stored notice. A stored notice
            // in reToDNO skips the reply block, so the raised state is not overwritten.
            if (all || State == eState.toDNO || State == eState.reToDNO)
            {
                // MOA_KOMMUNIKASJON is a sibling of MOA_XML_MELDING, so it is reached through
                // Parent.
                ReadFields(_melding.Parent.Element("MOA_KOMMUNIKASJON"), Kommunikasjon, isaf);
                isaf.m_strStatusMelding = MoaValue(_melding.Element("STATUS_MELDING_EKST"));
                ReadFields(soknad, Soknad, isaf);
                ReadFields(inst, Installasjon, isaf);
                for (int i = 0; i < anlegg.Count; i++)
                    ReadFields(anlegg[i], AnleggSoknad, isaf.parts[i]);
                // A new version answers the utility's request for more information.
                if (State == eState.reToDNO && isaf.m_lNettselskapMeldingInnvilget == eAcceptState.InfoNeeded)
                    isaf.m_lNettselskapMeldingInnvilget = eAcceptState.infoSendt;
            }
            // For a new notice this block runs after the application block. STATUS_SOEKNAD from
            // the file therefore decides the accept state.
            if (all || State == eState.fromDNO)
            {
                ReadFields(reply, Tilbakemeld, isaf);
                for (int i = 0; i < anlegg.Count; i++)
                    ReadFields(anlegg[i], AnleggTilbakemeld, isaf.parts[i]);
            }
            if (all || State == eState.finished)
            {
                for (int i = 0; i < anlegg.Count; i++)
                    ReadFields(anlegg[i], AnleggFerdigmeld, isaf.parts[i]);
            }
            // Called on every path, whichever blocks ran.
            isaf.SetDirty();
            return isaf;
        }

        /// <summary>
        /// True when the file reports a part finished (it has a signing date) in a version the
        /// stored notice does not have yet.
        /// </summary>
        public bool HasNewFinalMiaParts(cIsafLong oldIsaf)
        {
            // oldIsaf must not be null, because its parts are read below.
            List<XElement> anlegg = _melding.Element("MOA_INSTALLASJON").Elements("MOA_ANLEGG").ToList();
            for (int i = 0; i < anlegg.Count; i++)
            {
                // Parts without a signing date, whether the element is missing or holds ".", are
                // never counted as new.
                if (MoaValue(anlegg[i].Element("DATO_UNDERSKR_FERDIGMELD")) == "")
                    continue;
                string version = MoaValue(anlegg[i].Element("VERSJON_FERDIGMELD"));
                // Parts are matched by position, and a stored null version counts as "". Example:
                // file part 0 signed with version "2" and stored version "1" gives true. A file
                // part with no stored counterpart also gives true.
                if (oldIsaf.parts == null || i >= oldIsaf.parts.Count || (oldIsaf.parts[i].m_strMeldingVersjonFerdig ?? "") != version)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A missing element leaves the member unchanged, so a file lacking an element keeps the
        /// stored value. A present "." passes "", which sets empty text, false, 0, null or unset
        /// according to the field kind.
        /// </summary>
        private static void ReadFields<T>(XElement parent, List<MoaField<T>> fields, T obj)
        {
            foreach (MoaField<T> field in fields)
            {
                // Element returns the first child of that name only, so duplicates after it are
                // ignored.
                XElement el = parent.Element(field.Name);
                if (el != null)
                    field.Set(obj, MoaValue(el));
            }
        }

        /// <summary>"." stands for an empty value, as in the printed form.</summary>
        private static string MoaValue(XElement el)
        {
            // Every reader goes through here, so setters never receive null or ".".
            if (el == null || el.Value == ".")
                return "";
            return el.Value;
        }
        #endregion
    }

    /// <summary>
    /// Name is the element name. Get formats the member as element text, and Set receives text that
    /// has already passed through MoaValue.
    /// </summary>
    internal class MoaField<T>
    {
        public string Name;
        public Func<T, string> Get;
        public Action<T, string> Set;
    }

    /// <summary>
    /// The value kinds of the notice file: text ("." when empty), J/N, invariant numbers, dates
    /// dd.MM.yyyy, currents where 0 reads "-1", and codes (the code at the value's index).
    /// </summary>
    internal static class MoaMap<T>
    {
        /// <summary>
        /// Every number and date is formatted and parsed with this culture, so "." is always the
        /// decimal separator whatever the machine's culture.
        /// </summary>
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// Null and "" both become ".". Str uses it, and so does STATUS_MELDING_EKST.
        /// </summary>
        public static string Dot(string text)
        {
            return string.IsNullOrEmpty(text) ? "." : text;
        }

        private static float ToFloat(string v)
        {
            float f;
            // Any parse failure, including "", gives 0. NumberStyles.Float accepts a sign, a
            // decimal point, an exponent and surrounding whitespace, but no thousands separator.
            return float.TryParse(v, NumberStyles.Float, Inv, out f) ? f : 0;
        }

        public static MoaField<T> Str(string name, Func<T, string> get, Action<T, string> set)
        {
            // A null or empty member writes ".", which reads back as "", never as null.
            return new MoaField<T> { Name = name, Get = x => Dot(get(x)), Set = set };
        }

        public static MoaField<T> Mail(string name, Func<T, string> get, Action<T, string> set)
        {
            // The prefix is always added, so an empty address writes "mailto:", which reads back
            // as "". Substring(7) removes exactly the seven prefix characters, and text without
            // the prefix is kept whole.
            return new MoaField<T> { Name = name, Get = x => "mailto:" + get(x), Set = (x, v) => set(x, v.StartsWith("mailto:") ? v.Substring(7) : v) };
        }

        public static MoaField<T> Bool(string name, Func<T, bool> get, Action<T, bool> set)
        {
            // Only "J" reads as true. "N", "." and any other text read as false.
            return new MoaField<T> { Name = name, Get = x => get(x) ? "J" : "N", Set = (x, v) => set(x, v == "J") };
        }

        public static MoaField<T> Int(string name, Func<T, int> get, Action<T, int> set)
        {
            int n;
            // Parse failure, including "", gives 0, and negative numbers round-trip.
            return new MoaField<T> { Name = name, Get = x => get(x).ToString(Inv), Set = (x, v) => set(x, int.TryParse(v, NumberStyles.Integer, Inv, out n) ? n : 0) };
        }

        public static MoaField<T> Flt(string name, Func<T, float> get, Action<T, float> set)
        {
            // The "R" format writes the shortest text that parses back to the same float, so Flt
            // values round-trip exactly.
            return new MoaField<T> { Name = name, Get = x => get(x).ToString("R", Inv), Set = (x, v) => set(x, ToFloat(v)) };
        }

        public static MoaField<T> Amp(string name, Func<T, float> get, Action<T, float> set)
        {
            // 0 writes "-1" and "-1" reads back as 0. An actual -1 also writes "-1" and therefore
            // reads back as 0. Example: 16 writes "16", and "." reads back as 0 through
            // ToFloat("").
            return new MoaField<T> { Name = name, Get = x => get(x) == 0 ? "-1" : get(x).ToString("R", Inv), Set = (x, v) => set(x, v == "-1" ? 0 : ToFloat(v)) };
        }

        public static MoaField<T> Date(string name, Func<T, DateTime?> get, Action<T, DateTime?> set)
        {
            DateTime d;
            return new MoaField<T>
            {
                Name = name,
                Get = x => !get(x).HasValue || get(x) <= DateTime.MinValue ? "." : get(x).Value.ToString("dd.MM.yyyy", Inv),
                Set = (x, v) => set(x, DateTime.TryParseExact(v, "dd.MM.yyyy", Inv, DateTimeStyles.None, out d) ? d : (DateTime?)null)
            };
        }

        /// <summary>
        /// codes[k] is the code of value k (null where k has none); any other value is written as
        /// unsetCode, and an unknown code reads as unset.
        /// </summary>
        public static MoaField<T> Code(string name, Func<T, int> get, Action<T, int> set, int unset, string unsetCode, params string[] codes)
        {
            // Example with OVERB_VERN_ER_S_B (codes null, "S", "B", unset 0, unsetCode "."): 1
            // writes "S", 2 writes "B", and 0 or 5 write ".". Reading "B" gives 2, while "."
            // matches nothing and gives 0. A code that appears twice reads as its first index.
            return new MoaField<T>
            {
                Name = name,
                Get = x => get(x) >= 0 && get(x) < codes.Length && codes[get(x)] != null ? codes[get(x)] : unsetCode,
                Set = (x, v) => set(x, Array.IndexOf(codes, v) >= 0 ? Array.IndexOf(codes, v) : unset)
            };
        }

        /// <summary>One J/N element of a value that several elements share: J when it is value.</summary>
        public static MoaField<T> Flag(string name, Func<T, int> get, Action<T, int> set, int value, int unset)
        {
            // Writing gives J only when the shared member equals this flag's value. Reading J sets
            // that value. N clears the member to unset only when it still holds this flag's value,
            // so an N for another flag cannot undo an earlier J.
            return new MoaField<T>
            {
                Name = name,
                Get = x => get(x) == value ? "J" : "N",
                Set = (x, v) => { if (v == "J") set(x, value); else if (get(x) == value) set(x, unset); }
            };
        }
    }
}
