/*
 * Reads a registry dump file whose layout is a three-string header (the second string is a
 * version), a table of 15 record counts, three counter values and then a run of record sections in
 * a fixed order. One FebBinaryReader is shared by every section reader, so each call consumes its
 * section and leaves the stream at the next, and the calls must stay in file order.
 * ReadRegistryBinaryFileListOfContent reads only the header and count table.
 * ReadRegistryBinaryFile imports everything, merges the counters, and loads address,
 * contact-person and project lookups between sections for the readers that follow. It checks
 * backgroundWorker1 for cancellation after every section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using FebUtil.Entities;
using Version = System.Version;
using FebUtil.Operations;
using FebUtil.DbInterface;

using MelmeVik;

using FebGui.WinForms;

namespace TalmeRa
{
    public partial class StoreRegDataToFileFrm : FebDokBaseForm
    {
        /// <summary>
        /// Returns the 15 entries of the count table without reading any records. Exceptions from
        /// opening or parsing, such as a malformed version string, reach the caller because there
        /// is no catch here.
        /// </summary>
        public int[] ReadRegistryBinaryFileListOfContent(string readFileName)
        {
            int[] recordCounts = new int[15];

            for (int x = 0; x < 15; x++)
            {
                recordCounts[x] = 0;
            }

            using (System.IO.FileStream fileStream = new System.IO.FileStream(readFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                FebBinaryReader frFile = new FebBinaryReader(fileStream);

                // The first header string is read only to move past it.
                frFile.MfcStringRead();

                // The Version constructor throws if this string is not a dotted number, so a file
                // with a bad header fails here before any count is read.
                Version version = new Version(frFile.MfcStringRead());
                // The parsed version is kept on the reader as well as in the local variable.
                frFile.FileVersion = version;

                // The third header string is skipped the same way as the first.
                frFile.MfcStringRead();

                for (int x = 0; x < 15; x++)
                {
                    // Entries 9 to 11 exist only in files from version 5.5.2 on. For a 5.5.1 file,
                    // x = 10 is not read and stays 0, and the next read goes to entry 12. Note
                    // that "5.5.02" parses as 5.5.2.
                    if (version >= new Version("5.5.02") || x < 9 || x > 11)
                    { 
                    recordCounts[x] = frFile.MfcIntRead();
                    }
                    // Entries 5 to 8 are reported one higher than stored: a stored 3 is returned
                    // as 4.
                    if (x >= 5 && x <= 8)
                    {
                        recordCounts[x]++;
                    }
                }
            }
            return recordCounts;
        }



        /// <summary>
        /// Imports every section of the file and returns true when all are read. It returns false
        /// with e.Cancel set when the worker is cancelled, and false after showing the error when
        /// an exception occurs. Sections written before a cancel or failure stay in the database.
        /// </summary>
        public bool ReadRegistryBinaryFile(string readFileName, bool backup, DoWorkEventArgs e)
        {
            // Create array for statistics about read data

            int[] recordCounts = new int[15];

            for (int x = 0; x < 15; x++)
            {
                recordCounts[x] = 0;
            }

            // The header and count-table steps repeat ReadRegistryBinaryFileListOfContent so the
            // stream ends up at the counter values. The counts are read but not used further here.
            try
            {


                // Open file for reading
                using (System.IO.FileStream fs = new FileStream(readFileName, FileMode.Open, FileAccess.Read))
                {

                    // Read file header
                    FebBinaryReader frFile = new FebBinaryReader(fs);

                    frFile.MfcStringRead();

                    Version version = new Version(frFile.MfcStringRead());
                    frFile.FileVersion = version;

                    frFile.MfcStringRead();

                    for (int x = 0; x < 15; x++)
                    {
                        if (version >= new Version("5.5.02") || x < 9 || x > 11) 
                        { 
                        recordCounts[x] = frFile.MfcIntRead();
                        }
                        if (x >= 5 && x <= 8)
                        {
                            recordCounts[x]++;
                        }
                    }

                    // Three counter values always follow the count table, so they are read
                    // whether or not counter record 1 exists, and stored only when it does.
                    var ct = FebDa_tabases.FebUserReg.Counters.FindById(1);
                    // These three reads run in left-to-right order, matching the order of the
                    // values in the file.
                    int orderCount = frFile.MfcIntRead(), orderYear = frFile.MfcIntRead(), departmentCounter = frFile.MfcIntRead();

                    if (ct != null)
                    {
                        // Math.Max never lowers a stored counter: a stored 120 and a file value of
                        // 95 leave 120.
                        ct.OrderCount = Math.Max(ct.OrderCount, orderCount);
                        // The file values are narrowed to short before being compared with the
                        // short fields.
                        ct.OrderYear = Math.Max(ct.OrderYear, (short)orderYear);
                        ct.DepartmentCounter = Math.Max(ct.DepartmentCounter, (short)departmentCounter);

                        FebDa_tabases.FebUserReg.Counters.Update(ct);
                    }
 
                    // A cancelled import stops before the next section; the using block still
                    // closes the file.
                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }

                    // The checkbox state is passed to the reader instead of being used to skip the
                    // call. The stream position after this call is where the order section begins.
                    ReadAddressesFromRegistryBinaryFile(frFile, version, chk1Address.Checked);
                  

                    // A full collection runs after each section to release the memory of the
                    // records just processed before the next section is read.
                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    // The address lookup is loaded only after the address section, so it includes
                    // addresses just imported. The same list is reused by the order, installation,
                    // ISAF, document and certificate readers.
                    var addresses = _ureg.Addresses.FindSelectedValues(
                        new List<FE_Address>
                        {
                            FE_Address.Name,
                            FE_Address.Department,
                            FE_Address.StreetAddress,
                            FE_Address.PostBox,
                            FE_Address.ZipCode,
                            FE_Address.ID
                        }
                    );

                    // Contact persons are loaded together with their address ids and are passed
                    // alongside the addresses to the same readers.
                    var contactPersons = _ureg.ContactPersons.FindSelectedValues(
                        new List<FE_ContactPerson>
                        {
                            FE_ContactPerson.AddressId,
                            FE_ContactPerson.Name,
                            FE_ContactPerson.ID,
                        }
                    );

                    ReadOrdersFromRegistryBinaryFile(frFile, version, chk2Order.Checked, addresses, contactPersons);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadProjectsFromRegistryBinaryFile(frFile, version, chk3Proj.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }

                    // Projects are queried only after the project section has been read, so
                    // installations can match against newly imported projects.
                    var projects = _ureg.Projects.FindSelectedValues(
                        new List<FE_Project>
                        {
                            FE_Project.Guid,
                            FE_Project.Name,
                            FE_Project.ID
                        });


                    ReadInstallationsFromRegistryBinaryFile(frFile,version, chk4Inst.Checked, projects, addresses, contactPersons);



                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadUsersFromRegistryBinaryFile(frFile, version, chk5User.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadCablesFromRegistryBinaryFile(frFile, version, chk6Cable.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadBtsFromRegistryBinaryFile(frFile, version, chk7Busbar.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadProtectiveDevicesFromRegistryBinaryFile(frFile, version, chk8ProtDev.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadProtectiveDeviceTablesFromRegistryBinaryFile(frFile, version, chk9PdTable.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }

                    // Transformer, generator and UPS sections are present only in files newer than
                    // 5.5.1; a 5.5.2 file reads them, a 5.5.1 file goes straight to the ISAF
                    // section.
                    if (version > new Version("5.5.1"))
                    { 
                    ReadTransformersFromRegistryBinaryFile(frFile, version, chk10Trafo.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadGeneratorsFromRegistryBinaryFile(frFile, version, chk11Gen.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadUpsFromRegistryBinaryFile(frFile, version, chk12Ups.Checked);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }
                    }


                    ReadIsafsFromRegistryBinaryFile(frFile, version, chk13Isaf.Checked, addresses, contactPersons);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    ReadDocsFromRegistryBinaryFile(frFile, version, chk14ConfSt.Checked, addresses, contactPersons);


                    GC.Collect();

                    if (backgroundWorker1.CancellationPending)
                    {
                        e.Cancel = true;
                        return false;
                    }


                    // Unlike the other sections, these two are read only when their checkbox is
                    // set, and they are the last in the file. The test instruments must be read
                    // before the certificates because both share the stream.
                    if (chk15BsCert.Checked)
                    {
                        ReadBsTestInstrumentsFromRegistryBinaryFile(frFile, version);


                        GC.Collect();

                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            return false;
                        }


                        ReadBsCertFromRegistryBinaryFile(frFile, version, addresses, contactPersons);


                        GC.Collect();

                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            return false;
                        }

                    }

                }

                // The success message is set through Invoke because this method runs on the worker
                // thread and the text box belongs to the UI thread.
                txtMessage.Invoke(new MethodInvoker(delegate
                {
                    txtMessage.StringValue = FebText.GetRCString("IDS_REGDUMP_11");
                    txtMessage.ReadOnlyColour = FebEditColourType.Normal;
                }));


                return true;

            }
            catch (Exception ex)
            {
                // On any exception the failure text and the exception message are shown in red.
                // The method then falls through to return false.
                txtMessage.Invoke(new MethodInvoker(delegate
                {
                    txtMessage.StringValue = FebText.GetRCString("IDS_REGDUMP_12") + System.Environment.NewLine + ex.Message;
                    txtMessage.ReadOnlyColour = FebEditColourType.Red;
                }));


            }

            return false;
        }

    }
}
