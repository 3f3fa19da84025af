/*
 * Translates between rows of the UserPassword table and UserPassword entities by filling in the
 * hooks of MapperBase: table name, property-to-column map, key property, whole-row and
 * single-column reads, and the column values to write. Reads look up column names through
 * PropertyMapping by the same FE_UserPassword keys that GetPropertyMapping lists, so a column
 * rename belongs there. GetCriteria builds equality filters over those same properties. Enum
 * settings travel as integers and user lists as strings. LastModified is cut to the second on
 * writes and filters, and the per-dialog colours are packed into one byte array of four bytes per
 * colour.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;


namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// The generic arguments pair the concrete UserPassword type built on reads, the IUserPassword
    /// interface accepted on writes, and the FE_UserPassword enum whose members name every mapped
    /// property.
    /// </summary>
    public class UserPassword_Mapper : MapperBase<UserPassword, IUserPassword, FE_UserPassword>
    {

        /// <summary>
        /// Gives the base class the table name; it must be the table whose columns
        /// GetPropertyMapping names.
        /// </summary>
        protected override string GetTableName()
        {
            return "UserPassword";
        }


        /// <summary>
        /// Builds a filter from any mix of optional arguments. Each argument that is not null adds
        /// one equality test on its property, and the tests are joined with And. For example, Login
        /// = "x" with ShowStartupDlg = true matches only rows where both columns hold those values.
        /// A null argument means no test on that property, so this method cannot ask for a column
        /// to be null. DialogColors has no parameter and cannot be filtered here.
        /// </summary>
        public static CriteriaBase<FE_UserPassword> GetCriteria(int? ID = null, string Login = null, string HashedPassword = null, string FullName = null,
    bool? FebdokSendIsaf = null, bool? FebdokLocalInstallation = null, string UserModifyingList = null, string UserReadingList = null, bool? CableObsolete = null,
    string CableListNO = null, string CableListDK = null, string CableListUK = null, string CableListFI = null, string CableListSE = null, bool? ProtectiveDeviceObsolete = null,
    string ProtectiveDeviceList = null, short? ProtectiveDeviceListNumber = null, string CircuitPrefix = null, short? NumberOfModificationsAutomaticSaving = null,
    string DefaultDno = null, string DefaultDnoIsafEmail = null, string DefaultDnoContactPerson = null, string InstallerIsafEmail = null, bool? ShowStartupDlg = null,
    int? ApplyProjectReg = null, string EdokLogin = null, string EdokPassword = null,
    SmtpConfigurationEnum? SmtpConfiguration = null, string SmtpServer = null, string SmtpServerLogin = null, string SmtpServerPassword = null, short? SmtpServerPort = null, bool? SmtpSSL = null,
    SmtpAuthenticationEnum? SmtpAuthentication = null, bool? InstallationGenerateOrder = null, System.DateTime? LastModified = null, string Guid = null)
        {
            // Holds only the tests for supplied arguments, in the order the checks below run.
            List<CriteriaBase<FE_UserPassword>> criteria = new List<CriteriaBase<FE_UserPassword>>();
            if (ID != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ID, ID));
            if (Login != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.Login, Login));
            if (HashedPassword != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.HashedPassword, HashedPassword));
            if (FullName != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.FullName, FullName));
            if (FebdokSendIsaf != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.FebdokSendIsaf, FebdokSendIsaf));
            if (FebdokLocalInstallation != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.FebdokLocalInstallation, FebdokLocalInstallation));
            if (UserModifyingList != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.UserModifyingList, UserModifyingList));
            if (UserReadingList != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.UserReadingList, UserReadingList));
            if (CableObsolete != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.CableObsolete, CableObsolete));
            if (CableListNO != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.CableListNO, CableListNO));
            if (CableListDK != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.CableListDK, CableListDK));
            if (CableListUK != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.CableListUK, CableListUK));
            if (CableListFI != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.CableListFI, CableListFI));
            if (CableListSE != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.CableListSE, CableListSE));
            if (ProtectiveDeviceObsolete != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ProtectiveDeviceObsolete, ProtectiveDeviceObsolete));
            if (ProtectiveDeviceList != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ProtectiveDeviceList, ProtectiveDeviceList));
            if (ProtectiveDeviceListNumber != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ProtectiveDeviceListNumber, ProtectiveDeviceListNumber));
            if (CircuitPrefix != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.CircuitPrefix, CircuitPrefix));
            if (NumberOfModificationsAutomaticSaving != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.NumberOfModificationsAutomaticSaving, NumberOfModificationsAutomaticSaving));
            if (DefaultDno != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.DefaultDno, DefaultDno));
            if (DefaultDnoIsafEmail != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.DefaultDnoIsafEmail, DefaultDnoIsafEmail));
            if (DefaultDnoContactPerson != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.DefaultDnoContactPerson, DefaultDnoContactPerson));
            if (InstallerIsafEmail != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.InstallerIsafEmail, InstallerIsafEmail));
            if (ShowStartupDlg != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ShowStartupDlg, ShowStartupDlg));
            if (ApplyProjectReg != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.ApplyProjectReg, ApplyProjectReg));
            if (EdokLogin != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.EdokLogin, EdokLogin));
            if (EdokPassword != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.EdokPassword, EdokPassword));
            if (SmtpConfiguration != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.SmtpConfiguration, SmtpConfiguration));
            if (SmtpServer != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.SmtpServer, SmtpServer));
            if (SmtpServerLogin != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.SmtpServerLogin, SmtpServerLogin));
            if (SmtpServerPassword != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.SmtpServerPassword, SmtpServerPassword));
            if (SmtpServerPort != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.SmtpServerPort, SmtpServerPort));
            if (SmtpSSL != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.SmtpSSL, SmtpSSL));
            // SmtpAuthentication is compared by its integer value, the same form
            // MapEntityToProperties stores for it.
            if (SmtpAuthentication != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.SmtpAuthentication, (int)SmtpAuthentication.Value));
            if (InstallationGenerateOrder != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.InstallationGenerateOrder, InstallationGenerateOrder));
            if (Guid != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.Guid, Guid));
            // LastModified goes through ToTheSecond, the same conversion MapEntityToProperties
            // applies before storing, so a timestamp taken from an entity is compared in the form
            // it was written in.
            if (LastModified != null) criteria.Add(CriteriaBase<FE_UserPassword>.Equals(FE_UserPassword.LastModified, LastModified.ToTheSecond()));

            // Every collected test must hold. With no arguments at all, an empty array is passed,
            // and what that matches is decided by CriteriaBase.And.
            return CriteriaBase<FE_UserPassword>.And(criteria.ToArray());
        }

        /// <summary>
        /// Builds one entity from the reader's current row. The ID column is read first and handed
        /// to createInstanceFromSample, which supplies the instance, and every other mapped column
        /// is then copied onto it. Each column name comes from PropertyMapping under the property's
        /// FE_UserPassword key.
        /// </summary>
        public override UserPassword MapEntityFromReader(IDataReader reader, System.Func<int, UserPassword> createInstanceFromSample)
        {
            // ID has to be read before anything else because the factory needs it to produce the
            // object that the remaining assignments fill in.
            UserPassword entity = createInstanceFromSample((int)DataReaderReader.GetInt(reader, PropertyMapping[FE_UserPassword.ID]));

            entity.Login = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.Login]);
            entity.HashedPassword = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.HashedPassword]);
            entity.FullName = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.FullName]);
            entity.FebdokSendIsaf = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserPassword.FebdokSendIsaf]);
            entity.FebdokLocalInstallation = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserPassword.FebdokLocalInstallation]);
            // Each user list is stored as one string and parsed into a UsersList here.
            // MapEntityToProperties writes it back through ToString, or as null when the list is
            // empty.
            entity.UserModifyingList = new UsersList(DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.UserModifyingList]));
            entity.UserReadingList = new UsersList(DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.UserReadingList]));
            entity.CableObsolete = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserPassword.CableObsolete]);
            entity.CableListNO = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.CableListNO]);
            entity.CableListDK = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.CableListDK]);
            entity.CableListUK = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.CableListUK]);
            entity.CableListFI = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.CableListFI]);
            entity.CableListSE = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.CableListSE]);
            entity.ProtectiveDeviceObsolete = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserPassword.ProtectiveDeviceObsolete]);
            entity.ProtectiveDeviceList = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.ProtectiveDeviceList]);
            entity.ProtectiveDeviceListNumber = DataReaderReader.GetInt16(reader, PropertyMapping[FE_UserPassword.ProtectiveDeviceListNumber]);
            entity.CircuitPrefix = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.CircuitPrefix]);
            entity.NumberOfModificationsAutomaticSaving = DataReaderReader.GetInt16(reader, PropertyMapping[FE_UserPassword.NumberOfModificationsAutomaticSaving]);
            entity.DefaultDno = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.DefaultDno]);
            entity.DefaultDnoIsafEmail = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.DefaultDnoIsafEmail]);
            entity.DefaultDnoContactPerson = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.DefaultDnoContactPerson]);
            entity.InstallerIsafEmail = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.InstallerIsafEmail]);
            entity.ShowStartupDlg = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserPassword.ShowStartupDlg]);
            entity.ApplyProjectReg = DataReaderReader.GetInt(reader, PropertyMapping[FE_UserPassword.ApplyProjectReg]);
            entity.EdokLogin = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.EdokLogin]);
            entity.EdokPassword = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.EdokPassword]);
            // The stored integer is cast straight to the enum; C# allows a number with no named
            // member, so such a value loads without error.
            entity.SmtpConfiguration = (SmtpConfigurationEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE_UserPassword.SmtpConfiguration]);
            entity.SmtpServer = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.SmtpServer]);
            entity.SmtpServerLogin = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.SmtpServerLogin]);
            entity.SmtpServerPassword = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.SmtpServerPassword]);
            entity.SmtpServerPort = DataReaderReader.GetInt16(reader, PropertyMapping[FE_UserPassword.SmtpServerPort]);
            entity.SmtpSSL = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserPassword.SmtpSSL]);
            // Same integer-to-enum cast as SmtpConfiguration; the value was stored by
            // MapEntityToProperties as (int).
            entity.SmtpAuthentication = (SmtpAuthenticationEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE_UserPassword.SmtpAuthentication]);
            entity.InstallationGenerateOrder = DataReaderReader.GetBool(reader, PropertyMapping[FE_UserPassword.InstallationGenerateOrder]);
            entity.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_UserPassword.Guid]);
            // Read as stored; writes have already cut the value to the second.
            entity.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_UserPassword.LastModified]);
            // The raw DialogColors bytes are unpacked by GetColorDic into a dictionary holding
            // every DialogColor member.
            entity.DialogColors = GetColorDic(DataReaderReader.GetBytes(reader, PropertyMapping[FE_UserPassword.DialogColors]));
            return entity;
        }

        /// <summary>
        /// Unpacks the DialogColors blob into a dictionary with one entry per DialogColor member. A
        /// member's integer value picks its four-byte slot, read as alpha, red, green, blue. For
        /// example, value 2 reads bytes 8, 9, 10 and 11 and needs an array at least 12 bytes long.
        /// A null array, or one too short for a slot, gives that member Color.FromArgb(0, 0, 0, 0),
        /// so callers never find a member missing.
        /// </summary>
        private Dictionary<DialogColor, Color> GetColorDic(byte[] bytes)
        {
            Dictionary<DialogColor, Color> dictionary = new Dictionary<DialogColor, Color>();
            // ReSharper disable once CoVariantArrayConversion
            DialogColor[] colorValues = (DialogColor[])System.Enum.GetValues(typeof(DialogColor));
            // Enum.GetValues returns the members ordered by their underlying values, the same
            // order GetColorBytes writes in.
            foreach (DialogColor value in colorValues)
            {
                // ((int)value + 1) * 4 is the index just past this member's slot. For value 0 that
                // is 4, so any array of four or more bytes covers the first member.
                if (bytes != null && bytes.Length >= ((int)value + 1) * 4)
                {
                    // The four-argument FromArgb takes alpha first, matching the A, R, G, B order
                    // GetColorBytes appends.
                    dictionary.Add(value,
                        Color.FromArgb(bytes[(int)value * 4], bytes[(int)value * 4 + 1],
                            bytes[(int)value * 4 + 2],
                            bytes[(int)value * 4 + 3]));
                }
                else
                {
                    // Fallback is fully transparent black, the same colour four zero bytes would
                    // decode to.
                    dictionary.Add(value,
                        Color.FromArgb(0, 0, 0, 0));
                }

            }

            return dictionary;
        }

        /// <summary>
        /// Packs the colour dictionary into the DialogColors blob. For each DialogColor member, in
        /// Enum.GetValues order, it appends four bytes: A, R, G, B. A type with n members therefore
        /// always yields 4n bytes. Only DialogColor members are written; any other key in the
        /// dictionary is not stored.
        /// </summary>
        private byte[] GetColorBytes(Dictionary<DialogColor, Color> dictionary)
        {
            List<byte> bytes = new List<byte>();
            // ReSharper disable once CoVariantArrayConversion
            DialogColor[] colorValues = (DialogColor[])System.Enum.GetValues(typeof(DialogColor));
            foreach (DialogColor value in colorValues)
            {
                // A null dictionary falls into the else branch for every member, producing an
                // all-zero blob.
                if (dictionary != null && dictionary.ContainsKey(value))
                {
                    Color col = dictionary[value];
                }
                else
                {
                    // Writing four zeros instead of skipping keeps every later member at its
                    // four-byte offset.
                    bytes.AddRange(new List<byte>() { 0, 0, 0, 0 });
                    continue;
                }

                // A, R, G, B order is what GetColorDic passes back into Color.FromArgb.
                bytes.AddRange(new List<byte>() { dictionary[value].A, dictionary[value].R, dictionary[value].G, dictionary[value].B });
            }

            return bytes.ToArray();
        }

        /// <summary>
        /// Reads a single column for prop from the current row and returns it boxed as object,
        /// grouped by how the column is stored. Unlike MapEntityFromReader, enum settings come back
        /// as plain int and the user lists as their raw string, not UsersList. DialogColors is the
        /// one property unpacked, into the full colour dictionary. A prop with no case throws
        /// ArgumentOutOfRangeException, so a new FE_UserPassword member needs a case here as well
        /// as an entry in GetPropertyMapping.
        /// </summary>
        public override object GetPropertyFromReader(FE_UserPassword prop, IDataReader reader)
        {
            // The column name is looked up once and shared by every case.
            string sqlColumnName = PropertyMapping[prop];
            switch (prop)
            {
                // ID and the three integer-backed settings; the enum ones are returned as int, not
                // cast to their enum types.
                case FE_UserPassword.ID:
                case FE_UserPassword.ApplyProjectReg:
                case FE_UserPassword.SmtpConfiguration:
                case FE_UserPassword.SmtpAuthentication:
                    return DataReaderReader.GetInt(reader, sqlColumnName);

                // String columns, including both user lists, which are left unparsed.
                case FE_UserPassword.Login:
                case FE_UserPassword.HashedPassword:
                case FE_UserPassword.FullName:
                case FE_UserPassword.UserModifyingList:
                case FE_UserPassword.UserReadingList:
                case FE_UserPassword.CableListNO:
                case FE_UserPassword.CableListDK:
                case FE_UserPassword.CableListUK:
                case FE_UserPassword.CableListFI:
                case FE_UserPassword.CableListSE:
                case FE_UserPassword.ProtectiveDeviceList:
                case FE_UserPassword.CircuitPrefix:
                case FE_UserPassword.DefaultDno:
                case FE_UserPassword.DefaultDnoIsafEmail:
                case FE_UserPassword.DefaultDnoContactPerson:
                case FE_UserPassword.InstallerIsafEmail:
                case FE_UserPassword.EdokLogin:
                case FE_UserPassword.EdokPassword:
                case FE_UserPassword.SmtpServer:
                case FE_UserPassword.SmtpServerLogin:
                case FE_UserPassword.SmtpServerPassword:
                case FE_UserPassword.Guid:
                    return DataReaderReader.GetString(reader, sqlColumnName);

                // Boolean flag columns.
                case FE_UserPassword.FebdokSendIsaf:
                case FE_UserPassword.FebdokLocalInstallation:
                case FE_UserPassword.CableObsolete:
                case FE_UserPassword.ProtectiveDeviceObsolete:
                case FE_UserPassword.ShowStartupDlg:
                case FE_UserPassword.SmtpSSL:
                case FE_UserPassword.InstallationGenerateOrder:
                    return DataReaderReader.GetBool(reader, sqlColumnName);

                // Columns read as 16-bit integers.
                case FE_UserPassword.ProtectiveDeviceListNumber:
                case FE_UserPassword.NumberOfModificationsAutomaticSaving:
                case FE_UserPassword.SmtpServerPort:
                    return DataReaderReader.GetInt16(reader, sqlColumnName);

                // Returned as stored; writes have already cut the value to the second.
                case FE_UserPassword.LastModified:
                    return DataReaderReader.GetDateTime(reader, sqlColumnName);

                // Unpacked exactly as in MapEntityFromReader, so a short or null blob still gives
                // a complete dictionary.
                case FE_UserPassword.DialogColors:
                    return GetColorDic(DataReaderReader.GetBytes(reader, sqlColumnName));

                // Reached by any FE_UserPassword value without a case above.
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(prop));
            }
        }

        /// <summary>
        /// Builds the values to write for an entity, one entry per mapped property, keyed by
        /// FE_UserPassword. Each value is converted to its stored form: enums to int, user lists to
        /// strings, LastModified to the second and DialogColors to its byte blob. These are the
        /// inverses of the conversions in MapEntityFromReader.
        /// </summary>
        protected override Dictionary<FE_UserPassword, object> MapEntityToProperties(IUserPassword entity)
        {
            Dictionary<FE_UserPassword, object> dic = new Dictionary<FE_UserPassword, object>();
            {
                dic.Add(FE_UserPassword.ID, entity.ID);
                dic.Add(FE_UserPassword.Login, entity.Login);
                dic.Add(FE_UserPassword.HashedPassword, entity.HashedPassword);
                dic.Add(FE_UserPassword.FullName, entity.FullName);
                dic.Add(FE_UserPassword.FebdokSendIsaf, entity.FebdokSendIsaf);
                dic.Add(FE_UserPassword.FebdokLocalInstallation, entity.FebdokLocalInstallation);
                // An empty list and a missing list are both stored as null rather than as an empty
                // string; a non-empty list uses UsersList.ToString, the text the UsersList
                // constructor parses on read.
                dic.Add(FE_UserPassword.UserModifyingList, entity?.UserModifyingList == null || entity.UserModifyingList.Count == 0 ? null : entity.UserModifyingList.ToString());
                dic.Add(FE_UserPassword.UserReadingList, entity?.UserReadingList == null || entity.UserReadingList.Count == 0 ? null : entity.UserReadingList.ToString());
                dic.Add(FE_UserPassword.CableObsolete, entity.CableObsolete);
                dic.Add(FE_UserPassword.CableListNO, entity.CableListNO);
                dic.Add(FE_UserPassword.CableListDK, entity.CableListDK);
                dic.Add(FE_UserPassword.CableListUK, entity.CableListUK);
                dic.Add(FE_UserPassword.CableListFI, entity.CableListFI);
                dic.Add(FE_UserPassword.CableListSE, entity.CableListSE);
                dic.Add(FE_UserPassword.ProtectiveDeviceObsolete, entity.ProtectiveDeviceObsolete);
                dic.Add(FE_UserPassword.ProtectiveDeviceList, entity.ProtectiveDeviceList);
                dic.Add(FE_UserPassword.ProtectiveDeviceListNumber, entity.ProtectiveDeviceListNumber);
                dic.Add(FE_UserPassword.CircuitPrefix, entity.CircuitPrefix);
                dic.Add(FE_UserPassword.NumberOfModificationsAutomaticSaving, entity.NumberOfModificationsAutomaticSaving);
                dic.Add(FE_UserPassword.DefaultDno, entity.DefaultDno);
                dic.Add(FE_UserPassword.DefaultDnoIsafEmail, entity.DefaultDnoIsafEmail);
                dic.Add(FE_UserPassword.DefaultDnoContactPerson, entity.DefaultDnoContactPerson);
                dic.Add(FE_UserPassword.InstallerIsafEmail, entity.InstallerIsafEmail);
                dic.Add(FE_UserPassword.ShowStartupDlg, entity.ShowStartupDlg);
                dic.Add(FE_UserPassword.ApplyProjectReg, entity.ApplyProjectReg);
                dic.Add(FE_UserPassword.EdokLogin, entity.EdokLogin);
                dic.Add(FE_UserPassword.EdokPassword, entity.EdokPassword);
                // Stored as int and cast back to the enum on read.
                dic.Add(FE_UserPassword.SmtpConfiguration, (int)entity.SmtpConfiguration);
                dic.Add(FE_UserPassword.SmtpServer, entity.SmtpServer);
                dic.Add(FE_UserPassword.SmtpServerLogin, entity.SmtpServerLogin);
                dic.Add(FE_UserPassword.SmtpServerPassword, entity.SmtpServerPassword);
                dic.Add(FE_UserPassword.SmtpServerPort, entity.SmtpServerPort);
                dic.Add(FE_UserPassword.SmtpSSL, entity.SmtpSSL);
                // Stored as int, the same form GetCriteria compares against.
                dic.Add(FE_UserPassword.SmtpAuthentication, (int)entity.SmtpAuthentication);
                dic.Add(FE_UserPassword.InstallationGenerateOrder, entity.InstallationGenerateOrder);
                dic.Add(FE_UserPassword.Guid, entity.Guid);
                // Cut to the second, the same conversion GetCriteria applies, so equality filters
                // on a written timestamp can match.
                dic.Add(FE_UserPassword.LastModified, entity.LastModified.ToTheSecond());
                // Packed by GetColorBytes into four bytes per DialogColor member; a null colour
                // dictionary becomes an all-zero blob.
                dic.Add(FE_UserPassword.DialogColors, GetColorBytes(entity.DialogColors));
            }
            return dic;
        }


        /// <summary>
        /// Lists the database column behind each FE_UserPassword property. Most columns share the
        /// property's name, but six do not: Login is FebdokUser, HashedPassword is FebdokPassword,
        /// FullName is FebdokFullName, EdokLogin is EdokUserName, Guid is GUID and LastModified is
        /// ModifiedDate. Each property may appear only once, since Dictionary.Add throws on a
        /// duplicate key.
        /// </summary>
        protected override Dictionary<FE_UserPassword, string> GetPropertyMapping()
        {
            Dictionary<FE_UserPassword, string> dic = new Dictionary<FE_UserPassword, string>();

            {
                dic.Add(FE_UserPassword.ID, "ID");
                dic.Add(FE_UserPassword.Login, "FebdokUser");
                dic.Add(FE_UserPassword.HashedPassword, "FebdokPassword");
                dic.Add(FE_UserPassword.FullName, "FebdokFullName");
                dic.Add(FE_UserPassword.FebdokSendIsaf, "FebdokSendIsaf");
                dic.Add(FE_UserPassword.FebdokLocalInstallation, "FebdokLocalInstallation");
                dic.Add(FE_UserPassword.UserModifyingList, "UserModifyingList");
                dic.Add(FE_UserPassword.UserReadingList, "UserReadingList");
                dic.Add(FE_UserPassword.CableObsolete, "CableObsolete");
                dic.Add(FE_UserPassword.CableListNO, "CableListNO");
                dic.Add(FE_UserPassword.CableListDK, "CableListDK");
                dic.Add(FE_UserPassword.CableListUK, "CableListUK");
                dic.Add(FE_UserPassword.CableListFI, "CableListFI");
                dic.Add(FE_UserPassword.CableListSE, "CableListSE");
                dic.Add(FE_UserPassword.ProtectiveDeviceObsolete, "ProtectiveDeviceObsolete");
                dic.Add(FE_UserPassword.ProtectiveDeviceList, "ProtectiveDeviceList");
                dic.Add(FE_UserPassword.ProtectiveDeviceListNumber, "ProtectiveDeviceListNumber");
                dic.Add(FE_UserPassword.CircuitPrefix, "CircuitPrefix");
                dic.Add(FE_UserPassword.NumberOfModificationsAutomaticSaving, "NumberOfModificationsAutomaticSaving");
                dic.Add(FE_UserPassword.DefaultDno, "DefaultDno");
                dic.Add(FE_UserPassword.DefaultDnoIsafEmail, "DefaultDnoIsafEmail");
                dic.Add(FE_UserPassword.DefaultDnoContactPerson, "DefaultDnoContactPerson");
                dic.Add(FE_UserPassword.InstallerIsafEmail, "InstallerIsafEmail");
                dic.Add(FE_UserPassword.ShowStartupDlg, "ShowStartupDlg");
                dic.Add(FE_UserPassword.ApplyProjectReg, "ApplyProjectReg");
                dic.Add(FE_UserPassword.EdokLogin, "EdokUserName");
                dic.Add(FE_UserPassword.EdokPassword, "EdokPassword");
                dic.Add(FE_UserPassword.SmtpConfiguration, "SmtpConfiguration");
                dic.Add(FE_UserPassword.SmtpServer, "SmtpServer");
                dic.Add(FE_UserPassword.SmtpServerLogin, "SmtpServerLogin");
                dic.Add(FE_UserPassword.SmtpServerPassword, "SmtpServerPassword");
                dic.Add(FE_UserPassword.SmtpServerPort, "SmtpServerPort");
                dic.Add(FE_UserPassword.SmtpSSL, "SmtpSSL");
                dic.Add(FE_UserPassword.SmtpAuthentication, "SmtpAuthentication");
                dic.Add(FE_UserPassword.InstallationGenerateOrder, "InstallationGenerateOrder");
                dic.Add(FE_UserPassword.Guid, "GUID");
                dic.Add(FE_UserPassword.LastModified, "ModifiedDate");
                dic.Add(FE_UserPassword.DialogColors, "DialogColors");
            }
            return dic;
        }

        /// <summary>
        /// ID is the key property, the same value MapEntityFromReader reads first and passes to
        /// createInstanceFromSample.
        /// </summary>
        public override FE_UserPassword GetIdProperty()
        {
            return FE_UserPassword.ID;
        }
    }
}
