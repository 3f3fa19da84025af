/*
 * Checks that plants survive saving and loading. `NewPlant` builds a plant as the program does,
 * with three circuits hung on the start board. `Describe` flattens a plant into one string, and
 * most tests compare that string, or a single value, before saving and after loading. The round
 * trips use XML or an .fdw file. Other tests alter the saved XML or file bytes before loading, or
 * read a hand-made .feb date. The constructor sets the static version and licensee data that
 * `NewPlant` reads, so it must run first.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using Xunit;
using Version = System.Version;

namespace Tests.MelmeVik
{
    /// <summary>
    /// A new plant reads its defaults from HKCU\Software\FebDok\Setting, which the setup step
    /// writes.
    /// </summary>
    public class PlantFileTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this static setup runs again before every
        /// test in the class.
        /// </summary>
        public PlantFileTests()
        {
            // The versions the program sets at start (IxdeDex FebDokFrm).
            FebDokVersionInfo.FebDokVersion = new Version("6.0.223");
            FebDokVersionInfo.FebDokCompatibleVersion = new Version("6.0.167");
            // The licensee the program reads at sign-in.
            if (FebDokInstance.Licensee.Organization == null)
                FebDokInstance.Licensee.Organization = new Address { Guid = FebGuid.CreateGuid(), Name = "Installer" };
        }

        /// <summary>
        /// As the program makes a new plant: versions, the signed-in licensee, then the defaults.
        /// </summary>
        private static FebDokPlant NewPlant()
        {
            // The versions and licensee are set before `RetrieveDefaultData`, following the order
            // the program uses for a new plant.
            var plant = new FebDokPlant();
            plant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.FebDokVersionLimit = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            // The plant's copy of the licensee is also registered among the plant's organisations.
            plant.AddOrganizationAndPersonInPlant(plant.PlantMetadata.PlantLicensee, 1);
            plant.PlantMetadata.IsNetworkDefined = false;
            plant.RetrieveDefaultData();
            plant.PlantMetadata.Name = "Plant T1";
            plant.StartDistributionBoard.ReferenceDesignation = "=H1";

            // Three circuits: a heater fixed load, a motor load and a spare circuit; one test
            // checks that the motor shows up in the description.
            AddCircuit(plant, new CircuitFixedLoad { FixedLoadType = FixedLoadTypeEnum.Heater });
            AddCircuit(plant, new CircuitMotorLoad());
            AddCircuit(plant, new CircuitSpareCircuit());
            return plant;
        }

        /// <summary>
        /// A circuit from the start board: protective device, cable, then the terminator.
        /// </summary>
        private static void AddCircuit(FebDokPlant plant, CircuitTermination terminator)
        {
            DistributionBoard board = plant.StartDistributionBoard;
            // Terminator and circuit both take the board's live conductor arrangement.
            terminator.LiveConductorArrangement = board.LiveConductorArrangement;
            var circuit = new FebCircuit
            {
                FebPlant = plant,
                FedFrom = board,
                DesignBasis = board.DesignBasis,
                LiveConductorArrangement = board.LiveConductorArrangement,
                FirstConnectedElement = terminator
            };
            // The cable goes upstream of the terminator; the device then goes upstream of whatever
            // now heads the circuit. This gives the order device, cable, terminator that
            // `Elements` walks.
            circuit.InsertDeviceUpstreamOfDevice(new CircuitCable(), terminator);
            circuit.InsertDeviceUpstreamOfDevice(new CircuitProtectiveDevice(), circuit.FirstConnectedElement);
            // The ID is generated before the circuit is added to `DbCircuits`.
            circuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(board, true);
            board.DbCircuits.Add(circuit);
        }

        /// <summary>
        /// Plant fields are joined by "|", circuits by ";", and each circuit's elements by "&gt;".
        /// A fixed load also appends its type, for example
        /// "CircuitProtectiveDevice&gt;CircuitCable&gt;CircuitFixedLoad" followed by the
        /// arrangement and ":Heater".
        /// </summary>
        private static string Describe(FebDokPlant plant)
        {
            DistributionBoard board = plant.StartDistributionBoard;
            return string.Join("|", plant.PlantMetadata.Name, plant.NetworkDefinition.GetType().Name,
                plant.NetworkDefinition.SystemEarthingArrangement, plant.NetworkDefinition.SystemVoltage,
                board.ReferenceDesignation, board.EarthingArrangement, board.LiveConductorArrangement, board.DesignBasis,
                string.Join(";", board.DbCircuits.Select(c => c.ReferenceDesignation + ":" +
                    string.Join(">", Elements(c)) + ":" + c.LiveConductorArrangement +
                    (c.CircuitTerminator is CircuitFixedLoad load ? ":" + load.FixedLoadType : ""))));
        }

        private static System.Collections.Generic.IEnumerable<string> Elements(FebCircuit circuit)
        {
            // Follows `ConnectedDownstreamInCircuit` from the first element until it reaches null.
            for (FebObject x = circuit.FirstConnectedElement; x != null; x = x.ConnectedDownstreamInCircuit)
                yield return x.GetType().Name;
        }

        [Fact]
        public void NewPlant_SavedToXmlAndLoaded_HasTheSameContent()
        {
            FebDokPlant plant = NewPlant();
            string before = Describe(plant);

            XElement xml = FebDokPlantXml.SaveToXml(plant);
            FebDokPlant loaded = FebDokPlantXml.LoadFromXml(new XDocument(xml));

            Assert.NotNull(loaded);
            Assert.Equal(before, Describe(loaded));
            // Guards against a description that left the circuits out, which would make the
            // equality above prove little.
            Assert.Contains("CircuitMotorLoad", before);
        }

        [Fact]
        public void NewPlant_SavedAndLoaded_KeepsTheStartBoardGuid()
        {
            FebDokPlant plant = NewPlant();
            string guid = plant.StartDistributionBoard.Guid;

            FebDokPlant loaded = FebDokPlantXml.LoadFromXml(new XDocument(FebDokPlantXml.SaveToXml(plant)));

            Assert.Equal(guid, loaded.StartDistributionBoard.Guid);
        }

        /// <summary>
        /// An older file may hold the tap-off circuits of a busbar trunking without their distances.
        /// </summary>
        [Fact]
        public void BusbarTrunkingWithoutTapOffDistances_IsLoaded()
        {
            FebDokPlant plant = NewPlant();
            var trunking = new CircuitBusbarTrunking { Length = 10 };
            AddCircuit(plant, trunking);
            trunking.NoOfTapOffs = 2;
            XElement xml = FebDokPlantXml.SaveToXml(plant);
            // Removing every `TapOffDistance` element makes the file look like an older one.
            xml.Descendants("TapOffDistance").Remove();

            var boxes = new System.Collections.Generic.List<string>();
            FebDokPlant loaded;
            // Any message box raised while loading is answered and its text recorded; the test
            // expects none.
            using (Tests.LorroMex.Dialogs.AnswerMessageBoxes(boxes))
                loaded = FebDokPlantXml.LoadFromXml(new XDocument(xml));

            Assert.Empty(boxes);
            var loadedTrunking = (CircuitBusbarTrunking)loaded.StartDistributionBoard.DbCircuits.Last().CircuitTerminator;
            // The expected distances are the midpoints of two equal 5 m halves of the 10 m
            // trunking: 2.5 and 7.5.
            Assert.Equal(new[] { 2.5, 7.5 }, loadedTrunking.TapOffDistance);
        }

        [Fact]
        public void LowVoltageNetwork_SavedAndLoaded_KeepsTheTwoPhaseCosPhi()
        {
            FebDokPlant plant = NewPlant();
            var network = (LowVoltageNetwork)plant.NetworkDefinition;
            // Different values for the three-phase and two-phase fields, so the assert can tell
            // which one was loaded.
            network.CosphiIk3pMax = 0.3;
            network.CosphiIk2pMax = 0.6;

            FebDokPlant loaded = FebDokPlantXml.LoadFromXml(new XDocument(FebDokPlantXml.SaveToXml(plant)));

            Assert.Equal(0.6, ((LowVoltageNetwork)loaded.NetworkDefinition).CosphiIk2pMax, 3);
        }

        /// <summary>
        /// A circuit with a protective device in each conductor of two parallel feeders counts two
        /// device sets in the plant's list of devices, in the file as in the plant.
        /// </summary>
        [Fact]
        public void DeviceInEachOfTwoParallelFeeders_SavedAndLoaded_KeepsItsCount()
        {
            // The device is taken from the catalogue register, which `Registers` opens and
            // releases at the end of the block.
            using (new Tests.LorroMex.Registers())
            {
                FebDokPlant plant = NewPlant();
                FebCircuit circuit = plant.StartDistributionBoard.DbCircuits[0];
                circuit.ProtectiveDeviceInEachConductor = true;
                // A device in each conductor combined with two parallel feeders makes the expected
                // count 2.
                circuit.PrimaryCable.NoOfParallelFeeders = 2;
                ((CircuitProtectiveDevice)circuit.FirstConnectedElement).ProtectiveDeviceUsed =
                    new ProtectiveDeviceApplied(FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll().First());
                // The plant's overview list is built before saving; the loaded plant's count is
                // compared with it.
                plant.OverviewLists.UpdateListOfCablesBtsPdsInDistributor(plant.StartDistributionBoard);
                // Adds up the in-use counts of every pole kind across all listed devices.
                Func<FebDokPlant, int> count = p => p.OverviewLists.ListOfProtectiveDevices.Sum(c =>
                    c.CountInUse1p + c.CountInUse1pN + c.CountInUse2p + c.CountInUse3p + c.CountInUse3pN + c.CountInUse4p);

                FebDokPlant loaded = FebDokPlantXml.LoadFromXml(new XDocument(FebDokPlantXml.SaveToXml(plant)));

                Assert.Equal(2, count(plant));
                Assert.Equal(2, count(loaded));
            }
        }

        [Fact]
        public void NewPlant_ExportedToFdwAndImported_HasTheSameContent()
        {
            FebDokPlant plant = NewPlant();
            string before = Describe(plant);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fdw");
            try
            {
                // The save must report success before the import is attempted.
                Assert.True(FebDokFile.SaveFebDokPlantToExternalFile(plant, file));
                FebDokPlant imported = FebDokFile.GetFebDokPlantFromExternalFile(file);

                Assert.NotNull(imported);
                Assert.Equal(before, Describe(imported));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// A .feb file keeps its dates as text; an empty date may be stored as zeros.
        /// </summary>
        [Theory]
        [InlineData("0000-00-00")]
        [InlineData("2019-13-01")]
        public void FebFileWithAnInvalidDate_ReadsNoDate(string date)
        {
            // A length byte followed by the ASCII date, for example 10 then the ten characters of
            // "0000-00-00".
            byte[] bytes = new[] { (byte)date.Length }.Concat(System.Text.Encoding.ASCII.GetBytes(date)).ToArray();
            // `FileExtensionFeb` selects the .feb way of reading the date text.
            using (var reader = new FebBinaryReader(new MemoryStream(bytes)) { FileExtensionFeb = true })
                Assert.Null(reader.MfcOleDateTimeRead());
        }

        /// <summary>
        /// The header of an .fdw file is guarded by a hash of its text; a file whose header was
        /// changed afterwards is not imported.
        /// </summary>
        [Fact]
        public void FdwWithChangedHeader_IsRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fdw");
            try
            {
                FebDokFile.SaveFebDokPlantToExternalFile(NewPlant(), file);
                byte[] bytes = File.ReadAllBytes(file);
                // After the three UTF-16 digits giving its length, the header starts "FebDok vs.".
                Assert.Equal('F', (char)bytes[6]);
                // Bytes 0 to 5 hold the three two-byte digits, so byte 6 is the low byte of the
                // header's first character; only that character changes.
                bytes[6] = (byte)'G';

                // The bytes are loaded from memory, and a refused file comes back as null.
                Assert.Null(FebDokFile.GetFebDokPlantFromExternalFile(bytes));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
