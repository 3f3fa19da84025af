/*
 * Reads and writes installation supply application forms, their part installations, company
 * addresses and contact persons through an IUserReg registry, and looks up postal codes through a
 * second registry. Most public methods either query the registry and turn the stored records into
 * the program's view objects (cIsafShort, cIsafLong, cIsafPart, cCompany, cPerson, cProperty)
 * through a private Map method, or take a view object, load or create the stored record, copy the
 * view onto it through an Overwrite method and save it. Every save method writes the stored ID
 * back into the view object, so a view saved once with no ID becomes an update on its next save.
 * The only state is the registry reference chosen at construction.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebUtil;
using FebUtil.Operations;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.Entities.BaseClasses;

namespace IxbeTor
{
	/// <summary>
	/// Implements IIsafDL over a user registry; the two constructors differ only in where that
	/// registry comes from.
	/// </summary>
	class IsafDL : IIsafDL
	{
		#region members
		/// <summary>
		/// Registry behind every form, part, address, person and user-password lookup in this
		/// class; set once in a constructor and never reassigned afterwards.
		/// </summary>
		IUserReg _userReg;
		#endregion 

		/// <summary>
		/// Captures the registry FebDa_tabases.FebUserReg holds at construction time, so a registry
		/// put there later is not seen by this instance.
		/// </summary>
		public IsafDL()
		{
			_userReg = FebDa_tabases.FebUserReg;
		}
		/// <summary>
		/// Uses the given registry instead of the shared one; it must not be null, since every data
		/// method dereferences it without a check.
		/// </summary>
		public IsafDL(IUserReg usrReg)
		{
			_userReg = usrReg;
		}

		#region accessors
		protected IUserReg UserReg
		{
			get { return _userReg; }
		}
		/// <summary>
		/// Unlike UserReg, this is read from FebDa_tabases on every access; it is used only by the
		/// postal code lookup.
		/// </summary>
		protected ITorletraReg TorletraReg
		{
			get { return FebDa_tabases.FebTorletraReg; }
		}
		#endregion


		#region Interface IIsafDL

		#region Isaf
		/// <summary>
		/// Returnerer en liste over IsafApplication
		/// </summary>
		public int GetIsafsList(cIsafViewList viewList)
		{
			// Results go into the view's own list rather than a new one, so anything holding
			// viewList.tempDbItems sees the new rows; the method returns only their count.
			List<cIsafViewList.cIsafShort> liste = viewList.tempDbItems;
			cIsafViewList.cFilter IsafFilter = viewList.Filter;

			// Cleared first so rows from an earlier query never mix with this one, even when this
			// query finds nothing.
			liste.Clear();

			// Criteria gathered here are combined with And before the single query, so each added
			// criterion can only narrow the result; the order of adding does not matter.
			List<CriteriaBase<FE_InstallationSupplyApplicationForm>> where = new List<CriteriaBase<FE_InstallationSupplyApplicationForm>>();
			// With no filter object only the search key applies. The electronic flag is matched as
			// 0 for Manual and 1 for Electronic, and any other type adds no flag criterion. The
			// state and accept-state filters sit inside the Electronic branch, so for Manual or
			// any other type they are ignored even when set. The inspectorate and utility flags
			// below apply whatever the type is.
			if (IsafFilter != null)
			{
				///filter: melding type
				if (IsafFilter.IsafType == cIsafViewList.eType.Manual)
				{
					where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafHandledElectronicly, 0));
				}
				else if (IsafFilter.IsafType == cIsafViewList.eType.Electronic)
				{
					where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafHandledElectronicly, 1));

					///filter: state
					switch (IsafFilter.IsafState)
					{
						// Only unfinished forms, with no condition on any date.
						case cIsafViewList.eState.InWork:
							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafFinished, false));
							break;
						// Not finished and either never sent (null sent date) or sent before 2
						// January 1990; a sent date at or after that threshold drops the form from
						// this state.
						case cIsafViewList.eState.Prepared:
							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafFinished, false));

							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Or(
											CriteriaBase<FE_InstallationSupplyApplicationForm>.IsNull(FE_InstallationSupplyApplicationForm.ApplicationSentDate),
											CriteriaBase<FE_InstallationSupplyApplicationForm>.IsLessThan(FE_InstallationSupplyApplicationForm.ApplicationSentDate, new DateTime(1990, 1, 2))
										)
										);
							break;
						// Not finished, sent after 1 January 1990 and not yet received: a form
						// with a set sent date and a null received date lands here, and setting
						// its received date moves it to RecFromDle.
						case cIsafViewList.eState.SendtDle:
							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafFinished, false));

							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.IsMoreThan(FE_InstallationSupplyApplicationForm.ApplicationSentDate, new DateTime(1990, 01, 01)));
							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.IsNull(FE_InstallationSupplyApplicationForm.UtilityApplicationRecievedDate));
							break;
						// Any received date after 1 January 1990 qualifies here whatever the sent
						// date, so the received date alone decides this state for unfinished
						// forms.
						case cIsafViewList.eState.RecFromDle:
							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafFinished, false));

							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.IsMoreThan(FE_InstallationSupplyApplicationForm.UtilityApplicationRecievedDate, new DateTime(1990, 01, 01)));
							break;
						// Finished forms only; every other state above requires IsafFinished
						// false, so this set never overlaps them.
						case cIsafViewList.eState.Finished:
							where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafFinished, true));
							break;
						// All and any unlisted state add no criterion, so every form that passed
						// the electronic flag stays in.
						case cIsafViewList.eState.All:
							break;
						default: break;
					}

					///filter: nettselskapets tilbakemelding
					if (IsafFilter.AcceptState != eAcceptState.undefined)
					{
						// The stored reply code is matched as 0 for accepted, 1 for rejected and 2
						// or 3 for InfoNeeded; the same int is cast back to eAcceptState when rows
						// are mapped, so these numbers and the enum must stay in step.
						switch (IsafFilter.AcceptState)
						{
							case eAcceptState.accepted:
								where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted, 0));
								break;
							case eAcceptState.rejected:
								where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted, 1));
								break;
							// Either stored code 2 or code 3 satisfies this choice, so both values
							// share one filter option.
							case eAcceptState.InfoNeeded:
								where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Or(
												CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted, 2),
												CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted, 3)
											)
										);
								break;
							// undefined was excluded by the if above; any other value falls
							// through without a criterion.
							default: break;
						}
					}
				}
				///filter: Dle søknad
				if (IsafFilter.SendToInspectorate)
				{
					where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationForInspectorate, true));
				}

				///filter: Nettselskap søknad
				if (IsafFilter.SendToUtility)
				{
					where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationForUtility, true));
				}
			}
			///filter: search key
			if (viewList.SearchKey != null && viewList.SearchKey.Length > 0)
			{
				where.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Contains(FE_InstallationSupplyApplicationForm.InstallationName, viewList.SearchKey));
			}

			/// sorterte og ekskluderende database treff
			foreach (IInstallationSupplyApplicationForm melding in UserReg.InstallationSupplyApplicationForms.FindAll(CriteriaBase<FE_InstallationSupplyApplicationForm>.And(where)).OrderByDescending(bla => bla.LastModified))
			{
				// Rows come from one FindAll over the And of all criteria, ordered newest
				// LastModified first. Each row becomes a cIsafShort holding only list fields. The
				// reply code cast to eAcceptState keeps any int, so a stored value with no enum
				// name still arrives as that number.
				liste.Add(
					new cIsafViewList.cIsafShort()
					{
						m_lFid = melding.ID,
						m_strMeldingInternId = melding.Guid,
						m_lElektroniskMelding = melding.IsafHandledElectronicly,
						m_tModifiedDate = melding.LastModified,
						m_strInstallasjonNavn = melding.InstallationName,
						m_strAnleggNummer = melding.InstallationNumber,
						m_strReferanseNummer = melding.ReferenceNumber,
						m_strNettstasjon = melding.NetStation,
						m_strMalerNummer = melding.MeterId,
						m_lEntreprenor = melding.InstallerAddressId,
						m_lNettselskap = melding.UtilityAddressId,
						m_bMeldingNettselskap = melding.ApplicationForUtility,
						m_bMeldingDle = melding.ApplicationForInspectorate,
						m_tMeldingSendtDato = melding.ApplicationSentDate,
						m_tMeldingMottattDato = melding.UtilityApplicationRecievedDate,
						m_lNettselskapNettsystem = melding.UtilityReplyNetSystem,
						m_lNettselskapSpenning = melding.UtilityReplyVoltageLevel,
						m_lNettselskapMeldingInnvilget = (eAcceptState)melding.UtilityReplyApplicationAccepted,
						m_tNettselskapSendtDato = melding.UtilityReplySentDate,
						m_bMeldingFerdigMeldt = melding.IsafFinished,
					});
			}
			// Equals the number of rows just added, because the list was cleared above.
			return liste.Count;
		}

		/// <summary>
		/// Returnerer en enkelt IsafApplication
		/// </summary>
		public cIsafLong GetIsaf(int ID)
		{
			// The FindById result goes straight to the mapper, which returns null when given null.
			return MapDbIsaf2cIsafLong(UserReg.InstallationSupplyApplicationForms.FindById(ID));
		}

		/// <summary>
		/// Returerer meldingens ID, finnes melding med like 
		/// Guid blir ID til denne, hvis ikke = 0
		/// </summary>
		public int GetIsafByGuid(string plantGuid)
		{
			// Lookup by GUID; if several forms share it, only the first one FindAll returns is
			// used.
			List<IInstallationSupplyApplicationForm> melding = UserReg.InstallationSupplyApplicationForms.FindAll(GUID: plantGuid);
			// 0 means no form carries this GUID.
			if (melding.Count == 0) return 0;
			return melding[0].ID;
		}

		/// <summary>
		/// Insert || update melding
		/// </summary>
		public void SaveIsaf(cIsafLong isaf)
		{
			// A fresh record is built even on the update path, where it is at once replaced by the
			// loaded one.
			IInstallationSupplyApplicationForm dbMelding = new InstallationSupplyApplicationForm();
			// Only m_lFid 0 marks a form not yet stored; any other value, negative included, is
			// treated as an existing ID to load.
			if (isaf.m_lFid == 0)
			{
				// The record takes whatever Guid the view carries, since nothing here generates
				// one, unlike SaveCompanyAddr and SavePerson.
				OverwriteIsaf(dbMelding, isaf);
				// New forms go through Insert, while parts, addresses and persons use Save for
				// both new and existing records.
				UserReg.InstallationSupplyApplicationForms.Insert(dbMelding, false, true);
				// The new ID is copied back so the next SaveIsaf on the same view updates this row
				// instead of inserting another.
				isaf.m_lFid = dbMelding.ID;
				return;
			}
			else
			{
				// The ID must exist, because the loaded record is handed to OverwriteIsaf without
				// a null check.
				dbMelding = UserReg.InstallationSupplyApplicationForms.FindById(isaf.m_lFid);
				OverwriteIsaf(dbMelding, isaf);
				UserReg.InstallationSupplyApplicationForms.Save(dbMelding);
			}
		}

		/// <summary>
		/// Returnerer alle anleggsdeler som hører til denne melding
		/// </summary>
		public List<cIsafPart> GetIsafPart(int ID)
		{
			// Starts empty; stays empty only if the form has no parts, in which case null is
			// returned below.
			List<cIsafPart> ret = new List<cIsafPart>();
			// Parts of the form, sorted ascending by FebDokId with the default comparer of that
			// property's type.
			foreach (IInstallationSupplyApplicationFormPartInstallation part in UserReg.InstallationSupplyApplicationFormPartInstallations.FindAll(IsafId: ID).OrderBy(pi => pi.FebDokId))
			{
				ret.Add(MapDbPart2cIsafPart(part));
			}
			// An empty result becomes null rather than an empty list, so callers must test for
			// null before iterating.
			if (ret.Count == 0) return null;
			return ret;
		}

		/// <summary>
		/// Insert || update en anleggsdel til i tabellen
		/// </summary>
		public void SaveIsafPart(cIsafPart part)
		{
			// A new part starts blank; only a positive m_lFid loads the stored record, so unlike
			// SaveIsaf a zero or negative ID creates a new row.
			IInstallationSupplyApplicationFormPartInstallation dbPart = new InstallationSupplyApplicationFormPartInstallation();
			if (part.m_lFid > 0)
			{
				dbPart = UserReg.InstallationSupplyApplicationFormPartInstallations.FindById(part.m_lFid);
			}
			// The link to the owning form comes from m_lMeldingFid, so the caller sets it before
			// saving a new part.
			OverwriteIsafPart(dbPart, part);
			// Stamped after the overwrite because OverwriteIsafPart does not touch LastModified.
			dbPart.LastModified = DateTime.Now;
			UserReg.InstallationSupplyApplicationFormPartInstallations.Save(dbPart);
			// Read back after Save, which gives a new part its database ID in the view.
			part.m_lFid = dbPart.ID;
		}

		/// <summary>
		/// Sletter isaf og alle tilhørende anlegg
		/// </summary>
		public void DeleteIsaf(int addr)
		{
			// Every part linked to the form is deleted first, one DeleteById each, so no part is
			// left referring to a removed form; with no parts only the form itself goes.
			foreach (IInstallationSupplyApplicationFormPartInstallation part in UserReg.InstallationSupplyApplicationFormPartInstallations.FindAll(IsafId: addr))
			{
				UserReg.InstallationSupplyApplicationFormPartInstallations.DeleteById(part.ID);
			}
			// The form row is removed last, after its parts.
			UserReg.InstallationSupplyApplicationForms.DeleteById(addr);
		}
		#endregion

		#region UserData

		/// <summary>
		/// Returner userdata objekt med avsenderinfo and søknadsinfo for denne instansen
		/// </summary>
		public cIsafUserData GetIsafUserData(int addr)
		{
			// get first usercontact from this company with address addr
			IContactPerson dbPers = UserReg.ContactPersons.FindFirst(addr);
			// The first contact person for the address is the user; with none, default user data
			// comes back, never null.
			if (dbPers == null) return new cIsafUserData();

			//get userpassordentry with db keu = contactperson kontaktper
			IUserPassword dbUsrPwd = UserReg.UserPasswords.FindFirst(Login: dbPers.UserLogin);
			// The password entry is found through that person's UserLogin; if none exists the same
			// empty object is returned. Only when both lookups succeed are the default receiver,
			// email and SMTP settings copied, with the stored SMTP password passed through
			// StringEncrypt.Decrypt before it leaves this method.
			if (dbUsrPwd == null) return new cIsafUserData();

			//return found application
			return new cIsafUserData()
			{
				DefaultDno = dbUsrPwd.DefaultDno,
				DefaultDnoContactPerson = dbUsrPwd.DefaultDnoContactPerson,
				DefaultDnoIsafEmail = dbUsrPwd.DefaultDnoIsafEmail,
				InstallerIsafEmail = dbUsrPwd.InstallerIsafEmail,
				SendIsaf = dbUsrPwd.FebdokSendIsaf,
				SmtpConfiguration = dbUsrPwd.SmtpConfiguration,
				SmtpServer = dbUsrPwd.SmtpServer,
				SmtpServerLogin = dbUsrPwd.SmtpServerLogin,
				SmtpServerPassword = StringEncrypt.Decrypt(dbUsrPwd.SmtpServerPassword),
				SmtpServerPort = dbUsrPwd.SmtpServerPort,
				SmtpSSL = dbUsrPwd.SmtpSSL

			};


		}

		#endregion



		#region Addresses

		/// <summary>
		/// Returns the companies found with the key in the list
		/// </summary>
		public List<cCompany> GetCompanies(List<int> addrs)
		{
			// One cCompany per record FindAll returns for the ID list, in the order FindAll gives
			// them.
			List<cCompany> comps = new List<cCompany>();
			List<IAddress> adrsFound = UserReg.Addresses.FindAll(addrs);
			foreach (IAddress comp in adrsFound)
			{
				comps.Add(MapDbAddr2cCompany(comp));
			}
			return comps;
		}

		/// <summary>
		/// Null when FindById yields no record, since the mapper passes null through.
		/// </summary>
		public cCompany GetCompany(int addr)
		{
			return MapDbAddr2cCompany(UserReg.Addresses.FindById(addr));
		}
		public cCompany GetCompanyByGuid(string guid)
		{
			try
			{
				// An empty result makes indexing [0] throw; the catch turns that, and any other
				// failure in the lookup, into a null return.
				// A null GUID would be no filter at all; it finds nothing, as an unknown one does.
				return MapDbAddr2cCompany(UserReg.Addresses.FindAll(GUID: guid ?? "")[0]);
			}
			catch { }
			return null;
		}
		/// <summary>
		/// Default record for a new company: a fresh GUID from FebGuid.CreateIfcGuid and the usage
		/// taken from the view.
		/// </summary>
		public void SaveCompanyAddr(cCompany addr)
		{
			IAddress dbAdr = new Address()
			{
				Guid = FebGuid.CreateIfcGuid(),
				AddressUsage = (AddressUsageEnum)addr.Usage
			};
			// For a positive ID the loaded record replaces the default, so its Guid and
			// AddressUsage stay as stored: OverwriteCompanyAddress writes neither, and a changed
			// Usage on the view is not saved.
			if (addr.ID > 0)
			{
				dbAdr = UserReg.Addresses.FindById(addr.ID);
			}
			// Copies the contact and registration fields only; see OverwriteCompanyAddress for
			// what it leaves alone.
			OverwriteCompanyAddress(dbAdr, addr);
			// Stamped here because the overwrite does not set it.
			dbAdr.LastModified = DateTime.Now;
			UserReg.Addresses.Save(dbAdr);
			// Copied back; for a new company this is the ID Save assigned.
			addr.ID = dbAdr.ID;
		}

		/// <summary>
		/// Looks for an address whose every listed field equals the view's value and whose
		/// AddressUsage is 3, returning its ID or 0. Blank view fields match stored null, empty or
		/// "null", so a stored row that leaves a field blank in any of those three ways still
		/// matches a view with that field empty.
		/// </summary>
		public int FindHiddenAdressByContent(cCompany addr)
		{
			// One criterion per compared field, all joined with And below, so a single differing
			// field means no match.
			List<CriteriaBase<FE_Address>> where = new List<CriteriaBase<FE_Address>>();
			where.Add(getAddrSqlEqual(FE_Address.Name, addr.m_strFirmaNavn));
			where.Add(getAddrSqlEqual(FE_Address.Department, addr.m_strFirmaAvdeling));
			where.Add(getAddrSqlEqual(FE_Address.StreetAddress, addr.m_strGateAdresse));
			where.Add(getAddrSqlEqual(FE_Address.PostBox, addr.m_strPostboksAdresse));
			where.Add(getAddrSqlEqual(FE_Address.ZipCode, addr.m_strPostNummer));
			where.Add(getAddrSqlEqual(FE_Address.City, addr.m_strPostSted));
			where.Add(getAddrSqlEqual(FE_Address.Country, addr.Country));
			where.Add(getAddrSqlEqual(FE_Address.PhoneNumber, addr.m_strTelefonNr));
			where.Add(getAddrSqlEqual(FE_Address.Mobile, addr.Mobile));
			where.Add(getAddrSqlEqual(FE_Address.RegistrationNumber, addr.m_strForetaksNummer));
			where.Add(getAddrSqlEqual(FE_Address.FaxNumber, addr.m_strFaksNr));
			where.Add(getAddrSqlEqual(FE_Address.Email, addr.m_strFirmaEmail));
			where.Add(getAddrSqlEqual(FE_Address.RegistrationNumberSec, addr.DSBNumber));
			where.Add(getAddrSqlEqual(FE_Address.LicenseNumber, addr.LicensNumber));
			where.Add(CriteriaBase<FE_Address>.Equals(FE_Address.AddressUsage, 3));

			// FindFirst takes one match even if several addresses qualify.
			IAddress dbAdr = UserReg.Addresses.FindFirst(CriteriaBase<FE_Address>.And(where));
			if (dbAdr == null) return 0;

			return dbAdr.ID;
		}
		/// <summary>
		/// Builds one field's equality test. For example "Oslo" gives Equals(key, "Oslo"), while
		/// null, "" or any casing of "null" such as "NULL" gives an Or of IsNull, equals "" and
		/// equals "null", so all three ways of storing a blank field match.
		/// </summary>
		private CriteriaBase<FE_Address> getAddrSqlEqual(FE_Address key, string value)
		{
			if (String.IsNullOrEmpty(value) || value.ToLower() == "null")
			{
				return CriteriaBase<FE_Address>.Or(
						CriteriaBase<FE_Address>.IsNull(key),
						CriteriaBase<FE_Address>.Equals(key, ""),
						CriteriaBase<FE_Address>.Equals(key, "null"));
			}
			// Non-blank text must equal the stored value as the registry compares it.
			return CriteriaBase<FE_Address>.Equals(key, value);
		}


		/// <summary>
		/// Same content match as for addresses, scoped to the person's address. The address ID goes
		/// through the string overload, so AddrID 0 becomes "0" and is compared as a value, not
		/// treated as blank. Date of birth uses the DateTime? overload below.
		/// </summary>
		public int FindPersonByContentAndAddress(cPerson pers)
		{
			List<CriteriaBase<FE_ContactPerson>> where = new List<CriteriaBase<FE_ContactPerson>>();
			where.Add(getPersSqlEqual(FE_ContactPerson.AddressId, pers.AddrID.ToString()));
			where.Add(getPersSqlEqual(FE_ContactPerson.Name, pers.Name));
			where.Add(getPersSqlEqual(FE_ContactPerson.JobTitle, pers.Position));
			where.Add(getPersSqlEqual(FE_ContactPerson.Department, pers.Department));
			where.Add(getPersSqlEqual(FE_ContactPerson.DirectPhone, pers.Phone));
			where.Add(getPersSqlEqual(FE_ContactPerson.DirectFax, pers.Fax));
			where.Add(getPersSqlEqual(FE_ContactPerson.MobilePhone, pers.Mobile));
			where.Add(getPersSqlEqual(FE_ContactPerson.EmailAddress, pers.Email));
			where.Add(getPersSqlEqual(FE_ContactPerson.DateOfBirth, pers.DateOfBirth));

			// First person with all these values, or 0 when none has them.
			IContactPerson dbPers = UserReg.ContactPersons.FindFirst(CriteriaBase<FE_ContactPerson>.And(where));
			if (dbPers == null) return 0;

			return dbPers.ID;
		}
		/// <summary>
		/// Text variant; same blank rules as getAddrSqlEqual, applied to contact person fields.
		/// </summary>
		private CriteriaBase<FE_ContactPerson> getPersSqlEqual(FE_ContactPerson key, string value)
		{
			if (String.IsNullOrEmpty(value) || value.ToLower() == "null")
			{
				return CriteriaBase<FE_ContactPerson>.Or(
						CriteriaBase<FE_ContactPerson>.IsNull(key),
						CriteriaBase<FE_ContactPerson>.Equals(key, ""),
						CriteriaBase<FE_ContactPerson>.Equals(key, "null"));
			}
			return CriteriaBase<FE_ContactPerson>.Equals(key, value);
		}
		/// <summary>
		/// A date counts as blank when it has no value or is DateTime.MinValue; it then matches a
		/// stored null, empty or "null", the same three cases used for text.
		/// </summary>
		private CriteriaBase<FE_ContactPerson> getPersSqlEqual(FE_ContactPerson key, DateTime? value)
		{
			if (!value.HasValue || value <= DateTime.MinValue)
			{
				return CriteriaBase<FE_ContactPerson>.Or(
						CriteriaBase<FE_ContactPerson>.IsNull(key),
						CriteriaBase<FE_ContactPerson>.Equals(key, ""),
						CriteriaBase<FE_ContactPerson>.Equals(key, "null"));
			}
			// A real date must equal the stored value.
			return CriteriaBase<FE_ContactPerson>.Equals(key, value);
		}
		/// <summary>
		/// Returns the persons with the keys in the list
		/// </summary>
		public List<cPerson> GetPersons(List<int> addrs)
		{
			// One cPerson per record FindAll returns for the ID list, in that order.
			List<cPerson> persons = new List<cPerson>();
			List<IContactPerson> adrsFound = UserReg.ContactPersons.FindAll(addrs);
			foreach (IContactPerson pers in adrsFound)
			{
				persons.Add(MapDbPers2cPerson(pers));
			}
			return persons;
		}

		/// <summary>
		/// Returns all persons for addr 
		/// </summary>
		public List<cPerson> GetPersons(int addr)
		{
			List<cPerson> persons = new List<cPerson>();
			// Every contact person whose AddressId equals addr, in the order FindAll returns them;
			// an empty list when none.
			foreach (IContactPerson pers in UserReg.ContactPersons.FindAll(AddressId: addr))
			{
				persons.Add(MapDbPers2cPerson(pers));
			}
			return persons;
		}
		/// <summary>
		/// Returns a person with ID ID
		/// </summary>
		public cPerson GetPerson(int addr)
		{
			// addr is used as the person's own ID here; null when the mapper gets no record.
			return MapDbPers2cPerson(UserReg.ContactPersons.FindById(addr));
		}
		public cPerson GetPersonByGuid(string guid)
		{
			try
			{
				// Same pattern as GetCompanyByGuid: no match throws on [0] and the catch below
				// turns that into null; a null guid becomes "" and finds nothing.
				return MapDbPers2cPerson(UserReg.ContactPersons.FindAll(GUID: guid ?? "")[0]);
			}
			catch { }
			return null;
		}

		/// <summary>
		/// Saves a person to the database
		/// </summary>
		public void SavePerson(cPerson pers)
		{
			// A new person gets a fresh GUID; an existing one keeps its stored GUID, because the
			// overwrite never writes it.
			IContactPerson dbPers = new ContactPerson() { Guid = FebGuid.CreateIfcGuid() };
			// Only a positive ID loads the stored person; zero or negative creates a new row.
			if (pers.ID > 0)
			{
				dbPers = UserReg.ContactPersons.FindById(pers.ID);
			}
			OverwriteContactPerson(dbPers, pers);
			// Stamped here since OverwriteContactPerson leaves it alone.
			dbPers.LastModified = DateTime.Now;
			UserReg.ContactPersons.Save(dbPers);
			// Copied back so the view refers to the saved row.
			pers.ID = dbPers.ID;
		}

		/// <summary>
		/// Gets a postcode name
		/// </summary>
		public bool GetPostalCodeName(string code, out string postalName, out string municNo)
		{
			// Both outputs are set to empty first, so they are defined even when the lookup fails.
			postalName = "";
			municNo = "";
			try
			{
				// Only the first record for the code is used; no match throws on [0].
				var ret = TorletraReg.PostalCodesNO.FindAll(Code: code)[0];
				postalName = ret.PostalCodeName;
				municNo = ret.MunicipalityCode;
			}
			catch
			{
				// Any failure, a missing code included, gives false; the outputs then hold what
				// was assigned before the failure, which for a missing code is the two empty
				// strings.
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns the found property
		/// </summary>
		public cProperty GetProperty(int addr)
		{
			// Reads the same Address records as the company methods, but maps the property fields
			// (cadastral, unit and dwelling numbers) instead of company contact data.
			return MapDbProp2cProperty(UserReg.Addresses.FindById(addr));
		}

		#endregion

		#region Mapping
		/// <summary>
		/// Null in, null out; otherwise a field-by-field copy of each stored form column the view
		/// carries.
		/// </summary>
		private cIsafLong MapDbIsaf2cIsafLong(IInstallationSupplyApplicationForm dbIsaf)
		{
			if (dbIsaf == null) return null;
			// The two conductor materials convert from ConductorMaterialEnum to int and the reply
			// code from int to eAcceptState here; OverwriteIsaf makes the reverse casts.
			return new cIsafLong()
			{
				m_lFid = dbIsaf.ID,
				m_strMeldingInternId = dbIsaf.Guid,
				m_lElektroniskMelding = dbIsaf.IsafHandledElectronicly,
				m_tModifiedDate = dbIsaf.LastModified,
				m_strMeldingLisens = dbIsaf.IsafLicenseNumber,
				m_strInstallasjonNavn = dbIsaf.InstallationName,
				m_strAnleggNummer = dbIsaf.InstallationNumber,
				m_strReferanseNummer = dbIsaf.ReferenceNumber,
				m_strNettstasjon = dbIsaf.NetStation,
				m_strMalerNummer = dbIsaf.MeterId,
				m_lEntreprenor = dbIsaf.InstallerAddressId,
				m_lEntreprenorPerson = dbIsaf.InstallerContactId,
				m_strElentreprenorEpostMoi = dbIsaf.InstallerEmailIsaf,
				m_lNettselskap = dbIsaf.UtilityAddressId,
				m_lNettselskapPerson = dbIsaf.UtilityContactId,
				m_strNettselskapEpostMoi = dbIsaf.UtilityEmailIsaf,
				m_strStatusMelding = dbIsaf.UtilityApplicationStatus,
				m_strIdElentr = dbIsaf.UtilityInstallerId,
				m_strOmraadeId = dbIsaf.UtilityAreaId,
				m_bMeldingNettselskap = dbIsaf.ApplicationForUtility,
				m_bMeldingDle = dbIsaf.ApplicationForInspectorate,
				m_bMeldingEndringVern = dbIsaf.IsafProtectiveDeviceModification,
				m_bMeldingEndringBruk = dbIsaf.IsafInstallationApplicationModification,
				m_bMeldingMidlertidig = dbIsaf.IsafTemporaryInstallation,
				m_bMeldingNyAnlegg = dbIsaf.IsafNewPartInstallation,
				m_bMeldingNyInstallasjon = dbIsaf.IsafNewInstallation,
				m_bMeldingArbeid = dbIsaf.IsafMeteringWork,
				m_lMeldingStikkTypeStikk = dbIsaf.ApplicationBranchFeederKind,
				m_strMeldingStikkType = dbIsaf.ApplicationBranchFeederType,
				m_lMeldingStikkParallelleKabler = dbIsaf.ApplicationBranchFeederNoOfParallelCables,
				m_lMeldingStikkFaser = dbIsaf.ApplicationBranchFeederNoOfLiveConductors,
				m_rMeldingStikkAreal = dbIsaf.ApplicationBranchFeederCsa,
				m_lMeldingStikkMaterial = (int)dbIsaf.ApplicationBranchFeederConductorMaterial,
				m_lMeldingStikkLegging = dbIsaf.ApplicationBranchFeederLaying,
				m_rMeldingStikkMeterHus = dbIsaf.ApplicationBranchFeederLengthInHouse,
				m_lMeldingOVerType = dbIsaf.ApplicationOcpdKindExisting,
				m_lMeldingOVerFaser = dbIsaf.ApplicationOcpdNoOfLiveConductorsExisting,
				m_rMeldingOVerAmp = dbIsaf.ApplicationOcpdRatedCurrentExisting,
				m_lMeldingOVblirType = dbIsaf.ApplicationOcpdKindToBe,
				m_lMeldingOVblirFaser = dbIsaf.ApplicationOcpdNoOfLiveConductorsToBe,
				m_rMeldingOVblirAmp = dbIsaf.ApplicationOcpdRatedCurrentToBe,
				m_lMeldingAntallAnlegg = dbIsaf.ApplicationNoOfPartInstallations,
				m_bMeldingUtstyr = dbIsaf.ApplicationEquipmentStartCurrents,
				m_strMeldingKommentarer = dbIsaf.ApplicationComments,
				m_bDeltEntreprise = dbIsaf.ApplicationSharedContract,
				m_strDeltEntreprise = dbIsaf.ApplicationSharedContractComments,
				m_bSpesielleForhold = dbIsaf.ApplicationSpecialConditions,
				m_strSpesielleForhold = dbIsaf.ApplicationSpecialConditionsComments,
				m_tMeldingSendtDato = dbIsaf.ApplicationSentDate,
				m_strMeldingVersjonSoknad = dbIsaf.ApplicationSentVersion,
				m_strMeldingVersjonSoknadOld = dbIsaf.ApplicationSentVersionOld,
				m_strMeldingSendtSign = dbIsaf.ApplicationSentSignature,
				m_tMeldingMottattDato = dbIsaf.UtilityApplicationRecievedDate,
				m_lNettselskapNettsystem = dbIsaf.UtilityReplyNetSystem,
				m_lNettselskapSpenning = dbIsaf.UtilityReplyVoltageLevel,
				m_bNettselskapTrafoForsyning = dbIsaf.UtilityReplyTransformerSupply,
				m_lNettselskapAq = dbIsaf.UtilityReplyAq,
				m_lNettselskapStikkTypeStikk = dbIsaf.UtilityReplyBranchFeederKind,
				m_strNettselskapStikkType = dbIsaf.UtilityReplyBranchFeederType,
				m_lNettselskapStikkParallelleKabler = dbIsaf.UtilityReplyBranchFeederNoOfParallelCables,
				m_lNettselskapStikkFaser = dbIsaf.UtilityReplyBranchFeederNoOfLiveConductors,
				m_rNettselskapStikkAreal = dbIsaf.UtilityReplyBranchFeederCsa,
				m_lNettselskapStikkMaterial = (int)dbIsaf.UtilityReplyBranchFeederConductorMaterial,
				m_lNettselskapStikkLegging = dbIsaf.UtilityReplyBranchFeederLaying,
				m_lNettselskapStikkTilkobling = dbIsaf.UtilityReplyBranchFeederConnection,
				m_strNettselskapStikkTilkoblingNummer = dbIsaf.UtilityReplyBranchFeederConnectionId,
				m_lNettselskapKVPlassering = dbIsaf.UtilityReplyScpdLocation,
				m_lNettselskapKVfaser = dbIsaf.UtilityReplyScpdNoOfLiveConductors,
				m_rNettselskapKVIn = dbIsaf.UtilityReplyScpdRatedCurrent,
				m_lNettselskapJordelektrodeTilkobles = dbIsaf.UtilityReplyProtectiveEarthingConnection,
				m_lNettselskapKortslutning = dbIsaf.UtilityReplyShortCircuitProtection,
				m_rNettselskapIk3Max = dbIsaf.UtilityReplyIk3pMax,
				m_rNettselskapCosfiIk3Max = dbIsaf.UtilityReplyIk3pMaxCosphi,
				m_rNettselskapIk2Min = dbIsaf.UtilityReplyIk2pMin,
				m_rNettselskapCosfiIk2Min = dbIsaf.UtilityReplyIk2pMinCosphi,
				m_rNettselskapIk1Max = dbIsaf.UtilityReplyIk1pMax,
				m_rNettselskapCosfiIk1Max = dbIsaf.UtilityReplyIk1pMaxCosphi,
				m_rNettselskapIk1Min = dbIsaf.UtilityReplyIk1pMin,
				m_rNettselskapCosfiIk1Min = dbIsaf.UtilityReplyIk1pMinCosphi,
				m_rNettselskapIj1Max = dbIsaf.UtilityReplyIj1pMax,
				m_rNettselskapCosfiIj1Max = dbIsaf.UtilityReplyIj1pMaxCosphi,
				m_rNettselskapIj1Min = dbIsaf.UtilityReplyIj1pMin,
				m_rNettselskapCosfiIj1Min = dbIsaf.UtilityReplyIj1pMinCosphi,
				m_rNettselskapJordslutning = dbIsaf.UtilityReplyLeakageCurrentIT,
				m_rNettselskapRjordTT = dbIsaf.UtilityReplyEarthingResistanceTT,
				m_strNettselskapKommentarer = dbIsaf.UtilityReplyComments,
				m_lNettselskapMeldingInnvilget = (eAcceptState)dbIsaf.UtilityReplyApplicationAccepted,
				m_tNettselskapSendtDato = dbIsaf.UtilityReplySentDate,
				m_strNettselskapVersjonTilbakemeld = dbIsaf.UtilityReplySentVersion,
				m_strNettselskapVersjonTilbakemeldOld = dbIsaf.UtilityReplySentVersionOld,
				m_strNettselskapSendtSign = dbIsaf.UtilityReplySignature,
				m_bMeldingFerdigMeldt = dbIsaf.IsafFinished,
			};
		}
		/// <summary>
		/// Copies the view onto the record field by field, the inverse of MapDbIsaf2cIsafLong
		/// except for ID and LastModified, which keep the record's values. A new column needs a
		/// line here and in the mapper, or its value is lost across a load and save.
		/// </summary>
		private void OverwriteIsaf(IInstallationSupplyApplicationForm dbIsaf, cIsafLong isaf)
		{
			dbIsaf.IsafHandledElectronicly = isaf.m_lElektroniskMelding;
			dbIsaf.IsafLicenseNumber = isaf.m_strMeldingLisens;
			// The Guid is taken from the view, so a save can change a stored form's GUID.
			dbIsaf.Guid = isaf.m_strMeldingInternId;
			dbIsaf.InstallationName = isaf.m_strInstallasjonNavn;
			dbIsaf.InstallationNumber = isaf.m_strAnleggNummer;
			dbIsaf.ReferenceNumber = isaf.m_strReferanseNummer;
			dbIsaf.NetStation = isaf.m_strNettstasjon;
			dbIsaf.MeterId = isaf.m_strMalerNummer;
			dbIsaf.InstallerAddressId = isaf.m_lEntreprenor;
			dbIsaf.InstallerContactId = isaf.m_lEntreprenorPerson;
			dbIsaf.InstallerEmailIsaf = isaf.m_strElentreprenorEpostMoi;
			dbIsaf.UtilityAddressId = isaf.m_lNettselskap;
			dbIsaf.UtilityContactId = isaf.m_lNettselskapPerson;
			dbIsaf.UtilityEmailIsaf = isaf.m_strNettselskapEpostMoi;
			dbIsaf.UtilityApplicationStatus = isaf.m_strStatusMelding;
			dbIsaf.UtilityInstallerId = isaf.m_strIdElentr;
			dbIsaf.UtilityAreaId = isaf.m_strOmraadeId;
			dbIsaf.ApplicationForUtility = isaf.m_bMeldingNettselskap;
			dbIsaf.ApplicationForInspectorate = isaf.m_bMeldingDle;
			dbIsaf.IsafProtectiveDeviceModification = isaf.m_bMeldingEndringVern;
			dbIsaf.IsafInstallationApplicationModification = isaf.m_bMeldingEndringBruk;
			dbIsaf.IsafTemporaryInstallation = isaf.m_bMeldingMidlertidig;
			dbIsaf.IsafNewPartInstallation = isaf.m_bMeldingNyAnlegg;
			dbIsaf.IsafNewInstallation = isaf.m_bMeldingNyInstallasjon;
			dbIsaf.IsafMeteringWork = isaf.m_bMeldingArbeid;
			dbIsaf.ApplicationBranchFeederKind = isaf.m_lMeldingStikkTypeStikk;
			dbIsaf.ApplicationBranchFeederType = isaf.m_strMeldingStikkType;
			dbIsaf.ApplicationBranchFeederNoOfParallelCables = isaf.m_lMeldingStikkParallelleKabler;
			dbIsaf.ApplicationBranchFeederNoOfLiveConductors = isaf.m_lMeldingStikkFaser;
			dbIsaf.ApplicationBranchFeederCsa = isaf.m_rMeldingStikkAreal;
			// An int cast to an enum keeps any value, even one ConductorMaterialEnum does not
			// name.
			dbIsaf.ApplicationBranchFeederConductorMaterial = (ConductorMaterialEnum)isaf.m_lMeldingStikkMaterial;
			dbIsaf.ApplicationBranchFeederLaying = isaf.m_lMeldingStikkLegging;
			dbIsaf.ApplicationBranchFeederLengthInHouse = isaf.m_rMeldingStikkMeterHus;
			dbIsaf.ApplicationOcpdKindExisting = isaf.m_lMeldingOVerType;
			dbIsaf.ApplicationOcpdNoOfLiveConductorsExisting = isaf.m_lMeldingOVerFaser;
			dbIsaf.ApplicationOcpdRatedCurrentExisting = isaf.m_rMeldingOVerAmp;
			dbIsaf.ApplicationOcpdKindToBe = isaf.m_lMeldingOVblirType;
			dbIsaf.ApplicationOcpdNoOfLiveConductorsToBe = isaf.m_lMeldingOVblirFaser;
			dbIsaf.ApplicationOcpdRatedCurrentToBe = isaf.m_rMeldingOVblirAmp;
			dbIsaf.ApplicationNoOfPartInstallations = isaf.m_lMeldingAntallAnlegg;
			dbIsaf.ApplicationEquipmentStartCurrents = isaf.m_bMeldingUtstyr;
			dbIsaf.ApplicationComments = isaf.m_strMeldingKommentarer;
			dbIsaf.ApplicationSharedContract = isaf.m_bDeltEntreprise;
			dbIsaf.ApplicationSharedContractComments = isaf.m_strDeltEntreprise;
			dbIsaf.ApplicationSpecialConditions = isaf.m_bSpesielleForhold;
			dbIsaf.ApplicationSpecialConditionsComments = isaf.m_strSpesielleForhold;
			dbIsaf.ApplicationSentDate = isaf.m_tMeldingSendtDato;
			dbIsaf.ApplicationSentVersion = isaf.m_strMeldingVersjonSoknad;
			dbIsaf.ApplicationSentVersionOld = isaf.m_strMeldingVersjonSoknadOld;
			dbIsaf.ApplicationSentSignature = isaf.m_strMeldingSendtSign;
			dbIsaf.UtilityApplicationRecievedDate = isaf.m_tMeldingMottattDato;
			dbIsaf.UtilityReplyNetSystem = isaf.m_lNettselskapNettsystem;
			dbIsaf.UtilityReplyVoltageLevel = isaf.m_lNettselskapSpenning;
			dbIsaf.UtilityReplyTransformerSupply = isaf.m_bNettselskapTrafoForsyning;
			dbIsaf.UtilityReplyAq = isaf.m_lNettselskapAq;
			dbIsaf.UtilityReplyBranchFeederKind = isaf.m_lNettselskapStikkTypeStikk;
			dbIsaf.UtilityReplyBranchFeederType = isaf.m_strNettselskapStikkType;
			dbIsaf.UtilityReplyBranchFeederNoOfParallelCables = isaf.m_lNettselskapStikkParallelleKabler;
			dbIsaf.UtilityReplyBranchFeederNoOfLiveConductors = isaf.m_lNettselskapStikkFaser;
			dbIsaf.UtilityReplyBranchFeederCsa = isaf.m_rNettselskapStikkAreal;
			dbIsaf.UtilityReplyBranchFeederConductorMaterial = (ConductorMaterialEnum)isaf.m_lNettselskapStikkMaterial;
			dbIsaf.UtilityReplyBranchFeederLaying = isaf.m_lNettselskapStikkLegging;
			dbIsaf.UtilityReplyBranchFeederConnection = isaf.m_lNettselskapStikkTilkobling;
			dbIsaf.UtilityReplyBranchFeederConnectionId = isaf.m_strNettselskapStikkTilkoblingNummer;
			dbIsaf.UtilityReplyScpdLocation = isaf.m_lNettselskapKVPlassering;
			dbIsaf.UtilityReplyScpdNoOfLiveConductors = isaf.m_lNettselskapKVfaser;
			dbIsaf.UtilityReplyScpdRatedCurrent = isaf.m_rNettselskapKVIn;
			dbIsaf.UtilityReplyProtectiveEarthingConnection = isaf.m_lNettselskapJordelektrodeTilkobles;
			dbIsaf.UtilityReplyShortCircuitProtection = isaf.m_lNettselskapKortslutning;
			dbIsaf.UtilityReplyIk3pMax = isaf.m_rNettselskapIk3Max;
			dbIsaf.UtilityReplyIk3pMaxCosphi = isaf.m_rNettselskapCosfiIk3Max;
			dbIsaf.UtilityReplyIk2pMin = isaf.m_rNettselskapIk2Min;
			dbIsaf.UtilityReplyIk2pMinCosphi = isaf.m_rNettselskapCosfiIk2Min;
			dbIsaf.UtilityReplyIk1pMax = isaf.m_rNettselskapIk1Max;
			dbIsaf.UtilityReplyIk1pMaxCosphi = isaf.m_rNettselskapCosfiIk1Max;
			dbIsaf.UtilityReplyIk1pMin = isaf.m_rNettselskapIk1Min;
			dbIsaf.UtilityReplyIk1pMinCosphi = isaf.m_rNettselskapCosfiIk1Min;
			dbIsaf.UtilityReplyIj1pMax = isaf.m_rNettselskapIj1Max;
			dbIsaf.UtilityReplyIj1pMaxCosphi = isaf.m_rNettselskapCosfiIj1Max;
			dbIsaf.UtilityReplyIj1pMin = isaf.m_rNettselskapIj1Min;
			dbIsaf.UtilityReplyIj1pMinCosphi = isaf.m_rNettselskapCosfiIj1Min;
			dbIsaf.UtilityReplyLeakageCurrentIT = isaf.m_rNettselskapJordslutning;
			dbIsaf.UtilityReplyEarthingResistanceTT = isaf.m_rNettselskapRjordTT;
			dbIsaf.UtilityReplyComments = isaf.m_strNettselskapKommentarer;
			// Stored as the enum's int; GetIsafsList filters on these same ints.
			dbIsaf.UtilityReplyApplicationAccepted = (int)isaf.m_lNettselskapMeldingInnvilget;
			dbIsaf.UtilityReplySentDate = isaf.m_tNettselskapSendtDato;
			dbIsaf.UtilityReplySentVersion = isaf.m_strNettselskapVersjonTilbakemeld;
			dbIsaf.UtilityReplySentVersionOld = isaf.m_strNettselskapVersjonTilbakemeldOld;
			dbIsaf.UtilityReplySignature = isaf.m_strNettselskapSendtSign;
			// IsafFinished drives the Finished state and excludes the form from every other state
			// filter in GetIsafsList.
			dbIsaf.IsafFinished = isaf.m_bMeldingFerdigMeldt;
		}

		/// <summary>
		/// Null in, null out; copies each part column, ID, form link and LastModified included.
		/// </summary>
		private cIsafPart MapDbPart2cIsafPart(IInstallationSupplyApplicationFormPartInstallation dbPart)
		{
			if (dbPart == null) return null;
			return new cIsafPart()
			{
				m_lFid = dbPart.ID,
				m_lMeldingFid = dbPart.IsafId,
				m_strAnleggId = dbPart.PartInstallationId,
				m_strAnleggIdFebDok = dbPart.FebDokId,
				m_tModifiedDate = dbPart.LastModified,
				m_strAnleggNavn = dbPart.Name,
				m_strMeldingAnvendelse = dbPart.Application,
				m_lAnleggEier = dbPart.OwnerAddressId,
				m_lAnleggEierPerson = dbPart.OwnerContactId,
				m_strAnleggAdrPostNr = dbPart.AddressPostalCode,
				m_strAnleggAdrKommuneNr = dbPart.AddressMunicipalityNumber,
				m_strAnleggAdrGateNr = dbPart.AddressStreetNumber,
				m_strAnleggAdrGateNavn = dbPart.AddressStreetName,
				m_strAnleggAdrHusNr = dbPart.AddressHouseNumber,
				m_strAnleggAdrGardsNr = dbPart.AddressCadastralUnitNumber,
				m_strAnleggAdrBruksNr = dbPart.AddressPropertyUnitNumber,
				m_strAnleggAdrFesteNr = dbPart.AddressLeaseholdSectionUnitNumber,
				m_strAnleggAdrOppgang = dbPart.AddressStaircaseNumber,
				m_strAnleggAdrEtasje = dbPart.AddressFloorNumber,
				m_strAnleggAdrLeilighet = dbPart.AddressApartmentNumber,
				m_strAnleggAdrSsbNr = dbPart.AddressSsbNumber,
				m_lNettKunde = dbPart.UtilityCustomerAddressId,
				m_lNettKundePerson = dbPart.UtilityCustomerContactId,
				m_lMeldingHSerType = dbPart.OlpdKindExisting,
				m_lMeldingHSerFaser = dbPart.OlpdNoOfLiveConductorsExisting,
				m_rMeldingHSerAmp = dbPart.OlpdRatedCurrentExisting,
				m_lMeldingHSblirType = dbPart.OlpdKindToBe,
				m_lMeldingHSblirFaser = dbPart.OlpdNoOfLiveConductorsToBe,
				m_rMeldingHSblirAmp = dbPart.OlpdRatedCurrentToBe,
				m_rMeldingEffektbehov = dbPart.ExpectedPowerDemand,
				m_rMeldingEnergiforbruk = dbPart.ExpectedEnergyDemand,
				m_strMeldingMalerNummer = dbPart.ApplicationMeterId,
				m_strMeldingMalerPlass = dbPart.ApplicationMeterLocation,
				m_tAnleggFerdigDato = dbPart.ExpectedWorkClosingDate,
				m_tAnleggTilknytningDato = dbPart.ExpectedConnectingDate,
				m_strMeldingKommentarerAnlegg = dbPart.ApplicationComments,
				m_strNettselskapKommentarerAnlegg = dbPart.UtilityReplyComments,
				m_strTilknytningMalerNummer = dbPart.MeterId,
				m_strTilknytningMalerPlassering = dbPart.MeterLocation,
				m_bTilknytningMalerKoblesSammen = dbPart.MeterIntegratedWithOtherMeter,
				m_strTilknytningMalerKoblesSammen = dbPart.MeterIntegratedWithMeterId,
				m_bTilknytningNyMaler = dbPart.MeterNew,
				m_bTilknytningMalerMontert = dbPart.MeterMounted,
				m_bTilknytningPlomberingBrudt = dbPart.MeterSealBroken,
				m_bTilknytningMalerProvKoblet = dbPart.MeterTestConnected,
				m_bTilknytningMalerDemontert = dbPart.MeterDemounted,
				m_bTilknytningStromTransformator = dbPart.MeterCurrentTransformerModified,
				m_rTilknytningStromTransformatorFra = dbPart.MeterCurrentTransformerFrom,
				m_rTilknytningStromTransformatorTil = dbPart.MeterCurrentTransformerTo,
				m_lTilknytningMalerByggesOm = dbPart.MeterReconstruction,
				m_lTilknytningStikk = dbPart.BranchFeederWork,
				m_strTilknytningKommentarer = dbPart.ConnectionComments,
				m_tAnleggTilknyttetDato = dbPart.WantedConnectingDate,
				m_strTilknytningAvtalt = dbPart.ConnectingAgreedWith,
				m_tTilknytningSendtDato = dbPart.ConnectionApplicationSentDate,
				m_strTilknytningSendtSign = dbPart.ConnectionApplicationSentSignature,
				m_strMeldingVersjonFerdig = dbPart.ConnectionFinishedVersion,
				m_strMeldingVersjonFerdigOld = dbPart.ConnectionFinishedVersionOld,
			};
		}
		/// <summary>
		/// Writes everything but ID and LastModified; IsafId comes from the view, which is how a
		/// new part is attached to its form.
		/// </summary>
		private void OverwriteIsafPart(IInstallationSupplyApplicationFormPartInstallation dbPart, cIsafPart part)
		{
			dbPart.IsafId = part.m_lMeldingFid;
			dbPart.PartInstallationId = part.m_strAnleggId;
			// FebDokId is also the sort key GetIsafPart uses.
			dbPart.FebDokId = part.m_strAnleggIdFebDok;
			dbPart.Name = part.m_strAnleggNavn;
			dbPart.Application = part.m_strMeldingAnvendelse;
			dbPart.OwnerAddressId = part.m_lAnleggEier;
			dbPart.OwnerContactId = part.m_lAnleggEierPerson;
			dbPart.AddressPostalCode = part.m_strAnleggAdrPostNr;
			dbPart.AddressMunicipalityNumber = part.m_strAnleggAdrKommuneNr;
			dbPart.AddressStreetNumber = part.m_strAnleggAdrGateNr;
			dbPart.AddressStreetName = part.m_strAnleggAdrGateNavn;
			dbPart.AddressHouseNumber = part.m_strAnleggAdrHusNr;
			dbPart.AddressCadastralUnitNumber = part.m_strAnleggAdrGardsNr;
			dbPart.AddressPropertyUnitNumber = part.m_strAnleggAdrBruksNr;
			dbPart.AddressLeaseholdSectionUnitNumber = part.m_strAnleggAdrFesteNr;
			dbPart.AddressStaircaseNumber = part.m_strAnleggAdrOppgang;
			dbPart.AddressFloorNumber = part.m_strAnleggAdrEtasje;
			dbPart.AddressApartmentNumber = part.m_strAnleggAdrLeilighet;
			dbPart.AddressSsbNumber = part.m_strAnleggAdrSsbNr;
			dbPart.UtilityCustomerAddressId = part.m_lNettKunde;
			dbPart.UtilityCustomerContactId = part.m_lNettKundePerson;
			dbPart.OlpdKindExisting = part.m_lMeldingHSerType;
			dbPart.OlpdNoOfLiveConductorsExisting = part.m_lMeldingHSerFaser;
			dbPart.OlpdRatedCurrentExisting = part.m_rMeldingHSerAmp;
			dbPart.OlpdKindToBe = part.m_lMeldingHSblirType;
			dbPart.OlpdNoOfLiveConductorsToBe = part.m_lMeldingHSblirFaser;
			dbPart.OlpdRatedCurrentToBe = part.m_rMeldingHSblirAmp;
			dbPart.ExpectedPowerDemand = part.m_rMeldingEffektbehov;
			dbPart.ExpectedEnergyDemand = part.m_rMeldingEnergiforbruk;
			dbPart.ApplicationMeterId = part.m_strMeldingMalerNummer;
			dbPart.ApplicationMeterLocation = part.m_strMeldingMalerPlass;
			dbPart.ExpectedWorkClosingDate = part.m_tAnleggFerdigDato;
			dbPart.ExpectedConnectingDate = part.m_tAnleggTilknytningDato;
			dbPart.ApplicationComments = part.m_strMeldingKommentarerAnlegg;
			dbPart.UtilityReplyComments = part.m_strNettselskapKommentarerAnlegg;
			dbPart.MeterId = part.m_strTilknytningMalerNummer;
			dbPart.MeterLocation = part.m_strTilknytningMalerPlassering;
			dbPart.MeterIntegratedWithOtherMeter = part.m_bTilknytningMalerKoblesSammen;
			dbPart.MeterIntegratedWithMeterId = part.m_strTilknytningMalerKoblesSammen;
			dbPart.MeterNew = part.m_bTilknytningNyMaler;
			dbPart.MeterMounted = part.m_bTilknytningMalerMontert;
			dbPart.MeterSealBroken = part.m_bTilknytningPlomberingBrudt;
			dbPart.MeterTestConnected = part.m_bTilknytningMalerProvKoblet;
			dbPart.MeterDemounted = part.m_bTilknytningMalerDemontert;
			dbPart.MeterCurrentTransformerModified = part.m_bTilknytningStromTransformator;
			dbPart.MeterCurrentTransformerFrom = part.m_rTilknytningStromTransformatorFra;
			dbPart.MeterCurrentTransformerTo = part.m_rTilknytningStromTransformatorTil;
			dbPart.MeterReconstruction = part.m_lTilknytningMalerByggesOm;
			dbPart.BranchFeederWork = part.m_lTilknytningStikk;
			dbPart.ConnectionComments = part.m_strTilknytningKommentarer;
			dbPart.WantedConnectingDate = part.m_tAnleggTilknyttetDato;
			dbPart.ConnectingAgreedWith = part.m_strTilknytningAvtalt;
			dbPart.ConnectionApplicationSentDate = part.m_tTilknytningSendtDato;
			dbPart.ConnectionApplicationSentSignature = part.m_strTilknytningSendtSign;
			dbPart.ConnectionFinishedVersion = part.m_strMeldingVersjonFerdig;
			dbPart.ConnectionFinishedVersionOld = part.m_strMeldingVersjonFerdigOld;
		}

		/// <summary>
		/// Null in, null out. Also carries CompanyLogo, WebPage, Usage and ID, which
		/// OverwriteCompanyAddress does not write back.
		/// </summary>
		private cCompany MapDbAddr2cCompany(IAddress addr)
		{
			if (addr == null) return null;
			return new cCompany()
			{
				m_strFirmaNavn = addr.Name,
				m_strFirmaAvdeling = addr.Department,
				m_strGateAdresse = addr.StreetAddress,
				m_strPostboksAdresse = addr.PostBox,
				m_strPostNummer = addr.ZipCode,
				m_strPostSted = addr.City,
				m_strTelefonNr = addr.Phone,
				m_strFaksNr = addr.Fax,
				m_strFirmaEmail = addr.Email,
				m_strForetaksNummer = addr.RegistrationNumber,
				DSBNumber = addr.RegistrationNumberSec,
				Country = addr.Country,
				Mobile = addr.Mobile,
				LicensNumber = addr.LicenseNumber,
				CompanyLogo = addr.CompanyLogo,
				WebPage = addr.WebPage,
				Usage = (int)addr.AddressUsage,
				ID = addr.ID
			};
		}
		/// <summary>
		/// Writes only the contact and registration fields; logo, web page, usage, Guid and the
		/// property fields of the same record keep their stored values on save.
		/// </summary>
		private void OverwriteCompanyAddress(IAddress dbAdr, cCompany addr)
		{
			dbAdr.Name = addr.m_strFirmaNavn;
			dbAdr.Department = addr.m_strFirmaAvdeling;
			dbAdr.StreetAddress = addr.m_strGateAdresse;
			dbAdr.PostBox = addr.m_strPostboksAdresse;
			dbAdr.ZipCode = addr.m_strPostNummer;
			dbAdr.City = addr.m_strPostSted;
			dbAdr.Country = addr.Country;
			dbAdr.Phone = addr.m_strTelefonNr;
			dbAdr.Mobile = addr.Mobile;
			dbAdr.RegistrationNumber = addr.m_strForetaksNummer;
			dbAdr.Fax = addr.m_strFaksNr;
			dbAdr.Email = addr.m_strFirmaEmail;
			dbAdr.RegistrationNumberSec = addr.DSBNumber;
			dbAdr.LicenseNumber = addr.LicensNumber;
		}

		/// <summary>
		/// Null in, null out; Signature comes from SignatureBitmap and only flows outward, since
		/// OverwriteContactPerson never writes it.
		/// </summary>
		private cPerson MapDbPers2cPerson(IContactPerson pers)
		{
			if (pers == null) return null;
			return new cPerson()
			{
				Name = pers.Name,
				Position = pers.JobTitle,
				Department = pers.Department,
				Phone = pers.DirectPhone,
				Fax = pers.DirectFax,
				Mobile = pers.MobilePhone,
				Email = pers.EmailAddress,
				DateOfBirth = pers.DateOfBirth,
				ID = pers.ID,
				AddrID = pers.AddressId,
				Signature = pers.SignatureBitmap,
			};
		}
		/// <summary>
		/// Writes the address link and contact fields; ID, Guid, signature and LastModified stay as
		/// the record has them.
		/// </summary>
		private void OverwriteContactPerson(IContactPerson dbPers, cPerson pers)
		{
			dbPers.AddressId = pers.AddrID;
			// An empty name is stored as null; FindPersonByContentAndAddress treats null and ""
			// alike, so it still matches the row.
			dbPers.Name = pers.Name == "" ? null : pers.Name;
			dbPers.JobTitle = pers.Position;
			dbPers.Department = pers.Department;
			dbPers.DirectPhone = pers.Phone;
			dbPers.DirectFax = pers.Fax;
			dbPers.MobilePhone = pers.Mobile;
			dbPers.EmailAddress = pers.Email;
			dbPers.DateOfBirth = pers.DateOfBirth;
		}

		/// <summary>
		/// Null in, null out; a read-only projection of an Address record, with no matching save
		/// method in this class.
		/// </summary>
		private cProperty MapDbProp2cProperty(IAddress adr)
		{
			if (adr == null) return null;
			return new cProperty()
			{
				PropertyName = adr.PropertyName,
				StreetAddr = adr.StreetAddress,
				PostCode = adr.ZipCode,
				Town = adr.City,
				Country = adr.Country,
				DwellingId = adr.DwellingUnitId,
				MunicipalityNumber = adr.MunicipalityNumber,
				CadastralUnitNumber = adr.CadastralUnitNumber,
				PropertyUnitNumber = adr.PropertyUnitNumber,
				EdokNumber = adr.EdokNumber,
				LeaseholdUnitNumber = adr.LeaseholdUnitNumber,
				SectionUnitNumber = adr.SectionUnitNumber,
				AppartmentUnitNumber = adr.AppartmentUnitNumber,
				EdokPlantId = adr.EdokPlantId,
				ID = adr.ID,
			};
		}
		#endregion
		#endregion
	}
}
