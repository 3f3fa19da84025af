using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using TalmeRa;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.TalmeRa
{
    /// <summary>
    /// The register written to a .frg file and read back, as the main window's register menu runs
    /// StoreRegDataToFileFrm: the user picks the file, selects all and starts.
    /// </summary>
    [Collection("WinForms")]
    public class RegisterDumpTests : IDisposable
    {
        private readonly Registers _registers = new Registers();

        public RegisterDumpTests()
        {
            if (FebDokInstance.Licensee.Organization == null)
                FebDokInstance.Licensee.Organization = new Address { Guid = FebGuid.CreateGuid(), Name = "Installer" };
        }

        public void Dispose() => _registers.Dispose();

        /// <summary>
        /// Answers the file dialog the form opens with the given file.
        /// </summary>
        private static void ChooseFile(Form dialog, string file)
        {
            if (dialog is StoreRegDataToFileFrm)
                return;
            // The file name box (the other one chooses the file type).
            var name = AllControls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = file;
            AllControls(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK").PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c))
                    yield return d;
            }
        }

        /// <summary>
        /// Runs the form to the end of its job: once counting is done, picks the file (when it
        /// has to be read), selects everything and starts; closes it when the job has finished.
        /// Returns the message the form showed last.
        /// </summary>
        private static string Run(StoreRegDataToFileFrm frm, string file)
        {
            string message = null;
            int state = 0;
            using (new DialogAnswerer(dialog => ChooseFile(dialog, file)) { BoxAnswer = DialogResult.OK })
            using (Ui.Drive<StoreRegDataToFileFrm>(form =>
            {
                var start = Ui.Find<Button>(form, "btnStart");
                var close = Ui.Find<Button>(form, "btnClose");
                var select = Ui.Find<Button>(form, "btnSel");
                switch (state)
                {
                    case 0: // counting done: the addresses are counted (saving) or the title names the load
                        if (frm.SavingData ? Ui.Find<FebEdit>(form, "txt1_1Address").IntegerValue == 0 : form.Text != FebText.GetRCString("ID_REG_HENT"))
                            return false;
                        if (frm.SavingData)
                            Ui.Find<Button>(form, "btnSelAll").PerformClick();
                        else
                            select.PerformClick();
                        state = 1;
                        return false;
                    case 1: // file read: start, or stop when it was refused
                        message = Ui.Find<FebEdit>(form, "txtMessage").StringValue;
                        if (!start.Enabled)
                        {
                            form.Close();
                            return true;
                        }
                        start.PerformClick();
                        state = 2;
                        return false;
                    default: // job done
                        if (!close.Enabled)
                            return false;
                        message = Ui.Find<FebEdit>(form, "txtMessage").StringValue;
                        form.Close();
                        return true;
                }
            }))
                frm.ShowDialog();
            return message;
        }

        private static void Fill(IUserReg ureg)
        {
            int client = ureg.Addresses.Insert(new Address { Name = "Kunde AS", StreetAddress = "Storgata 1", ZipCode = "0150", City = "Oslo" });
            int person = ureg.ContactPersons.Insert(new ContactPerson { AddressId = client, Name = "Kari Kunde", DirectPhone = "22 00 00 00" });
            ureg.Orders.Insert(new Order { OrderNumber = "2024-0007", InstallationName = "Plant T1", ClientAddress = client, ClientContactPerson = person, AsOffer = true });
            ureg.UserTransformers.Insert(new UserTransformer { TransformerName = "T1", TransformerManufacturer = "Trafo AS", TransformerTypeDesignation = "TT 630", RatedTotalPower = 630, RatedVoltagePrimary = 11000, RatedVoltageSecondary = 400 }, true, true);
            ureg.UserGenerators.Insert(new UserGenerator { GeneratorName = "G1", GeneratorManufacturer = "Gen AS", GeneratorTypeDesignation = "GG 100", RatedTotalPower = 100 }, true, true);
            ureg.UserUps.Insert(new UserUps { UpsName = "U1", UpsManufacturer = "Ups AS", UpsTypeDesignation = "UU 20", RatedTotalPower = 20 }, true, true);
            // A declaration without an installation address, and one without a client, installation or inspectorate address.
            ureg.DeclarationOfConformances.Insert(new DeclarationOfConformance { InstallationName = "Plant T1", InstallerAddressId = client, ClientAddressId = client, InspectorateAddressId = client, DocNewInstallation = true });
            ureg.DeclarationOfConformances.Insert(new DeclarationOfConformance { InstallationName = "Hall Sor", InstallerAddressId = client, DocNewInstallation = true });
            // Two notices, each with a part installation that has no owner: one with installer and utility, one with neither.
            var utility = ureg.Addresses.FindById(ureg.Addresses.Insert(new Address { Name = "Nett AS", Email = "post@nett.example", IsUtility = true }));
            ureg.InstallationSupplyApplicationForms.FullInsertMultiple(new[] { ("Plant T1", ureg.Addresses.FindById(client), utility), ("Hall Sor", null, null) }.Select(n =>
                (IInstallationSupplyApplicationForm)new InstallationSupplyApplicationForm { InstallationName = n.Item1, InstallerAddress = n.Item2, UtilityAddress = n.Item3,
                    PartInstallations = { new InstallationSupplyApplicationFormPartInstallation { AddressStreetName = n.Item1 + " gate" } } }).ToList());
        }

        private static string Rows(IUserReg ureg)
        {
            var addresses = ureg.Addresses.FindAll().ToDictionary(a => a.ID, a => a.Guid);
            var persons = ureg.ContactPersons.FindAll().ToDictionary(p => p.ID, p => p.Guid);
            addresses[0] = "";
            return string.Join("\n", new[]
            {
                string.Join(";", ureg.Addresses.FindAll().OrderBy(a => a.Guid).Select(a => a.Guid + "|" + a.Name + "|" + a.StreetAddress + "|" + a.ZipCode + "|" + a.City)),
                string.Join(";", ureg.ContactPersons.FindAll().OrderBy(p => p.Guid).Select(p => p.Guid + "|" + addresses[p.AddressId] + "|" + p.Name + "|" + p.DirectPhone)),
                string.Join(";", ureg.Orders.FindAll().OrderBy(o => o.Guid).Select(o => o.Guid + "|" + o.OrderNumber + "|" + o.InstallationName + "|" + addresses[o.ClientAddress] + "|" + persons[o.ClientContactPerson] + "|" + o.AsOffer)),
                string.Join(";", ureg.UserTransformers.FindAll().OrderBy(t => t.Guid).Select(t => t.Guid + "|" + t.TransformerName + "|" + t.TransformerManufacturer + "|" + t.TransformerTypeDesignation + "|" + t.RatedTotalPower + "|" + t.RatedVoltagePrimary)),
                string.Join(";", ureg.UserGenerators.FindAll().OrderBy(g => g.Guid).Select(g => g.Guid + "|" + g.GeneratorName + "|" + g.GeneratorManufacturer + "|" + g.GeneratorTypeDesignation + "|" + g.RatedTotalPower)),
                string.Join(";", ureg.UserUps.FindAll().OrderBy(u => u.Guid).Select(u => u.Guid + "|" + u.UpsName + "|" + u.UpsManufacturer + "|" + u.UpsTypeDesignation + "|" + u.RatedTotalPower)),
                string.Join(";", ureg.DeclarationOfConformances.FindAll().OrderBy(d => d.Guid).Select(d => d.Guid + "|" + d.InstallationName + "|" + addresses[d.ClientAddressId] + "|" + d.InstallationAddressId + "|" + addresses[d.InspectorateAddressId])),
                string.Join(";", ureg.InstallationSupplyApplicationForms.FullFindAll().OrderBy(i => i.InstallationName).Select(i => i.InstallationName + "|" + addresses[i.InstallerAddressId] + "|" + addresses[i.UtilityAddressId]
                    + "|" + string.Join(",", i.PartInstallations.Select(pi => pi.AddressStreetName + "|" + addresses[pi.OwnerAddressId])))),
            });
        }

        private static void Empty(IUserReg ureg)
        {
            ureg.Orders.TruncateTable();
            ureg.ContactPersons.TruncateTable();
            ureg.Addresses.TruncateTable();
            ureg.UserTransformers.TruncateTable();
            ureg.UserGenerators.TruncateTable();
            ureg.UserUps.TruncateTable();
            ureg.DeclarationOfConformances.TruncateTable();
            ureg.InstallationSupplyApplicationFormPartInstallations.TruncateTable();
            ureg.InstallationSupplyApplicationForms.TruncateTable();
        }

        /// <summary>
        /// Writes each value as the old binary register file holds it: a string with its length
        /// byte, an int or a flag as 4 bytes, a float as 4 bytes, a date as its status and OLE date.
        /// </summary>
        private static void Fields(BinaryWriter w, params object[] values)
        {
            foreach (object v in values)
            {
                if (v is string s) { w.Write((byte)s.Length); w.Write(System.Text.Encoding.ASCII.GetBytes(s)); }
                else if (v is bool b) w.Write(b ? 1 : 0);
                else if (v is float f) w.Write(f);
                else if (v is DateTime d) { w.Write(0u); w.Write(d.ToOADate()); }
                else w.Write((int)v);
            }
        }

        /// <summary>
        /// An old binary register file (version 5.6.0) with the given users and transformers
        /// (count and records) and no other records.
        /// </summary>
        private static void WriteOldFrg(string file, int users, Action<BinaryWriter> userRecords, int transformers, Action<BinaryWriter> transformerRecords)
        {
            using (var w = new BinaryWriter(File.Create(file)))
            {
                Fields(w, "FEBDOK", "5.6.0", "");
                // The counts; cables to device tables are stored one lower.
                for (int x = 0; x < 15; x++)
                    Fields(w, x == 4 ? users : x == 9 ? transformers : x >= 5 && x <= 8 ? -1 : 0);
                Fields(w, 95, 2024, 3, 0, 0, 0, 0, users);
                userRecords?.Invoke(w);
                Fields(w, "", -1, "", -1, "", -1, "", -1, transformers);
                transformerRecords?.Invoke(w);
                Fields(w, 0, 0, "", 0, "", 0);
            }
        }

        private static void Transformer(BinaryWriter w, string name) =>
            Fields(w, FebGuid.CreateGuid(), name, "Trafo AS", "TT 800", 0, 800f, 11000f, 400f, 1f, 5f, 1f, 1f, 0.5f, false, DateTime.Now);

        /// <summary>
        /// An old binary file read into a register without its counter record: the counters are
        /// passed over and the records after them are read in.
        /// </summary>
        [Fact]
        public void AnOldFrgFileIsReadIntoARegisterWithoutCounters()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            ureg.Counters.TruncateTable();
            ureg.UserTransformers.TruncateTable();
            string file = Path.Combine(_registers.Dir, "old.frg");
            WriteOldFrg(file, 0, null, 1, w => Transformer(w, "T2"));

            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = false, strPath = _registers.Dir }, file);

            Assert.Equal("T2", ureg.UserTransformers.FindAll().Single().TransformerName);
        }

        /// <summary>
        /// An old binary file that another program holds open for reading is read in all the
        /// same: reading it asks for no write access.
        /// </summary>
        [Fact]
        public void AnOldFrgFileHeldOpenForReadingIsReadIn()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            ureg.UserTransformers.TruncateTable();
            string file = Path.Combine(_registers.Dir, "old.frg");
            WriteOldFrg(file, 0, null, 1, w => Transformer(w, "T2"));

            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                Run(new StoreRegDataToFileFrm { Backup = false, SavingData = false, strPath = _registers.Dir }, file);

            Assert.Equal("T2", ureg.UserTransformers.FindAll().Single().TransformerName);
        }

        /// <summary>
        /// A user read from an old binary file keeps both its lists: users who may modify and
        /// users who may read its installations.
        /// </summary>
        [Fact]
        public void AUserReadFromAnOldFrgFileKeepsItsModifyingAndReadingLists()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            string file = Path.Combine(_registers.Dir, "old.frg");
            WriteOldFrg(file, 1, w => Fields(w, "kari", "hash", false, "Kari Nordmann", false, "ola", "per", "", "", "", "", "", "", "", "", "", "", "",
                false, false, 0, 0, false, 0, "", "", 0, "", "", "", 0, false, 0, false), 0, null);

            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = false, strPath = _registers.Dir }, file);

            IUserPassword kari = ureg.UserPasswords.FindFirst(null, "kari");
            Assert.Equal(("ola", "per"), (kari.UserModifyingList.ListOfLogins.Single(), kari.UserReadingList.ListOfLogins.Single()));
        }

        /// <summary>
        /// A restore from an old binary file that ends inside the transformers fails and keeps
        /// the transformers the register held.
        /// </summary>
        [Fact]
        public void ARestoreFromACutOldFrgFileKeepsTheStoredTransformers()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            ureg.UserTransformers.TruncateTable();
            ureg.UserTransformers.Insert(new UserTransformer { TransformerName = "T1", TransformerManufacturer = "Trafo AS", TransformerTypeDesignation = "TT 630" }, true, true);
            string file = Path.Combine(_registers.Dir, "old.frg");
            WriteOldFrg(file, 0, null, 2, w => Transformer(w, "T2"));

            string message = Run(new StoreRegDataToFileFrm { Backup = true, SavingData = false, strPath = _registers.Dir }, file);

            Assert.StartsWith(FebText.GetRCString("IDS_REGDUMP_12"), message);
            Assert.Equal("T1", ureg.UserTransformers.FindAll().Single().TransformerName);
        }

        [Fact]
        public void TheRegisterWrittenToAnFrgFileIsReadBackIntoAnEmptyRegisterWithTheSameRows()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            Empty(ureg);
            Fill(ureg);
            string before = Rows(ureg);
            string file = Path.Combine(_registers.Dir, "register.frg");

            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = true, strPath = file }, file);
            Assert.True(File.Exists(file));

            Empty(ureg);
            Assert.NotEqual(before, Rows(ureg));
            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = false, strPath = _registers.Dir }, file);

            Assert.Equal(before, Rows(ureg));
        }

        [Fact]
        public void ADamagedFrgFileIsRefused()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            Fill(ureg);
            string file = Path.Combine(_registers.Dir, "register.frg");
            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = true, strPath = file }, file);
            // One character of the saved header text changed.
            byte[] bytes = File.ReadAllBytes(file);
            bytes[40] ^= 0x01;
            File.WriteAllBytes(file, bytes);
            Empty(ureg);

            string message = Run(new StoreRegDataToFileFrm { Backup = false, SavingData = false, strPath = _registers.Dir }, file);

            Assert.Equal(FebText.GetRCString("IDS_REGDUMP_09"), message);
            Assert.Equal(0, ureg.Addresses.GetCount());
        }

        /// <summary>
        /// Empties the certificate tables and stores a certificate for each name, each with a
        /// board holding two test instruments and a circuit.
        /// </summary>
        private static void Certificates(IUserReg ureg, params string[] names)
        {
            ureg.CertificateTestInstruments.TruncateTable();
            ureg.CertificateCircuits.TruncateTable();
            ureg.CertificateDistributionBoards.TruncateTable();
            ureg.Certificates.TruncateTable();
            var certificates = names.Select(c => (IBS7671Certificate)new BS7671Certificate { Description = c }).ToList();
            ureg.Certificates.FullInsertMultiple(certificates);
            foreach (var c in certificates)
            {
                var board = new BS7671CertificateDistributionBoard { CertificateGuid = c.Guid, CertificateId = c.ID, Location = c.Description,
                    TestInstrument1_ID = ureg.CertificateTestInstruments.Insert(new BS7671CertificateTestInstrument { Name = c.Description + "1" }, true),
                    TestInstrument2_ID = ureg.CertificateTestInstruments.Insert(new BS7671CertificateTestInstrument { Name = c.Description + "2" }, true) };
                ureg.CertificateDistributionBoards.InsertMultiple(new[] { board }, true);
                ureg.CertificateCircuits.InsertMultiple(new[] { new BS7671CertificateCircuit { DBoardGuid = board.Guid, Circ_Col1 = c.Description + "c" } });
            }
        }

        /// <summary>
        /// A restore of certificates whose boards hold two test instruments and circuits keeps
        /// every instrument (under its Guid) and circuit, and each board names its own instruments
        /// and certificate.
        /// </summary>
        [Fact]
        public void ARestoreKeepsEveryTestInstrumentAndCircuitOfTheBoards()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            Certificates(ureg, "A", "B");
            string guids = string.Join(";", ureg.CertificateTestInstruments.FindAll().Select(i => i.Guid).OrderBy(g => g));
            string file = Path.Combine(_registers.Dir, "register.frg");
            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = true, strPath = file }, file);
            Certificates(ureg);

            string message = Run(new StoreRegDataToFileFrm { Backup = true, SavingData = false, strPath = _registers.Dir }, file);

            Assert.Equal(FebText.GetRCString("IDS_REGDUMP_11"), message);
            var names = ureg.CertificateTestInstruments.FindAll().ToDictionary(i => i.ID, i => i.Name);
            Assert.Equal(new[] { "A|A1|A2|Ac", "B|B1|B2|Bc" }, ureg.CertificateDistributionBoards.FindAll().OrderBy(b => b.Location).Select(b => b.Location + "|" + (names.TryGetValue(b.TestInstrument1_ID, out var n1) ? n1 : "")
                + "|" + (names.TryGetValue(b.TestInstrument2_ID, out var n2) ? n2 : "") + "|" + string.Join(",", ureg.CertificateCircuits.FindAll().Where(c => c.DBoardGuid == b.Guid).Select(c => c.Circ_Col1))));
            Assert.Equal(guids, string.Join(";", ureg.CertificateTestInstruments.FindAll().Select(i => i.Guid).OrderBy(g => g)));
            Assert.Equal(string.Join(";", ureg.Certificates.FindAll().Select(c => c.Guid).OrderBy(g => g)), string.Join(";", ureg.CertificateDistributionBoards.FindAll().Select(b => b.CertificateGuid).OrderBy(g => g)));
        }

        /// <summary>
        /// A certificate read in over an older copy of itself takes the file's copy and keeps the
        /// board the file gives it.
        /// </summary>
        [Fact]
        public void ACertificateReadInOverAnOlderCopyKeepsItsBoard()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            Certificates(ureg, "A");
            string file = Path.Combine(_registers.Dir, "register.frg");
            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = true, strPath = file }, file);
            IBS7671Certificate stored = ureg.Certificates.FindAll().Single();
            stored.Description = "Old";
            stored.LastModified = stored.LastModified.AddDays(-1);
            ureg.Certificates.UpdateMultiple(new[] { stored });

            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = false, strPath = _registers.Dir }, file);

            Assert.Equal("A", ureg.Certificates.FindAll().Single().Description);
            Assert.Equal("A", ureg.CertificateDistributionBoards.FindAll().Single(b => b.CertificateGuid == stored.Guid).Location);
        }

        /// <summary>
        /// Read into a register that holds the same client under other Guids, changed there later:
        /// the order read in names that client and its contact person.
        /// </summary>
        [Fact]
        public void AnOrderReadInNamesTheSameClientKeptUnderOtherGuids()
        {
            IUserReg ureg = FebDa_tabases.FebUserReg;
            Empty(ureg);
            Fill(ureg);
            // As the address form stores the fields left empty.
            IAddress client = ureg.Addresses.FindAll().Single(a => a.Name == "Kunde AS");
            client.Department = client.PostBox = "";
            ureg.Addresses.Update(client);
            string file = Path.Combine(_registers.Dir, "register.frg");
            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = true, strPath = file }, file);

            client.Guid = FebGuid.CreateGuid();
            client.LastModified = DateTime.Now.AddDays(1);
            ureg.Addresses.Update(client, true, false);
            IContactPerson person = ureg.ContactPersons.FindAll().Single();
            person.Guid = FebGuid.CreateGuid();
            person.LastModified = DateTime.Now.AddDays(1);
            ureg.ContactPersons.Update(person, true, false);
            ureg.Orders.TruncateTable();
            Run(new StoreRegDataToFileFrm { Backup = false, SavingData = false, strPath = _registers.Dir }, file);

            IOrder order = ureg.Orders.FindAll().Single();
            Assert.Equal((client.ID, person.ID), (order.ClientAddress, order.ClientContactPerson));
        }
    }
}
