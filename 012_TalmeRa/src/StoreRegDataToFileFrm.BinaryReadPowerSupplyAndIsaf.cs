/*
 * Reads four sections of a registry binary file (transformers, generators, UPS units and
 * installation supply application forms) and either skips them or loads them into the user
 * registry behind _ureg. Each reader takes the same path: read a record count, then read every
 * record field by field in file order. When the section is included, each record goes into an
 * insert list or an update list, and three progress text boxes are updated through Invoke. The
 * shared Backup flag picks the mode: restore empties the table once the section is read and
 * inserts everything, while merge compares guid and LastModified against a snapshot of the table
 * taken before reading. Callers must invoke the readers in the file's section order, because each
 * one leaves the reader at the start of the next section.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using FebGui.WinForms;
using MelmeVik;
using FebUtil.DbInterface;
using FebUtil.Entities;
using Version = System.Version;
using FebUtil.Operations;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Reads the transformer section of the file. With include false the section is only
        /// skipped over. In restore mode (Backup) the table is emptied once the section has been
        /// read and every record is inserted; in merge mode unknown guids are inserted and known
        /// guids are updated only when the file copy is strictly newer.
        /// </summary>
        private void ReadTransformersFromRegistryBinaryFile(FebBinaryReader reader,Version fileVersion, bool include)
        {
            // Declared outside the loop, but each record gets a fresh instance, so every list
            // entry is a distinct object.
            IUserTransformer loadedUTransformer = null;
            List<IUserTransformer> newUTransformers = null;
            List<IUserTransformer> modUTransformers = null;
            // Snapshot of existing rows keyed by guid. Each value holds guid, ID and LastModified
            // in the order of the column list below, so index 1 is the ID and index 2 the
            // timestamp. It stays null in restore mode and when the section is skipped, and those
            // paths never read it.
            Dictionary<string, List<object>> dbTransformers = null;

            // The lists are only created when the section is included, and every later use of them
            // is guarded by the same flag.
            if (include)
            {
                newUTransformers = new List<IUserTransformer>();
                modUTransformers = new List<IUserTransformer>();

                if (!Backup)
                {
                    var cols = new List<FE_UserTransformer> { FE_UserTransformer.Guid, FE_UserTransformer.ID, FE_UserTransformer.LastModified };
                    // Taken before any record is read, so file records are compared with the
                    // database as it stood at this point. ToDictionary throws if the table holds
                    // the same guid twice.
                    dbTransformers = _ureg.UserTransformers.FindSelectedValues(cols).ToDictionary(a => (string)a.ElementAt(0));
                }
            }
            
            // Counter tallies records read, CounterNew records queued for insert and CounterMod
            // records queued for update; each has its own text box.
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;
            // The count heads the section. With zero the loop does nothing, but in restore mode
            // the table is still truncated afterwards.
            var recordCount = reader.MfcIntRead();
            for (var i = 0; i < recordCount; ++i)
            {
                if (include)
                {
                    Counter++;
                    // Invoke runs the setter on the control's thread and waits for it to finish,
                    // so the closure sees Counter's value at this step.
                    txt10_3Trafo.Invoke(new MethodInvoker(() =>{txt10_3Trafo.IntegerValue = Counter;}));
                }

                // Every field is read even when include is false: the strings are variable length,
                // so the only way past a record is to consume it field by field. Layout: four
                // strings, the vector group as an int, eight singles, the earthing flag, then the
                // timestamp.
                loadedUTransformer = new UserTransformer();
                // The order of these reads is the file layout; adding, dropping or reordering one
                // shifts every later field and every following section.
                loadedUTransformer.Guid = reader.MfcStringRead();
                loadedUTransformer.TransformerName = reader.MfcStringRead();
                loadedUTransformer.TransformerManufacturer = reader.MfcStringRead();
                loadedUTransformer.TransformerTypeDesignation = reader.MfcStringRead();
                // The int is cast without a range check, so a number with no matching member
                // becomes an unnamed enum value rather than an error.
                loadedUTransformer.VectorGroup = (VectorGroupEnum)reader.MfcIntRead();
                loadedUTransformer.RatedTotalPower = reader.ReadSingle();
                loadedUTransformer.RatedVoltagePrimary = reader.ReadSingle();
                loadedUTransformer.RatedVoltageSecondary = reader.ReadSingle();
                loadedUTransformer.ShortCircuitVoltageR = reader.ReadSingle();
                loadedUTransformer.ShortCircuitVoltageX = reader.ReadSingle();
                loadedUTransformer.R0Rpos = reader.ReadSingle();
                loadedUTransformer.X0Xpos = reader.ReadSingle();
                loadedUTransformer.MagnetizingCurrent = reader.ReadSingle();
                loadedUTransformer.NeutralSecondaryWindingEarthed = reader.MfcBoolRead();
                // A missing timestamp falls back to 1 January 1991. In merge mode such a record
                // then updates a known guid only if the stored LastModified is earlier than that.
                var lastmodified = reader.MfcOleDateTimeRead();
                if (lastmodified == null) //just to be sure. Should never be null at this stage.
                {
                    loadedUTransformer.LastModified = new DateTime(1991, 1, 1);
                }
                else
                {
                    loadedUTransformer.LastModified = lastmodified.Value;
                }

                if (include)
                {
                    // A blank name becomes UNKNOWN_ followed by the local date as year-month-day,
                    // an underscore and the time as hour-minute-second. Two blank records read
                    // within the same second get the same name.
                    if (string.IsNullOrWhiteSpace(loadedUTransformer.TransformerName))
                    {
                        loadedUTransformer.TransformerName = "UNKNOWN_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss");
                    }

                    // A blank guid is replaced before the merge lookup below, so the record is
                    // matched under the generated value and is treated as new unless that value
                    // already exists.
                    if (string.IsNullOrWhiteSpace(loadedUTransformer.Guid))
                    {
                        loadedUTransformer.Guid = FebGuid.CreateGuid();
                    }

                    // Restore mode queues every record regardless of timestamps, since the table
                    // is emptied before the inserts.
                    if (Backup)
                    {
                        CounterNew++;
                        txt10_4Trafo.Invoke(new MethodInvoker(() =>{txt10_4Trafo.IntegerValue = CounterNew;}));
                        newUTransformers.Add(loadedUTransformer);
                    }
                    else
                    {
                        // Known guid: only a strictly newer file copy is kept. Equal or older
                        // copies are dropped without being counted. For example, a file time of
                        // 10:00 against a stored 09:59 gives an update, while 10:00 against 10:00
                        // does nothing.
                        if (dbTransformers.ContainsKey(loadedUTransformer.Guid))
                        {
                            //modified
                            if (loadedUTransformer.LastModified > (DateTime)dbTransformers[loadedUTransformer.Guid][2])
                            {
                                CounterMod++;
                                txt10_5Trafo.Invoke(new MethodInvoker(() =>{txt10_5Trafo.IntegerValue = CounterMod;}));
                                // The file record carries no ID, so the existing row's ID is taken
                                // from the snapshot for the update to target that row.
                                loadedUTransformer.ID = (int)dbTransformers[loadedUTransformer.Guid][1];
                                modUTransformers.Add(loadedUTransformer);
                            }
                        }
                        else
                        {
                            //new
                            CounterNew++;
                            txt10_4Trafo.Invoke(new MethodInvoker(() =>{txt10_4Trafo.IntegerValue = CounterNew;}));
                            newUTransformers.Add(loadedUTransformer);
                        }
                    }
                }
            }

            if (include)
            {
                // All inserts and updates are sent as batches after the loop, and a restore empties
                // the table only then, so nothing from this section reaches the database until every
                // record has been read.
                if (Backup)
                {
                    // Must run before the inserts; otherwise the rows just inserted would be wiped
                    // as well.
                    _ureg.UserTransformers.TruncateTable();
                }

                // An empty list skips the batch call entirely.
                if (newUTransformers.Count > 0)
                {
                    _ureg.UserTransformers.InsertMultiple(newUTransformers);
                }

                if (modUTransformers.Count > 0)
                {
                    _ureg.UserTransformers.UpdateMultiple(modUTransformers);
                }
            }
        }

        /// <summary>
        /// Reads the generator section under the same skip, restore and merge rules as the
        /// transformer reader; only the field layout and the progress boxes differ.
        /// </summary>
        private void ReadGeneratorsFromRegistryBinaryFile(FebBinaryReader reader,Version fileVersion, bool include)
        {
            IUserGenerator loadedUGenerator = null;
            List<IUserGenerator> newUGenerators = null;
            List<IUserGenerator> modUGenerators = null;
            Dictionary<string, List<object>> dbGenerators = null;

            if (include)
            {
                newUGenerators = new List<IUserGenerator>();
                modUGenerators = new List<IUserGenerator>();

                if (!Backup)
                {
                    var cols = new List<FE_UserGenerator> { FE_UserGenerator.Guid, FE_UserGenerator.ID, FE_UserGenerator.LastModified };
                    // Same guid, ID and LastModified snapshot as for transformers; a duplicate
                    // guid in the table makes ToDictionary throw.
                    dbGenerators = _ureg.UserGenerators.FindSelectedValues(cols).ToDictionary(a => (string)a.ElementAt(0));
                }
            }
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;
            // As with transformers, the count is read and every record consumed even when the
            // section is excluded.
            var recordCount = reader.MfcIntRead();
            for (var i = 0; i < recordCount; ++i)
            {
                if (include)
                {
                    Counter++;
                    // Runs synchronously on the control's thread, so the box shows the current
                    // record number.
                    txt11_3Gen.Invoke(new MethodInvoker(() => { txt11_3Gen.IntegerValue = Counter; }));
                }
                // Generator layout: four strings, fourteen singles, the voltage regulator flag,
                // then the timestamp. The file alone fixes this order.
                loadedUGenerator = new UserGenerator();
                loadedUGenerator.Guid = reader.MfcStringRead();
                loadedUGenerator.GeneratorName = reader.MfcStringRead();
                loadedUGenerator.GeneratorManufacturer = reader.MfcStringRead();
                loadedUGenerator.GeneratorTypeDesignation = reader.MfcStringRead();
                loadedUGenerator.RatedTotalPower = reader.ReadSingle();
                loadedUGenerator.RatedPower = reader.ReadSingle();
                loadedUGenerator.RatedVoltage = reader.ReadSingle();
                loadedUGenerator.StatorResistance = reader.ReadSingle();
                loadedUGenerator.SubtransientReactance = reader.ReadSingle();
                loadedUGenerator.TransientReactance = reader.ReadSingle();
                loadedUGenerator.SyncronousReactance = reader.ReadSingle();
                loadedUGenerator.NegativeSequenceReactance = reader.ReadSingle();
                loadedUGenerator.ZeroSequenceReactance = reader.ReadSingle();
                loadedUGenerator.SubtransientTimeConstant = reader.ReadSingle();
                loadedUGenerator.TransientTimeConstant = reader.ReadSingle();
                loadedUGenerator.GeneratorCurrentAtFullOpening = reader.ReadSingle();
                loadedUGenerator.TimeToStartOfRegulator = reader.ReadSingle();
                loadedUGenerator.TimeToFullOpening = reader.ReadSingle();
                loadedUGenerator.VoltageRegulator = reader.MfcBoolRead();
                // Same 1 January 1991 fallback as for transformers.
                var lastmodified = reader.MfcOleDateTimeRead();
                if (lastmodified == null) //just to be sure. Should never be null at this stage.
                {
                    loadedUGenerator.LastModified = new DateTime(1991, 1, 1);
                }
                else
                {
                    loadedUGenerator.LastModified = lastmodified.Value;
                }

                if (include)
                {
                    // Here the guid is filled before the name; the order has no effect, since
                    // neither check reads the other field.
                    if (string.IsNullOrWhiteSpace(loadedUGenerator.Guid))
                    {
                        loadedUGenerator.Guid = FebGuid.CreateGuid();
                    }

                    if (string.IsNullOrWhiteSpace(loadedUGenerator.GeneratorName))
                    {
                        loadedUGenerator.GeneratorName = "UNKNOWN_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss");
                    }

                    // Restore mode queues every generator for insert.
                    if (Backup)
                    {
                        CounterNew++;
                        txt11_4Gen.Invoke(new MethodInvoker(() => { txt11_4Gen.IntegerValue = CounterNew; }));
                        newUGenerators.Add(loadedUGenerator);
                    }
                    else
                    {
                        // A known guid is updated only when the file timestamp is strictly later
                        // than the stored one.
                        if (dbGenerators.ContainsKey(loadedUGenerator.Guid))
                        {
                            //modified
                            if (loadedUGenerator.LastModified > (DateTime)dbGenerators[loadedUGenerator.Guid][2])
                            {
                                CounterMod++;
                                txt11_5Gen.Invoke(new MethodInvoker(() => { txt11_5Gen.IntegerValue = CounterMod; }));
                                // Column 1 of the snapshot is the row ID that the update targets.
                                loadedUGenerator.ID = (int)dbGenerators[loadedUGenerator.Guid][1];
                                modUGenerators.Add(loadedUGenerator);
                            }
                        }
                        else
                        {
                            //new
                            CounterNew++;
                            txt11_4Gen.Invoke(new MethodInvoker(() => { txt11_4Gen.IntegerValue = CounterNew; }));
                            newUGenerators.Add(loadedUGenerator);
                        }
                    }
                }
            }

            if (include)
            {
                if (Backup)
                {
                    // Truncation happens only after all generator records have been read, so a
                    // read that throws partway leaves the table as it was.
                    _ureg.UserGenerators.TruncateTable();
                }

                // Inserts go first, then updates, each in a single batch.
                if (newUGenerators.Count > 0)
                {
                    _ureg.UserGenerators.InsertMultiple(newUGenerators);
                }

                if (modUGenerators.Count > 0)
                {
                    _ureg.UserGenerators.UpdateMultiple(modUGenerators);
                }
            }
        }

        /// <summary>
        /// Reads the UPS section under the same skip, restore and merge rules as the other
        /// equipment readers.
        /// </summary>
        private void ReadUpsFromRegistryBinaryFile(FebBinaryReader reader,Version fileVersion, bool include)
        {
            IUserUps loadedUUps = null;
            List<IUserUps> newUUpss = null;
            List<IUserUps> modUUpss = null;
            Dictionary<string, List<object>> dbUpss = null;

            if (include)
            {
                newUUpss = new List<IUserUps>();
                modUUpss = new List<IUserUps>();

                if (!Backup)
                {
                    var cols = new List<FE_UserUps> { FE_UserUps.Guid, FE_UserUps.ID, FE_UserUps.LastModified };
                    // Snapshot of guid, ID and LastModified for merge; not built in restore mode.
                    dbUpss = _ureg.UserUps.FindSelectedValues(cols).ToDictionary(a => (string)a.ElementAt(0));
                }
            }
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;
            // The record count is read even when the section is skipped, because the loop still
            // has to consume every record.
            var recordCount = reader.MfcIntRead();
            for (var i = 0; i < recordCount; ++i)
            {
                if (include)
                {
                    Counter++;
                    txt12_3Ups.Invoke(new MethodInvoker(() => { txt12_3Ups.IntegerValue = Counter; }));
                }
            
                // UPS layout: four strings, five singles, one discarded single, eight more
                // singles, six flags, then the timestamp. The discarded value must still be read
                // to keep later fields aligned.
                loadedUUps = new UserUps();
                loadedUUps.Guid = reader.MfcStringRead();
                loadedUUps.UpsName = reader.MfcStringRead();
                loadedUUps.UpsManufacturer = reader.MfcStringRead();
                loadedUUps.UpsTypeDesignation = reader.MfcStringRead();
                loadedUUps.RatedTotalPower = reader.ReadSingle();
                loadedUUps.RatedVoltagePrimary = reader.ReadSingle();
                loadedUUps.RatedVoltageSecondary = reader.ReadSingle();
                loadedUUps.RatedCurrentPrimary = reader.ReadSingle();
                loadedUUps.RatedCurrentSecondary = reader.ReadSingle();
                (reader).ReadSingle(); //obsolete value, skipped
                loadedUUps.ShortTimeCurrentMax = reader.ReadSingle();
                loadedUUps.LongTimeCurrentMax = reader.ReadSingle();
                loadedUUps.OverloadCurrentMax = reader.ReadSingle();
                loadedUUps.ShortTimeTimeMax = reader.ReadSingle();
                loadedUUps.LongTimeTimeMax = reader.ReadSingle();
                loadedUUps.LetThroughEnergyMax = reader.ReadSingle();
                loadedUUps.LetThroughCurrentMax = reader.ReadSingle();
                loadedUUps.LetThroughCurrentTimeMax = reader.ReadSingle();
                loadedUUps.UpsStaticSwitch = reader.MfcBoolRead();
                loadedUUps.UpsStaticSwitchInternalProtected = reader.MfcBoolRead();
                loadedUUps.UpsInternalTransformers = reader.MfcBoolRead();
                loadedUUps.UpsInternalInputTransformers = reader.MfcBoolRead();
                loadedUUps.UpsInternalSwitchTransformers = reader.MfcBoolRead();
                loadedUUps.UpsInternalOutputTransformers = reader.MfcBoolRead();
                // Same 1 January 1991 fallback for a missing timestamp.
                var lastmodified = reader.MfcOleDateTimeRead();
                if (lastmodified == null) //just to be sure. Should never be null at this stage.
                {
                    loadedUUps.LastModified = new DateTime(1991, 1, 1);
                }
                else
                {
                    loadedUUps.LastModified = lastmodified.Value;
                }


                if (include)
                {
                    // Blank guid and name are filled as in the other readers.
                    if (string.IsNullOrWhiteSpace(loadedUUps.Guid))
                    {
                        loadedUUps.Guid = FebGuid.CreateGuid();
                    }

                    if (string.IsNullOrWhiteSpace(loadedUUps.UpsName))
                    {
                        loadedUUps.UpsName = "UNKNOWN_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss");
                    }

                    // Restore mode queues every UPS record for insert.
                    if (Backup)
                    {
                        CounterNew++;
                        txt12_4Ups.Invoke(new MethodInvoker(() => { txt12_4Ups.IntegerValue = CounterNew; }));
                        newUUpss.Add(loadedUUps);
                    }
                    else
                    {
                        // Merge: a known guid with a strictly newer file timestamp becomes an
                        // update carrying the stored ID; an unknown guid becomes an insert.
                        if (dbUpss.ContainsKey(loadedUUps.Guid))
                        {
                            //modified
                            if (loadedUUps.LastModified > (DateTime)dbUpss[loadedUUps.Guid][2])
                            {
                                CounterMod++;
                                txt12_5Ups.Invoke(new MethodInvoker(() => { txt12_5Ups.IntegerValue = CounterMod; }));
                                loadedUUps.ID = (int)dbUpss[loadedUUps.Guid][1];
                                modUUpss.Add(loadedUUps);
                            }
                        }
                        else
                        {
                            //new
                            CounterNew++;
                            txt12_4Ups.Invoke(new MethodInvoker(() => { txt12_4Ups.IntegerValue = CounterNew; }));
                            newUUpss.Add(loadedUUps);
                        }
                    }
                }
            }

            if (include)
            {
                if (Backup)
                {
                    // Empties the UPS table only after the whole section has been read.
                    _ureg.UserUps.TruncateTable();
                }

                if (newUUpss.Count > 0)
                {
                    _ureg.UserUps.InsertMultiple(newUUpss);
                }

                if (modUUpss.Count > 0)
                {
                    _ureg.UserUps.UpdateMultiple(modUUpss);
                }
            }
        }
        /// <summary>
        /// Reads the application-form section. PlantFileBinaryReader parses each record; when the
        /// section is included, this method resolves the form's organization and contact references
        /// to IDs through the caller's caches, then applies the usual restore or merge sorting.
        /// </summary>
        private void ReadIsafsFromRegistryBinaryFile(FebBinaryReader reader,Version fileVersion,bool include, List<List<object>> addressCache, List<List<object>> contactPersonCache)
        {
            IInstallationSupplyApplicationForm loadedIsaf = null;
            List<IInstallationSupplyApplicationForm> newIsafs = null;
            List<IInstallationSupplyApplicationForm> modIsafs = null;
            Dictionary<string, List<object>> dbIsafs = null;

            if (include)
            {
                newIsafs = new List<IInstallationSupplyApplicationForm>();
                modIsafs = new List<IInstallationSupplyApplicationForm>();

                if (!Backup)
                {
                    var cols = new List<FE_InstallationSupplyApplicationForm> { FE_InstallationSupplyApplicationForm.Guid, FE_InstallationSupplyApplicationForm.ID, FE_InstallationSupplyApplicationForm.LastModified };
                    // Snapshot of existing forms keyed by guid, used only in merge mode.
                    dbIsafs = _ureg.InstallationSupplyApplicationForms.FindSelectedValues(cols).ToDictionary(a => (string)a.ElementAt(0));
                }
            }
            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;
            // A string precedes the record count and is consumed here so that the count is read
            // from the right position.
            var internalGuid = reader.MfcStringRead();
            var recordCount = reader.MfcIntRead();
            for (var i = 0; i < recordCount; ++i)
            {
                if (include)
                {
                    Counter++;
                    txt13_3Isaf.Invoke(new MethodInvoker(() => { txt13_3Isaf.IntegerValue = Counter; }));
                }
                loadedIsaf = new InstallationSupplyApplicationForm();
                // The shared plant-file reader fills loadedIsaf, including the PartInstallations
                // iterated below, and must leave the reader at the start of the next record.
                PlantFileBinaryReader.ReadIsafInstanceFromBinaryFile(reader,fileVersion,loadedIsaf, null, null);

                if (include)
                {
                    //set cached ids
                    loadedIsaf.InstallerAddressId = FindAddressFromCache(
                        loadedIsaf.InstallerOrganization.Organization.Name, 
                        loadedIsaf.InstallerOrganization.Organization.Department,
                        loadedIsaf.InstallerOrganization.Organization.StreetAddress,
                        loadedIsaf.InstallerOrganization.Organization.PostBox,
                        loadedIsaf.InstallerOrganization.Organization.ZipCode,
                        addressCache);
                    loadedIsaf.InstallerContactId = FindContactPersonFromCache(
                        loadedIsaf.InstallerOrganization.Person.Name, 
                        loadedIsaf.InstallerAddressId, 
                        contactPersonCache);
                    loadedIsaf.UtilityAddressId = FindAddressFromCache(
                        loadedIsaf.UtilityOrganization.Organization.Name,
                        loadedIsaf.UtilityOrganization.Organization.Department,
                        loadedIsaf.UtilityOrganization.Organization.StreetAddress,
                        loadedIsaf.UtilityOrganization.Organization.PostBox,
                        loadedIsaf.UtilityOrganization.Organization.ZipCode,
                        addressCache);
                    loadedIsaf.UtilityContactId = FindContactPersonFromCache(
                        loadedIsaf.UtilityOrganization.Person.Name, 
                        loadedIsaf.UtilityAddressId,
                        contactPersonCache);
                    // Every part installation repeats the same two-step lookup, once for its owner
                    // and once for its utility customer.
                    foreach (var partinst in loadedIsaf.PartInstallations)
                    {
                        partinst.OwnerAddressId = FindAddressFromCache(
                            partinst.OwnerOrganization.Organization.Name,
                            partinst.OwnerOrganization.Organization.Department,
                            partinst.OwnerOrganization.Organization.StreetAddress,
                            partinst.OwnerOrganization.Organization.PostBox,
                            partinst.OwnerOrganization.Organization.ZipCode,
                            addressCache);
                        partinst.OwnerContactId = FindContactPersonFromCache(
                            partinst.OwnerOrganization.Person.Name, 
                            partinst.OwnerAddressId,
                            contactPersonCache);
                        partinst.UtilityCustomerAddressId = FindAddressFromCache(
                            partinst.UtilityCustomerOrganization.Organization.Name,
                            partinst.UtilityCustomerOrganization.Organization.Department,
                            partinst.UtilityCustomerOrganization.Organization.StreetAddress,
                            partinst.UtilityCustomerOrganization.Organization.PostBox,
                            partinst.UtilityCustomerOrganization.Organization.ZipCode,
                            addressCache);
                        partinst.UtilityCustomerContactId = FindContactPersonFromCache(
                            partinst.UtilityCustomerOrganization.Person.Name, 
                            partinst.UtilityCustomerAddressId,
                            contactPersonCache);
                    }

                    // Restore mode queues every form for insert once its IDs are resolved.
                    if (Backup)
                    {
                        CounterNew++;
                        txt13_4Isaf.Invoke(new MethodInvoker(() => { txt13_4Isaf.IntegerValue = CounterNew; }));
                        newIsafs.Add(loadedIsaf);
                    }
                    else
                    {
                        // Merge compares the form's guid and LastModified against the snapshot, as
                        // the other readers do; only strictly newer copies of known guids are
                        // updated.
                        if (dbIsafs.ContainsKey(loadedIsaf.Guid))
                        {
                            //modified
                            if (loadedIsaf.LastModified > (DateTime)dbIsafs[loadedIsaf.Guid][2])
                            {
                                CounterMod++;
                                txt13_5Isaf.Invoke(new MethodInvoker(() => { txt13_5Isaf.IntegerValue = CounterMod; }));
                                // Column 1 of the snapshot supplies the ID of the existing row to
                                // update.
                                loadedIsaf.ID = (int)dbIsafs[loadedIsaf.Guid][1];
                                modIsafs.Add(loadedIsaf);
                            }
                        }
                        else
                        {
                            //new
                            CounterNew++;
                            txt13_4Isaf.Invoke(new MethodInvoker(() => { txt13_4Isaf.IntegerValue = CounterNew; }));
                            newIsafs.Add(loadedIsaf);
                        }
                    }
                }
            }

            if (include)
            {
                if (Backup)
                {
                    // The form table is emptied only after every record in the section has been
                    // read and resolved.
                    _ureg.InstallationSupplyApplicationForms.TruncateTable();
                }

                if (newIsafs.Count > 0)
                {
                    // Forms are written with the Full batch calls instead of InsertMultiple and
                    // UpdateMultiple.
                    _ureg.InstallationSupplyApplicationForms.FullInsertMultiple(newIsafs);
                }

                if (modIsafs.Count > 0)
                {
                    _ureg.InstallationSupplyApplicationForms.FullUpdateMultiple(modIsafs);
                }
            }
        }
    }
}
