/*
 * Loads register data from a binary file into the database, one section per method: users, cables,
 * busbar trunkings, protective devices and protective device tables. Each method reads its section
 * from the shared FebBinaryReader in file order, and advances the reader even when include is
 * false so that the next section starts at the right place. When include is set, each record is
 * either queued for insert or, if a matching stored row exists, queued for update when the file
 * copy is newer. When the Backup property is set, no matching is done: the table is truncated and
 * every record is inserted. Counters for records read, inserted and updated are shown in form text
 * boxes through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using FebUtil;
using FebUtil.DbInterface;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;
using Version = System.Version;
using FebUtil.Operations;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        #region Read from reg (used in backup)

        /// <summary> Reads users from register </summary>
        private void ReadUsersFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, bool include)
        {
            // Variables
            IUserPassword user = null;
            // The stored admin row is looked up once. Every admin record in the file is merged
            // into this same object rather than into a new UserPassword, so the file's values are
            // written over the admin's stored settings.
            IUserPassword userAdmin = _ureg.UserPasswords.FindFirst(null, "Admin");
            List<IUserPassword> insertList = null, updateList = null;
            // Maps each stored login to its selected columns in request order: index 0 login, 1
            // ID, 2 LastModified. It stays null when include is false and in a backup restore.
            Dictionary<string, List<object>> currentValues = null;

            if (include)
            {
                insertList = new List<IUserPassword>();
                updateList = new List<IUserPassword>();

                // ToDictionary throws if two stored rows share the first selected value, so logins
                // must be unique in the table for an import to run.
                if (!Backup) currentValues = _ureg.UserPasswords.FindSelectedValues(new List<FE_UserPassword> { FE_UserPassword.Login, FE_UserPassword.ID, FE_UserPassword.LastModified }).ToDictionary(a => (string)a.ElementAt(0));
            }

            // Counter counts the records read, CounterNew the records queued for insert and
            // CounterMod the records queued for update. Each one drives its own text box.
            int Counter = 0, CounterNew = 0, CounterMod = 0;
            // Unlike the other sections, no header string comes before the count, and the strict
            // less-than bound reads exactly count user records.
            int count = reader.MfcIntRead();
            for (int i = 0; i < count; i++)
            {
                if (include)
                {
                    // Write out number
                    Counter++;
                    // Invoke runs the setter on the control's thread and waits for it, so the
                    // captured counter is shown with its value at this point.
                    txt5_3User.Invoke(new MethodInvoker(delegate() { txt5_3User.IntegerValue = Counter; }));
                }
                // Non-admin records get a fresh object, so each entry in the insert and update
                // lists is a separate user.
                user = new UserPassword();
                // Fields must be read in the exact order of the file layout. Dropping or
                // reordering any read shifts every later value in this section and in the sections
                // after it.
                var login = reader.MfcStringRead();
                var hashedPassword = reader.MfcStringRead();
                // Both admin login spellings in the file are folded into the single stored admin
                // account.
                if (login != "Admin" && login != "FEBDOK admin")
                {
                    user.Login = login;
                    user.HashedPassword = hashedPassword;
                    user.FebdokSendIsaf = reader.MfcBoolRead();
                    user.FullName = reader.MfcStringRead();
                    user.FebdokLocalInstallation = reader.MfcBoolRead();
                }
                else
                {
                    // Filter extra information
                    reader.MfcBoolRead(); // user.FebdokSendIsaf
                    reader.MfcStringRead(); // user.FullName
                    reader.MfcBoolRead(); // user.FebdokLocalInstallation

                    // Normalising the login here means the SMTP branch, the colour step and the
                    // login lookup below all treat either admin spelling the same way.
                    login = "Admin";
                    user = userAdmin;
                    // This ID holds for an insert. If the admin is matched in currentValues, the
                    // stored row's ID replaces it below.
                    user.ID = 0;
                    // The admin keeps its stored password hash unless the file carries this
                    // particular literal, in which case that value is copied over.
                    if (hashedPassword == "TORLETRA")
                    {
                        user.HashedPassword = hashedPassword;
                    }
                }
                // Each of the two user lists is stored as one string and parsed by the UsersList
                // constructor.
                user.UserModifyingList = new UsersList(reader.MfcStringRead());
                user.UserReadingList = new UsersList(reader.MfcStringRead());
                user.CableListNO = reader.MfcStringRead();
                user.CableListDK = reader.MfcStringRead();
                user.CableListUK = reader.MfcStringRead();
                user.CableListFI = reader.MfcStringRead();
                user.CableListSE = reader.MfcStringRead();
                user.ProtectiveDeviceList = reader.MfcStringRead();
                user.CircuitPrefix = reader.MfcStringRead();
                user.DefaultDno = reader.MfcStringRead();
                user.DefaultDnoIsafEmail = reader.MfcStringRead();
                user.DefaultDnoContactPerson = reader.MfcStringRead();
                user.InstallerIsafEmail = reader.MfcStringRead();
                user.CableObsolete = reader.MfcBoolRead();
                user.ProtectiveDeviceObsolete = reader.MfcBoolRead();
                // These values are stored as ints in the file and narrowed to short by a cast.
                user.ProtectiveDeviceListNumber = (short)reader.MfcIntRead();
                user.NumberOfModificationsAutomaticSaving = (short)reader.MfcIntRead();
                user.ShowStartupDlg = reader.MfcBoolRead();
                user.ApplyProjectReg = reader.MfcIntRead();
                user.EdokLogin = reader.MfcStringRead();
                user.EdokPassword = reader.MfcStringRead();
                // Non-admin users take their SMTP settings from the file. For the admin, the same
                // seven values are read and thrown away, so the stored SMTP settings stay as they
                // were.
                if (login != "Admin")
                {
                    user.SmtpConfiguration = (SmtpConfigurationEnum)reader.MfcIntRead();
                    user.SmtpServer = reader.MfcStringRead();
                    user.SmtpServerLogin = reader.MfcStringRead();
                    user.SmtpServerPassword = reader.MfcStringRead();
                    user.SmtpServerPort = (short)reader.MfcIntRead();
                    user.SmtpSSL = reader.MfcBoolRead();
                    user.SmtpAuthentication = (SmtpAuthenticationEnum)reader.MfcIntRead();
                }
                else
                {   // Filter extra information
                    reader.MfcIntRead(); // Smtp configuration
                    reader.MfcStringRead(); // smtpmail.smtpserver;
                    reader.MfcStringRead(); // smtpmail.username
                    reader.MfcStringRead(); // smtpmail.password
                    reader.MfcIntRead(); // smtpmail.port
                    reader.MfcBoolRead(); // smtpmail.sslenable
                    reader.MfcIntRead(); // smtpmail.authenticationtype
                }
                // This is the last field of a user record, so the next read starts the following
                // record.
                user.InstallationGenerateOrder = reader.MfcBoolRead();

                if (include)
                {
                    // A record without a Guid gets a new one from FebGuid.CreateIfcGuid, even
                    // though users are matched on login.
                    if (string.IsNullOrWhiteSpace(user.Guid)) user.Guid = FebGuid.CreateIfcGuid();
                    if (login != "Admin")
                    {
                        // Only non-admin users go through FebColors.RetrieveDefaultColors. The
                        // admin object is left as it was loaded.
                        FebColors.RetrieveDefaultColors(user);
                    }
                    // Users are matched on login, not on Guid, because the dictionary above is
                    // keyed on Login. In a backup restore every user goes to the insert list.
                    if (!Backup && currentValues.ContainsKey(login))
                    {
                        // A row is updated only when the file copy is strictly newer, and equal
                        // timestamps are left alone.
                        if (user.LastModified > (DateTime)currentValues[user.Login][2])
                        {
                            // Example: a stored LastModified of 10:00 and a file value of 10:05
                            // queue an update. A file value of 10:00 or earlier skips the record,
                            // and no counter or list changes.
                            CounterMod++;
                            txt5_5User.Invoke(new MethodInvoker(delegate()
                            {
                                txt5_5User.IntegerValue = CounterMod;
                            }));

                            // The stored row's ID replaces the one in the object, so
                            // UpdateMultiple targets the existing row.
                            user.ID = (int)currentValues[user.Login][1];
                            updateList.Add(user);
                        }
                    }
                    else
                    {
                        // This branch is taken for every record in a backup restore and for any
                        // login not yet in the table.
                        CounterNew++;
                        txt5_4User.Invoke(new MethodInvoker(delegate () { txt5_4User.IntegerValue = CounterNew; }));

                        insertList.Add(user);
                    }
                }
            }

            // All database writes happen after the whole section has been read, so an error in the
            // middle of reading leaves the table unchanged.
            if (include)
            {
                // A restore replaces the whole table, so all existing users are removed first.
                if (Backup) _ureg.UserPasswords.TruncateTable();
                // Write to database
                if (insertList.Count > 0) _ureg.UserPasswords.InsertMultiple(insertList);
                // Updates run after inserts. In a restore the update list is always empty, because
                // every record was queued for insert.
                if (updateList.Count > 0) _ureg.UserPasswords.UpdateMultiple(updateList);
            }
        }

        /// <summary> Reads cables from register </summary>
        private void ReadCablesFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, bool include)
        {
            // Variables
            ICable cable = null;
            List<ICable> insertList = null, updateList = null;
            Dictionary<string, List<object>> currentValues = null;

            if (include)
            {
                insertList = new List<ICable>();
                updateList = new List<ICable>();

                // The lookup is skipped in a restore because the table is emptied before the
                // writes and every record becomes an insert; currentValues stays null in that case
                // and is only used in the non-backup branch.
                if (!Backup) currentValues = _ureg.Cables.FindSelectedValues(new List<FE_Cable> { FE_Cable.Guid, FE_Cable.ID, FE_Cable.LastModified }).ToDictionary(a => (string)a.ElementAt(0));
            }

            // These counters have the same meaning as in the user section: read, queued for
            // insert, queued for update.
            int Counter = 0, CounterNew = 0, CounterMod = 0;
            // A string at the start of the section, before the count, is read and thrown away.
            reader.MfcStringRead();
            int count = reader.MfcIntRead();
            // The bound is less-than-or-equal, so count + 1 cable records are read. A count of 0
            // still reads one record.
            for (int i = 0; i <= count; i++)
            {
                if (include)
                {
                    // Write out number
                    Counter++;
                    txt6_3Cable.Invoke(new MethodInvoker(delegate()
                    {
                        txt6_3Cable.IntegerValue = Counter;
                    }));
                }

                cable = new Cable();
                // The shared PlantFileBinaryReader fills the cable and is given fileVersion, so it
                // can decode the record for that version of the file.
                PlantFileBinaryReader.ReadCableFromBinaryFile(reader, cable, fileVersion);

                if (include)
                {
                    // A blank cable ID gets a placeholder: UNKNOWN_ followed by the current date
                    // and the time to the second. Two blank IDs read in the same second get the
                    // same placeholder.
                    if (string.IsNullOrWhiteSpace(cable.CableId))
                    {
                        cable.CableId = "UNKNOWN_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss");
                    }
                    // A blank CENELEC code becomes an asterisk before the cable is queued.
                    if (string.IsNullOrWhiteSpace(cable.CenelecCode))
                    {
                        cable.CenelecCode = "*";
                    }
                    // Backup is tested first, so currentValues, which is null in a restore, is
                    // never touched.
                    if (Backup)
                    {
                        CounterNew++;
                        txt6_4Cable.Invoke(new MethodInvoker(delegate () { txt6_4Cable.IntegerValue = CounterNew; }));

                        insertList.Add(cable);
                    }
                    else if(currentValues.ContainsKey(cable.Guid))
                    {
                        // Cables are matched on Guid, not on CableId. A stored row is updated only
                        // when the file copy's LastModified is strictly later.
                        if (cable.LastModified > (DateTime)currentValues[cable.Guid][2])
                        {
                            CounterMod++;
                            txt6_5Cable.Invoke(new MethodInvoker(delegate()
                            {
                                txt6_5Cable.IntegerValue = CounterMod;
                            }));

                            // The stored row's ID is copied in, so the update is applied to the
                            // existing row.
                            cable.ID = (int)currentValues[cable.Guid][1];
                            updateList.Add(cable);
                        }
                    }
                    else
                    {
                        CounterNew++;
                        txt6_4Cable.Invoke(new MethodInvoker(delegate () { txt6_4Cable.IntegerValue = CounterNew; }));

                        insertList.Add(cable);
                    }
                }
            }

            if (include)
            {
                // The table is truncated only after the whole section has been read, and then the
                // inserts fill it again.
                if (Backup) _ureg.Cables.TruncateTable();
                // Write to database
                if (insertList.Count > 0) _ureg.Cables.InsertMultiple(insertList);
                if (updateList.Count > 0) _ureg.Cables.UpdateMultiple(updateList);
            }
        }

        /// <summary> Reads busbars from register </summary>
        private void ReadBtsFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, bool include)
        {
            // Variables
            IBusbarTrunking bts = null;
            List<IBusbarTrunking> insertList = null, updateList = null;
            Dictionary<string, List<object>> currentValues = null;

            if (include)
            {
                insertList = new List<IBusbarTrunking>();
                updateList = new List<IBusbarTrunking>();

                if (!Backup) currentValues = _ureg.BusbarTrunkings.FindSelectedValues(new List<FE_BusbarTrunking> { FE_BusbarTrunking.Guid, FE_BusbarTrunking.ID, FE_BusbarTrunking.LastModified }).ToDictionary(a => (string)a.ElementAt(0));
            }

            int Counter = 0, CounterNew = 0, CounterMod = 0;
            // As in the cable section, a header string before the count is thrown away.
            reader.MfcStringRead();
            int count = reader.MfcIntRead();
            // Here too the bound reads count + 1 records.
            for (int i = 0; i <= count; i++)
            {
                if (include)
                {
                    // Write out number
                    Counter++;
                    txt7_3Busbar.Invoke(new MethodInvoker(delegate()
                    {
                        txt7_3Busbar.IntegerValue = Counter;
                    }));
                }

                bts = new BusbarTrunking();
                // The busbar record is decoded by the shared reader with the file version, in the
                // same way as cables.
                PlantFileBinaryReader.ReadBtsFromBinaryFile(reader, bts, fileVersion);

                //patch fordi sjekk dupliktteten i tableManager slo ikke ut på bts uten id
                if (string.IsNullOrWhiteSpace(bts.BusbarTrunkingId))
                {   // sjekk dupliserte  - fordi default generieres ut fra guid
                    // Unlike the cable defaults, this one runs even when include is false. The
                    // placeholder is "!" followed by a 14-digit timestamp, so blank IDs read in
                    // the same second share one value.
                    bts.BusbarTrunkingId = "!" + DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                if (string.IsNullOrWhiteSpace(bts.IPClass))
                {
                    // A blank IP class becomes "--".
                    bts.IPClass = "--";
                }

                if (include)
                {
                    // In a restore every busbar trunking is queued for insert, and no Guid lookup
                    // is made.
                    if (Backup)
                    {
                        CounterNew++;
                        txt7_4Busbar.Invoke(new MethodInvoker(delegate () { txt7_4Busbar.IntegerValue = CounterNew; }));

                        insertList.Add(bts);
                    }
                    else if (currentValues.ContainsKey(bts.Guid))
                    {
                        // Busbars are matched on Guid. Equal or older timestamps leave the stored
                        // row untouched.
                        if (bts.LastModified > (DateTime)currentValues[bts.Guid][2])
                        {
                            CounterMod++;
                            txt7_5Busbar.Invoke(new MethodInvoker(delegate()
                            {
                                txt7_5Busbar.IntegerValue = CounterMod;
                            }));

                            // The stored ID is copied in before the update is queued.
                            bts.ID = (int)currentValues[bts.Guid][1];
                            updateList.Add(bts);
                        }
                    }
                    else
                    {
                        CounterNew++;
                        txt7_4Busbar.Invoke(new MethodInvoker(delegate () { txt7_4Busbar.IntegerValue = CounterNew; }));

                        insertList.Add(bts);
                    }
                }
            }

            if (include)
            {
                // In a restore the busbar table is emptied here, after reading and before the
                // inserts.
                if (Backup) _ureg.BusbarTrunkings.TruncateTable();
                // Write to database
                if (insertList.Count > 0) _ureg.BusbarTrunkings.InsertMultiple(insertList);
                if (updateList.Count > 0) _ureg.BusbarTrunkings.UpdateMultiple(updateList);
            }
        }

        /// <summary> Reads protective devices from register </summary>
        private void ReadProtectiveDevicesFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, bool include)
        {
            // Variables
            IProtectiveDevice pd = null;
            List<IProtectiveDevice> insertList = null, updateList = null;
            Dictionary<string, List<object>> currentValues = null;

            if (include)
            {
                insertList = new List<IProtectiveDevice>();
                updateList = new List<IProtectiveDevice>();

                if (!Backup) currentValues = _ureg.ProtectiveDevices.FindSelectedValues(new List<FE_ProtectiveDevice> { FE_ProtectiveDevice.Guid, FE_ProtectiveDevice.ID, FE_ProtectiveDevice.LastModified }).ToDictionary(a => (string)a.ElementAt(0));
            }

            // These counters have the same roles as in the other sections.
            int Counter = 0, CounterNew = 0, CounterMod = 0;
            // The section header string is read and thrown away.
            reader.MfcStringRead();
            int count = reader.MfcIntRead();
            // The less-than-or-equal bound reads count + 1 protective device records.
            for (int i = 0; i <= count; i++)
            {
                if (include)
                {
                    // Write out number
                    Counter++;
                    txt8_3ProtDev.Invoke(new MethodInvoker(delegate()
                    {
                        txt8_3ProtDev.IntegerValue = Counter;
                    }));
                }
                pd = new ProtectiveDevice();
                // The device and its data are decoded by the shared reader according to
                // fileVersion.
                PlantFileBinaryReader.ReadProtectiveDeviceFromBinaryFile(reader, pd, fileVersion);

                if (include)
                {
                    // In a restore every device is an insert. Otherwise each device is matched on
                    // Guid against the stored rows.
                    if (Backup)
                    {
                        CounterNew++;
                        txt8_4ProtDev.Invoke(new MethodInvoker(delegate () { txt8_4ProtDev.IntegerValue = CounterNew; }));

                        insertList.Add(pd);
                    }
                    else if(currentValues.ContainsKey(pd.Guid))
                    {
                        // A stored device is updated only when the file copy's LastModified is
                        // strictly later than the stored one.
                        if (pd.LastModified > (DateTime)currentValues[pd.Guid][2])
                        {
                            CounterMod++;
                            txt8_5ProtDev.Invoke(new MethodInvoker(delegate()
                            {
                                txt8_5ProtDev.IntegerValue = CounterMod;
                            }));

                            // The stored row's ID is copied in, so the update is applied to the
                            // existing device.
                            pd.ID = (int)currentValues[pd.Guid][1];
                            updateList.Add(pd);
                        }
                    }
                    else
                    {
                        CounterNew++;
                        txt8_4ProtDev.Invoke(new MethodInvoker(delegate () { txt8_4ProtDev.IntegerValue = CounterNew; }));

                        insertList.Add(pd);
                    }
                }
            }

            if (include)
            {
                // A restore clears the breaker-unit, LSIG, curve and tripping-unit tables as well
                // as the device table, before any device is written.
                if (Backup)
                {
                    _ureg.BreakerUnitEans.TruncateTable();
                    _ureg.BreakerUnitIcs.TruncateTable();
                    _ureg.BreakerUnits.TruncateTable();
                    _ureg.LSIGRadjustments.TruncateTable();
                    _ureg.LSIGRprotections.TruncateTable();
                    // remove protective device
                    _ureg.ProtectiveDevices.TruncateTable();
                    // remove curves and TU
                    _ureg.ProtectiveDeviceCurves.TruncateTable();
                    _ureg.ThermalMagneticTrippingUnits.TruncateTable();
                    _ureg.TrippingUnitInModules.TruncateTable();
                    _ureg.TrippingUnits.TruncateTable();
                }
                // Write to database
                if (insertList.Count > 0) _ureg.ProtectiveDevices.FullInsertMultiple(insertList);
                // Devices are written with FullInsertMultiple and FullUpdateMultiple, not with the
                // plain InsertMultiple and UpdateMultiple used for cables and busbars.
                if (updateList.Count > 0) _ureg.ProtectiveDevices.FullUpdateMultiple(updateList);
            }
        }

        /// <summary> Reads protective device tables from register </summary>
        private void ReadProtectiveDeviceTablesFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, bool include)
        {
            // Variables
            IProtectiveDeviceTable table = null;
            List<IProtectiveDeviceTable> insertList = null, updateList = null;
            Dictionary<string, List<object>> currentValues = null;

            if (include)
            {
                insertList = new List<IProtectiveDeviceTable>();
                updateList = new List<IProtectiveDeviceTable>();

                if (!Backup) currentValues = _ureg.ProtectiveDeviceTables.FindSelectedValues(new List<FE_ProtectiveDeviceTable> { FE_ProtectiveDeviceTable.Guid, FE_ProtectiveDeviceTable.ID, FE_ProtectiveDeviceTable.LastModified }).ToDictionary(a => (string)a.ElementAt(0));
            }

            int Counter = 0, CounterNew = 0, CounterMod = 0;
            // As in the other sections, a header string before the count is read and thrown away.
            reader.MfcStringRead();
            int count = reader.MfcIntRead();
            // The loop runs count + 1 times.
            for (int i = 0; i <= count; i++)
            {
                if (include)
                {
                    // Write out number
                    Counter++;
                    txt9_3PdTable.Invoke(new MethodInvoker(delegate()
                    {
                        txt9_3PdTable.IntegerValue = Counter;
                    }));
                }

                table = new ProtectiveDeviceTable();

                if (include)
                {
                    // Matching follows the same scheme as the other sections: insert everything in
                    // a restore, otherwise look the Guid up in currentValues.
                    if (Backup)
                    {
                        CounterNew++;
                        txt9_4PdTable.Invoke(new MethodInvoker(delegate () { txt9_4PdTable.IntegerValue = CounterNew; }));

                        insertList.Add(table);
                    }
                    else if(currentValues.ContainsKey(table.Guid))
                    {
                        // An existing table is queued for update only when its LastModified is
                        // strictly later than the stored value.
                        if (table.LastModified > (DateTime)currentValues[table.Guid][2])
                        {
                            CounterMod++;
                            txt9_5PdTable.Invoke(new MethodInvoker(delegate()
                            {
                                txt9_5PdTable.IntegerValue = CounterMod;
                            }));

                            // The stored ID is copied in, so the update targets the existing row.
                            table.ID = (int)currentValues[table.Guid][1];
                            updateList.Add(table);
                        }
                    }
                    else
                    {
                        CounterNew++;
                        txt9_4PdTable.Invoke(new MethodInvoker(delegate () { txt9_4PdTable.IntegerValue = CounterNew; }));

                        insertList.Add(table);
                    }
                }
            }

            if (include)
            {
                // In a restore only the protective device table list is truncated here.
                if (Backup) _ureg.ProtectiveDeviceTables.TruncateTable();
                // Write to database
                if (insertList.Count > 0) _ureg.ProtectiveDeviceTables.FullInsertMultiple(insertList);
                // Like devices, tables are written with the Full insert and update variants.
                if (updateList.Count > 0) _ureg.ProtectiveDeviceTables.FullUpdateMultiple(updateList);
            }
        }

        #endregion 
    }
}
