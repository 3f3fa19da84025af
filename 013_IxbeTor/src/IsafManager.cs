using System;
using System.Collections.Generic;

namespace IxbeTor {
	/// <summary>
	/// Class that manages whole lifespan of an ISAF (long and part(s)).
	/// </summary>
	public class cIsafLong {
		/// <summary>
		/// The flag is changed only through SetDirty. Nothing in this class sets it when a property
		/// changes, so callers must mark the notice dirty themselves after editing it.
		/// </summary>
		private bool _dirty;

		/// <summary>
		/// The State getter reads this list by index, so its order must match the installations
		/// counted in m_lMeldingAntallAnlegg. It may be null, and the State getter allows for that.
		/// </summary>
		public List<cIsafPart> parts;
		/// <summary>
		/// This is an index into parts. Nothing in this class checks it against the length of the
		/// list.
		/// </summary>
		public int CurPart;
		/// <summary>
		/// The installer company of the notice. It may stay null, since nothing here assigns it.
		/// </summary>
		public cCompany Installer;
		/// <summary>
		/// The grid company the notice is addressed to. It may stay null, since nothing here
		/// assigns it.
		/// </summary>
		public cCompany Utility;

		/// <summary>
		/// This property determines state of processing of this ISAF.
		/// </summary>
		public eIsafState State {
			// The checks run from the most final state to the earliest, and the first match wins.
			// A notice that has both a send date and a receive date therefore reports the later
			// step. Reordering the checks changes the reported state for notices that have passed
			// through several steps.
			get {								// determine state by dates
				// A zero here means the notice is not sent electronically. Such a notice is always
				// reported as manual, whatever dates or flags it holds, so no date-based state is
				// ever derived for it.
				if (m_lElektroniskMelding == 0) {
					return eIsafState.manual;
				}
				// A finished notice stays finished even when the grid company's send date or a
				// part's connection date is also set. This flag is checked before any date.
				if (m_bMeldingFerdigMeldt) {
					return eIsafState.finished;
				}
				// A date counts as set only when it is not null and is later than
				// DateTime.MinValue. A stored MinValue is treated the same as null, so both forms
				// of an empty date lead to the same state. The cast is reached only after the null
				// test has passed.
				if ((m_tNettselskapSendtDato != null) && ((DateTime)m_tNettselskapSendtDato > DateTime.MinValue)) {
					// When the grid company has answered and the accept state is infoSendt, that
					// takes priority over any part-level connection dates. The notice then reports
					// reSentToDno instead of finishedParts or sentByDno.
					if (m_lNettselskapMeldingInnvilget == eAcceptState.infoSendt) {
						return eIsafState.reSentToDno;
					}
					// check for next state - parts sent from dno
					if ((this.parts != null) && (this.parts.Count > 0)) {
						// The loop bound is the installation count stored on the notice, capped
						// at parts.Count. Entries past m_lMeldingAntallAnlegg are not examined,
						// and a missing entry is treated as having no date. If the count is
						// zero or negative, no part is examined and the state falls through to
						// sentByDno.
						for (int i = 0; i < m_lMeldingAntallAnlegg && i < this.parts.Count; i++) {
							// One part with a real connection-sent date is enough to report
							// finishedParts. The remaining parts are not checked once a match is
							// found.
							if ((this.parts[i].m_tTilknytningSendtDato != null)
								&& ((DateTime)this.parts[i].m_tTilknytningSendtDato > DateTime.MinValue)) {
								return eIsafState.finishedParts;
							}
						}
					}
					// This is reached when the grid company has sent its answer, the accept state
					// is not infoSendt, and no examined part has a connection-sent date. That
					// includes the case of a null or empty parts list.
					return eIsafState.sentByDno;
				}
				// The receive date is consulted only when the grid company's send date is unset. A
				// set send date always outranks a receive date.
				if ((m_tMeldingMottattDato != null) && ((DateTime)m_tMeldingMottattDato > DateTime.MinValue)) {
					return eIsafState.recByDno;
				}
				// The contractor's send date is the last date checked. A notice with a receive
				// date but no send date is still reported as recByDno.
				if ((m_tMeldingSendtDato != null) && ((DateTime)m_tMeldingSendtDato > DateTime.MinValue)) {
					return eIsafState.sent;
				}
				// This is returned when the notice is electronic, not finished, and none of the
				// three header dates holds a value later than MinValue.
				return eIsafState.notSendt;
			}
		}

		/// <summary>
		/// Called with no argument, this marks the notice dirty. Passing false clears the flag, for
		/// example after the notice has been saved.
		/// </summary>
		public void SetDirty(bool what = true) {
			_dirty = what;
		}

		/// <summary>
		/// This reports only what the last SetDirty call stored. A new instance reports false until
		/// SetDirty is called.
		/// </summary>
		public bool IsDirty() {
			return _dirty;
		}

		/// <summary>
		/// Gets or sets MeldingFid (Long ISAF FID)..
		/// </summary>
		public int m_lFid { get; set; }

		/// <summary>
		/// OmrÃ…Â¡degruppe (M)
		/// </summary>
		/// <value>Required. Nine characters. Object ID.</value>
		public string m_strMeldingInternId { get; set; }

		/// <summary>
		/// Bekrefter at denne melding er sendt elektronisk: (M)
		/// </summary>
		/// <value><c>true</c> if send electronically; otherwise, <c>false</c>.</value>
		public int m_lElektroniskMelding{ get; set; }

		/// <summary>
		/// Gets or sets datetime of last change.
		/// </summary>
		public DateTime m_tModifiedDate { get; set; }

		/// <summary>
		/// Meldingslisens (M)
		/// </summary>
		/// <value>Required, five characters.</value>
		public string m_strMeldingLisens { get; set; }

		/// <summary>
		/// Henvising til ISAF. Navn pÃ¥ anlegg/installasjon. (M)
		/// </summary>
		/// <value>If FALSE Required, fifty characters.</value>
		public string m_strInstallasjonNavn { get; set; }

		/// <summary>
		/// FirmaAnleggNr (O).
		/// </summary>
		public string m_strAnleggNummer { get; set; }

		/// <summary>
		/// Referansenr.
		/// </summary>
		public string m_strReferanseNummer { get; set; }

		/// <summary>
		/// Nettstasjon
		/// </summary>
		public string m_strNettstasjon { get; set; }
		/// <summary>
		/// Gets or sets MalerNr.
		/// </summary>
		/// <value>The m_str maler nummer.</value>
		public string m_strMalerNummer { get; set; }

		/// <summary>
		/// Elentreprenorens organisasjonsnummer.
		/// </summary>
		public int m_lEntreprenor { get; set; }
		/// <summary>
		/// Informasjon om kontaktperson ved elentreprenÃ¸ren. 
		/// </summary>
		public int m_lEntreprenorPerson { get; set; }
		/// <summary>
		/// Epost for kontaktperson 
		/// </summary>
		public string m_strElentreprenorEpostMoi { get; set; }

		/// <summary>
		/// Elnettselskapets organisasjonsnummer.
		/// </summary>
		public int m_lNettselskap { get; set; }
		/// <summary>
		/// Informasjon om kontaktperson ved elnettselskapet: 
		/// </summary>
		public int m_lNettselskapPerson { get; set; }
		/// <summary>
		/// Epost for kontaktperson
		/// </summary>
		public string m_strNettselskapEpostMoi { get; set; }

		/// <summary>
		/// ISAF i tilstand
		/// </summary>
		public string m_strStatusMelding { get; set; }

		/// <summary>
		/// ID til elektroforetaket som sender isaf. (M)
		/// </summary>
		/// <value>Nine characters, Object ID.</value>
		public string m_strIdElentr { get; set; }

		/// <summary>
		/// ID til netteieren som ISAFen sendes til. (M)
		/// </summary>
		/// <value>Required if ElektroniskMelding == TRUE, nine characters.</value>
		public string m_strOmraadeId { get; set; }

		/// <summary>
		/// Melding for nettselskap
		/// </summary>
		public bool m_bMeldingNettselskap { get; set; }
		/// <summary>
		/// Melding for DLE
		/// </summary>
		public bool m_bMeldingDle { get; set; }
		/// <summary>
		/// Melding for endring i vernverk
		/// </summary>
		public bool m_bMeldingEndringVern { get; set; }
		/// <summary>
		/// Melding for endring i brukskurs
		/// </summary>
		public bool m_bMeldingEndringBruk { get; set; }
		/// <summary>
		/// Melding for midlertidig anlegg
		/// </summary>
		public bool m_bMeldingMidlertidig { get; set; }
		/// <summary>
		/// Melding for nytt anlegg
		/// </summary>
		public bool m_bMeldingNyAnlegg { get; set; }
		/// <summary>
		/// Melding for ny installasjon
		/// </summary>
		public bool m_bMeldingNyInstallasjon { get; set; }

		/// <summary>
		/// Melding for arbeider inkl. elanlegg
		/// </summary>
		public bool m_bMeldingArbeid { get; set; }
		/// <summary>
		/// Stikk type stikk
		/// </summary>
		public int m_lMeldingStikkTypeStikk { get; set; }
		/// <summary>
		/// Fritekst som brukes til Ã¥ beskrive type stikk som planlegges for anlegget 
		/// </summary>
		public string m_strMeldingStikkType { get; set; }
		/// <summary>
		/// Stikk parallelle kabler
		/// </summary>
		public int m_lMeldingStikkParallelleKabler { get; set; }
		/// <summary>
		/// Stikk antall faser
		/// </summary>
		public int m_lMeldingStikkFaser { get; set; }
		/// <summary>
		/// Leveringsstikk areal mmÃ‚Â²
		/// </summary>
		public float m_rMeldingStikkAreal { get; set; }
		/// <summary>
		/// Stikk material
		/// </summary>
		public int m_lMeldingStikkMaterial { get; set; }
		/// <summary>
		/// Stikk legging
		/// </summary>
		public int m_lMeldingStikkLegging { get; set; }
		/// <summary>
		/// Stikk antall meter til hus 
		/// </summary>
		public float m_rMeldingStikkMeterHus { get; set; }
		/// <summary>
		/// Overforingsovn type
		/// </summary>
		public int m_lMeldingOVerType { get; set; }
		/// <summary>
		/// Overforingsovn antall faser
		/// </summary>
		public int m_lMeldingOVerFaser { get; set; }
		/// <summary>
		/// Overforingsovn norminell strom ved 230V AmpÃƒÂ¨re
		/// </summary>
		public float m_rMeldingOVerAmp { get; set; }
		/// <summary>
		/// Overforingsovn blir etter type
		/// </summary>
		public int m_lMeldingOVblirType { get; set; }
		/// <summary>
		/// Overforingsovn blir etter antall faser
		/// </summary>
		public int m_lMeldingOVblirFaser { get; set; }
		/// <summary>
		/// Overforingsovn blir etter norminell strom ved 230V Ampre
		/// </summary>
		public float m_rMeldingOVblirAmp { get; set; }
		/// <summary>
		/// Antall anlegg som er omfattet av meldingen 
		/// </summary>
		public int m_lMeldingAntallAnlegg { get; set; }
		/// <summary>
		/// Utstyr 
		/// </summary>
		public bool m_bMeldingUtstyr { get; set; }
		/// <summary>
		/// Kommentar fra elentreprenoren 
		/// </summary>
		public string m_strMeldingKommentarer { get; set; }
		/// <summary>
		/// Arbeidet omfattes av delt entreprise og det er inngått avtale om dette jfr. forskrift om utfÃƒÂ¸relse pÃƒÂ¥ elnettanlegg og internkontroll paragraf 8 nr 3 
		/// </summary>
		public bool m_bDeltEntreprise { get; set; }
		/// <summary>
		/// Oppdragsgiver og entreprenÃƒÂ¸r avtaler at strykksikringen forsegles straks eller tas ut 1-3 hverdager fÃƒÂ¸r arbeidet starter og legges tilbake pÃƒÂ¥ plass i sikringsholderen straks eller inneni kundens mÃƒÂ¥ler/sikringsskap 1-3 dager etter at arbeidet er 
		/// </summary>
		public string m_strDeltEntreprise { get; set; }
		/// <summary>
		/// Spesielle forhold som mÃƒÂ¥ tas hensyn til 
		/// </summary>
		public bool m_bSpesielleForhold { get; set; }
		/// <summary>
		/// Beskrivelse av spesielle forhold som ma tas hensyn til ved utfÃƒÂ¸relse av oppdraget. 
		/// </summary>
		public string m_strSpesielleForhold { get; set; }
		/// <summary>
		/// Datoen nÃƒÂ¥r ISAF sendes til nettselskapet.
		/// </summary>
		public DateTime? m_tMeldingSendtDato { get; set; }
		/// <summary>
		/// VersjonsnummerMUA
		/// </summary>
		public string m_strMeldingVersjonSoknad { get; set; }
		/// <summary>
		/// VersjonsnummerMU sendt minus 1 (slik at tilbakemelding ikke skal godtas)
		/// </summary>
		public string m_strMeldingVersjonSoknadOld { get; set; }
		/// <summary>
		/// Gets or sets the m_strMeldingSendtSign.
		/// </summary>
		/// <value>The m_strMeldingSendtSign.</value>
		public string m_strMeldingSendtSign { get; set; }

		/// <summary>
		/// Datoen melding mottas av nettselskapet.
		/// </summary>
		public DateTime? m_tMeldingMottattDato { get; set; }
		/// <summary>
		/// Nettsystem
		/// </summary>
		public int m_lNettselskapNettsystem { get; set; }
		/// <summary>
		/// Spenning ved leveringspunktet
		/// </summary>
		public int m_lNettselskapSpenning { get; set; }
		/// <summary>
		/// Trafo er leveringsstasjon
		/// </summary>
		public bool m_bNettselskapTrafoForsyning { get; set; }
		/// <summary>
		/// Id for arbeidssett
		/// </summary>
		public int m_lNettselskapAq { get; set; }
		/// <summary>
		/// Stikk type stikk
		/// </summary>
		public int m_lNettselskapStikkTypeStikk { get; set; }
		/// <summary>
		/// Gets or sets StikkType.
		/// dette maa besvares
		/// Fritekst som beskriver type stikk:  f.eks. slepestikk 
		/// </summary>
		public string m_strNettselskapStikkType { get; set; }
		/// <summary>
		/// Stikk antall parallelle kabler
		/// </summary>
		public int m_lNettselskapStikkParallelleKabler { get; set; }
		/// <summary>
		/// Stikk antall faser
		/// </summary>
		public int m_lNettselskapStikkFaser { get; set; }
		/// <summary>
		/// Stikk areal mmÃ‚Â²
		/// </summary>
		public float m_rNettselskapStikkAreal { get; set; }
		/// <summary>
		/// Stikk material
		/// </summary>
		public int m_lNettselskapStikkMaterial { get; set; }
		/// <summary>
		/// Stikk legging
		/// </summary>
		public int m_lNettselskapStikkLegging { get; set; }
		/// <summary>
		/// Stikk tilkobling
		/// </summary>
		public int m_lNettselskapStikkTilkobling { get; set; }
		/// <summary>
		/// Stikk tilkobling nummer
		/// </summary>
		public string m_strNettselskapStikkTilkoblingNummer { get; set; }
		/// <summary>
		/// KV plassering
		/// </summary>
		public int m_lNettselskapKVPlassering { get; set; }
		/// <summary>
		/// KV nominelle antall faser
		/// </summary>
		public int m_lNettselskapKVfaser { get; set; }
		/// <summary>
		/// KV norminell strom for hver fase ved 230V i ampere
		/// </summary>
		public float m_rNettselskapKVIn { get; set; }
		/// <summary>
		/// Hvis viktig jordelektrodetilkobling
		/// </summary>
		public int m_lNettselskapJordelektrodeTilkobles { get; set; }
		/// <summary>
		/// Kortslutning
		/// </summary>
		public int m_lNettselskapKortslutning { get; set; }
		/// <summary>
		/// Maksimalt kortslutningsbidrag som skal brukes ved prosjektering av
		/// DIN- anlegget:  Maksimalt symmetrisk trefase kortslutningsstrom IK3max i A
		/// </summary>
		public float m_rNettselskapIk3Max { get; set; }
		/// <summary>
		/// Cosfi til maksimalt symmetrisk trefase kortslutningsbidrag
		/// </summary>
		public float m_rNettselskapCosfiIk3Max { get; set; }
		/// <summary>
		/// Minimalt  topolet kortslutningsstrom i A
		/// </summary>
		public float m_rNettselskapIk2Min { get; set; }
		/// <summary>
		/// Cosfi til minimalt topolet kortslutningsbidrag
		/// </summary>
		public float m_rNettselskapCosfiIk2Min { get; set; }
		/// <summary>
		/// Maksimalt ettpolet kortslutningsstrom i A
		/// </summary>
		public float m_rNettselskapIk1Max { get; set; }
		/// <summary>
		/// Cosfi til maksimalt ettpolet kortslutningsbidrag
		/// </summary>
		public float m_rNettselskapCosfiIk1Max { get; set; }
		/// <summary>
		/// Minimalt ettpolet kortslutningsstrom i A
		/// </summary>
		public float m_rNettselskapIk1Min { get; set; }
		/// <summary>
		/// Cosfi til minimalt ettpolet kortslutningsbidrag
		/// </summary>
		public float m_rNettselskapCosfiIk1Min { get; set; }
		/// <summary>
		/// Maksimal jordslutningsstrom i A
		/// </summary>
		public float m_rNettselskapIj1Max { get; set; }
		/// <summary>
		/// Cosfi til maksimal jordslutningsbidrag
		/// </summary>
		public float m_rNettselskapCosfiIj1Max { get; set; }
		/// <summary>
		/// Minimal jordslutningsstrom i A
		/// </summary>
		public float m_rNettselskapIj1Min { get; set; }
		/// <summary>
		/// Cosfi til minimal slutningsbidrag 
		/// </summary>
		public float m_rNettselskapCosfiIj1Min { get; set; }
		/// <summary>
		/// Jordslutningsstrom i A
		/// </summary>
		public float m_rNettselskapJordslutning { get; set; }
		/// <summary>
		/// Gets or sets RjordTT.
		/// Oppgis kun hvis spenningsforsyningen er et distribusjonsnett  Maksimalt tillatt Rjord for anlegg med systemjording = TT
		/// </summary>
		public float m_rNettselskapRjordTT { get; set; }
		/// <summary>
		/// Tilbakemelding
		/// </summary>
		public string m_strNettselskapKommentarer { get; set; }
		/// <summary>
		/// Hvis det hersker usikkerhet om disse verdiene skal brukes, kan det tas kontakt med nettselskapet for en avklaring.
		/// </summary>
		public eAcceptState m_lNettselskapMeldingInnvilget { get; set; }
		/// <summary>
		/// Datoen nÃƒÂ¥r skjemaet sendes til elentreprenÃƒÂ¸ren.
		/// </summary>
		public DateTime? m_tNettselskapSendtDato { get; set; }
		/// <summary>
		/// Nettselskapet sin versjonsnummerKtē
		/// </summary>
		public string m_strNettselskapVersjonTilbakemeld { get; set; }
		/// <summary>
		/// Nettselskapet sin versjonsnummerKtē sendt til Melder minus 1 (slik at elentreprenÃ¸r ikke kan melde anlegg ferdig)
		/// </summary>
		public string m_strNettselskapVersjonTilbakemeldOld { get; set; }
		/// <summary>
		/// Gets or sets the m_strNettselskapSendtSign.
		/// </summary>
		/// <value>The m_strNettselskapSendtSign.</value>
		public string m_strNettselskapSendtSign { get; set; }

		/// <summary>
		/// Er anleggsmeldingen ferdigmeldt.
		/// </summary>
		public bool m_bMeldingFerdigMeldt { get; set; }
	}

	/// <summary>
	/// Class that wraps all fields of ISAF (customer or not).
	/// </summary>
	public class cIsafPart {
		/// <summary>
		/// The owner company of this installation. Nothing here assigns it, so it may be null.
		/// </summary>
		public cCompany Owner;
		/// <summary>
		/// The customer company of this installation. Nothing here assigns it, so it may be null.
		/// </summary>
		public cCompany Customer;

		/// <summary>
		/// Constructor for IsafPart.
		/// </summary>
		public cIsafPart() {
			// Starts at -1 rather than the int default of 0, so a freshly built part can be told
			// apart from one whose value was set to 0.
			m_lTilknytningStikk = -1;
			// Same rule as the line above: -1 marks a part where this value has not been given
			// yet, while 0 remains a distinct stored value.
			m_lTilknytningMalerByggesOm = -1;
		}

		/// <summary>
		/// Gets or sets FID (=ID).
		/// </summary>
		public int m_lFid { get; set; }

		/// <summary>
		/// Gets or sets MainISAFID (Long ISAF ID of parent of this part).
		/// </summary>
		public int m_lMeldingFid { get; set; }

		/// <summary>
		/// Gets or sets AnleggsID (6 digits ID of this part).
		/// </summary>
		public string m_strAnleggId { get; set; }

		/// <summary>
		/// Gets or sets AnleggsID (6 digits ID existing in documentManager).
		/// </summary>
		public string m_strAnleggIdFebDok { get; set; }

		/// <summary>
		/// Gets or sets datetime of last change.
		/// </summary>
		public DateTime m_tModifiedDate { get; set; }

		/// <summary>
		/// Navn for anlegg
		/// </summary>
		public string m_strAnleggNavn { get; set; }
		/// <summary>
		/// Overordnet Anvendelse for anlegg
		/// </summary>
		public string m_strMeldingAnvendelse { get; set; }
		/// <summary>
		/// Eier av anlegg
		/// </summary>
		public int m_lAnleggEier { get; set; }
		/// <summary>
		/// Eier av anlegg
		/// </summary>
		public int m_lAnleggEierPerson { get; set; }
		/// <summary>
		/// PostNr (O).
		/// </summary>
		public string m_strAnleggAdrPostNr { get; set; }
		/// <summary>
		///  KommuneNr (M).
		/// </summary>
		public string m_strAnleggAdrKommuneNr { get; set; }
		/// <summary>
		/// GateNr (O).
		/// </summary>
		public string m_strAnleggAdrGateNr { get; set; }
		/// <summary>
		/// Gets or sets the m_strAnleggAdrGateNavn.
		/// </summary>
		/// <value>The m_strAnleggAdrGateNavn.</value>
		public string m_strAnleggAdrGateNavn { get; set; }
		/// <summary>
		/// HusNr (O).
		/// </summary>
		public string m_strAnleggAdrHusNr { get; set; }
		/// <summary>
		/// GardsNr (M).
		/// </summary>
		public string m_strAnleggAdrGardsNr { get; set; }
		/// <summary>
		/// BruksNr (M).
		/// </summary>
		public string m_strAnleggAdrBruksNr { get; set; }
		/// <summary>
		/// FesteNr (O).
		/// </summary>
		public string m_strAnleggAdrFesteNr { get; set; }
		/// <summary>
		/// OppgangNr (O).
		/// </summary>
		public string m_strAnleggAdrOppgang { get; set; }
		/// <summary>
		/// EtasjeNr (O).
		/// </summary>
		public string m_strAnleggAdrEtasje { get; set; }
		/// <summary>
		/// LeilighetsNr (O).
		/// </summary>
		public string m_strAnleggAdrLeilighet { get; set; }
		/// <summary>
		/// SsbNr (M).
		/// </summary>
		public string m_strAnleggAdrSsbNr { get; set; }

		/// <summary>
		/// Abonnent
		/// </summary>
		public int m_lNettKunde { get; set; }
		/// <summary>
		/// Kunde
		/// </summary>
		public int m_lNettKundePerson { get; set; }
		/// <summary>
		/// Type for hovedsikring
		/// </summary>
		public int m_lMeldingHSerType { get; set; }
		/// <summary>
		/// Antall faser for hovedsikring
		/// </summary>
		public int m_lMeldingHSerFaser { get; set; }
		/// <summary>
		/// Norminell strom ved 230V for hovedsikring
		/// </summary>
		public float m_rMeldingHSerAmp { get; set; }
		/// <summary>
		/// Type for hovedsikring for blir etter okning
		/// </summary>
		public int m_lMeldingHSblirType { get; set; }
		/// <summary>
		/// Faser for hovedsikring etter okning
		/// </summary>
		public int m_lMeldingHSblirFaser { get; set; }
		/// <summary>
		/// Norminell strom for hovedsikring for blir etter okning
		/// </summary>
		public float m_rMeldingHSblirAmp { get; set; }
		/// <summary>
		/// Installert effektbehov i kW
		/// </summary>
		public float m_rMeldingEffektbehov { get; set; }
		/// <summary>
		/// Antatt arlig energiforbruk i kWh
		/// </summary>
		public float m_rMeldingEnergiforbruk { get; set; }
		/// <summary>
		/// MÃ¥lernummer
		/// </summary>
		public string m_strMeldingMalerNummer { get; set; }
		/// <summary>
		/// MÃ¥lerplass 
		/// </summary>
		public string m_strMeldingMalerPlass { get; set; }

		/// <summary>
		/// Datoen arbeidet pa dette anlegget er ferdigmeldt av elentreprenoren 
		/// </summary>
		public DateTime? m_tAnleggFerdigDato { get; set; }
		/// <summary>
		/// Hvilken dato samtykket/tilbakemeldingen legges til grunn for arbeidet i anlegget
		/// </summary>
		public DateTime? m_tAnleggTilknytningDato { get; set; }
		/// <summary>
		/// Eventuelle kommentarer til arbeidet i anlegget.
		/// </summary>
		public string m_strMeldingKommentarerAnlegg { get; set; }
		/// <summary>
		/// Eventuelle kommentarer til spesifikk arbeidet i anlegget.
		/// </summary>
		public string m_strNettselskapKommentarerAnlegg { get; set; }
		/// <summary>
		/// MÃ¥lernummer for antall mÃ¥lere som plomberes i leveransepunktet
		/// </summary>
		public string m_strTilknytningMalerNummer { get; set; }
		/// <summary>
		/// Plassering av MMMÃ…Â¥lere 
		/// </summary>
		public string m_strTilknytningMalerPlassering { get; set; }
		/// <summary>
		/// MÃ¥lere kobles sammen pÃ¥ stikkledningen, eller er denne
		/// synlig fra leveringspunktet
		/// </summary>
		public bool m_bTilknytningMalerKoblesSammen { get; set; }
		/// <summary>
		/// Beskrivelse av hvor maler kan finnes
		/// </summary>
		public string m_strTilknytningMalerKoblesSammen { get; set; }
		/// <summary>
		/// StrÃ¸mstyrken oppgis av nettselskapet ihht bruksretten for abonnenten 
		/// </summary>
		public int m_lTilknytningStikk { get; set; }
		/// <summary>
		/// Strom transformator fra verdi
		/// </summary>
		public float m_rTilknytningStromTransformatorFra { get; set; }
		/// <summary>
		/// Strom transformator til verdi
		/// </summary>
		public float m_rTilknytningStromTransformatorTil { get; set; }

		/// <summary>
		/// Ny måler er satt opp.
		/// </summary>
		public bool m_bTilknytningNyMaler { get; set; }
		/// <summary>
		/// Måleren er montert.
		/// </summary>
		public bool m_bTilknytningMalerMontert { get; set; }
		/// <summary>
		/// Plomben er brutt
		/// </summary>
		public bool m_bTilknytningPlomberingBrudt { get; set; }
		/// <summary>
		/// Måleren er prøvekoblet.
		/// </summary>
		public bool m_bTilknytningMalerProvKoblet { get; set; }
		/// <summary>
		/// Strømtransformator er lagt til
		/// </summary>
		public bool m_bTilknytningStromTransformator { get; set; }
		
		/// <summary>
		/// Gets or sets m_lTilknytningMalerByggesOm.
		/// </summary>
		public int m_lTilknytningMalerByggesOm { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether it is m_bTilknytningMalerDemontert.
		/// </summary>
		/// <value><c>true</c> if m_bTilknytningMalerDemontert; otherwise, <c>false</c>.</value>
		public bool m_bTilknytningMalerDemontert { get; set; }

		/// <summary>
		/// Tilbakemelding fra nettselskap 
		/// </summary>
		public string m_strTilknytningKommentarer { get; set; }
		/// <summary>
		/// Datoen nettselskapet har koblet spenning pa anlegget.
		/// </summary>
		public DateTime? m_tAnleggTilknyttetDato { get; set; }
		/// <summary>
		/// Hvem har etter samtykket/tilbakemeldingen godkjent iverksettelse forbrukers
		/// anlegg 
		/// </summary>
		public string m_strTilknytningAvtalt { get; set; }
		/// <summary>
		/// Datoen melding sendes til elentreprenøren med nettselskapets godkjenning.
		/// </summary>
		public DateTime? m_tTilknytningSendtDato { get; set; }
		/// <summary>
		/// Gets or sets the m_strTilknytningSendtSign.
		/// </summary>
		/// <value>The m_strTilknytningSendtSign.</value>
		public string m_strTilknytningSendtSign { get; set; }

		/// <summary>
		/// Elentreprenorens versjonsnummerMRõ
		/// </summary>
		public string m_strMeldingVersjonFerdig { get; set; }
		/// <summary>
		/// Elentreprenorens versjonsnummerMRõ (som ikke godkjennes av nettselskapet, slik at elentreprenÃ¸r mÃ¥ oppdatere denne)
		/// </summary>
		public string m_strMeldingVersjonFerdigOld { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this part is valid (finalized; it cannot be valid on its own as long manager).
		/// </summary>
		/// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
		public bool finalValid {get; set; }
	}

	/// <summary>
	/// Class that wraps info for minimal company-contact-property structure.
	/// </summary>
	public class cCompany {
		/// <summary>
		/// ID of this company on server.
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// Firmanavn på eier-firmaet av melding.
		/// </summary>
		public string m_strFirmaNavn { get; set; }
		/// <summary>
		/// Avdeling på eier-firmaet av melding.
		/// </summary>
		public string m_strFirmaAvdeling { get; set; }
		/// <summary>
		/// Gateadresse på eier-firmaet av melding.
		/// </summary>
		public string m_strGateAdresse { get; set; }
		/// <summary>
		/// Postboksadresse på eier-firmaet av melding.
		/// </summary>
		public string m_strPostboksAdresse { get; set; }
		/// <summary>
		/// Postnummer på eier-firmaet av melding.
		/// </summary>
		public string m_strPostNummer { get; set; }
		/// <summary>
		/// Poststed på eier-firmaet av melding.
		/// </summary>
		public string m_strPostSted { get; set; }
		/// <summary>
		/// Telefonnummer på eier-firmaet av melding.
		/// </summary>
		public string m_strTelefonNr { get; set; }
		/// <summary>
		/// Faksnummer på eier-firmaet av melding.
		/// </summary>
		public string m_strFaksNr { get; set; }
		/// <summary>
		/// Epost på eier-firmaet av melding.
		/// </summary>
		public string m_strFirmaEmail { get; set; }
		/// <summary>
		/// foretaksnummer på eier-firmaet av melding.
		/// </summary>
		public string m_strForetaksNummer { get; set; }
		/// <summary>
		/// DSB number of this company
		/// </summary>
		public string DSBNumber { get; set; }
		/// <summary>
		/// Country of this company or place of work
		/// </summary>
		public string Country { get; set; }
		/// <summary>
		/// Mobile of this company or place of work
		/// </summary>
		public string Mobile { get; set; }
		/// <summary>
		/// License number of this company or place of work
		/// </summary>
		public string LicensNumber { get; set; }
		/// <summary>
		/// Logo of this company
		/// </summary>
		public string CompanyLogo { get; set; }
		/// <summary>
		/// Webpage of this company
		/// </summary>
		public string WebPage { get; set; }
		/// <summary>
		/// Usage;  installer = 2; network owner = 9
		/// </summary>
		public int Usage { get; set; }
		/// <summary>
		/// Contact for this company
		/// </summary>
		public cPerson Contact { get; set; }
	}

	/// <summary>
	/// Person class; minimal data for people needed in projectManager.
	/// </summary>
	public class cPerson {
		/// <summary>
		/// Name of this person.
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Position of this person.
		/// </summary>
		public string Position { get; set; }
		/// <summary>
		/// Department of this person.
		/// </summary>
		public string Department { get; set; }
		/// <summary>
		/// Phone number of this person.
		/// </summary>
		public string Phone { get; set; }
		/// <summary>
		/// Fax number of this person.
		/// </summary>
		public string Fax { get; set; }
		/// <summary>
		/// Gets or sets the m_strCompanyMobile.
		/// </summary>
		/// <value>The m_strCompanyMobile.</value>
		public string Mobile { get; set; }
		/// <summary>
		/// EMail number of this person.
		/// </summary>
		public string Email { get; set; }
		/// <summary>
		/// DOB of this person
		/// </summary>
		public DateTime? DateOfBirth { get; set; }
		/// <summary>
		/// ID of this person.
		/// </summary>
		public int ID { get; set; }
		/// <summary>
		/// ID of address of this person.
		/// </summary>
		public int AddrID { get; set; }
		/// <summary>
		/// Signature of this person.
		/// </summary>
		public string Signature { get; set; }
	}

	/// <summary>
	/// Class that wraps data about address.
	/// </summary>
	public class cProperty {
		/// <summary>
		/// These are plain address fields with no validation, so any of them may be null or empty.
		/// Unit numbers are kept as strings, which preserves leading zeros.
		/// </summary>
		public string StreetAddr { get; set; }
		public string PostCode { get; set; }
		public string Town { get; set; }
		public string MunicipalityNumber { get; set; }
		public string CadastralUnitNumber { get; set; }
		public string PropertyUnitNumber { get; set; }
		public string LeaseholdUnitNumber { get; set; }
		public string SectionUnitNumber { get; set; }
		public string AppartmentUnitNumber { get; set; }
		public string EdokNumber { get; set; }
		public string EdokPlantId { get; set; }
		public string PropertyName { get; set; }
		public string DwellingId { get; set; }
		public string Country { get; set; }
		/// <summary>
		/// Identifies the address record. Its default is 0 until a value is assigned.
		/// </summary>
		public int ID { get; set; }
	}

	/// <summary>
	/// Wrapper class for ISAF user data structure.
	/// </summary>
	public class cIsafUserData {
		/// <summary>
		/// Gets or sets DefaultDno.
		/// </summary>
		public string DefaultDno { get; set; }
		/// <summary>
		/// Gets or sets DefaultDnoContactPerson (any text).
		/// </summary>
		public string DefaultDnoContactPerson { get; set; }
		/// <summary>
		/// Gets or sets DefaultDnoIsafEmail.
		/// </summary>
		public string DefaultDnoIsafEmail { get; set; }
		/// <summary>
		/// Gets or sets InstallerIsafEmail.
		/// </summary>
		public string InstallerIsafEmail { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether SendIsaf.
		/// </summary>
		/// <value><c>true</c> if SendIsaf; otherwise, <c>false</c>.</value>
		public bool SendIsaf { get; set; }
		/// <summary>
		/// Selects how mail is sent. The server, login, port and SSL values below are plain
		/// settings and are not checked against each other here.
		/// </summary>
		public FebUtil.Entities.SmtpConfigurationEnum SmtpConfiguration { get; set; }
		/// <summary>
		/// The host name used for outgoing mail when the chosen configuration needs a server of its
		/// own.
		/// </summary>
		public string SmtpServer { get; set; }
		/// <summary>
		/// The login name for the mail server. It may be empty when the server needs no login.
		/// </summary>
		public string SmtpServerLogin { get; set; }
		/// <summary>
		/// Held as a plain string in memory together with the other mail settings.
		/// </summary>
		public string SmtpServerPassword { get; set; }
		/// <summary>
		/// The default is 0 until it is set, so a port must be assigned before this value is used
		/// for a connection.
		/// </summary>
		public int SmtpServerPort { get; set; }
		/// <summary>
		/// Tells whether the mail connection to SmtpServer uses SSL. It defaults to false.
		/// </summary>
		public bool SmtpSSL { get; set; }
	}
}
