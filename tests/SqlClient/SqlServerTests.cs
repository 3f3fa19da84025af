using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using RenroLin.PlantCalc;
using SolmeRa;
using SolmeRa.Custom;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.DbUtils.Helpers;
using Xunit;
using Version = System.Version;

namespace Tests.SqlClient
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlClient), its catalogs in a folder of this test
    /// (FEBDOK_SQL_DIR). The two registers the setup step made are copied and ported to it as
    /// FebToSqlFrm ports them on a first-time port, then opened in SQL mode with the public
    /// (connectionString, encryptDb) constructors, as the program's registers in SQL mode are.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class SqlServerTests : IDisposable
    {
        private const string Server = "Data Source=localhost;Integrated Security=True";
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "febdok-sql-" + Guid.NewGuid().ToString("N"));
        private readonly string _userRegFile;
        private readonly string _torletraRegFile;

        public SqlServerTests()
        {
            // The path is built exactly as in the register tests, DbPath concatenated with the
            // file name.
            string userRegFile = (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbPath") + (string)FebDokKeys.KeyFebDokCurrentUser.GetValue("DbUserFileName");
            string torletraRegFile = (string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb");
            Directory.CreateDirectory(_dir);
            _userRegFile = Path.Combine(_dir, Path.GetFileName(userRegFile));
            _torletraRegFile = Path.Combine(_dir, Path.GetFileName(torletraRegFile));
            File.Copy(userRegFile, _userRegFile);
            File.Copy(torletraRegFile, _torletraRegFile);
            Environment.SetEnvironmentVariable("FEBDOK_SQL_DIR", Path.Combine(_dir, "server"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("FEBDOK_SQL_DIR", null);
            Directory.Delete(_dir, true);
        }

        /// <summary>The connection string of a register in SQL mode (ConnectionStrings, DatabaseType SQL).</summary>
        private static string Catalog(string name) => "Data Source=localhost; Database=" + name + "; Persist Security Info=True; User ID=FebdokUser; Password=SQL_PASSWORD_PLACEHOLDER; MultipleActiveResultSets=True";

        /// <summary>
        /// The Torletra row sets neither CleanFirst nor AfterSuccess.
        /// </summary>
        private AccessToSql TorletraReg() => new AccessToSql { Name = "FebDok_TorletraReg", SqlDbName = "FebDok_TorletraReg", SourceFilePath = _torletraRegFile };

        /// <summary>As FebToSqlFrm's row of the user register: emptied first, backups off afterwards.</summary>
        private AccessToSql UserReg() => new AccessToSql
        {
            Name = "FebDok_UserReg", SqlDbName = "FebDok_UserReg", SourceFilePath = _userRegFile, CleanFirst = true,
            AfterSuccess = () => new UserReg(Catalog("FebDok_UserReg"), true).Versions.UpdateAll(new Dictionary<FE_Version, object> { { FE_Version.BackupTimePeriod, 0 } }, (CriteriaBase<FE_Version>)null)
        };

        private static List<MtplDbPortStatusArgs> Port(params AccessToSql[] dbs)
        {
            var porter = new MultipleMdbToSql(null, Server, true);
            foreach (var db in dbs) porter.AddDb(db);
            var events = new List<MtplDbPortStatusArgs>();
            // The handler is attached before Start, and the list keeps the events in the order
            // they were raised.
            porter.StatusChanged += (sender, args) => events.Add((MtplDbPortStatusArgs)args);
            // Callers read the events as soon as this returns, so the helper relies on Start
            // finishing the port before it returns.
            porter.Start();
            return events;
        }

        [Fact]
        public void PortedRegisters_AreReadAndWrittenThroughTheSqlAdapter()
        {
            var events = Port(TorletraReg(), UserReg());
            Assert.DoesNotContain(events, e => e.Type == MultiDbPortStateEvent.ExceptionThrown);
            // DatabaseDone events must come in the order the rows were added.
            Assert.Equal(new[] { "FebDok_TorletraReg", "FebDok_UserReg" }, events.Where(e => e.Type == MultiDbPortStateEvent.DatabaseDone).Select(e => e.DatabaseName));

            // The Access copy and the two SQL catalogs are all opened with encryption on.
            var accessTorletra = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(_torletraRegFile), true);
            var sqlTorletra = new TorletraReg(Catalog("FebDok_TorletraReg"), true);
            var sqlUser = new UserReg(Catalog("FebDok_UserReg"), true);

            // The same cables, their encrypted columns decrypted, also in criteria.
            Func<ICable, string> describe = c => c.ID + "|" + c.CableId + "|" + c.Manufacturer + "|" + c.ArticleNumber + "|" + c.LineConductorCsa;
            // The rows are compared field by field, IDs included, in read order, so the port must
            // have kept each row's ID.
            Assert.Equal(accessTorletra.Cables.FindAll(null).Select(describe), sqlTorletra.Cables.FindAll(null).Select(describe));
            Assert.Equal(2, sqlTorletra.Cables.FindAll(CriteriaBase<FE_Cable>.BeginsWith(FE_Cable.CableId, "pfsp")).Count);
            // Stored as cipher text: a raw query of the column gives bytes.
            sqlTorletra.CustomQueries.SimpleQuery("SELECT CableId FROM Cable", r => Assert.IsType<byte[]>(r.GetValue(0)));

            // A cable inserted on SQL is found again by its CableId in lower case and must come
            // back with the ID Insert returned.
            int id = sqlTorletra.Cables.Insert(new Cable { CableId = "NYM 5x16", Manufacturer = "Kabelwerk", ArticleNumber = "4711", LineConductorCsa = 16 });
            ICable stored = sqlTorletra.Cables.FindFirst(CriteriaBase<FE_Cable>.Equals(FE_Cable.CableId, "nym 5x16"));
            Assert.Equal(id, stored.ID);
            Assert.Equal("Kabelwerk|4711", stored.Manufacturer + "|" + stored.ArticleNumber);

            // The user register: its rows, the port's own change, and a new address.
            Assert.Equal("Admin", sqlUser.UserPasswords.FindAll(null).Single().Login);
            // The 0 comes from UserReg's AfterSuccess, which set BackupTimePeriod on every version
            // row after the port.
            Assert.Equal(0, sqlUser.Versions.FindById(1).BackupTimePeriod);
            int addressId = sqlUser.Addresses.Insert(new Address { Name = "Elektro AS", City = "Oslo" });
            IAddress address = sqlUser.Addresses.FindById(addressId);
            address.City = "Bergen";
            sqlUser.Addresses.Update(address);
            // The lower-case "bergen" must find the updated row.
            Assert.Equal(addressId, sqlUser.Addresses.FindFirst(CriteriaBase<FE_Address>.Equals(FE_Address.City, "bergen")).ID);
        }

        /// <summary>
        /// As the updater does: the catalogue is copied again into the SQL register that holds it.
        /// </summary>
        [Fact]
        public void CatalogueClonedAgainIntoItsSqlRegister_HoldsItsRowsOnce()
        {
            // The first port fills the catalog; cloning the same Access file into it again must
            // not double its rows.
            Port(TorletraReg());
            var porter = new HarryPorter(null, null);
            porter.CloneDatabases(ConnectionStrings.GetAccdbConnectionString(_torletraRegFile), Catalog("FebDok_TorletraReg"), true, false);

            var sqlTorletra = new TorletraReg(Catalog("FebDok_TorletraReg"), true);
            // The SQL count must equal that of the Access copy, not twice it.
            Assert.Equal(new TorletraReg(ConnectionStrings.GetAccdbConnectionString(_torletraRegFile), true).Cables.GetCount(), sqlTorletra.Cables.GetCount());
            // An upper-case prefix finds the same two cables the lower-case one finds.
            Assert.Equal(2, sqlTorletra.Cables.FindAll(CriteriaBase<FE_Cable>.BeginsWith(FE_Cable.CableId, "PFSP")).Count);
        }

        /// <summary>
        /// As the ASP host's administration makes a client's register: a new catalog, filled from
        /// the template register that is already on the server.
        /// </summary>
        [Fact]
        public void ClientRegisterClonedFromTheSqlTemplate_HoldsTheTemplatesRows()
        {
            // The user row is reused under the template's name, and the backup change is dropped.
            var template = UserReg();
            template.Name = template.SqlDbName = "FebDok_UserRegTempl";
            template.AfterSuccess = null;
            Port(template);

            var porter = new HarryPorter(null, null);
            // The client catalog is created through the template catalog's connection string.
            porter.CreateDatabase("FebDok_UserReg_123", Catalog("FebDok_UserRegTempl"), null, null);
            porter.CloneDatabases(Catalog("FebDok_UserRegTempl"), Catalog("FebDok_UserReg_123"), false, false);

            var client = new UserReg(Catalog("FebDok_UserReg_123"), true);
            Assert.Equal("Admin", client.UserPasswords.FindAll(null).Single().Login);
            Assert.Equal("V6_0_92", client.Versions.FindById(1).VersionString);
        }

        [Fact]
        public void MissingSourceFile_IsReportedAndTheNextRegisterPorted()
        {
            // Deleting the user file makes the first row fail.
            File.Delete(_userRegFile);

            var events = Port(UserReg(), TorletraReg());

            // Single requires exactly one exception event: it must belong to the user register and
            // carry the missing file's path as its message.
            var error = events.Single(e => e.Type == MultiDbPortStateEvent.ExceptionThrown);
            Assert.Equal("FebDok_UserReg", error.DatabaseName);
            Assert.Equal(_userRegFile, error.Message);
            // The user catalog is reported absent and the Torletra catalog present, so the porter
            // went on to the next row after the failure.
            Assert.Equal(new Dictionary<string, bool> { { "FebDok_UserReg", false }, { "FebDok_TorletraReg", true } },
                MultipleMdbToSql.PingDatabases(new[] { "FebDok_UserReg", "FebDok_TorletraReg" }, Server));
        }

        /// <summary>
        /// The super-admin's plant-calculation check (CalcDeviationForm): the checked values of a
        /// plant are stored with its file, here the file of the plant after one input value of it
        /// changed; the values recalculated from the stored file deviate where that input counts.
        /// </summary>
        [Fact]
        public void PlantCalculationCheck_ShowsDeviationsAfterAnInputValueChanged()
        {
            const string catalog = "FebDok_PlantCalcParser";
            // The catalog is created empty; the two tables PlantCalcCom uses are made by hand
            // below.
            new HarryPorter(null, null).CreateDatabase(catalog, Server, null, null);
            string connectionString = Server + ";Initial Catalog=" + catalog;
            var server = new CustomQueryManager(DbAdapterDispenser.GetAdapter(connectionString, false));
            // FdwFiles holds the stored plant files and PropertyValues the checked values, tied to
            // a file by FdwFile_ID.
            server.NonQuery("CREATE TABLE FdwFiles (FdwFile_ID int IDENTITY(1,1) NOT NULL, Name nvarchar(255) NOT NULL, Description nvarchar(max), LastModified datetime NOT NULL, BinaryData varbinary(max), Active bit NOT NULL)");
            server.NonQuery("CREATE TABLE PropertyValues (FdwFile_ID int NOT NULL, FebdokVersion nvarchar(20), ComponentPosition nvarchar(400), Property nvarchar(100), Value float, Verified bit)");
            IPlantCalcCom repository = new PlantCalcCom(connectionString);

            FebDokPlant plant = NewPlant();
            // Values calculated from the unchanged plant serve as the checked values.
            List<CalcProp> checkedValues = PlantCalcParser.Go(plant).ToList();
            ((LowVoltageNetwork)plant.NetworkDefinition).Ik3pMax /= 2;
            // The stored file is the plant after Ik3pMax was halved, while the checked values were
            // calculated before that.
            repository.InsertFdwFile(new CalcFdwFile { Name = "T1", FileContent = Fdw(plant), LastModified = DateTime.Now, Active = true });
            CalcFdwFile file = repository.LazyGetFdwFiles().Single();
            // Each checked value is tied to the stored file's ID and marked verified, since only
            // verified values are compared below.
            checkedValues.ForEach(v => { v.PlantId = file.ID; v.FebdokVersion = "6.0.223"; v.Verified = true; });
            repository.InsertPropertyValues(checkedValues);

            // The recalculation uses the file as read back from the catalog and parsed into a
            // plant again.
            List<CalcProp> recalculated = PlantCalcParser.Go(FebDokFile.GetFebDokPlantFromExternalFile(repository.GetFdwFile(file.ID).FileContent)).ToList();
            // Each verified value is paired with the recalculated value of the same position and
            // property and counts as deviating only if the two differ after rounding to four
            // decimals; 12.34561 and 12.34564 both round to 12.3456 and do not deviate. First
            // throws if no recalculated value matches.
            var deviating = repository.GetPropertyValues(file.ID, verifiedOnly: true)
                .Where(e => Math.Round(recalculated.First(c => c.ComponentPosition == e.ComponentPosition && c.Property == e.Property).Value, 4) != Math.Round(e.Value, 4))
                .Select(e => e.Property).ToList();
            // Every inserted value must be stored, whether verified or not.
            Assert.Equal(checkedValues.Count, repository.GetPropertyValues(file.ID).Count());
            // The network's maximum three-phase fault current was halved: the maximum fault currents
            // at the board deviate, the minimum ones and the rest do not.
            Assert.Equal(new[] { "Distributor.Ik2pMax", "Distributor.Ik3pMax", "Distributor.IpkMax" }, deviating.OrderBy(p => p));
        }

        /// <summary>
        /// Sets the process-wide version information, and a licensee organization named Installer
        /// if none is set yet; both stay in effect for every later test in the process.
        /// </summary>
        internal static FebDokPlant NewPlant()
        {
            FebDokVersionInfo.FebDokVersion = new Version("6.0.223");
            FebDokVersionInfo.FebDokCompatibleVersion = new Version("6.0.167");
            if (FebDokInstance.Licensee.Organization == null)
                FebDokInstance.Licensee.Organization = new Address { Guid = FebGuid.CreateGuid(), Name = "Installer" };
            var plant = new FebDokPlant();
            plant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.FebDokVersionLimit = FebDokVersionInfo.FebDokVersion;
            // The plant gets a deep copy of the licensee, which is then added to it as
            // organization and person.
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            plant.AddOrganizationAndPersonInPlant(plant.PlantMetadata.PlantLicensee, 1);
            // IsNetworkDefined is set to false before the default data is retrieved, and the
            // network's DataDefined to true after it.
            plant.PlantMetadata.IsNetworkDefined = false;
            plant.RetrieveDefaultData();
            plant.PlantMetadata.Name = "Plant T1";
            plant.NetworkDefinition.DataDefined = true;
            return plant;
        }

        /// <summary>
        /// Saves the plant to plant.fdw in the test folder, asserts that the save reported success,
        /// and returns the file's bytes.
        /// </summary>
        private byte[] Fdw(FebDokPlant plant)
        {
            string file = Path.Combine(_dir, "plant.fdw");
            Assert.True(FebDokFile.SaveFebDokPlantToExternalFile(plant, file));
            return File.ReadAllBytes(file);
        }
    }
}
