/*
 * Stores and loads installation supply application forms, their part installations, company
 * addresses, contact persons, property data and postal code names in Access databases over ODBC,
 * building every SQL statement as concatenated text. The constructors fix two connection strings:
 * one for the main register that nearly every method uses, and one for a second register used only
 * by the postal code lookup. Each public method opens its own connection, runs its statements,
 * copies columns into object fields by parsing their string form, and closes the connection.
 * Private helpers turn C# values into SQL literals or match conditions and turn column text back
 * into dates and accept states. New records get max(ID)+1, are inserted holding little more than
 * that ID, and are then filled in by a full update. ODBC errors are caught and a default is
 * returned, except in SaveIsaf, which rethrows.
 */
using FebUtil.Operations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;

namespace IxbeTor
{
	/// <summary>
	/// Implements IIsafDL over ODBC with no state beyond the two connection strings, so one
	/// instance can serve any number of calls; each call opens and releases its own connection.
	/// </summary>
	class IsafTestDL : IIsafDL
	{
		/// <summary>
		/// Connection string for the main register; every method except GetPostalCodeName connects
		/// with it.
		/// </summary>
		private readonly string ConString;
		/// <summary>
		/// Connection string for the second register; only GetPostalCodeName reads from it, to look
		/// up postal codes.
		/// </summary>
		private readonly string ConStringTorletra;

		/// <summary>
		/// Builds both connection strings with paths relative to the process working directory, so
		/// the database files are only found when the program runs from a folder that contains the
		/// Base subfolder.
		/// </summary>
		public IsafTestDL()
		{
			// Appended as the pwd attribute to both connection strings below; the two databases
			// share the same system database and user.
			string pass = "DB_PASSWORD_PLACEHOLDER";

			// The Access ODBC attributes are identical in both strings; only the dbq data file
			// differs, one pointing at the user register and one at the second register.
			ConString = "Driver={Microsoft Access Driver (*.mdb)};" +
							"Dsn=FebDok User;" +
							"dbq=.\\Base\\AdrTest FebDok-USERreg.mdb;" +
							"driverid=25;" +
							"fil=MS Access;" +
							"maxbuffersize=2048;" +
							"pagetimeout=5;" +
							"systemdb=.\\Base\\AdrTest FebDok.mdw;" +
							"uid=FEBDOK 2.0 Admin;" +
							"pwd=" + pass;
			ConStringTorletra = "Driver={Microsoft Access Driver (*.mdb)};" +
							"Dsn=FebDok User;" +
							"dbq=.\\Base\\AdrTest FebDok-NELFOreg.mdb;" +
							"driverid=25;" +
							"fil=MS Access;" +
							"maxbuffersize=2048;" +
							"pagetimeout=5;" +
							"systemdb=.\\Base\\AdrTest FebDok.mdw;" +
							"uid=FEBDOK 2.0 Admin;" +
							"pwd=" + pass;
		}

		/// <summary>
		/// Same connection attributes as the parameterless constructor, but with absolute file
		/// locations in a shared program data folder instead of paths relative to the working
		/// directory.
		/// </summary>
		public IsafTestDL(bool felles)
		{
			// Used the same way as in the other constructor: appended as pwd to both strings.
			string pass = "DB_PASSWORD_PLACEHOLDER";

			// The main register and the second register again share one system database file, so
			// both connections sign in against the same user setup.
			ConString = "Driver={Microsoft Access Driver (*.mdb)};" +
							"Dsn=FebDok User;" +
							"dbq=C:\\ProgramData\\Febdok\\FebDok-USERreg.mdb;" +
							"driverid=25;" +
							"fil=MS Access;" +
							"maxbuffersize=2048;" +
							"pagetimeout=5;" +
							"systemdb=C:\\ProgramData\\Febdok\\FebDok.mdw;" +
							"uid=FEBDOK 2.0 Admin;" +
							"pwd=" + pass;
			// Second register file in the same absolute folder, read only by GetPostalCodeName.
			ConStringTorletra = "Driver={Microsoft Access Driver (*.mdb)};" +
							"Dsn=FebDok User;" +
							"dbq=C:\\ProgramData\\Febdok\\FebDok-NELFOreg.mdb;" +
							"driverid=25;" +
							"fil=MS Access;" +
							"maxbuffersize=2048;" +
							"pagetimeout=5;" +
							"systemdb=C:\\ProgramData\\Febdok\\FebDok.mdw;" +
							"uid=FEBDOK 2.0 Admin;" +
							"pwd=" + pass;
		}

		/// <summary>
		/// Maps the stored acceptance code, read as text, to eAcceptState. Only GetIsafsList uses
		/// it; GetIsaf casts the parsed integer instead, so there a code outside 0–3 keeps its
		/// number rather than becoming undefined.
		/// </summary>
		private eAcceptState DbGetState(string what)
		{
			// A NULL column reaches here as "" because DBNull.ToString() is empty, and falls to
			// the default branch.
			switch(what)
			{
				case "0":
					return eAcceptState.accepted;
				case "1":
					return eAcceptState.rejected;
				case "2":
					return eAcceptState.InfoNeeded;
				case "3":
					return eAcceptState.infoSendt;
				default:
					// Any text other than the four single digits, including "", " 0" or "00", ends
					// here as undefined.
					return eAcceptState.undefined;
			}
		}

		/// <summary>
		/// Turns column text into a nullable date; the text of a NULL column is "" and fails
		/// TryParse, so it becomes null.
		/// </summary>
		private DateTime? DbGetDateTime(String what)
		{
			DateTime date;
			// TryParse follows the current culture, so the same column text can parse differently
			// on machines with different date settings.
			if (DateTime.TryParse(what, out date))
			{
				return date;
			}

			// Callers that need a value add .Value, which throws InvalidOperationException on this
			// null; ModifiedDate is read that way and so must always hold a parseable date.
			return null;
		}

		/// <summary>
		/// Produces the SQL literal for a date column: unquoted null for no date, otherwise a
		/// quoted day-first timestamp.
		/// </summary>
		private String DbSetDateTime(DateTime? when)
		{
			// A missing date becomes the SQL keyword, not a quoted string, so the column is set to
			// NULL.
			if (when == null)
			{
				return "null";
			}

			// DateTime.MinValue is also written as NULL; GetPersons leaves DateOfBirth at MinValue
			// when the column text fails to parse, so such a date is stored back as NULL on the
			// next save.
			if (when <= DateTime.MinValue)
			{
				return "null";
			}

			// In a custom format string '/' and ':' are replaced by the current culture's date and
			// time separators, so the text is day-first but its separators depend on the machine;
			// for example, day 5 of month 3 at 14:07:09 gives '05/03/' plus the year and '
			// 14:07:09' under a culture that uses '/'.
			return ("'" + when.Value.ToString("dd/MM/yyyy HH:mm:ss")) + "'";
		}

		/// <summary>
		/// Doubles each single quote so that text can sit inside a '...' SQL literal; it's becomes
		/// it''s. Callers always add the surrounding quotes themselves.
		/// </summary>
		private String DbEscape(String text)
		{
			// Null passes through; the callers concatenate the result, and concatenating a null
			// string in C# adds nothing.
			if (text == null)
				return null;

			return text.Replace("'", "''");
		}

		/// <summary>
		/// Produces the SQL literal for a text column: unquoted null for null or empty input,
		/// otherwise the escaped text in single quotes, so "ab" becomes 'ab'.
		/// </summary>
		private String DbSetString(String text)
		{
			if (text == null)
				return "null";

			// Empty strings are stored as NULL, not as ''; reading them back gives "" again,
			// because DBNull.ToString() is empty.
			if (text.Length < 1)
			{
				return "null";
			}

			return "'" + DbEscape(text) + "'";
		}

		/// <summary>
		/// Builds a WHERE fragment that matches one column against a value. A non-empty value
		/// becomes key LIKE 'value'. An absent value becomes a test that accepts either NULL or an
		/// empty string, so a blank field on the object matches a blank column whichever way it was
		/// stored.
		/// </summary>
		private String isSqlEqual(String key, String value)
		{
			// Null, "" and the literal text "null" are all treated as no value.
			if (value == null)
			{
				value = "";
			}

			// The text "null" can be passed in by callers that convert a missing value to a
			// string; it is treated like no value instead of being matched as four letters.
			if (value == "null")
			{
				value = "";
			}

			// Example: isSqlEqual("PostalCode", "1234") gives PostalCode LIKE '1234', with quotes
			// in the value doubled by DbEscape.
			if (value.Length > 0)
			{
				return key + " LIKE \'" + DbEscape(value) + "\'";
			}
			
			// The result contains a top-level OR, so callers must wrap it in parentheses before
			// joining it with AND; the Find methods do this with ") and (".
			return "( " + key + " is null) or ( " + key + " LIKE \'" + value + "\')";
		}

		/// <summary>
		/// Builds a WHERE fragment that matches a date column by text. No date, or MinValue,
		/// accepts NULL or an empty column; otherwise the column must contain the day.month.year
		/// text anywhere in it.
		/// </summary>
		private String isSqlLike(String key, DateTime? value)
		{
			// The same no-value test as in isSqlEqual, so callers must also wrap this result in
			// parentheses.
			if ((value == null) || (value <= DateTime.MinValue))
			{
				return "( " + key + " is null) or ( " + key + " LIKE \'\')";
			}

			// Unlike DbSetDateTime, the dots here are quoted literal characters in the format
			// string, so the pattern text does not change with the culture; only the date part is
			// compared and the time is ignored.
			String val = value.Value.ToString("dd.MM.yyyy");
			// The % on both sides lets the stored value carry extra text, such as a time, around
			// the dd.MM.yyyy part.
			return key + " LIKE \'%" + val + "%\'";
		}

		#region IISAP
		/// <summary>
		/// Refills viewList.tempDbItems with summary rows of forms that match viewList.Filter and
		/// viewList.SearchKey, newest change first, and returns how many rows were added.
		/// </summary>
		public Int32 GetIsafsList(cIsafViewList viewList)
		{
			// These are the caller's own list and filter objects, so rows are added straight into
			// viewList.
			var tempSaker = viewList.tempDbItems;
			var Filter = viewList.Filter;

			// The list is emptied before the query, so after an ODBC failure it holds only the
			// rows read before the error.
			tempSaker.Clear();
			Int32 nItems = 0;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					String tquery = "select * from InstallationSupplyApplicationForm ";
					// Stays empty when there is no filter, so the query then reads every form
					// unless a search key is given.
					String filterString = "";

					// The filter conditions are collected in str and joined with " and "; str is
					// wrapped into a where clause only if it ends up non-empty.
					if (Filter != null)
					{
						String str = "";
                        // Manual selects only forms handled by hand; the state and acceptance
                        // conditions below apply only to Electronic. Any other type adds no type
                        // condition at all.
                        if (Filter.IsafType == cIsafViewList.eType.Manual)
						{
							// Manual forms get no state or acceptance condition.
							str = "([IsafHandledElectronicly]=0)";
                        }
                        else if (Filter.IsafType == cIsafViewList.eType.Electronic)
						{
							// Every Electronic branch starts from this condition, so str is never
							// empty again below and the " and " checks that follow always add the
							// joiner.
							str = "([IsafHandledElectronicly]=1)";
							// Sent and replied states are told apart by dates: Prepared treats a
							// null ApplicationSentDate or one before the fixed cutoff as not sent,
							// SendtDle needs a later sent date and no reply date, and RecFromDle
							// needs a reply date after the cutoff. All states except Finished and
							// All also require IsafFinished to be false.
							switch (Filter.IsafState)
							{
                                case cIsafViewList.eState.InWork:
									str += " and ([IsafFinished]=FALSE)";
									break;
                                case cIsafViewList.eState.Prepared:
									// {d '...'} is the ODBC escape syntax for a date literal,
									// which the driver turns into its own date format.
									str += " AND ([IsafFinished]=FALSE) AND ( (IsNull([ApplicationSentDate])) OR ([ApplicationSentDate] < {d '1990-01-02'}) )";
									break;
                                case cIsafViewList.eState.SendtDle:
									// A form leaves SendtDle as soon as UtilityReplySentDate is
									// filled in, even before it counts as finished; it then shows
									// up under RecFromDle instead.
									str += " AND ([IsafFinished]=FALSE) AND ([ApplicationSentDate] > {d '1990-01-01'}) AND IsNull([UtilityReplySentDate])";
									break;
                                case cIsafViewList.eState.RecFromDle:
									str += " AND ([IsafFinished]=FALSE) AND ([UtilityReplySentDate] > {d '1990-01-01'})";
									break;
                                case cIsafViewList.eState.Finished:
									str += " and ([IsafFinished]=TRUE)";
									break;
                                // All adds nothing beyond the Electronic condition.
                                case cIsafViewList.eState.All:
                                    break;
							}

							// Undefined means no acceptance condition. The stored codes follow
							// DbGetState: 0 accepted, 1 rejected, and InfoNeeded also covers code
							// 3, which DbGetState reads as infoSendt.
							if (Filter.AcceptState != eAcceptState.undefined)
							{
								if (str != "")
									str += " and ";

								switch (Filter.AcceptState)
								{
									case eAcceptState.accepted:
										str += "([UtilityReplyApplicationAccepted] = 0)";
										break;
									case eAcceptState.rejected:
										str += "([UtilityReplyApplicationAccepted] = 1)";
										break;
									case eAcceptState.InfoNeeded:
										// Both codes are tested in one parenthesized OR, so it
										// joins the rest of the filter with AND as a single term.
										str += "(([UtilityReplyApplicationAccepted] = 2) or ([UtilityReplyApplicationAccepted] = 3))";
										break;
								}
							}
						}

						// The inspectorate and utility flags apply whatever the type, Manual or
						// Electronic; when both are set, a form must have both flags.
						if (Filter.SendToInspectorate)
						{
							if (str != "")
								str += " and ";

							str += "([ApplicationForInspectorate]=TRUE)";
						}

						if (Filter.SendToUtility)
						{
							if (str != "")
								str += " and ";

							str += "([ApplicationForUtility]=TRUE)";
						}

						// The collected conditions are wrapped in one pair of parentheses, so a
						// search key added below joins them with AND as a single term.
						if (str != "")
						{
							filterString = "where (" + str + " ) ";
						}
					}

					// The search key is a substring match on InstallationName; for key hall the
					// condition is ( InstallationName LIKE '%hall%'), appended after the filter
					// with " and " or, without one, as the whole where clause.
					if ((viewList.SearchKey != null) && (viewList.SearchKey.Length > 0))
					{
						// Quotes in the key are doubled by DbEscape before the key is placed
						// inside the quoted pattern.
						String key = "'%" + DbEscape(viewList.SearchKey) + "%'";
						String keyword = "( InstallationName LIKE " + key + ")";
						if (filterString == "")
							filterString = "where ";
						else
							filterString += " and ";

						filterString += keyword;
					}

					tquery += filterString;
					// Sorting by ModifiedDate descending puts the most recently saved forms first;
					// the saves set that column to the current time.
					tquery += " order by ModifiedDate desc ";

					tquery += ";";
					OdbcCommand cmdGetList = new OdbcCommand(tquery, dbconn);
					OdbcDataReader readerList = cmdGetList.ExecuteReader();

					// Each row becomes one cIsafShort; rows are added in the order the query
					// returns them.
					while (readerList.Read())
					{
                        var temp = new cIsafViewList.cIsafShort();
						// Integer columns are read as text and parsed; a NULL column gives "" and
						// Int32.Parse throws FormatException, which is not caught here and goes up
						// to the caller.
						temp.m_lFid = Int32.Parse(readerList["ID"].ToString());
						temp.m_strMeldingInternId = readerList["GUID"].ToString();
						temp.m_lElektroniskMelding = Int32.Parse(readerList["IsafHandledElectronicly"].ToString());

						// ModifiedDate must hold a parseable date: a NULL or unparseable value
						// makes .Value throw InvalidOperationException.
						temp.m_tModifiedDate = DbGetDateTime(readerList["ModifiedDate"].ToString()).Value;
                         
						temp.m_strInstallasjonNavn = readerList["InstallationName"].ToString();
						temp.m_strAnleggNummer = readerList["InstallationNumber"].ToString();
						temp.m_strReferanseNummer = readerList["ReferenceNumber"].ToString();
						temp.m_strNettstasjon = readerList["NetStation"].ToString();
						temp.m_strMalerNummer = readerList["MeterId"].ToString();

						// Installer and Utility hold Address row IDs as integers; GetCompany or
						// GetCompanies turns them into company data.
						temp.m_lEntreprenor = Int32.Parse(readerList["Installer"].ToString());
						temp.m_lNettselskap = Int32.Parse(readerList["Utility"].ToString());

						// Boolean.Parse accepts only the words True or False in any case, so these
						// columns must come back from the driver as boolean values whose text is
						// one of those words; NULL fails to parse.
						temp.m_bMeldingNettselskap = Boolean.Parse(readerList["ApplicationForUtility"].ToString());
						temp.m_bMeldingDle = Boolean.Parse(readerList["ApplicationForInspectorate"].ToString());

						// Sent and received dates may be empty: DbGetDateTime turns them into null
						// instead of throwing.
						temp.m_tMeldingSendtDato = DbGetDateTime(readerList["ApplicationSentDate"].ToString());
						temp.m_tMeldingMottattDato = DbGetDateTime(readerList["UtilityApplicationRecievedDate"].ToString());

						temp.m_lNettselskapNettsystem = Int32.Parse(readerList["UtilityReplyNetSystem"].ToString());
						temp.m_lNettselskapSpenning = Int32.Parse(readerList["UtilityReplyVoltageLevel"].ToString());
						// DbGetState folds unknown or NULL codes into undefined, so a bad code in
						// one row does not stop the list.
						temp.m_lNettselskapMeldingInnvilget = DbGetState(readerList["UtilityReplyApplicationAccepted"].ToString());
						temp.m_tNettselskapSendtDato = DbGetDateTime(readerList["UtilityReplySentDate"].ToString());

						temp.m_bMeldingFerdigMeldt = Boolean.Parse(readerList["IsafFinished"].ToString());

						tempSaker.Add(temp);
						nItems++;
					}

					// Closing here is followed by the using block's dispose; either one releases
					// the connection and the open reader with it.
					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
				// Returns the count read so far; those rows are already in tempSaker and stay
				// there.
				return nItems;
			}
			return nItems;
		}

		/// <summary>
		/// Loads one complete form by ID into a new cIsafLong. Returns null when no row has that ID
		/// or when the driver reports an ODBC error; parse errors from NULL or malformed columns
		/// are not caught and reach the caller.
		/// </summary>
		public cIsafLong GetIsaf(Int32 ID)
		{
			// Stays null unless a row is read, which lets callers tell a missing form from a
			// loaded one.
			var temp = (cIsafLong)null;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// The ID is an integer, so it is written into the query as a bare number.
					String tquery = "select * from InstallationSupplyApplicationForm where ID = " + ID + ";";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					// Only the first row is used; ID is expected to be unique.
					if (reader.Read())
					{
						temp = new cIsafLong();
						temp.m_lFid = Int32.Parse(reader["ID"].ToString());
						temp.m_strMeldingInternId = reader["GUID"].ToString();
						temp.m_lElektroniskMelding = Int32.Parse(reader["IsafHandledElectronicly"].ToString());
						// As in the list, ModifiedDate must parse or .Value throws.
						temp.m_tModifiedDate = DbGetDateTime(reader["ModifiedDate"].ToString()).Value;

						temp.m_strMeldingLisens = reader["IsafLicenseNumber"].ToString();
                       
						temp.m_strInstallasjonNavn = reader["InstallationName"].ToString();
						temp.m_strAnleggNummer= reader["InstallationNumber"].ToString();
						temp.m_strReferanseNummer = reader["ReferenceNumber"].ToString();
						temp.m_strNettstasjon = reader["NetStation"].ToString();
						temp.m_strMalerNummer = reader["MeterId"].ToString();

						temp.m_lEntreprenor = Int32.Parse(reader["Installer"].ToString());
						temp.m_lEntreprenorPerson = Int32.Parse(reader["InstallerContactPerson"].ToString());
						temp.m_strElentreprenorEpostMoi = reader["InstallerEmailIsaf"].ToString();
						temp.m_lNettselskap = Int32.Parse(reader["Utility"].ToString());
						temp.m_lNettselskapPerson = Int32.Parse(reader["UtilityContactPerson"].ToString());
						temp.m_strNettselskapEpostMoi = reader["UtilityEmailIsaf"].ToString();
						temp.m_strStatusMelding = reader["UtilityApplicationStatus"].ToString();
						temp.m_strIdElentr = reader["UtilityInstallerId"].ToString();
						temp.m_strOmraadeId = reader["UtilityAreaId"].ToString();

						temp.m_bMeldingNettselskap = Boolean.Parse(reader["ApplicationForUtility"].ToString());
						temp.m_bMeldingDle = Boolean.Parse(reader["ApplicationForInspectorate"].ToString());
						temp.m_bMeldingEndringVern = Boolean.Parse(reader["IsafProtectiveDeviceModification"].ToString());
						temp.m_bMeldingEndringBruk = Boolean.Parse(reader["IsafInstallationApplicationModification"].ToString());
						temp.m_bMeldingMidlertidig = Boolean.Parse(reader["IsafTemporaryInstallation"].ToString());
						temp.m_bMeldingNyAnlegg = Boolean.Parse(reader["IsafNewPartInstallation"].ToString());
						temp.m_bMeldingNyInstallasjon = Boolean.Parse(reader["IsafNewInstallation"].ToString());
						temp.m_bMeldingArbeid = Boolean.Parse(reader["IsafMeteringWork"].ToString());

						// The branch feeder fields come in requested and utility-reply versions
						// further down, read the same way from different columns.
						temp.m_lMeldingStikkTypeStikk = Int32.Parse(reader["ApplicationBranchFeederKind"].ToString());
						temp.m_strMeldingStikkType = reader["ApplicationBranchFeederType"].ToString();
						temp.m_lMeldingStikkParallelleKabler = Int32.Parse(reader["ApplicationBranchFeederNoOfParallelCables"].ToString());
						temp.m_lMeldingStikkFaser = Int32.Parse(reader["ApplicationBranchFeederNoOfLiveConductors"].ToString());
						// Single.Parse uses the current culture, as does the value's own ToString,
						// so a decimal column reads back the same way on one machine but may fail
						// or change on a machine with a different decimal separator.
						temp.m_rMeldingStikkAreal = Single.Parse(reader["ApplicationBranchFeederCsa"].ToString());
						temp.m_lMeldingStikkMaterial = Int32.Parse(reader["ApplicationBranchFeederConductorMaterial"].ToString());
						temp.m_lMeldingStikkLegging = Int32.Parse(reader["ApplicationBranchFeederLaying"].ToString());
						temp.m_rMeldingStikkMeterHus = Single.Parse(reader["ApplicationBranchFeederLengthInHouse"].ToString());

						temp.m_lMeldingOVerType = Int32.Parse(reader["ApplicationOcpdKindExisting"].ToString());
						temp.m_lMeldingOVerFaser= Int32.Parse(reader["ApplicationOcpdNoOfLiveConductorsExisting"].ToString());
						temp.m_rMeldingOVerAmp = Single.Parse(reader["ApplicationOcpdRatedCurrentExisting"].ToString());
						temp.m_lMeldingOVblirType = Int32.Parse(reader["ApplicationOcpdKindToBe"].ToString());
						temp.m_lMeldingOVblirFaser = Int32.Parse(reader["ApplicationOcpdNoOfLiveConductorsToBe"].ToString());
						temp.m_rMeldingOVblirAmp = Single.Parse(reader["ApplicationOcpdRatedCurrentToBe"].ToString());

						temp.m_lMeldingAntallAnlegg = Int32.Parse(reader["ApplicationNoOfPartInstallations"].ToString());
						temp.m_bMeldingUtstyr = Boolean.Parse(reader["ApplicationEquipmentStartCurrents"].ToString());
						temp.m_strMeldingKommentarer = reader["ApplicationComments"].ToString();

						temp.m_bDeltEntreprise = Boolean.Parse(reader["ApplicationSharedContract"].ToString());
						temp.m_strDeltEntreprise = reader["ApplicationSharedContractComments"].ToString();
						temp.m_bSpesielleForhold = Boolean.Parse(reader["ApplicationSpecialConditions"].ToString());
						temp.m_strSpesielleForhold = reader["ApplicationSpecialConditionsComments"].ToString();

						// Dates that may be empty use DbGetDateTime and come back as null rather
						// than throwing.
						temp.m_tMeldingSendtDato = DbGetDateTime(reader["ApplicationSentDate"].ToString());
						temp.m_strMeldingVersjonSoknad = reader["ApplicationSentVersion"].ToString();
						temp.m_strMeldingVersjonSoknadOld = reader["ApplicationSentVersionOld"].ToString();
						temp.m_strMeldingSendtSign = reader["ApplicationSentSignature"].ToString();
						temp.m_tMeldingMottattDato = DbGetDateTime(reader["UtilityApplicationRecievedDate"].ToString());

						temp.m_lNettselskapNettsystem = Int32.Parse(reader["UtilityReplyNetSystem"].ToString());
						temp.m_lNettselskapSpenning = Int32.Parse(reader["UtilityReplyVoltageLevel"].ToString());
						temp.m_bNettselskapTrafoForsyning = Boolean.Parse(reader["UtilityReplyTransformerSupply"].ToString());
						temp.m_lNettselskapAq = Int32.Parse(reader["UtilityReplyAq"].ToString());

						temp.m_lNettselskapStikkTypeStikk = Int32.Parse(reader["UtilityReplyBranchFeederKind"].ToString());
						temp.m_strNettselskapStikkType = reader["UtilityReplyBranchFeederType"].ToString();
						temp.m_lNettselskapStikkParallelleKabler = Int32.Parse(reader["UtilityReplyBranchFeederNoOfParallelCables"].ToString());
						temp.m_lNettselskapStikkFaser = Int32.Parse(reader["UtilityReplyBranchFeederNoOfLiveConductors"].ToString());
						temp.m_rNettselskapStikkAreal = Single.Parse(reader["UtilityReplyBranchFeederCsa"].ToString());
						temp.m_lNettselskapStikkMaterial = Int32.Parse(reader["UtilityReplyBranchFeederConductorMaterial"].ToString());
						temp.m_lNettselskapStikkLegging = Int32.Parse(reader["UtilityReplyBranchFeederLaying"].ToString());
						temp.m_lNettselskapStikkTilkobling = Int32.Parse(reader["UtilityReplyBranchFeederConnection"].ToString());
						temp.m_strNettselskapStikkTilkoblingNummer = reader["UtilityReplyBranchFeederConnectionId"].ToString();

						temp.m_lNettselskapKVPlassering = Int32.Parse(reader["UtilityReplyScpdLocation"].ToString());
						temp.m_lNettselskapKVfaser = Int32.Parse(reader["UtilityReplyScpdNoOfLiveConductors"].ToString());
						temp.m_rNettselskapKVIn = Single.Parse(reader["UtilityReplyScpdRatedCurrent"].ToString());

						temp.m_lNettselskapJordelektrodeTilkobles = Int32.Parse(reader["UtilityReplyProtectiveEarthingConnection"].ToString());
						temp.m_lNettselskapKortslutning = Int32.Parse(reader["UtilityReplyShortCircuitProtection"].ToString());
						temp.m_rNettselskapIk3Max = Single.Parse(reader["UtilityReplyIk3pMax"].ToString());
						temp.m_rNettselskapCosfiIk3Max = Single.Parse(reader["UtilityReplyIk3pMaxCosphi"].ToString());
						temp.m_rNettselskapIk2Min = Single.Parse(reader["UtilityReplyIk2pMin"].ToString());
						temp.m_rNettselskapCosfiIk2Min = Single.Parse(reader["UtilityReplyIk2pMinCosphi"].ToString());
						temp.m_rNettselskapIk1Max = Single.Parse(reader["UtilityReplyIk1pMax"].ToString());
						temp.m_rNettselskapCosfiIk1Max = Single.Parse(reader["UtilityReplyIk1pMaxCosphi"].ToString());
						temp.m_rNettselskapIk1Min = Single.Parse(reader["UtilityReplyIk1pMin"].ToString());
						temp.m_rNettselskapCosfiIk1Min = Single.Parse(reader["UtilityReplyIk1pMinCosphi"].ToString());
						temp.m_rNettselskapIj1Max = Single.Parse(reader["UtilityReplyIj1pMax"].ToString());
						temp.m_rNettselskapCosfiIj1Max = Single.Parse(reader["UtilityReplyIj1pMaxCosphi"].ToString());
						temp.m_rNettselskapIj1Min = Single.Parse(reader["UtilityReplyIj1pMin"].ToString());
						temp.m_rNettselskapCosfiIj1Min = Single.Parse(reader["UtilityReplyIj1pMinCosphi"].ToString());
						temp.m_rNettselskapJordslutning = Single.Parse(reader["UtilityReplyLeakageCurrentIT"].ToString());
						temp.m_rNettselskapRjordTT = Single.Parse(reader["UtilityReplyEarthingResistanceTT"].ToString());
						temp.m_strNettselskapKommentarer = reader["UtilityReplyComments"].ToString();

						// Cast straight from the stored integer to the enum; unlike GetIsafsList,
						// a NULL here throws FormatException and an unknown code stays as its
						// number.
						temp.m_lNettselskapMeldingInnvilget = (eAcceptState)Int32.Parse(reader["UtilityReplyApplicationAccepted"].ToString());
						temp.m_tNettselskapSendtDato = DbGetDateTime(reader["UtilityReplySentDate"].ToString());
						temp.m_strNettselskapVersjonTilbakemeld = reader["UtilityReplySentVersion"].ToString();
						temp.m_strNettselskapVersjonTilbakemeldOld = reader["UtilityReplySentVersionOld"].ToString();
						temp.m_strNettselskapSendtSign = reader["UtilityReplySignature"].ToString();

						// IsafFinished, like the other flags, must come back as a boolean value
						// for Boolean.Parse.
						temp.m_bMeldingFerdigMeldt = Boolean.Parse(reader["IsafFinished"].ToString());
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			// Null when no row was found or an ODBC error happened before the object was built; a
			// form built before an error is still returned.
			return temp;
		}

		/// <summary>
		/// Returns the ID of the form whose GUID matches, or 0 when there is none or an ODBC error
		/// occurs; 0 is also the ID that SaveIsaf treats as a new form.
		/// </summary>
		public Int32 GetIsafByGuid(String plantGuid)
		{
			Int32 plantId = 0;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// The GUID is compared as a quoted string, with quotes doubled by DbEscape.
					String tquery = "select * from InstallationSupplyApplicationForm where [GUID] = '" + DbEscape(plantGuid) + "' " + ";";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();

					if (reader.Read())
					{
						// Only the ID column is read, although the query selects every column.
						plantId = Int32.Parse(reader["ID"].ToString());
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
				return 0;
			}
			return plantId;
		}

		/// <summary>
		/// Writes the whole form. When the form has no ID yet, a new one is made as max(ID)+1 and a
		/// row holding only that ID is inserted; then every column is updated in one statement.
		/// Insert and update share one transaction, so either both take effect or neither does.
		/// </summary>
		public void SaveIsaf(cIsafLong isaf)
		{
			// A GUID is assigned before any database work, and the object keeps it even when the
			// save fails.
			if (String.IsNullOrEmpty(isaf.m_strMeldingInternId))
			{
				isaf.m_strMeldingInternId = FebGuid.CreateIfcGuid();
			}

			// Remembered so the catch block can put back the ID if a new form cannot be saved.
			Int32 oldId = isaf.m_lFid;
			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();
					// Every command below is given tran; an ODBC command on a connection with an
					// open transaction has to be enlisted in it.
					OdbcTransaction tran = dbconn.BeginTransaction();

					// ID 0 marks a form that has never been saved.
					if (isaf.m_lFid == 0)
					{
						Int32 id = 1;
						// Example: with highest ID 41 the new form gets 42; an empty table still
						// returns one row whose value is NULL.
						String t = "select max(ID) from InstallationSupplyApplicationForm;";
						OdbcCommand cmdGet = new OdbcCommand(t, dbconn, tran);
						OdbcDataReader reader = cmdGet.ExecuteReader();

						if (reader.Read())
						{
							// For an empty table the NULL max reads as "", so id keeps its start
							// value of 1.
							String res = reader[0].ToString();
							if (res != "")
							{
								id = Int32.Parse(res) + 1;
							}
						}

						// Set on the object before the insert, so the update below and the caller
						// both use the new ID.
						isaf.m_lFid = id;

						// Only ID is inserted; every other column gets its table default until the
						// update below sets it. The number is sent as quoted text and the driver
						// converts it to the column type.
						String tadd = "insert into InstallationSupplyApplicationForm (ID) values ( '" + isaf.m_lFid +"' ) ;";
						OdbcCommand cmdAdd = new OdbcCommand(tadd, dbconn, tran);
						cmdAdd.ExecuteNonQuery();
					}

					// Integer and decimal fields go in as quoted text, flags as '1' or '0',
					// strings through DbSetString so empty text becomes NULL, dates through
					// DbSetDateTime, and ModifiedDate is set to the current time in the same
					// day-first format. Decimals are written with the current culture's decimal
					// separator.
					String tsave = "update InstallationSupplyApplicationForm set "
						+ "IsafHandledElectronicly = '" + isaf.m_lElektroniskMelding + "' "
						+ ",IsafLicenseNumber = " + DbSetString(isaf.m_strMeldingLisens)
						+ " ,[GUID]               = " + DbSetString(isaf.m_strMeldingInternId)
						+ " ,InstallationName   = " + DbSetString(isaf.m_strInstallasjonNavn)
						+ " ,InstallationNumber = " + DbSetString(isaf.m_strAnleggNummer)
						+ " ,ReferenceNumber    = " + DbSetString(isaf.m_strReferanseNummer)
						+ " ,NetStation         = " + DbSetString(isaf.m_strNettstasjon)
						+ " ,MeterId            = " + DbSetString(isaf.m_strMalerNummer)

						+ " ,Installer                   = '" + isaf.m_lEntreprenor + "' "
						+ ",InstallerContactPerson      = '" + isaf.m_lEntreprenorPerson + "' "
						+ ",InstallerEmailIsaf          = " + DbSetString(isaf.m_strElentreprenorEpostMoi)
						+ " ,Utility                     = '" + isaf.m_lNettselskap + "' "
						+ ",UtilityContactPerson        = '" + isaf.m_lNettselskapPerson + "' "
						+ ",UtilityEmailIsaf            =  " + DbSetString(isaf.m_strNettselskapEpostMoi)
						+ " ,UtilityApplicationStatus    =  " + DbSetString(isaf.m_strStatusMelding)
						+ " ,UtilityInstallerId          =  " + DbSetString(isaf.m_strIdElentr)
						+ " ,UtilityAreaId               =  " + DbSetString(isaf.m_strOmraadeId)

						+ " ,ApplicationForUtility       = '" + ((isaf.m_bMeldingNettselskap) ? "1" : "0") + "' "
						+ ",ApplicationForInspectorate  = '" + ((isaf.m_bMeldingDle) ? "1" : "0") + "' "
						+ ",IsafProtectiveDeviceModification         = '" + ((isaf.m_bMeldingEndringVern) ? "1" : "0") + "' "
						+ ",IsafInstallationApplicationModification  = '" + ((isaf.m_bMeldingEndringBruk) ? "1" : "0") + "' "
						+ ",IsafTemporaryInstallation                = '" + ((isaf.m_bMeldingMidlertidig) ? "1" : "0") + "' "
						+ ",IsafNewPartInstallation                  = '" + ((isaf.m_bMeldingNyAnlegg) ? "1" : "0") + "' "
						+ ",IsafNewInstallation                      = '" + ((isaf.m_bMeldingNyInstallasjon) ? "1" : "0") + "' "
						+ ",IsafMeteringWork                         = '" + ((isaf.m_bMeldingArbeid) ? "1" : "0") + "' "

						+ ",ApplicationBranchFeederKind  = '" + isaf.m_lMeldingStikkTypeStikk + "' "
						+ ",ApplicationBranchFeederType = " + DbSetString(isaf.m_strMeldingStikkType)
						+ " ,ApplicationBranchFeederNoOfParallelCables  = '" + isaf.m_lMeldingStikkParallelleKabler + "' "
						+ ",ApplicationBranchFeederNoOfLiveConductors  = '" + isaf.m_lMeldingStikkFaser + "' "
						+ ",ApplicationBranchFeederCsa                 = '" + isaf.m_rMeldingStikkAreal + "' "
						+ ",ApplicationBranchFeederConductorMaterial   = '" + isaf.m_lMeldingStikkMaterial + "' "
						+ ",ApplicationBranchFeederLaying              = '" + isaf.m_lMeldingStikkLegging + "' "
						+ ",ApplicationBranchFeederLengthInHouse       = '" + isaf.m_rMeldingStikkMeterHus + "' "

						+ ",ApplicationOcpdKindExisting                = '" + isaf.m_lMeldingOVerType + "' "
						+ ",ApplicationOcpdNoOfLiveConductorsExisting  = '" + isaf.m_lMeldingOVerFaser + "' "
						+ ",ApplicationOcpdRatedCurrentExisting        = '" + isaf.m_rMeldingOVerAmp + "' "
						+ ",ApplicationOcpdKindToBe                    = '" + isaf.m_lMeldingOVblirType + "' "
						+ ",ApplicationOcpdNoOfLiveConductorsToBe      = '" + isaf.m_lMeldingOVblirFaser + "' "
						+ ",ApplicationOcpdRatedCurrentToBe            = '" + isaf.m_rMeldingOVblirAmp + "' "

						+ ",ApplicationNoOfPartInstallations           = '" + isaf.m_lMeldingAntallAnlegg + "' "
						+ ",ApplicationEquipmentStartCurrents = '" + ((isaf.m_bMeldingUtstyr) ? "1" : "0") + "' "
						+ ",ApplicationComments = " + DbSetString(isaf.m_strMeldingKommentarer)

						+ " ,ApplicationSharedContract = '" + ((isaf.m_bDeltEntreprise) ? "1" : "0") + "' "
						+ ",ApplicationSharedContractComments = " + DbSetString(isaf.m_strDeltEntreprise)
						+ " ,ApplicationSpecialConditions = '" + ((isaf.m_bSpesielleForhold) ? "1" : "0") + "' "
						+ ",ApplicationSpecialConditionsComments = " + DbSetString(isaf.m_strSpesielleForhold)

						+ " ,ApplicationSentDate = " + DbSetDateTime(isaf.m_tMeldingSendtDato)
						+ " ,ApplicationSentVersion     =  " + DbSetString(isaf.m_strMeldingVersjonSoknad)
						+ " ,ApplicationSentVersionOld  =  " + DbSetString(isaf.m_strMeldingVersjonSoknadOld)
						+ " ,ApplicationSentSignature   =  " + DbSetString(isaf.m_strMeldingSendtSign)
						+ " ,UtilityApplicationRecievedDate = " + DbSetDateTime(isaf.m_tMeldingMottattDato)

						+ " ,UtilityReplyNetSystem    = '" + isaf.m_lNettselskapNettsystem + "' "
						+ ",UtilityReplyVoltageLevel = '" + isaf.m_lNettselskapSpenning + "' "
						+ ",UtilityReplyTransformerSupply = '" + ((isaf.m_bNettselskapTrafoForsyning) ? "1" : "0") + "' "
						+ ",UtilityReplyAq                = '" + isaf.m_lNettselskapAq + "' "

						+ ",UtilityReplyBranchFeederKind  = '" + isaf.m_lNettselskapStikkTypeStikk + "' "
						+ ",UtilityReplyBranchFeederType =  " + DbSetString(isaf.m_strNettselskapStikkType)
						+ " ,UtilityReplyBranchFeederNoOfParallelCables  = '" + isaf.m_lNettselskapStikkParallelleKabler + "' "
						+ ",UtilityReplyBranchFeederNoOfLiveConductors  = '" + isaf.m_lNettselskapStikkFaser + "' "
						+ ",UtilityReplyBranchFeederCsa                 = '" + isaf.m_rNettselskapStikkAreal + "' "
						+ ",UtilityReplyBranchFeederConductorMaterial   = '" + isaf.m_lNettselskapStikkMaterial + "' "
						+ ",UtilityReplyBranchFeederLaying              = '" + isaf.m_lNettselskapStikkLegging + "' "
						+ ",UtilityReplyBranchFeederConnection          = '" + isaf.m_lNettselskapStikkTilkobling + "' "
						+ ",UtilityReplyBranchFeederConnectionId =  " + DbSetString(isaf.m_strNettselskapStikkTilkoblingNummer)

						+ " ,UtilityReplyScpdLocation                  = '" + isaf.m_lNettselskapKVPlassering + "' "
						+ ",UtilityReplyScpdNoOfLiveConductors        = '" + isaf.m_lNettselskapKVfaser + "' "
						+ ",UtilityReplyScpdRatedCurrent              = '" + isaf.m_rNettselskapKVIn + "' "

						+ ",UtilityReplyProtectiveEarthingConnection  = '" + isaf.m_lNettselskapJordelektrodeTilkobles + "' "
						+ ",UtilityReplyShortCircuitProtection        = '" + isaf.m_lNettselskapKortslutning + "' "
						+ ",UtilityReplyIk3pMax                       = '" + isaf.m_rNettselskapIk3Max + "' "
						+ ",UtilityReplyIk3pMaxCosphi                 = '" + isaf.m_rNettselskapCosfiIk3Max + "' "
						+ ",UtilityReplyIk2pMin                       = '" + isaf.m_rNettselskapIk2Min + "' "
						+ ",UtilityReplyIk2pMinCosphi                 = '" + isaf.m_rNettselskapCosfiIk2Min + "' "
						+ ",UtilityReplyIk1pMax                       = '" + isaf.m_rNettselskapIk1Max + "' "
						+ ",UtilityReplyIk1pMaxCosphi                 = '" + isaf.m_rNettselskapCosfiIk1Max + "' "
						+ ",UtilityReplyIk1pMin                       = '" + isaf.m_rNettselskapIk1Min + "' "
						+ ",UtilityReplyIk1pMinCosphi                 = '" + isaf.m_rNettselskapCosfiIk1Min + "' "
						+ ",UtilityReplyIj1pMax                       = '" + isaf.m_rNettselskapIj1Max + "' "
						+ ",UtilityReplyIj1pMaxCosphi                 = '" + isaf.m_rNettselskapCosfiIj1Max + "' "
						+ ",UtilityReplyIj1pMin                       = '" + isaf.m_rNettselskapIj1Min + "' "
						+ ",UtilityReplyIj1pMinCosphi                 = '" + isaf.m_rNettselskapCosfiIj1Min + "' "
						+ ",UtilityReplyLeakageCurrentIT              = '" + isaf.m_rNettselskapJordslutning + "' "
						+ ",UtilityReplyEarthingResistanceTT          = '" + isaf.m_rNettselskapRjordTT + "' "
						+ ",UtilityReplyComments =  " + DbSetString(isaf.m_strNettselskapKommentarer)

						+ " ,UtilityReplyApplicationAccepted     = '" + ((int)isaf.m_lNettselskapMeldingInnvilget) + "' "
						+ ",UtilityReplySentDate = " + DbSetDateTime(isaf.m_tNettselskapSendtDato)
						+ " ,UtilityReplySentVersion     =  " + DbSetString(isaf.m_strNettselskapVersjonTilbakemeld)
						+ " ,UtilityReplySentVersionOld  =  " + DbSetString(isaf.m_strNettselskapVersjonTilbakemeldOld)
						+ " ,UtilityReplySignature       =  " + DbSetString(isaf.m_strNettselskapSendtSign)

						+ " ,IsafFinished = '" + ((isaf.m_bMeldingFerdigMeldt) ? "1" : "0") + "' "
						+ ",ModifiedDate = '" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "' "
						+ "where ID = " + isaf.m_lFid + ";";

					// Runs inside the same transaction as the insert, so a failed update also
					// undoes a new row.
					OdbcCommand cmdSave = new OdbcCommand(tsave, dbconn, tran);
					cmdSave.ExecuteNonQuery();
					// Both statements take effect only here; an exception before this point leaves
					// the table as it was.
					tran.Commit();


					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
				// On ODBC failure the uncommitted insert is rolled back when the connection is
				// disposed, the object's ID is restored, and the error is passed on.
				isaf.m_lFid = oldId;
				throw;
			}
		}

		/// <summary>
		/// Deletes a form and its part installations: the part rows that point to the form's ID go
		/// first, then the form row. The two deletes run without a transaction, so each takes
		/// effect on its own.
		/// </summary>
		public void DeleteIsaf(Int32 addr)
		{
			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// Part rows refer to their form through IsafId, so removing them first leaves
					// no part rows pointing at a deleted form.
					String t = "delete from InstallationSupplyApplicationFormPartInstallations where IsafId = " + addr + " ;";
					OdbcCommand cmdSave = new OdbcCommand(t, dbconn);
					cmdSave.ExecuteNonQuery();

					t = "delete from InstallationSupplyApplicationForm where ID = " + addr + " ;";
					cmdSave = new OdbcCommand(t, dbconn);
					cmdSave.ExecuteNonQuery();

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
				// An ODBC error ends the method without a result and without telling the caller.
				return;
			}
		}

		/// <summary>
		/// Reads all part installations of one form, sorted by PartInstallationFebDokId ascending.
		/// Returns an empty list when the form has no parts, and null when the connection or query
		/// fails before any row is read.
		/// </summary>
		public List<cIsafPart> GetIsafPart(Int32 ID)
		{
			var temp = (List<cIsafPart>)null;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// The ID is an integer, so it goes into the query as a bare number.
					String tquery = "select * from InstallationSupplyApplicationFormPartInstallations where IsafId = " + ID + " order by PartInstallationFebDokId asc " + ";";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
					// Created only after the query has run, so an ODBC failure while opening or
					// querying leaves the result null rather than empty.
					temp = new List<cIsafPart>();


					while (reader.Read())
					{
						var tempPart = new cIsafPart();

						// m_lMeldingFid links the part back to its form; SaveIsafPart writes it to
						// IsafId.
						tempPart.m_lFid = Int32.Parse(reader["ID"].ToString());
						tempPart.m_lMeldingFid = Int32.Parse(reader["IsafId"].ToString());
						tempPart.m_strAnleggId = reader["PartInstallationId"].ToString();
						tempPart.m_strAnleggIdFebDok = reader["PartInstallationFebDokId"].ToString();

						// ModifiedDate must hold a parseable date, as in the form methods.
						tempPart.m_tModifiedDate = DbGetDateTime(reader["ModifiedDate"].ToString()).Value;
						tempPart.m_strAnleggNavn = reader["PartInstallationName"].ToString();

						tempPart.m_strMeldingAnvendelse = reader["PartInstallationApplication"].ToString();
						// Owner and contact person are Address and ContactPerson row IDs kept as
						// integers.
						tempPart.m_lAnleggEier = Int32.Parse(reader["PartInstallationOwner"].ToString());
						tempPart.m_lAnleggEierPerson = Int32.Parse(reader["PartInstallationOwnerContactPerson"].ToString());

						tempPart.m_strAnleggAdrPostNr = reader["PartInstallationAddressPostalCode"].ToString();
						tempPart.m_strAnleggAdrKommuneNr = reader["PartInstallationAddressMunicipalityNumber"].ToString();
						tempPart.m_strAnleggAdrGateNr = reader["PartInstallationAddressStreetNumber"].ToString();
						tempPart.m_strAnleggAdrGateNavn = reader["PartInstallationAddressStreetName"].ToString();
						tempPart.m_strAnleggAdrHusNr = reader["PartInstallationAddressHouseNumber"].ToString();
						tempPart.m_strAnleggAdrGardsNr = reader["PartInstallationAddressCadastralUnitNumber"].ToString();
						tempPart.m_strAnleggAdrBruksNr = reader["PartInstallationAddressPropertyUnitNumber"].ToString();
						tempPart.m_strAnleggAdrFesteNr = reader["PartInstallationAddressLeaseholdSectionUnitNumber"].ToString();
						tempPart.m_strAnleggAdrOppgang = reader["PartInstallationAddressStaircaseNumber"].ToString();
						tempPart.m_strAnleggAdrEtasje = reader["PartInstallationAddressFloorNumber"].ToString();
						tempPart.m_strAnleggAdrLeilighet = reader["PartInstallationAddressApartmentNumber"].ToString();
						tempPart.m_strAnleggAdrSsbNr = reader["PartInstallationAddressSsbNumber"].ToString();

						tempPart.m_lNettKunde = Int32.Parse(reader["UtilityCustomer"].ToString());
						tempPart.m_lNettKundePerson = Int32.Parse(reader["UtilityCustomerOwner"].ToString());
						tempPart.m_lMeldingHSerType = Int32.Parse(reader["PartInstallationOlpdKindExisting"].ToString());
						tempPart.m_lMeldingHSerFaser = Int32.Parse(reader["PartInstallationOlpdNoOfLiveConductorsExisting"].ToString());
						tempPart.m_rMeldingHSerAmp = Single.Parse(reader["PartInstallationOlpdRatedCurrentExisting"].ToString());
						tempPart.m_lMeldingHSblirType = Int32.Parse(reader["PartInstallationOlpdKindToBe"].ToString());
						tempPart.m_lMeldingHSblirFaser = Int32.Parse(reader["PartInstallationOlpdNoOfLiveConductorsToBe"].ToString());
						tempPart.m_rMeldingHSblirAmp = Single.Parse(reader["PartInstallationOlpdRatedCurrentToBe"].ToString());
						tempPart.m_rMeldingEffektbehov = Single.Parse(reader["PartInstallationExpectedPowerDemand"].ToString());
						tempPart.m_rMeldingEnergiforbruk = Single.Parse(reader["PartInstallationExpectedEnergyDemand"].ToString());
						tempPart.m_strMeldingMalerNummer = reader["PartInstallationApplicationMeterId"].ToString();
						tempPart.m_strMeldingMalerPlass = reader["PartInstallationApplicationMeterLocation"].ToString();
						// The expected and wanted dates may be empty and come back as null.
						tempPart.m_tAnleggFerdigDato = DbGetDateTime(reader["PartInstallationExpectedWorkClosingDate"].ToString());
						tempPart.m_tAnleggTilknytningDato = DbGetDateTime(reader["PartInstallationExpectedConnectingDate"].ToString());
						tempPart.m_strMeldingKommentarerAnlegg = reader["PartInstallationApplicationComments"].ToString();
						tempPart.m_strNettselskapKommentarerAnlegg = reader["PartInstallationUtilityReplyComments"].ToString();
						tempPart.m_strTilknytningMalerNummer = reader["PartInstallationMeterId"].ToString();
						tempPart.m_strTilknytningMalerPlassering = reader["PartInstallationMeterLocation"].ToString();
						// Each meter flag must come back as a boolean value for Boolean.Parse;
						// NULL throws FormatException, which is not caught.
						tempPart.m_bTilknytningMalerKoblesSammen = Boolean.Parse(reader["PartInstallationMeterIntegratedWithOtherMeter"].ToString());
						tempPart.m_strTilknytningMalerKoblesSammen = reader["PartInstallationMeterIntegratedWithMeterId"].ToString();
						tempPart.m_bTilknytningNyMaler = Boolean.Parse(reader["PartInstallationMeterNew"].ToString());
						tempPart.m_bTilknytningMalerMontert = Boolean.Parse(reader["PartInstallationMeterMounted"].ToString());
						tempPart.m_bTilknytningPlomberingBrudt = Boolean.Parse(reader["PartInstallationMeterSealBroken"].ToString());
						tempPart.m_bTilknytningMalerProvKoblet = Boolean.Parse(reader["PartInstallationMeterTestConnected"].ToString());
						tempPart.m_bTilknytningMalerDemontert = Boolean.Parse(reader["PartInstallationMeterDemounted"].ToString());
						tempPart.m_bTilknytningStromTransformator = Boolean.Parse(reader["PartInstallationMeterCurrentTransformerModified"].ToString());
						// Current transformer values are decimals parsed with the current culture.
						tempPart.m_rTilknytningStromTransformatorFra = Single.Parse(reader["PartInstallationMeterCurrentTransformerFrom"].ToString());
						tempPart.m_rTilknytningStromTransformatorTil = Single.Parse(reader["PartInstallationMeterCurrentTransformerTo"].ToString());
						tempPart.m_lTilknytningMalerByggesOm = Int32.Parse(reader["PartInstallationMeterReconstruction"].ToString());
						tempPart.m_lTilknytningStikk = Int32.Parse(reader["PartInstallationBranchFeederWork"].ToString());
						tempPart.m_strTilknytningKommentarer = reader["PartInstallationConnectionComments"].ToString();
						tempPart.m_tAnleggTilknyttetDato = DbGetDateTime(reader["PartInstallationWantedConnectingDate"].ToString());
						tempPart.m_strTilknytningAvtalt = reader["PartInstallationConnectingAgreedWith"].ToString();

						tempPart.m_tTilknytningSendtDato = DbGetDateTime(reader["PartInstallationConnectionApplicationSentDate"].ToString());
						tempPart.m_strTilknytningSendtSign = reader["PartInstallationConnectionApplicationSentSignature"].ToString();
						tempPart.m_strMeldingVersjonFerdig = reader["PartInstallationConnectionFinishedVersion"].ToString();
						tempPart.m_strMeldingVersjonFerdigOld = reader["PartInstallationConnectionFinishedVersionOld"].ToString();

						temp.Add(tempPart);
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			// After an ODBC error in the middle of reading, the parts read so far are returned.
			return temp;
		}

		/// <summary>
		/// Writes one part installation, using the same new-ID pattern as SaveIsaf: max(ID)+1,
		/// insert of the ID alone, then a full update. Here there is no transaction and no GUID,
		/// and m_lMeldingFid must already hold the form's ID so the part can be found by
		/// GetIsafPart.
		/// </summary>
		public void SaveIsafPart(cIsafPart part)
		{
			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();
					
					// ID 0 marks a part that has never been saved.
					if (part.m_lFid == 0)
					{
						Int32 id = 1;
						// An empty table returns a single NULL, which reads as "" and leaves id at
						// 1.
						String t = "select max(ID) from InstallationSupplyApplicationFormPartInstallations;";
						OdbcCommand cmdGet = new OdbcCommand(t, dbconn);
						OdbcDataReader reader = cmdGet.ExecuteReader();

						if (reader.Read())
						{
							String res = reader[0].ToString();
							if (res != "")
							{
								id = Int32.Parse(res) + 1;
							}
						}

						// Set before the insert runs, so the object already carries the new ID if
						// the insert or the update then fails.
						part.m_lFid = id;

						// Runs on its own; if the update below fails, the row stays in the table
						// holding only its ID.
						String tadd = "insert into InstallationSupplyApplicationFormPartInstallations (ID) values ( '" + part.m_lFid + "' ) ;";
						OdbcCommand cmdAdd = new OdbcCommand(tadd, dbconn);
						cmdAdd.ExecuteNonQuery();
					}

					// Same value rules as the form update: numbers quoted, flags '1' or '0',
					// strings and dates as NULL when empty, and ModifiedDate set to the current
					// time.
					String tsave = "update InstallationSupplyApplicationFormPartInstallations set "

						+ "IsafId = '" + part.m_lMeldingFid + "' "
						+ ",PartInstallationId  = " + DbSetString(part.m_strAnleggId)
						+ " ,PartInstallationFebDokId   = " + DbSetString(part.m_strAnleggIdFebDok)
						+ " ,PartInstallationName         = " + DbSetString(part.m_strAnleggNavn)
						+ " ,PartInstallationApplication  = " + DbSetString(part.m_strMeldingAnvendelse)

						+ " ,PartInstallationOwner                = '" + part.m_lAnleggEier + "' "
						+ ",PartInstallationOwnerContactPerson   = '" + part.m_lAnleggEierPerson + "' "

						+ " ,PartInstallationAddressPostalCode                 = " + DbSetString(part.m_strAnleggAdrPostNr)
						+ " ,PartInstallationAddressMunicipalityNumber         = " + DbSetString(part.m_strAnleggAdrKommuneNr)
						+ " ,PartInstallationAddressStreetNumber               = " + DbSetString(part.m_strAnleggAdrGateNr)
						+ " ,PartInstallationAddressStreetName                 = " + DbSetString(part.m_strAnleggAdrGateNavn)
						+ " ,PartInstallationAddressHouseNumber                = " + DbSetString(part.m_strAnleggAdrHusNr)
						+ " ,PartInstallationAddressCadastralUnitNumber        = " + DbSetString(part.m_strAnleggAdrGardsNr)
						+ " ,PartInstallationAddressPropertyUnitNumber         = " + DbSetString(part.m_strAnleggAdrBruksNr)
						+ " ,PartInstallationAddressLeaseholdSectionUnitNumber = " + DbSetString(part.m_strAnleggAdrFesteNr)
						+ " ,PartInstallationAddressStaircaseNumber            = " + DbSetString(part.m_strAnleggAdrOppgang)
						+ " ,PartInstallationAddressFloorNumber                = " + DbSetString(part.m_strAnleggAdrEtasje)
						+ " ,PartInstallationAddressApartmentNumber            = " + DbSetString(part.m_strAnleggAdrLeilighet)
						+ " ,PartInstallationAddressSsbNumber                  = " + DbSetString(part.m_strAnleggAdrSsbNr)
						
						+ " ,UtilityCustomer                                 = '" + part.m_lNettKunde + "' "
						+ ",UtilityCustomerOwner                            = '" + part.m_lNettKundePerson + "' "
						+ ",PartInstallationOlpdKindExisting                = '" + part.m_lMeldingHSerType + "' "
						+ ",PartInstallationOlpdNoOfLiveConductorsExisting  = '" + part.m_lMeldingHSerFaser + "' "
						+ ",PartInstallationOlpdRatedCurrentExisting        = '" + part.m_rMeldingHSerAmp + "' "
						+ ",PartInstallationOlpdKindToBe                    = '" + part.m_lMeldingHSblirType + "' "
						+ ",PartInstallationOlpdNoOfLiveConductorsToBe      = '" + part.m_lMeldingHSblirFaser + "' "
						+ ",PartInstallationOlpdRatedCurrentToBe            = '" + part.m_rMeldingHSblirAmp + "' "
						+ ",PartInstallationExpectedPowerDemand             = '" + part.m_rMeldingEffektbehov + "' "
						+ ",PartInstallationExpectedEnergyDemand            = '" + part.m_rMeldingEnergiforbruk + "' "
						+ ",PartInstallationApplicationMeterId        = " + DbSetString(part.m_strMeldingMalerNummer)
						+ " ,PartInstallationApplicationMeterLocation  = " + DbSetString(part.m_strMeldingMalerPlass)
						+ " ,PartInstallationExpectedWorkClosingDate  = " + DbSetDateTime(part.m_tAnleggFerdigDato)
						+ " ,PartInstallationExpectedConnectingDate  = " + DbSetDateTime(part.m_tAnleggTilknytningDato)
						+ " ,PartInstallationApplicationComments   = " + DbSetString(part.m_strMeldingKommentarerAnlegg)
						+ " ,PartInstallationUtilityReplyComments  = " + DbSetString(part.m_strNettselskapKommentarerAnlegg)
						+ " ,PartInstallationMeterId               = " + DbSetString(part.m_strTilknytningMalerNummer)
						+ " ,PartInstallationMeterLocation         = " + DbSetString(part.m_strTilknytningMalerPlassering)
						+ " ,PartInstallationMeterIntegratedWithOtherMeter  = '" + ((part.m_bTilknytningMalerKoblesSammen) ? "1" : "0") + "' "
						+ ",PartInstallationMeterIntegratedWithMeterId   = " + DbSetString(part.m_strTilknytningMalerKoblesSammen)
						+ " ,PartInstallationMeterNew                          = '" + ((part.m_bTilknytningNyMaler) ? "1" : "0") + "' "
						+ ",PartInstallationMeterMounted                      = '" + ((part.m_bTilknytningMalerMontert) ? "1" : "0") + "' "
						+ ",PartInstallationMeterSealBroken                   = '" + ((part.m_bTilknytningPlomberingBrudt) ? "1" : "0") + "' "
						+ ",PartInstallationMeterTestConnected                = '" + ((part.m_bTilknytningMalerProvKoblet) ? "1" : "0") + "' "
						+ ",PartInstallationMeterDemounted                    = '" + ((part.m_bTilknytningMalerDemontert) ? "1" : "0") + "' "
						+ ",PartInstallationMeterCurrentTransformerModified   = '" + ((part.m_bTilknytningStromTransformator) ? "1" : "0") + "' "
						+ ",PartInstallationMeterCurrentTransformerFrom  = '" + part.m_rTilknytningStromTransformatorFra + "' "
						+ ",PartInstallationMeterCurrentTransformerTo    = '" + part.m_rTilknytningStromTransformatorTil + "' "
						+ ",PartInstallationMeterReconstruction          = '" + part.m_lTilknytningMalerByggesOm + "' "
						+ ",PartInstallationBranchFeederWork             = '" + part.m_lTilknytningStikk + "' "
						+ ",PartInstallationConnectionComments = " + DbSetString(part.m_strTilknytningKommentarer)

						+ " ,PartInstallationWantedConnectingDate = " + DbSetDateTime(part.m_tAnleggTilknyttetDato)
						+ " ,PartInstallationConnectingAgreedWith = " + DbSetString(part.m_strTilknytningAvtalt)

						+ " ,PartInstallationConnectionApplicationSentDate  = " + DbSetDateTime(part.m_tTilknytningSendtDato)
						+ " ,PartInstallationConnectionApplicationSentSignature  = " + DbSetString(part.m_strTilknytningSendtSign)
						+ " ,PartInstallationConnectionFinishedVersion           = " + DbSetString(part.m_strMeldingVersjonFerdig)
						+ " ,PartInstallationConnectionFinishedVersionOld        = " + DbSetString(part.m_strMeldingVersjonFerdigOld)
						+ " ,ModifiedDate = '" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "' "

						+ "where ID = " + part.m_lFid +";";

					// The update is matched by ID, so for a part that has never been inserted it
					// changes no rows.
					OdbcCommand cmdSave = new OdbcCommand(tsave, dbconn);
					cmdSave.ExecuteNonQuery();


					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
				// An ODBC error ends the save silently; the caller cannot tell whether anything
				// was written.
				return;
			}
		}

		/// <summary>
		/// Reads the ISAF defaults and mail settings for the user tied to a contact person.
		/// UserPassword and ContactPerson are joined on FebdokUser = EmployeeId and limited to the
		/// contact person with ID addr. Returns an empty cIsafUserData when nothing matches or an
		/// ODBC error occurs.
		/// </summary>
		public cIsafUserData GetIsafUserData(Int32 addr)
		{
			// Created up front, so the caller always gets an object, filled or not.
			var temp = new cIsafUserData();
			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// An implicit join written as a comma list with the join condition in WHERE;
					// only the first matching row is used.
					String tquery = "select  a.* , b.*  from UserPassword a , ContactPerson b  where (a.FebdokUser = b.EmployeeId) and " +
																					" (b.ID = " + addr + ") ;";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();

					// The column names read below are assumed to appear only once across the two
					// tables, since the reader looks them up by name.
					if (reader.Read())
					{
						temp.DefaultDno = reader["DefaultDno"].ToString();
						temp.DefaultDnoContactPerson = reader["DefaultDnoContactPerson"].ToString();
						temp.DefaultDnoIsafEmail = reader["DefaultDnoIsafEmail"].ToString();
						temp.InstallerIsafEmail = reader["InstallerIsafEmail"].ToString();

						// A direct cast, not a parse: the column must come back as a non-null
						// boolean, or an InvalidCastException is thrown, which is not caught.
						temp.SendIsaf = (bool)reader["FebdokSendIsaf"];
						// The stored integer is cast to SmtpConfigurationEnum without a range
						// check.
						temp.SmtpConfiguration = (FebUtil.Entities.SmtpConfigurationEnum)Int32.Parse(reader["SmtpConfiguration"].ToString());
						temp.SmtpServer = reader["SmtpServer"].ToString();
						temp.SmtpServerLogin = reader["SmtpServerLogin"].ToString();
						// The stored value goes through StringEncrypt.Decrypt before being placed
						// on the object.
						temp.SmtpServerPassword = StringEncrypt.Decrypt(reader["SmtpServerPassword"].ToString());
						// The port must hold a number; a NULL column gives "" and Int32.Parse
						// throws.
						temp.SmtpServerPort = Int32.Parse(reader["SmtpServerPort"].ToString());
						temp.SmtpSSL = (bool)reader["SmtpSSL"];
					}
				}
			}
			catch (OdbcException e)
			{
				return temp;
			}
			return temp;
		}
		#endregion

		#region COMPANY
		/// <summary>
		/// Reads the Address rows whose IDs are in addrs; rows come back in database order, not in
		/// the order of the list, and IDs with no row are just missing.
		/// </summary>
		public List<cCompany> GetCompanies(List<Int32> addrs)
		{
			var temp = new List<cCompany>();
			String strs="";
			int i = 0;

			// Builds the comma-separated ID list; for example, 3, 7 and 12 give "3, 7, 12" and the
			// query part ID in (3, 7, 12 ).
			foreach(var a in addrs)
			{
				if( i > 0)
				{
					strs +=", ";
				}
				strs += a.ToString();
				i++;
			}

			// An empty addrs gives ID in ( ); any ODBC error from that, or from the query, is
			// caught, and the list collected so far is returned.
			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					String tquery = "select * from Address where ID in (" + strs + " );";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					while (reader.Read())
					{
						var tempComp = new cCompany();

						tempComp = new cCompany();
						// These column-to-field copies are the same in GetCompany and
						// GetCompanyByGuid; a change to one has to be made in all three.
						tempComp.m_strFirmaNavn = reader["CompanyName"].ToString();
						tempComp.m_strFirmaAvdeling = reader["CompanyDepartment"].ToString();
						tempComp.m_strGateAdresse = reader["StreetAddress"].ToString();
						tempComp.m_strPostboksAdresse = reader["PostOfficeBox"].ToString();
						tempComp.m_strPostNummer = reader["PostalCode"].ToString();
						tempComp.m_strPostSted = reader["PostalCodeName"].ToString();
						tempComp.m_strTelefonNr = reader["PhoneNumber"].ToString();
						tempComp.m_strFaksNr = reader["FaxNumber"].ToString();
						tempComp.m_strFirmaEmail = reader["CompanyEmail"].ToString();
						tempComp.m_strForetaksNummer = reader["RegistrationNumber"].ToString();
						tempComp.DSBNumber = reader["RegistrationNumberSec"].ToString();
						tempComp.Country = reader["Country"].ToString();
						tempComp.Mobile = reader["MobilePhoneNumber"].ToString();
						tempComp.LicensNumber = reader["LicenseNumber"].ToString();
						tempComp.CompanyLogo = reader["CompanyLogo"].ToString();
						tempComp.WebPage = reader["WebAddress"].ToString();
						// AddressUsage must hold a number; FindHiddenAdressByContent searches by
						// its value, and SaveCompanyAddr writes it only when a row is first
						// inserted.
						tempComp.Usage = Int32.Parse(reader["AddressUsage"].ToString());

						tempComp.ID = Int32.Parse(reader["ID"].ToString());

						temp.Add(tempComp);
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			// Empty when nothing matched or the query failed.
			return temp;
		}

		/// <summary>
		/// Reads one Address row by ID; returns null if there is no such row or an ODBC error
		/// occurs.
		/// </summary>
		public cCompany GetCompany(Int32 addr)
		{
			var temp = (cCompany)null;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// Integer ID written into the query as a bare number.
					String tquery = "select * from Address where ID = " + addr + " ;";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					if (reader.Read())
					{
						temp = new cCompany();
						temp.m_strFirmaNavn = reader["CompanyName"].ToString();
						temp.m_strFirmaAvdeling = reader["CompanyDepartment"].ToString();
						temp.m_strGateAdresse = reader["StreetAddress"].ToString();
						temp.m_strPostboksAdresse = reader["PostOfficeBox"].ToString();
						temp.m_strPostNummer = reader["PostalCode"].ToString();
						temp.m_strPostSted = reader["PostalCodeName"].ToString();
						temp.m_strTelefonNr = reader["PhoneNumber"].ToString();
						temp.m_strFaksNr = reader["FaxNumber"].ToString();
						temp.m_strFirmaEmail = reader["CompanyEmail"].ToString();
						temp.m_strForetaksNummer = reader["RegistrationNumber"].ToString();
						temp.DSBNumber = reader["RegistrationNumberSec"].ToString();
						temp.Country = reader["Country"].ToString();
						temp.Mobile = reader["MobilePhoneNumber"].ToString();
						temp.LicensNumber = reader["LicenseNumber"].ToString();
						temp.CompanyLogo = reader["CompanyLogo"].ToString();
						temp.WebPage = reader["WebAddress"].ToString();
						temp.Usage = Int32.Parse(reader["AddressUsage"].ToString());

						temp.ID = Int32.Parse(reader["ID"].ToString());
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			return temp;
		}

		/// <summary>
		/// Reads one Address row by its GUID string; returns null when none matches or an ODBC
		/// error occurs.
		/// </summary>
		public cCompany GetCompanyByGuid(String guid)
		{
			var temp = (cCompany)null;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// The GUID is compared as a quoted string, with quotes doubled.
					String tquery = "select * from Address where [GUID] = '" + DbEscape(guid) + "' ;";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();

					if (reader.Read())
					{
						temp = new cCompany();
						temp.m_strFirmaNavn = reader["CompanyName"].ToString();
						temp.m_strFirmaAvdeling = reader["CompanyDepartment"].ToString();
						temp.m_strGateAdresse = reader["StreetAddress"].ToString();
						temp.m_strPostboksAdresse = reader["PostOfficeBox"].ToString();
						temp.m_strPostNummer = reader["PostalCode"].ToString();
						temp.m_strPostSted = reader["PostalCodeName"].ToString();
						temp.m_strTelefonNr = reader["PhoneNumber"].ToString();
						temp.m_strFaksNr = reader["FaxNumber"].ToString();
						temp.m_strFirmaEmail = reader["CompanyEmail"].ToString();
						temp.m_strForetaksNummer = reader["RegistrationNumber"].ToString();
						temp.DSBNumber = reader["RegistrationNumberSec"].ToString();
						temp.Country = reader["Country"].ToString();
						temp.Mobile = reader["MobilePhoneNumber"].ToString();
						temp.LicensNumber = reader["LicenseNumber"].ToString();
						temp.CompanyLogo = reader["CompanyLogo"].ToString();
						temp.WebPage = reader["WebAddress"].ToString();
						temp.Usage = Int32.Parse(reader["AddressUsage"].ToString());

						temp.ID = Int32.Parse(reader["ID"].ToString());
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			return temp;
		}
		/// <summary>
		/// Writes company address fields. A company with ID 0 first gets max(ID)+1, a new GUID and
		/// its Usage in an inserted row; then the listed text columns and ModifiedDate are updated.
		/// AddressUsage, CompanyLogo and WebAddress are not in the update, so for existing rows
		/// they keep what is stored.
		/// </summary>
		public void SaveCompanyAddr(cCompany addr)
		{
			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// ID 0 marks an address that has never been saved.
					if (addr.ID == 0)
					{
						Int32 id = 1;
						String t = "select max(ID) from Address;";
						OdbcCommand cmdGet = new OdbcCommand(t, dbconn);
						OdbcDataReader reader = cmdGet.ExecuteReader();

						// An empty table yields a single NULL, read as "", which leaves id at 1.
						if (reader.Read())
						{
							String res = reader[0].ToString();
							if (res != "")
							{
								id = Int32.Parse(res) + 1;
							}
						}

						// Assigned before the insert, so addr carries the new ID even if a later
						// statement fails.
						addr.ID = id;

						// The generated GUID is written only to the row, not to addr; it can be
						// read back with GetCompany.
						String tadd = "insert into Address (ID, [GUID], AddressUsage) values ( '" + addr.ID + "' , '" + FebGuid.CreateIfcGuid() + "' , '" + addr.Usage + "' ) ;";
						OdbcCommand cmdAdd = new OdbcCommand(tadd, dbconn);
						cmdAdd.ExecuteNonQuery();
					}

					// Text fields go through DbSetString, so empty values become NULL;
					// FindHiddenAdressByContent accepts both NULL and '' as blank when it
					// searches.
					String tsave = "update Address set CompanyName = " + DbSetString(addr.m_strFirmaNavn)
						+ " ,CompanyDepartment = " + DbSetString(addr.m_strFirmaAvdeling)
						+ " ,StreetAddress = " + DbSetString(addr.m_strGateAdresse)
						+ " ,PostOfficeBox = " + DbSetString(addr.m_strPostboksAdresse)
						+ " ,PostalCode = " + DbSetString(addr.m_strPostNummer)
						+ " ,PostalCodeName = " + DbSetString(addr.m_strPostSted)
						+ " ,Country = " + DbSetString(addr.Country)
						+ " ,PhoneNumber = " + DbSetString(addr.m_strTelefonNr)
						+ " ,MobilePhoneNumber = " + DbSetString(addr.Mobile)

						+ " ,RegistrationNumber = " + DbSetString(addr.m_strForetaksNummer)
						+ " ,FaxNumber = " + DbSetString(addr.m_strFaksNr)
						+ " ,CompanyEmail = " + DbSetString(addr.m_strFirmaEmail)
						+ " ,RegistrationNumberSec = " + DbSetString(addr.DSBNumber)
						+ " ,LicenseNumber = " + DbSetString(addr.LicensNumber)
						+ " ,ModifiedDate = '" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "' "

						+ "where ID = " + addr.ID + ";";
					// Matched by ID, so this also rewrites existing rows in full for the listed
					// columns.
					OdbcCommand cmdSave = new OdbcCommand(tsave, dbconn);
					cmdSave.ExecuteNonQuery();

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
		}

		/// <summary>
		/// Looks for an address with AddressUsage 3 whose fields all match addr, and returns the
		/// first match's ID or 0. Each field goes through isSqlEqual, so a blank field on addr
		/// matches a NULL or empty column. For example, a null m_strFaksNr adds (( FaxNumber is
		/// null) or ( FaxNumber LIKE '')).
		/// </summary>
		public Int32 FindHiddenAdressByContent(cCompany addr)
		{
			var temp = 0;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// Each isSqlEqual result sits inside its own parentheses, so its inner OR
					// cannot mix with the ANDs between fields.
					String tquery = "select * from Address where ((" + isSqlEqual("CompanyName", addr.m_strFirmaNavn)
						+ ") and (" + isSqlEqual("CompanyDepartment", addr.m_strFirmaAvdeling)
						+ ") and (" + isSqlEqual("StreetAddress", addr.m_strGateAdresse)
						+ ") and (" + isSqlEqual("PostOfficeBox", addr.m_strPostboksAdresse)
						+ ") and (" + isSqlEqual("PostalCode", addr.m_strPostNummer)
						+ ") and (" + isSqlEqual("PostalCodeName", addr.m_strPostSted)
						+ ") and (" + isSqlEqual("Country", addr.Country)
						+ ") and (" + isSqlEqual("PhoneNumber", addr.m_strTelefonNr)
						+ ") and (" + isSqlEqual("MobilePhoneNumber", addr.Mobile)

						+ ") and (" + isSqlEqual("RegistrationNumber", addr.m_strForetaksNummer)
						+ ") and (" + isSqlEqual("FaxNumber", addr.m_strFaksNr)
						+ ") and (" + isSqlEqual("CompanyEmail", addr.m_strFirmaEmail)
						+ ") and (" + isSqlEqual("RegistrationNumberSec", addr.DSBNumber)
						+ ") and (" + isSqlEqual("MobilePhoneNumber", addr.Mobile)
						+ ") and (" + isSqlEqual("LicenseNumber", addr.LicensNumber)

						+ ") and (" + isSqlEqual("AddressUsage", "3")
						+ ")) ;";
			
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					// Only the first matching row counts when several addresses have the same
					// content.
					if (reader.Read())
					{
						temp = Int32.Parse(reader["ID"].ToString());
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
				// 0 doubles as not found and as error, and matches the new-record ID used by
				// SaveCompanyAddr.
				return temp;
			}
			return temp;
		}
		#endregion

		#region PERSON
		/// <summary>
		/// Looks for a contact person at the same address with the same name, title, department,
		/// numbers, email and birth date, and returns the first match's ID or 0 for none or an
		/// error.
		/// </summary>
		public Int32 FindPersonByContentAndAddress(cPerson pers)
		{
			var temp = 0;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// AddrID goes in as text, so address 0 is matched with AddressId LIKE '0'
					// rather than treated as blank.
					String tquery = "select * from ContactPerson where ((" + isSqlEqual("AddressId", pers.AddrID.ToString()) 
						+ ")  and (" + isSqlEqual("PersonName", pers.Name)
						+ ")  and (" + isSqlEqual("JobTitle", pers.Position)
						+ ")  and (" + isSqlEqual("Department", pers.Department)
						+ ")  and (" + isSqlEqual("DirectPhone", pers.Phone)
						+ ")  and (" + isSqlEqual("DirectFax", pers.Fax)
						+ ")  and (" + isSqlEqual("MobilePhone", pers.Mobile)
						+ ")  and (" + isSqlEqual("EmailAddress", pers.Email)
						+ ")  and (" + isSqlLike("DateOfBirth", pers.DateOfBirth)
						+ ")) ;";
			
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					// With several equal persons, the first row returned decides the ID.
					if (reader.Read())
					{
						temp = Int32.Parse(reader["ID"].ToString());
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
				return temp;
			}
			return temp;
		}

		/// <summary>
		/// Reads the ContactPerson rows whose IDs are in addrs; the list is built the same way as
		/// in GetCompanies, and an empty list or an ODBC error returns the persons collected so
		/// far.
		/// </summary>
		public List<cPerson> GetPersons(List<Int32> addrs)
		{
			var temp = new List<cPerson>();
			String strs="";
			int i = 0;

			// For example, IDs 5 and 9 give "5, 9" and the query part ID in (5, 9 ).
			foreach(var a in addrs)
			{
				if( i > 0)
				{
					strs +=", ";
				}
				strs += a.ToString();
				i++;
			}

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					String tquery = "select * from ContactPerson where ID in (" + strs + " );";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					while (reader.Read())
					{
						var tempComp = new cPerson();
	
						tempComp.Name = reader["PersonName"].ToString();
						tempComp.Position = reader["JobTitle"].ToString();
						tempComp.Department = reader["Department"].ToString();
						tempComp.Phone = reader["DirectPhone"].ToString();
						tempComp.Fax = reader["DirectFax"].ToString();
						tempComp.Mobile = reader["MobilePhone"].ToString();
						tempComp.Email = reader["EmailAddress"].ToString();
						// A birth date that fails to parse, or is empty, leaves birthDay at
						// DateTime.MinValue; DbSetDateTime and isSqlLike treat that as no date.
						DateTime birthDay;
						DateTime.TryParse(reader["DateOfBirth"].ToString(), out birthDay);
						tempComp.DateOfBirth = birthDay;
						tempComp.ID = Int32.Parse(reader["ID"].ToString());
						// This overload fills AddrID from the row, as GetPerson and
						// GetPersonByGuid do.
						tempComp.AddrID = Int32.Parse(reader["AddressId"].ToString());
						tempComp.Signature = reader["SignatureBitmap"].ToString();

						temp.Add(tempComp);
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			// Empty, not null, when nothing matched or the query failed.
			return temp;
		}

		/// <summary>
		/// Reads every contact person at one address. Unlike the list overload, it returns null
		/// when the address has no persons or the query fails.
		/// </summary>
		public List<cPerson> GetPersons(Int32 addr)
		{
			// Created only when the first row arrives, so callers have to check for null before
			// using the list.
			var temp = (List<cPerson>)null;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					String tquery = "select * from ContactPerson where AddressId = " + addr + " ;";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					while (reader.Read())
					{
						if (temp == null)
						{
							temp = new List<cPerson>();
						}

						var tempComp = new cPerson();

						tempComp.Name = reader["PersonName"].ToString();
						tempComp.Position = reader["JobTitle"].ToString();
						tempComp.Department = reader["Department"].ToString();
						tempComp.Phone = reader["DirectPhone"].ToString();
						tempComp.Fax = reader["DirectFax"].ToString();
						tempComp.Mobile = reader["MobilePhone"].ToString();
						tempComp.Email = reader["EmailAddress"].ToString();
						DateTime birthDay;
						DateTime.TryParse(reader["DateOfBirth"].ToString(), out birthDay);
						tempComp.DateOfBirth = birthDay;
						// AddressId is not read into AddrID here, so each person keeps cPerson's
						// default for it; the caller's addr is the address they share.
						tempComp.ID = Int32.Parse(reader["ID"].ToString());
						tempComp.Signature = reader["SignatureBitmap"].ToString();

						temp.Add(tempComp);
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			return temp;
		}

		/// <summary>
		/// Reads one contact person by ID; returns null when there is no such row or an ODBC error
		/// occurs.
		/// </summary>
		public cPerson GetPerson(Int32 addr)
		{
			var temp = (cPerson)null;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					String tquery = "select * from ContactPerson where ID = " + addr + " ;";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					if (reader.Read())
					{
						temp = new cPerson();

						temp.Name = reader["PersonName"].ToString();
						temp.Position = reader["JobTitle"].ToString();
						temp.Department = reader["Department"].ToString();
						temp.Phone = reader["DirectPhone"].ToString();
						temp.Fax = reader["DirectFax"].ToString();
						temp.Mobile = reader["MobilePhone"].ToString();
						temp.Email = reader["EmailAddress"].ToString();
						DateTime birthDay;
						// An unparseable or empty birth date becomes DateTime.MinValue, which
						// DbSetDateTime writes back as NULL.
						DateTime.TryParse(reader["DateOfBirth"].ToString(), out birthDay);
						temp.DateOfBirth = birthDay;
						temp.ID = Int32.Parse(reader["ID"].ToString());
						temp.AddrID = Int32.Parse(reader["AddressId"].ToString());
						temp.Signature = reader["SignatureBitmap"].ToString();
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			return temp;
		}

		/// <summary>
		/// Reads one contact person by GUID string; returns null when none matches or an ODBC error
		/// occurs.
		/// </summary>
		public cPerson GetPersonByGuid(String guid)
		{
			var temp = (cPerson)null;

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// The GUID is compared as quoted text, with quotes doubled by DbEscape.
					String tquery = "select * from ContactPerson where [GUID] = '" + DbEscape(guid) + "' ;";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();

					if (reader.Read())
					{
						temp = new cPerson();

						temp.Name = reader["PersonName"].ToString();
						temp.Position = reader["JobTitle"].ToString();
						temp.Department = reader["Department"].ToString();
						temp.Phone = reader["DirectPhone"].ToString();
						temp.Fax = reader["DirectFax"].ToString();
						temp.Mobile = reader["MobilePhone"].ToString();
						temp.Email = reader["EmailAddress"].ToString();
						DateTime birthDay;
						DateTime.TryParse(reader["DateOfBirth"].ToString(), out birthDay);
						temp.DateOfBirth = birthDay;
						temp.ID = Int32.Parse(reader["ID"].ToString());
						temp.AddrID = Int32.Parse(reader["AddressId"].ToString());
						temp.Signature = reader["SignatureBitmap"].ToString();
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			return temp;
		}

		/// <summary>
		/// Writes a contact person. A person with ID 0 first gets max(ID)+1 and a new GUID in an
		/// inserted row; then the address link, the text fields, the birth date and ModifiedDate
		/// are updated. SignatureBitmap is not written, so it keeps its stored value.
		/// </summary>
		public void SavePerson(cPerson pers)
		{
			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// ID 0 marks a person that has never been saved.
					if (pers.ID == 0)
					{
						Int32 id = 1;
						String t = "select max(ID) from ContactPerson;";
						OdbcCommand cmdGet = new OdbcCommand(t, dbconn);
						OdbcDataReader reader = cmdGet.ExecuteReader();

						// An empty table yields a single NULL, read as "", so the first person
						// gets ID 1.
						if (reader.Read())
						{
							String res = reader[0].ToString();
							if (res != "")
							{
								id = Int32.Parse(res) + 1;
							}
						}

						// Set on pers before the insert, so the object keeps the new ID even if
						// the update then fails.
						pers.ID = id;

						// The generated GUID is written only to the row, not to pers; GetPerson
						// reads it back with the rest.
						String tadd = "insert into ContactPerson (ID, [GUID]) values ( '" + pers.ID + "' , '" + FebGuid.CreateIfcGuid() + "' ) ;";
						OdbcCommand cmdAdd = new OdbcCommand(tadd, dbconn);
						cmdAdd.ExecuteNonQuery();
					}

					// The address ID is written as quoted text; a MinValue birth date becomes NULL
					// through DbSetDateTime.
					String tsave = "update ContactPerson set AddressId = '" + pers.AddrID + "' "
						+ ",PersonName = " + DbSetString(pers.Name)
						+ " ,JobTitle = " + DbSetString(pers.Position)
						+ " ,Department = " + DbSetString(pers.Department)
						+ " ,DirectPhone = " + DbSetString(pers.Phone)
						+ " ,DirectFax = " + DbSetString(pers.Fax)
						+ " ,MobilePhone = " + DbSetString(pers.Mobile)
						+ " ,EmailAddress = " + DbSetString(pers.Email)
						+ " ,DateOfBirth = " + DbSetDateTime(pers.DateOfBirth)
						+ " ,ModifiedDate = '" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "' "

						+ "where ID = " + pers.ID + ";";

					OdbcCommand cmdSave = new OdbcCommand(tsave, dbconn);
					cmdSave.ExecuteNonQuery();

					// ODBC errors are caught below and the method returns without telling the
					// caller.
					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
		}

		/// <summary>
		/// Looks up a postal code in PostalCodeNO in the second register. Returns true and the
		/// place name when a non-empty name is found; municNo is filled from the matching row even
		/// when the method returns false.
		/// </summary>
		public Boolean GetPostalCodeName(String code, out String postalName, out String municNo)
		{
			var temp = "";

			// Both outputs start empty, so callers get "" for anything not found.
			postalName = "";
			municNo = "";

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConStringTorletra))
				{
					dbconn.Open();

					// The code is compared as quoted text, so leading zeros stay significant: 0123
					// and 123 are different codes.
					String tquery = "select * from PostalCodeNO where PostalCode = '" + DbEscape(code) + "';";
			
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					// Every matching row overwrites both values, so with duplicate codes the last
					// row returned wins.
					while (reader.Read())
					{
						temp = reader["PostalCodeName"].ToString();

						municNo = reader["MunicipalityCode"].ToString();
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
				// After an ODBC error, postalName stays empty; municNo may already hold a value
				// read before the error.
				return false;
			}

			// An empty place name counts as not found, even when a row was read and municNo was
			// set.
			if (temp != "")
			{
				postalName = temp;
				
				return true;
			}

			return false;
		}
		#endregion

		#region PROPERTY
		/// <summary>
		/// Reads the property-related columns of one Address row. It always returns an object: when
		/// there is no row or an ODBC error occurs, the fields keep cProperty's defaults, and ID
		/// stays at its default rather than the requested value.
		/// </summary>
		public cProperty GetProperty(Int32 addr)
		{
			var temp = new cProperty();

			try
			{
				using (OdbcConnection dbconn = new OdbcConnection(ConString))
				{
					dbconn.Open();

					// Uses the same Address table as the company methods; one row serves both
					// views.
					String tquery = "select * from Address where ID = " + addr + " ;";
					OdbcCommand cmdGet = new OdbcCommand(tquery, dbconn);
					OdbcDataReader reader = cmdGet.ExecuteReader();
	
					if (reader.Read())
					{
						temp.PropertyName = reader["PropertyName"].ToString();
						temp.StreetAddr = reader["StreetAddress"].ToString();
						temp.PostCode = reader["PostalCode"].ToString();
						temp.Town = reader["PostalCodeName"].ToString();
						temp.Country = reader["Country"].ToString();
						temp.DwellingId = reader["DwellingUnitId"].ToString();
						temp.MunicipalityNumber = reader["MunicipalityNumber"].ToString();
						temp.CadastralUnitNumber = reader["CadastralUnitNumber"].ToString();
						temp.PropertyUnitNumber = reader["PropertyUnitNumber"].ToString();
						temp.EdokNumber = reader["EdokNumber"].ToString();
						temp.LeaseholdUnitNumber = reader["LeaseholdUnitNumber"].ToString();
						temp.SectionUnitNumber = reader["SectionUnitNumber"].ToString();
						temp.AppartmentUnitNumber = reader["AppartmentUnitNumber"].ToString();
						temp.EdokPlantId = reader["EdokPlantId"].ToString();

						// ID is set only when the row was found, so callers can compare it with
						// addr to tell a found property from an empty one.
						temp.ID = Int32.Parse(reader["ID"].ToString());
					}

					dbconn.Close();
				}
			}
			catch (OdbcException e)
			{
			}
			return temp;
		}
		#endregion

	}
}
