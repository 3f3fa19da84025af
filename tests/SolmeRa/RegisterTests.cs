/*
 * Exercises the user register and the Torletra register on private copies of the files the setup
 * left behind. The constructor reads both paths from the current-user and local-machine keys,
 * copies the files into a fresh temp folder and opens each copy with encryption on. Each test
 * therefore writes only to its own copies, and Dispose removes the folder with everything in it.
 * The tests drive the registers' table managers (insert, find, update, delete, count, paging, full
 * saves of entity graphs) or their custom queries. They assert on rows the seeded registers
 * already hold, such as two PFSP cables and one busbar trunking type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Xunit;

namespace Tests.SolmeRa
{
    /// <summary>
    /// The two registers as the setup step (setup/setup.sh) made them, found through the registry
    /// settings it wrote, copied for each test and opened with the public (connectionString,
    /// encryptDb) constructors, as the port code opens them.
    /// </summary>
    public class RegisterTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance: xUnit constructs the class once per test, so every test gets
        /// its own folder and runs never collide on file names.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-solmera-" + Guid.NewGuid().ToString("N"));
        private readonly UserReg _userReg;
        private readonly TorletraReg _torletraReg;

        public RegisterTests()
        {
            // DbPath and DbUserFileName are joined by plain concatenation with no separator added,
            // so DbPath must already end with one.
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(_dir);
            // The copies keep the original file names; File.Copy without overwrite would throw on
            // an existing file, which the fresh folder rules out.
            File.Copy(userRegFile, Path.Combine(_dir, Path.GetFileName(userRegFile)));
            File.Copy(torletraRegFile, Path.Combine(_dir, Path.GetFileName(torletraRegFile)));
            // Both registers are opened on the copies, so the inserts, renames, compaction and
            // replacements below leave the setup's files untouched.
            _userReg = new UserReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(userRegFile))), true);
            _torletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(Path.Combine(_dir, Path.GetFileName(torletraRegFile))), true);
        }

        public void Dispose()
        {
            // The recursive delete removes the copied registers together with any other file
            // written into the folder after this test.
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void AddressIsInsertedUpdatedAndDeleted()
        {
            var address = new Address { Name = "Elektro AS", StreetAddress = "Storgata 1", ZipCode = "0150", City = "Oslo" };
            // Insert returns the new row's ID, which the lookup, update and delete below all use.
            int id = _userReg.Addresses.Insert(address);

            var stored = _userReg.Addresses.FindById(id);
            Assert.Equal("Elektro AS", stored.Name);
            Assert.Equal("0150", stored.ZipCode);
            // The address was built without a Guid, yet the stored row must carry a non-empty one.
            Assert.False(string.IsNullOrEmpty(stored.Guid));

            stored.City = "Bergen";
            _userReg.Addresses.Update(stored);
            Assert.Equal("Bergen", _userReg.Addresses.FindById(id).City);
            // The criterion asks for "bergen" in lower case and must still count the one row just
            // stored as "Bergen".
            Assert.Equal(1, _userReg.Addresses.GetCount(CriteriaBase<FE_Address>.Equals(FE_Address.City, "bergen")));

            _userReg.Addresses.DeleteById(id);
            // For an ID with no row left, FindById gives null rather than throwing.
            Assert.Null(_userReg.Addresses.FindById(id));
        }

        [Fact]
        public void CablesAreFoundByCriteria()
        {
            // Two conditions joined by And: copper, compared as the enum's name in text, and a
            // line-conductor cross-section strictly above 2, so a cable of exactly 2 would not
            // match.
            var copper = _torletraReg.Cables.FindAll(CriteriaBase<FE_Cable>.And(
                CriteriaBase<FE_Cable>.Equals(FE_Cable.LineConductorMaterial, ConductorMaterialEnum.CU.ToString()),
                CriteriaBase<FE_Cable>.IsMoreThan(FE_Cable.LineConductorCsa, 2f)));
            // Single throws unless exactly one cable meets both conditions, so this line also
            // asserts the count.
            Assert.Equal("PFSP 3G2,5", copper.Single().CableId);
            // The material was matched as a string but reads back as the enum value.
            Assert.Equal(ConductorMaterialEnum.CU, copper.Single().LineConductorMaterial);

            // Access compares text without case and builds LIKE patterns with '+'.
            Assert.Equal(2, _torletraReg.Cables.FindAll(CriteriaBase<FE_Cable>.BeginsWith(FE_Cable.CableId, "pfsp")).Count);
            // Availability is a bit mask (BAND in Access SQL).
            var cableManager = (global::SolmeRa.Managers.DbTables.Cable_Manager)_torletraReg.Cables;
            // In the seeded register, three cables carry the Norwegian availability bit and none
            // the UK one.
            Assert.Equal(3, _torletraReg.Cables.GetCount(cableManager.AvailableByCountry(CountryEnum.no)));
            Assert.Equal(0, _torletraReg.Cables.GetCount(cableManager.AvailableByCountry(CountryEnum.uk)));

            // FindFirst gives null when no row matches.
            Assert.Null(_torletraReg.Cables.FindFirst(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableId, "NYM 5x16")));
        }

        [Fact]
        public void CablesAreFoundOnePageAtATime()
        {
            var pfsp = CriteriaBase<FE_Cable>.BeginsWith(FE_Cable.CableId, "pfsp");
            // Both calls use the same ascending sort on CableId, so the page and the full list
            // come in one order and can be compared.
            var byId = new SortCriteria<FE_Cable> { SortEnum = FE_Cable.CableId, SortAscending = true };
            // Start 0 with a null count returns every match.
            var all = _torletraReg.Cables.FindAll(pfsp, 0, null, byId).Select(c => c.CableId).ToList();

            // Start 1 and count 1 must give exactly the second cable of the full list; with the
            // two PFSP cables asserted above, that is the last one.
            Assert.Equal(all.Skip(1).Take(1), _torletraReg.Cables.FindAll(pfsp, 1, 1, byId).Select(c => c.CableId));
        }

        [Fact]
        public void CableDescriptionsFoundTogetherKeepTheirWebSitesApart()
        {
            var cd = new CableDescription { Manufacturer = "Nexans", TypeDesignation = "PFXP" };
            cd.WebSites.Add(CountryEnum.no, "www.nexans.no");
            // FullInsert stores the description with its web-site entries and returns the new ID.
            int id = _torletraReg.CableDescriptions.FullInsert(cd);

            // No descriptions were added, so Descriptions must be empty, while the Norwegian web
            // site reads back under its own country key.
            var found = _torletraReg.CableDescriptions.LazyFindAll(ID: id).Single();
            Assert.Empty(found.Descriptions);
            Assert.Equal("www.nexans.no", found.WebSites[CountryEnum.no]);
        }

        [Fact]
        public void TrippingUnitCurvesAreReadWithTheirType()
        {
            // FullFindFirst loads the unit with TrippingUnitID 2 together with its upper and lower
            // curves.
            var unit = _torletraReg.ThermalMagneticTrippingUnits.FullFindFirst(CriteriaBase<FE_ThermalMagneticTrippingUnit>.Equals(FE_ThermalMagneticTrippingUnit.TrippingUnitID, 2));

            Assert.Equal(CurveTypeEnum.TrippingUnit_Upper, unit.UpperCurve.CurveType);
            Assert.Equal(6, unit.UpperCurve.Curve.Count);
            // Index 3 is the lower curve's fourth point.
            Assert.Equal(4.9f, unit.LowerCurve.Curve[3].X);
        }

        [Fact]
        public void VersionRowsAndCustomQueriesAnswer()
        {
            // Both registers are brought to the current version before anything is read.
            _userReg.UpdateDatabaseVersion();
            _torletraReg.UpdateDatabaseVersion();

            // The user register still holds a single version row, ID 1, which carries V6_0_92.
            Assert.Equal("V6_0_92", _userReg.Versions.FindById(1).VersionString);
            Assert.Null(_userReg.Versions.FindById(2));
            // The keys of GetDbVersion, once sorted, must be exactly 1 and 2.
            Assert.Equal(new[] { 1, 2 }, _torletraReg.CustomQueries.GetDbVersion().Keys.OrderBy(k => k));
            // TableExists is given names in different cases; the user register finds userpassword,
            // while the Torletra register has no such table.
            Assert.True(_userReg.CustomQueries.TableExists("userpassword"));
            Assert.False(_torletraReg.CustomQueries.TableExists("UserPassword"));
            Assert.Contains("PostalCodeNO", _torletraReg.CustomQueries.GetTableNames());
        }

        [Fact]
        public void ARenamedColumnIsThereOnlyUnderItsNewName()
        {
            // Renames a column of the copy's Address table; the old name must vanish rather than
            // stay beside the new one.
            _userReg.CustomQueries.RenameColumn("Address", "PostalCodeName", "PostalTown");

            var columns = _userReg.CustomQueries.GetColumnNames("Address").ToList();
            Assert.Contains("PostalTown", columns);
            Assert.DoesNotContain("PostalCodeName", columns);
        }

        [Fact]
        public void CompactAndRepairKeepsTheRegister()
        {
            // A row inserted just before compaction must be there after it, and CompactAndRepair
            // must report true.
            _userReg.Addresses.Insert(new Address { Name = "Kept AS" });

            Assert.True(_userReg.CompactAndRepair());
            Assert.NotNull(_userReg.Addresses.FindFirst(CriteriaBase<FE_Address>.Equals(FE_Address.Name, "Kept AS")));
        }

        [Fact]
        public void ANewUserSavedCanLogIn()
        {
            // CreateDefault gives a fresh user record; the plain password goes into NewPassword,
            // and after Save VerifyUser must accept exactly this login and password.
            var kari = _userReg.UserPasswords.CreateDefault();
            kari.Login = "Kari";
            kari.NewPassword = "Secret2";
            _userReg.UserPasswords.Save(kari);

            Assert.True(_userReg.UserPasswords.VerifyUser("Kari", "Secret2"));
        }

        [Fact]
        public void BusbarCatalogueWithATrunkingWithoutTypeIsReplaced()
        {
            // A trunking without a type has TypeID 0, as FullSave stores it.
            var catalogue = _torletraReg.BusbarTrunkings.FullFindAll((CriteriaBase<FE_BusbarTrunking>)null);
            // The added trunking gets no type, so it is saved with TypeID 0 beside the catalogue's
            // KSA400.
            catalogue.Add(new BusbarTrunking { Manufacturer = "Egen", BusbarTrunkingId = "EGEN1" });

            // The whole catalogue is replaced by the given list, which holds the entries read back
            // by FullFindAll plus the new one.
            _torletraReg.BusbarTrunkings.FullReplaceAll(catalogue);

            Assert.Equal(new[] { "EGEN1", "KSA400" }, _torletraReg.BusbarTrunkings.FindAll((CriteriaBase<FE_BusbarTrunking>)null).Select(b => b.BusbarTrunkingId).OrderBy(b => b));
            // Replacing must not create a type for the untyped trunking: only the one existing
            // type remains.
            Assert.Equal(1, _torletraReg.BusbarTrunkingTypes.GetCount());
        }

        [Fact]
        public void ProtectiveDeviceTableKeepsMoreThan25UpstreamCurrents()
        {
            // Thirty upstream currents, 1 to 30, which is more than 25; NoRatedInUpstream is set
            // to 30 to match.
            var upstream = Enumerable.Range(1, 30).Select(i => (float)i).ToList();
            int id = _torletraReg.ProtectiveDeviceTables.FullInsertSingle(new ProtectiveDeviceTable
            {
                ManufacturerUpstream = "ABB", BreakerTypeUpstream = "S200", ManufacturerDownstream = "ABB", BreakerTypeDownstream = "S200",
                VoltageLevel = 400, DiscriminationTable = true, Originator = "NO",
                InUpstream = upstream, InDownstream = new List<float> { 10 }, NoRatedInUpstream = 30, NoRatedInDownstream = 1,
            });

            // All thirty values must read back in their order.
            Assert.Equal(upstream, _torletraReg.ProtectiveDeviceTables.FullFindAll(ID: id).Single().InUpstream);
        }

        [Fact]
        public void ProtectiveDevicesAreFoundByTheirReleaseFlag()
        {
            // The seeded device with ArtNo1p 1614010 is flagged and saved, after which it must be
            // the only device found with the flag set.
            var device = _torletraReg.ProtectiveDevices.FindFirst(ArtNo1p: "1614010");
            device.ReleasedForPublication = true;
            _torletraReg.ProtectiveDevices.Update(device);

            Assert.Equal(new[] { "1614010" }, _torletraReg.ProtectiveDevices.FindAll(ReleasedForPublication: true).Select(d => d.ArtNo1p));
        }

        [Fact]
        public void ACertificateSavedAgainWithoutTestInstrumentsKeepsTheOtherCertificatesInstrument()
        {
            // One instrument, referenced only by the first certificate's board.
            int instrumentId = _userReg.CertificateTestInstruments.Insert(new BS7671CertificateTestInstrument { Name = "Megger MFT1741", SerialNumber = "101" });
            var measured = new BS7671Certificate { Description = "Solberg school" };
            measured.DistributionBoards.Add(new BS7671CertificateDistributionBoard { TestInstrument1_ID = instrumentId });
            var unmeasured = new BS7671Certificate { Description = "Skolevegen 12" };
            unmeasured.DistributionBoards.Add(new BS7671CertificateDistributionBoard());
            // Both certificates are inserted in one call.
            _userReg.Certificates.FullInsertMultiple(new IBS7671Certificate[] { measured, unmeasured });

            // Only the second certificate, whose board names no instrument, is updated; the
            // instrument the first one still references must remain.
            _userReg.Certificates.FullUpdateMultiple(new IBS7671Certificate[] { unmeasured });

            Assert.NotNull(_userReg.CertificateTestInstruments.FindById(instrumentId));
        }

        [Fact]
        public void TheProgramsOwnOpeningRefusesThePassword()
        {
            // Assert.Throws demands the exact type Exception, not a subclass, and its message must
            // name SecurityProblems.
            var e = Assert.Throws<Exception>(() => FebDa_tabases.GetUserReg(FebDa_tabases.DbPassword));
            Assert.Contains("SecurityProblems", e.Message);
        }
    }
}
