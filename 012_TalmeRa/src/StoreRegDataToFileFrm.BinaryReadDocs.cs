/*
 * Reads two record sections from a registry binary file into the database: declarations of
 * conformance, then test instruments. Each method reads its whole section into lists before
 * writing in bulk, so the database is touched only after the section has parsed. When Backup is
 * set, the table is emptied and every record is inserted. Otherwise records are matched to stored
 * rows by Guid: a match becomes an update carrying the stored ID, and anything else becomes an
 * insert. The reader must be positioned at the section's start, because each method consumes its
 * fields in file order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using MelmeVik;
using SolreRen;
using FebGui.WinForms;
using FebUtil.Entities;
using Version = System.Version;
using FebUtil.Entities.BaseClasses;
using FebUtil.DbInterface;
using FebUtil.Operations;


namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// When include is false, the section is still read so the reader stays in step with the
        /// file, but nothing is resolved, counted or saved. The two caches go to the lookup
        /// helpers, which turn organisation and person details into stored address and contact
        /// person IDs.
        /// </summary>
        private void ReadDocsFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion, bool include,
                                                    List<List<object>> addressCache, List<List<object>> contactPersonCache)
        {
            IDeclarationOfConformance rec = null;
            List<IDeclarationOfConformance> recsToSave = null;
            List<IDeclarationOfConformance> recsToModify = null;
            Dictionary<string, List<object>> recs = null;

            if (include)
            {
                recsToSave = new List<IDeclarationOfConformance>();
                recsToModify = new List<IDeclarationOfConformance>();

                if (!Backup)
                {
                    // Maps each stored Guid to its selected values in the order listed: index 0 is
                    // Guid, 1 is ID and 2 is LastModified, and the index lookups below rely on
                    // that order. ToDictionary throws if two stored rows share a Guid. Under
                    // Backup this map stays null and is never consulted, because the Backup branch
                    // is tested first.
                    recs = _ureg.DeclarationOfConformances.FindSelectedValues(
                            new List<FE_DeclarationOfConformance> { FE_DeclarationOfConformance.Guid,
                                                                    FE_DeclarationOfConformance.ID,
                                                                    FE_DeclarationOfConformance.LastModified }, null)
                                                                    .ToDictionary(a => (string)a.ElementAt(0));
                }
            }

            int Counter = 0;
            int CounterNew = 0;
            int CounterMod = 0;

            // A leading string is read only to advance the reader; its value is not used.
            reader.MfcStringRead();
            int cnt = reader.MfcIntRead();
            for (int i = 0; i < cnt; i++)
            {
                if (include)
                {
                    ++Counter;
                    // Invoke runs the update on the control's thread and waits, so the closure
                    // shows the count as it stands now.
                    txt14_3ConfSt.Invoke(new MethodInvoker(() => {
                        txt14_3ConfSt.IntegerValue = Counter;
                    }));
                }

                rec = new DeclarationOfConformance();

                MelmeVik.PlantFileBinaryReader.ReadDoCInstanceFromBinaryFile(reader, fileVersion, rec, null, null, null);
                // The deletion flag follows the record body in the file, so this read must stay
                // directly after the instance read.
                rec.RecordDeleted = reader.MfcBoolRead();

                if (include)
                {
                    // A blank Guid is replaced before matching, since the dictionary lookup below
                    // cannot take a null key.
                    if (String.IsNullOrWhiteSpace(rec.Guid))
                    {
                        rec.Guid = FebGuid.CreateIfcGuid();
                    }


                    // The installer, client, installation and utility organisations are each
                    // resolved to a cached address ID. Contact persons are looked up within the
                    // address just found, so each address call must come before its contact person
                    // call.
                    rec.InstallerAddressId = FindAddressFromCache(rec.Licensee.Organization.Name, rec.Licensee.Organization.Department,
                                                                  rec.Licensee.Organization.StreetAddress, rec.Licensee.Organization.PostBox,
                                                                  rec.Licensee.Organization.ZipCode, addressCache);
                    rec.InstallerContactPersonId = FindContactPersonFromCache(rec.Licensee.Person.Name, rec.InstallerAddressId, contactPersonCache);

                    rec.ClientAddressId = FindAddressFromCache(rec.Client.Organization.Name, rec.Client.Organization.Department,
                                                               rec.Client.Organization.StreetAddress, rec.Client.Organization.PostBox,
                                                               rec.Client.Organization.ZipCode, addressCache);
                    rec.ClientContactPersonId = FindContactPersonFromCache(rec.Client.Person.Name, rec.ClientAddressId, contactPersonCache);

                    rec.InstallationAddressId = FindAddressFromCache(rec.Installation.Organization.Name, rec.Installation.Organization.Department,
                                                                     rec.Installation.Organization.StreetAddress, rec.Installation.Organization.PostBox,
                                                                     rec.Installation.Organization.ZipCode, addressCache);
                    rec.InspectorateAddressId = FindAddressFromCache(rec.Utility.Organization.Name, rec.Utility.Organization.Department,
                                                                     rec.Utility.Organization.StreetAddress, rec.Utility.Organization.PostBox,
                                                                     rec.Utility.Organization.ZipCode, addressCache);


                    if (Backup)
                    {
                        ++CounterNew;
                        txt14_4ConfSt.Invoke(new MethodInvoker(() => {
                            txt14_4ConfSt.IntegerValue = CounterNew;
                        }));

                        recsToSave.Add(rec);
                    }
                    else if (recs.ContainsKey(rec.Guid))
                    {
                        // Only a strictly newer file copy replaces the stored row. For example, a
                        // stored time of 10:00 and a file time of 10:05 gives an update, while a
                        // file time of 10:00 or 09:00 means the record is skipped, neither
                        // inserted nor updated.
                        if (rec.LastModified > (DateTime)recs[rec.Guid][2])
                        {
                            ++CounterMod;
                            txt14_5ConfSt.Invoke(new MethodInvoker(() => {
                                txt14_5ConfSt.IntegerValue = CounterMod;
                            }));

                            // The stored ID is copied in so that the update targets the existing
                            // row.
                            rec.ID = (int)recs[rec.Guid][1];

                            recsToModify.Add(rec);
                        }
                    }
                    else
                    {
                        ++CounterNew;
                        txt14_4ConfSt.Invoke(new MethodInvoker(() => {
                            txt14_4ConfSt.IntegerValue = CounterNew;
                        }));

                        recsToSave.Add(rec);
                    }
                }
            }

            if (include)
            {
                // Nothing is written until the whole section has been read, so an exception while
                // reading leaves the table as it was. A full restore empties it only now, so every
                // record read above is inserted and none are compared.
                if (Backup)
                {
                    _ureg.DeclarationOfConformances.TruncateTable();
                }
                if(recsToSave.Count > 0)
                {
                    _ureg.DeclarationOfConformances.InsertMultiple(recsToSave, false, false);
                }
                if(recsToModify.Count > 0)
                {
                    _ureg.DeclarationOfConformances.UpdateMultiple(recsToModify, false, false);
                }
            }
        }

        /// <summary>
        /// Unlike the declarations, instruments have no include flag and no progress display, so
        /// this section is always written. A Guid match is updated whatever its timestamp.
        /// </summary>
        private void ReadBsTestInstrumentsFromRegistryBinaryFile(FebBinaryReader reader, Version fileVersion)
        {
            IBS7671CertificateTestInstrument rec = null;

            List<IBS7671CertificateTestInstrument> recsToSave = new List<IBS7671CertificateTestInstrument>();
            List<IBS7671CertificateTestInstrument> recsToModify = new List<IBS7671CertificateTestInstrument>();

            Dictionary<string, int> recs = null;
            if (!Backup)
            {
                // Loads every stored instrument to map Guid to ID; duplicate stored Guids make
                // ToDictionary throw.
                recs = _ureg.CertificateTestInstruments.FindAll().ToDictionary(a => a.Guid, b => b.ID);
            }

            int cnt = reader.MfcIntRead();
            for (int i = 0; i < cnt; i++)
            {
                rec = new BS7671CertificateTestInstrument();

                // The strings are read in file order, so reordering these reads would shift every
                // field that follows.
                rec.Guid = reader.MfcStringRead();
                rec.Guid = reader.MfcStringRead();
                rec.Name = reader.MfcStringRead();
                rec.Type = reader.MfcStringRead();
                rec.AccuracyVerified = reader.MfcStringRead();

                // A blank Guid is replaced before the lookup, which needs a non-null key.
                if (String.IsNullOrWhiteSpace(rec.Guid))
                {
                    rec.Guid = FebGuid.CreateIfcGuid();
                }

                if (Backup)
                {
                    recsToSave.Add(rec);
                }
                else if (recs.ContainsKey(rec.Guid))
                {
                    rec.ID = recs[rec.Guid];
                    recsToModify.Add(rec);
                }
                else
                {
                    recsToSave.Add(rec);
                }
            }

            if (Backup)
            {
                // A full restore replaces all instruments, so every record read above is inserted.
                _ureg.CertificateTestInstruments.TruncateTable();
            }
            // Inserts run before updates; either call is skipped when its list is empty.
            if(recsToSave.Count>0)
            {
                _ureg.CertificateTestInstruments.InsertMultiple(recsToSave, false);
            }
            if (recsToModify.Count > 0)
            {
                _ureg.CertificateTestInstruments.UpdateMultiple(recsToModify, false);
            }
        }


    }
}
