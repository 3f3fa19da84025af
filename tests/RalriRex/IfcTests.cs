/*
 * Tests the IFC (STEP) writer and reader and the round trip of a plant through IFC export and
 * import. Each test gets its own temporary file, and Dispose deletes it along with any catalogue
 * copy. The first tests build or hand-write entity lines. The plant tests open a copy of the
 * catalogue, build a plant with NewPlant, export it, and often edit the exported entity dictionary
 * before writing it, the way another program would lay the file out. They then read it back
 * through Read and compare boards and circuits with Describe. The catalogue and licensee live in
 * static fields, so each test sets what it needs before using them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;
using RalriRex;
using RalriRex.IfcEntities;
using RalriRex.StepFile;
using SolmeRa;
using SolmeRa.DbUtils.Helpers;
using Tests.IxdeDex;
using Xunit;
using Version = System.Version;

namespace Tests.RalriRex
{
    /// <summary>
    /// The IFC (STEP) writer and reader, and the export of a plant to IFC and its import as a new
    /// plant, as the plant view's "IFC export" and the main window's "IFC import" run them.
    /// </summary>
    public class IfcTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test gets its own file
        /// name and never sees another test's file.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ifc");
        /// <summary>
        /// Only OpenCatalogue creates this file; tests that never open the catalogue leave the path
        /// unused.
        /// </summary>
        private readonly string _catalogue = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".accdb");

        /// <summary>
        /// Runs before every test. The licensee parts are only filled in when null, so values
        /// already set by the process or an earlier test are kept.
        /// </summary>
        public IfcTests()
        {
            // What the program sets at start and sign-in; the writer puts them into the header.
            FebDokVersionInfo.FebDokVersion = new Version("6.0.223");
            if (FebDokInstance.Licensee.Organization == null)
                FebDokInstance.Licensee.Organization = new Address { Guid = FebGuid.CreateGuid(), Name = "Installer" };
            if (FebDokInstance.Licensee.Person == null)
                FebDokInstance.Licensee.Person = new ContactPerson { Guid = FebGuid.CreateGuid(), Name = "Designer" };
        }

        /// <summary>
        /// File.Delete does not throw for a file that does not exist, so this works whether or not
        /// the test wrote the file or the catalogue.
        /// </summary>
        public void Dispose()
        {
            File.Delete(_file);
            File.Delete(_catalogue);
        }

        /// <summary>
        /// Reads the file as the import does, with the progress window it shows. Message boxes the
        /// reader opens are closed and their texts returned.
        /// </summary>
        private static bool Read(IfcStepFile stepFile, string path, out string boxes)
        {
            // Collects the text of every closed box, joined without separators; callers only check
            // it with Contains or show it as an assert message.
            string shown = "";
            // A WinForms timer ticks on the UI thread, so it fires only while messages are being
            // pumped, for example inside a modal box the reader opens during ReadStepFile.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The progress window itself is skipped. ToList takes a snapshot first, because
                // closing a form removes it from OpenForms while the loop is still running.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is FebMessage)).ToList())
                {
                    // Mono's message box keeps its text in this field.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Forms without that field contribute their caption instead.
                    shown += text?.GetValue(form) ?? form.Text;
                    form.Close();
                }
            };
            timer.Start();
            using (var message = new FebMessage())
            {
                message.Show();
                // The progress window is passed in so the reader reports into it, as the import
                // does.
                bool read = stepFile.ReadStepFile(path, message);
                // The timer is stopped before the window is disposed, so no later tick closes
                // forms outside this read.
                timer.Stop();
                boxes = shown;
                return read;
            }
        }

        /// <summary>
        /// Every #n used in an argument list is an entity line of the file.
        /// </summary>
        private static void AssertValidStep(string path)
        {
            string[] lines = File.ReadAllLines(path);
            // The first and last lines must be exactly the exchange-structure framing, with no
            // blank lines around them.
            Assert.Equal("ISO-10303-21;", lines.First());
            Assert.Equal("END-ISO-10303-21;", lines.Last());
            Assert.Contains("FILE_SCHEMA(('IFC4'));", lines);
            // The entity lines are those after DATA; up to the next ENDSEC;. The header section
            // ends in its own ENDSEC; before DATA;, so it is not included.
            var entities = lines.SkipWhile(l => l != "DATA;").Skip(1).TakeWhile(l => l != "ENDSEC;").ToList();
            Assert.NotEmpty(entities);
            // Each entity must sit on one line of the form #n=NAME(...);, so an entity split over
            // several lines fails here.
            var ids = entities.Select(l => Regex.Match(l, @"^#(\d+)=[A-Z0-9]+\(.*\);$")).ToList();
            Assert.All(ids, m => Assert.True(m.Success));
            var declared = ids.Select(m => m.Groups[1].Value).ToList();
            // No step id may be declared twice.
            Assert.Equal(declared.Count, declared.Distinct().Count());
            // Searching from '=' leaves out the line's own id, so only references are checked. For
            // example, "#7=IFCRELDEFINESBYPROPERTIES(...,(#2),#6);" requires #2 and #6 to be
            // declared.
            foreach (string line in entities)
                foreach (Match reference in Regex.Matches(line.Substring(line.IndexOf('=')), @"#(\d+)"))
                    Assert.Contains(reference.Groups[1].Value, declared);
        }

        [Fact]
        public void HandBuiltModel_WrittenAndRead_GivesTheSameEntities()
        {
            var stepFile = new IfcStepFile();
            // add numbers the entities 1 to 7 in the order they are added and keys the dictionary
            // by that number, so the indexes [1], [2], [6] and [7] below are the organization,
            // board, property set and relation.
            long id = 0;
            Action<RalriRexBaseObject> add = entity => { entity.StepId = ++id; stepFile.IfcEntities.Add(id, entity); };
            // The apostrophe, the non-ASCII letters and the backslash test how strings are escaped
            // when written and unescaped when read.
            var organization = new IfcOrganization { Name = "It's Ærø \\ 1" };
            add(organization);
            var board = new IfcElectricDistributionBoard { GlobalId = FebGuid.CreateIfcGuid(null), Name = "=H1", PredefinedType = IfcElectricDistributionBoardTypeEnum.DISTRIBUTIONBOARD };
            add(board);
            var isMain = new IfcPropertySingleValue { Name = "IsMain", NominalValue = new IfcBoolean(true) };
            add(isMain);
            var voltage = new IfcPropertySingleValue { Name = "Voltage", NominalValue = new IfcElectricVoltageMeasure(230.5) };
            add(voltage);
            // As the export writes a transformer's short-circuit voltage.
            var scVoltage = new IfcPropertySingleValue { Name = "ShortCircuitVoltage", NominalValue = new IfcComplexNumber(new System.Numerics.Complex(1.5, 4)) };
            add(scVoltage);
            var pset = new IfcPropertySet { GlobalId = FebGuid.CreateIfcGuid(null), Name = "Pset_ElectricDistributionBoardOccurrence" };
            pset.HasProperties.Add(isMain);
            pset.HasProperties.Add(voltage);
            pset.HasProperties.Add(scVoltage);
            // The set is added after its three properties, so its line refers to #3, #4 and #5,
            // which are already written.
            add(pset);
            var relation = new IfcRelDefinesByProperties { GlobalId = FebGuid.CreateIfcGuid(null), RelatingPropertyDefinition = pset };
            relation.RelatedObjects.Add(board);
            add(relation);

            // The second argument is the name the writer puts into the header.
            Assert.True(stepFile.WriteStepFile(_file, "Plant T1"));
            AssertValidStep(_file);

            var read = new IfcStepFile();
            Assert.True(Read(read, _file, out string boxes), boxes);
            // Compares sequences such as "1IfcOrganization", "2IfcElectricDistributionBoard": the
            // read file must have the same ids, the same types and the same order.
            Assert.Equal(stepFile.IfcEntities.Values.Select(e => e.StepId + e.GetType().Name),
                         read.IfcEntities.Values.Select(e => e.StepId + e.GetType().Name));
            Assert.Equal("It's Ærø \\ 1", (string)((IfcOrganization)read.IfcEntities[1]).Name);
            var readBoard = (IfcElectricDistributionBoard)read.IfcEntities[2];
            Assert.Equal((string)board.GlobalId, (string)readBoard.GlobalId);
            Assert.Equal(IfcElectricDistributionBoardTypeEnum.DISTRIBUTIONBOARD, readBoard.PredefinedType);
            var readPset = (IfcPropertySet)read.IfcEntities[6];
            // The properties are checked by position 0, 1 and 2, so the reader must keep the order
            // of the list.
            Assert.True((bool)(IfcBoolean)((IfcPropertySingleValue)readPset.HasProperties[0]).NominalValue);
            Assert.Equal(230.5, (double)(IfcElectricVoltageMeasure)((IfcPropertySingleValue)readPset.HasProperties[1]).NominalValue);
            Assert.Equal(new System.Numerics.Complex(1.5, 4), (System.Numerics.Complex)(IfcComplexNumber)((IfcPropertySingleValue)readPset.HasProperties[2]).NominalValue);
            // The inverse set through the relation's SELECT attribute finds the relation.
            Assert.Same(read.IfcEntities[7], readPset.DefinesOccurrence.Single());
        }

        [Fact]
        public void BrokenEntityLine_IsReportedWithItsStepId()
        {
            File.WriteAllLines(_file, new[]
            {
                "ISO-10303-21;", "HEADER;", "FILE_SCHEMA(('IFC4'));", "ENDSEC;", "DATA;",
                "#1=IFCORGANIZATION($,'Installer',$,$,$);",
                "#2=IFCAPPLICATION(#1x,'1','Writer','W');",
                "ENDSEC;", "END-ISO-10303-21;"
            });

            var read = new IfcStepFile();
            Assert.False(Read(read, _file, out string boxes));
            // The 2 after the bracket is the step id of the broken entity line.
            Assert.Contains("Error in ENTITY reference at [2:", boxes);
        }

        [Fact]
        public void AnEntityOfATypeTheLibraryDoesNotModel_IsLeftOut()
        {
            File.WriteAllLines(_file, new[]
            {
                "ISO-10303-21;", "HEADER;", "FILE_SCHEMA(('IFC2X3'));", "ENDSEC;", "DATA;",
                "#1=IFCORGANIZATION($,'Installer',$,$,$);",
                "#2=IFCELECTRICALELEMENT('0hnTbbzq95XOUVNS3Qu$Ta',$,'Element',$,$,$,$,$);",
                "ENDSEC;", "END-ISO-10303-21;"
            });

            var read = new IfcStepFile();
            // Reading still succeeds; the unknown entity is dropped, not reported as an error.
            Assert.True(Read(read, _file, out string boxes), boxes);
            // Only #1 survives, so dropping #2 does not renumber the others.
            Assert.Equal(new long[] { 1 }, read.IfcEntities.Keys);
        }

        /// <summary>
        /// A new plant as the program makes one, with three circuits from its start board, each
        /// with a protective device and a cable of the catalogue, and a load.
        /// </summary>
        private static FebDokPlant NewPlant()
        {
            var plant = new FebDokPlant();
            // The version and licensee set in the constructor are copied into the plant, as the
            // program does when it makes a new plant.
            plant.PlantMetadata.FebDokVersion = FebDokVersionInfo.FebDokVersion;
            plant.PlantMetadata.PlantLicensee = FebDokInstance.Licensee.CopyDeep();
            plant.RetrieveDefaultData();
            plant.PlantMetadata.Name = "Plant T1";
            plant.StartDistributionBoard.ReferenceDesignation = "=H1";
            DistributionBoard board = plant.StartDistributionBoard;
            // Looks up the catalogue, so OpenCatalogue must run first or this finds nothing.
            ICable cable = FebDa_tabases.FebTorletraReg.Cables.FullFindFirst(CableId: "PFSP 3G2,5");
            // Three loads with Ib of 10, 16 and 6 A. Describe compares them by position, so this
            // order is the order checked after import.
            foreach (CircuitTermination terminator in new CircuitTermination[] {
                new CircuitFixedLoad { FixedLoadType = FixedLoadTypeEnum.Heater, Ib = 10 }, new CircuitMotorLoad { Ib = 16 }, new CircuitVariableLoad { Ib = 6 } })
            {
                // The load takes the board's conductor arrangement, as the circuit does below.
                terminator.LiveConductorArrangement = board.LiveConductorArrangement;
                var circuit = new FebCircuit { FebPlant = plant, FedFrom = board, DesignBasis = board.DesignBasis,
                    LiveConductorArrangement = board.LiveConductorArrangement, FirstConnectedElement = terminator };
                // The cable goes upstream of the load; the device is then inserted upstream of
                // whatever is now the circuit's first element.
                circuit.InsertDeviceUpstreamOfDevice(new CircuitCable { Length = 25, CableBts = new CableApplied { CableUsed = cable } }, terminator);
                // Picks the first device in catalogue order with a rating of at least Ib, which is
                // not necessarily the smallest one. For Ib 16 a 10 A device is passed over. First
                // throws if none qualifies.
                IProtectiveDevice device = FebDa_tabases.ListOfProtectiveDevices.First(d => d.RatedInProtection >= terminator.Ib);
                circuit.InsertDeviceUpstreamOfDevice(new CircuitProtectiveDevice { ProtectiveDeviceUsed = new ProtectiveDeviceApplied(device) }, circuit.FirstConnectedElement);
                // The designation is made from the board before the circuit is added to the
                // board's list.
                circuit.ReferenceDesignation = FebDokIdentifiers.GenerateCircuitId(board, true);
                board.DbCircuits.Add(circuit);
            }
            // Refreshes the board's lists of cables and devices, which the export reads.
            plant.OverviewLists.UpdateListOfCablesBtsPdsInDistributor(board);
            return plant;
        }

        private static string Describe(FebDokPlant plant)
        {
            DistributionBoard board = plant.StartDistributionBoard;
            // The string holds the board's guid and designation, then for each circuit its guid,
            // designation, the chain of element types and guids, Ib, the cable length joined
            // directly to the cable id (e.g. "25PFSP 3G2,5"), and the guid of the protective
            // device. Two equal strings mean the import kept ids, order and values.
            return board.Guid + "|" + board.ReferenceDesignation + "|" + string.Join(";", board.DbCircuits.Select(c =>
            {
                string elements = "";
                // Walks the circuit from its first element downstream until an element has nothing
                // after it.
                for (FebObject x = c.FirstConnectedElement; x != null; x = x.ConnectedDownstreamInCircuit)
                    elements += ">" + x.GetType().Name + ":" + x.Guid;
                return c.Guid + ":" + c.ReferenceDesignation + elements + ":" + c.CircuitTerminator.Ib + ":" +
                    c.PrimaryCable.Length + ((CableApplied)c.PrimaryCable.CableBts)?.CableUsed.CableId + ":" + c.ShortCircuitCircuitProtectiveDevice?.ProtectiveDeviceUsed?.Guid;
            }));
        }

        [Fact]
        public void Plant_ExportedToIfcAndImported_HasTheSameBoardsAndCircuits()
        {
            // Must come before NewPlant, which looks up cables and devices in the catalogue.
            OpenCatalogue();

            FebDokPlant plant = NewPlant();
            var export = new global::RalriRex.RalriRexExport.RalriRexExport();
            export.CreateIfcObjects(plant, false);
            // The export's entity dictionary is written as is, with the plant's name and edition
            // as the header name.
            Assert.True(new IfcStepFile { IfcEntities = export.IfcEntities }.WriteStepFile(_file, plant.PlantMetadata.NameAndEdition));
            AssertValidStep(_file);

            var stepFile = new IfcStepFile();
            Assert.True(Read(stepFile, _file, out string boxes), boxes);
            // The form is made only to take its default design basis, which the import needs.
            var defaults = new ProtectiveDeviceDefaultSelectFrm();
            var import = new global::RalriRex.RalriRexImport.RalriRexImport { IfcEntities = stepFile.IfcEntities, DesignBasis = defaults.DesignBasis };
            var imported = new FebDokPlant();
            Assert.True(import.RalriRexImportPlant(imported));

            // The exported NameAndEdition comes back as the new plant's Name.
            Assert.Equal(plant.PlantMetadata.NameAndEdition, imported.PlantMetadata.Name);
            Assert.Equal(Describe(plant), Describe(imported));
            // The voltages must agree to one decimal place.
            Assert.Equal(plant.NetworkDefinition.SystemVoltage, imported.NetworkDefinition.SystemVoltage, 1);
        }

        /// <summary>The catalogue as the setup step made it, opened as the port code opens it.</summary>
        private void OpenCatalogue()
        {
            // The catalogue path is read from the registry and the file copied, so the test works
            // on its own copy, which Dispose deletes.
            File.Copy((string)FebDokKeys.KeyFebDokLocalMachine.GetValue("TorletraDb"), _catalogue);
            // These are static, so they stay set for later tests in the same process until another
            // test replaces them.
            FebDa_tabases.FebTorletraReg = new TorletraReg(ConnectionStrings.GetAccdbConnectionString(_catalogue), true);
            FebDa_tabases.ListOfProtectiveDevices = FebDa_tabases.FebTorletraReg.ProtectiveDevices.FullFindAll();
        }

        /// <summary>Writes the plant as the plant view's IFC export does (after the given change to its entities, if any) and reads it back as a new plant, as the IFC import does.</summary>
        private FebDokPlant ExportAndImport(FebDokPlant plant, Action<Dictionary<long, RalriRexBaseObject>> change = null)
        {
            var export = new global::RalriRex.RalriRexExport.RalriRexExport();
            export.CreateIfcObjects(plant, false);
            // The change runs before writing, so its edits reach the file. Entities it adds need a
            // StepId and a key, which callers give as Keys.Max() + 1.
            change?.Invoke(export.IfcEntities);
            Assert.True(new IfcStepFile { IfcEntities = export.IfcEntities }.WriteStepFile(_file, plant.PlantMetadata.NameAndEdition));
            var stepFile = new IfcStepFile();
            // If the read fails, the texts of the boxes it showed become the assert message.
            Assert.True(Read(stepFile, _file, out string boxes), boxes);
            // Imports with the default design basis of the dialog form, as the import from the
            // main window does.
            var import = new global::RalriRex.RalriRexImport.RalriRexImport { IfcEntities = stepFile.IfcEntities, DesignBasis = new ProtectiveDeviceDefaultSelectFrm().DesignBasis };
            var imported = new FebDokPlant();
            Assert.True(import.RalriRexImportPlant(imported));
            return imported;
        }

        [Fact]
        public void APlantImportedFromIfc_KeepsLayingBreakerSettingsEarthingAndLoadConductors()
        {
            OpenCatalogue();
            FebDokPlant plant = NewPlant();
            // The motor's circuit (its breaker used by no other) goes L1-N.
            FebCircuit motor = plant.StartDistributionBoard.DbCircuits[1];
            // The circuit and its load are both set to L1-N so they agree.
            motor.LiveConductorArrangement = motor.CircuitTerminator.LiveConductorArrangement = LiveConductorArrangementEnum.L1_N;
            // Refreshes the lists for this circuit only, after changing its arrangement.
            plant.OverviewLists.UpdateListOfCablesBtsPds(motor, false, false);

            FebDokPlant imported = ExportAndImport(plant);

            // The catalogue's GUIDs are written as IFC GlobalIds of 22 characters.
            Assert.All(Regex.Matches(File.ReadAllText(_file), @"\('([^']*)',#").Cast<Match>(), m => Assert.Equal(22, m.Groups[1].Length));
            DistributionBoard board = imported.StartDistributionBoard;
            // A TN board with a neutral is exported as TN-C, and read back as such.
            Assert.Equal(EarthingArrangementEnum.TN_C, board.EarthingArrangement);
            // A 400 V reference voltage comes back on the board.
            Assert.Equal(400, board.SystemReferenceVoltage);
            Assert.Equal(LiveConductorArrangementEnum.L1_N, board.DbCircuits[1].CircuitTerminator.LiveConductorArrangement);
            // Circuits are paired by index, so the import must keep the exported circuit order.
            for (int i = 0; i < 3; i++)
            {
                FebCircuit circuit = plant.StartDistributionBoard.DbCircuits[i], back = board.DbCircuits[i];
                Assert.Equal(circuit.ShortCircuitCircuitProtectiveDevice.ThermalSetValueInAmp, back.ShortCircuitCircuitProtectiveDevice.ThermalSetValueInAmp);
                // The NEK 400 laying: the parallel circuits the grouping factor is looked up with.
                Assert.Equal(circuit.PrimaryCable.LayingConfiguration.WiringCode2, back.PrimaryCable.LayingConfiguration.WiringCode2);
                // An index of at least zero means the imported code was found in the lookup list,
                // not just stored as text.
                Assert.True(back.PrimaryCable.LayingConfiguration.WiringCode2Index >= 0);
            }
        }

        [Fact]
        public void ACircuitWhoseCableIsGivenAsCoreSegments_IsImportedWithTheLoadAfterIt()
        {
            OpenCatalogue();
            FebDokPlant plant = NewPlant();
            // As another program writes it: the first circuit's group lists one core segment for
            // each core of the cable type, where the export lists the cable.
            FebDokPlant imported = ExportAndImport(plant, entities =>
            {
                // Finds the exported segment of the first circuit's cable: its GlobalId is the
                // guid of the plant's cable.
                IfcCableSegment cable = entities.Values.OfType<IfcCableSegment>().First(s => (string)s.GlobalId == plant.StartDistributionBoard.DbCircuits[0].PrimaryCable.Guid);
                // The cable's type is found through the relation that types it.
                IfcTypeObject cableType = entities.Values.OfType<IfcRelDefinesByType>().First(t => t.RelatedObjects.Contains(cable)).RelatingType;
                // The cable type aggregates one type per core. For each one, a CORESEGMENT with
                // the cable's Tag is made, together with a relation giving it that core type.
                var cores = entities.Values.OfType<IfcRelAggregates>().First(a => a.RelatingObject == cableType).RelatedObjects.Select(coreType =>
                {
                    var core = new IfcCableSegment { GlobalId = FebGuid.CreateIfcGuid(null), Tag = cable.Tag, PredefinedType = IfcCableSegmentTypeEnum.CORESEGMENT };
                    var typed = new IfcRelDefinesByType { GlobalId = FebGuid.CreateIfcGuid(null), RelatingType = (IfcTypeObject)coreType };
                    typed.RelatedObjects.Add(core);
                    return new RalriRexBaseObject[] { core, typed };
                }).ToList();
                foreach (RalriRexBaseObject entity in cores.SelectMany(c => c))
                    entities.Add(entity.StepId = entities.Keys.Max() + 1, entity);
                // The cores join every property relation of the cable, so they carry the cable's
                // properties.
                foreach (IfcRelDefinesByProperties properties in entities.Values.OfType<IfcRelDefinesByProperties>().Where(p => p.RelatedObjects.Contains(cable)))
                    properties.RelatedObjects.AddRange(cores.Select(c => (IfcCableSegment)c[0]));
                IfcRelAssignsToGroup group = entities.Values.OfType<IfcRelAssignsToGroup>().First(g => g.RelatedObjects.Contains(cable));
                // The cores take the cable's place in the group's order, and the cable is then
                // removed, so the load still follows them.
                group.RelatedObjects.InsertRange(group.RelatedObjects.IndexOf(cable), cores.Select(c => (IfcCableSegment)c[0]));
                group.RelatedObjects.Remove(cable);
            });

            // The cores make one cable of the circuit's length, and the load after them ends it.
            FebCircuit circuit = imported.StartDistributionBoard.DbCircuits[0];
            // Twenty-five is the length NewPlant gave the cable.
            Assert.Equal(25, circuit.PrimaryCable.Length);
            Assert.IsType<CircuitFixedLoad>(circuit.CircuitTerminator);
        }

        [Fact]
        public void AnOutletWhoseCircuitHasASubCircuit_IsImportedAsASocketOutletBoxFeedingIt()
        {
            OpenCatalogue();
            FebDokPlant plant = NewPlant();
            // As another program writes it: the motor's circuit is a sub-circuit of the outlet's.
            FebDokPlant imported = ExportAndImport(plant, entities =>
            {
                // The circuits are matched to the plant's circuits by GlobalId, which the export
                // takes from each circuit's guid.
                var circuits = entities.Values.OfType<IfcDistributionCircuit>().ToList();
                IfcDistributionCircuit motor = circuits.First(c => (string)c.GlobalId == plant.StartDistributionBoard.DbCircuits[1].Guid);
                // Detaches the motor's circuit from the aggregation that lists it.
                entities.Values.OfType<IfcRelAggregates>().First(a => a.RelatedObjects.Contains(motor)).RelatedObjects.Remove(motor);
                // A new aggregation places the motor's circuit under the variable load's circuit
                // (index 2 in NewPlant).
                var sub = new IfcRelAggregates { GlobalId = FebGuid.CreateIfcGuid(null), RelatingObject = circuits.First(c => (string)c.GlobalId == plant.StartDistributionBoard.DbCircuits[2].Guid) };
                sub.RelatedObjects.Add(motor);
                entities.Add(sub.StepId = entities.Keys.Max() + 1, sub);
            });

            // With the motor's circuit moved, the board's second circuit is expected to end in a
            // junction box, not a load.
            var box = Assert.IsType<JunctionBox>(imported.StartDistributionBoard.DbCircuits[1].CircuitTerminator);
            Assert.Equal(JunctionBoxLoadTypeEnum.SocketOutlet, box.JunctionBoxUsage);
            // The box feeds exactly one circuit, and that circuit ends in the motor.
            Assert.IsType<CircuitMotorLoad>(box.DbCircuits.Single().CircuitTerminator);
        }

        [Fact]
        public void ABoardNotMarkedMainAndAlsoInAZone_IsImportedFromItsSystem()
        {
            OpenCatalogue();
            FebDokPlant plant = NewPlant();
            // As another program writes it: the start board is not the main one, and its first
            // group is a zone, its second the electrical system.
            FebDokPlant imported = ExportAndImport(plant, entities =>
            {
                // The board's IsMain property is set to false.
                entities.Values.OfType<IfcPropertySingleValue>().First(p => (string)p.Name == "IsMain").NominalValue = new IfcBoolean(false);
                // The first group relation that lists a board.
                IfcRelAssignsToGroup first = entities.Values.OfType<IfcRelAssignsToGroup>().First(g => g.RelatedObjects.OfType<IfcElectricDistributionBoard>().Any());
                // A copy of that relation, with the same list of members, keeps the board in its
                // original group.
                var inSystem = new IfcRelAssignsToGroup { GlobalId = FebGuid.CreateIfcGuid(null), RelatingGroup = first.RelatingGroup, RelatedObjects = first.RelatedObjects.ToList() };
                var zone = new IfcZone { GlobalId = FebGuid.CreateIfcGuid(null), Name = "Zone" };
                // The first relation now points at the zone instead, so the file lists the zone's
                // group before the system's.
                first.RelatingGroup = zone;
                foreach (RalriRexBaseObject entity in new RalriRexBaseObject[] { zone, inSystem })
                    entities.Add(entity.StepId = entities.Keys.Max() + 1, entity);
            });

            // The import must still find the board through the system group, with everything
            // Describe covers unchanged.
            Assert.Equal(Describe(plant), Describe(imported));
        }

        [Fact]
        public void ATransformerType_IsReadWithItsApparentPower()
        {
            // The transformer type as the export writes it: the apparent power in W.
            var type = new IfcTransformerType { PredefinedType = IfcTransformerTypeEnum.VOLTAGE };
            var pset = new IfcPropertySet { Name = "Pset_TransformerTypeCommon" };
            // 630000 W is written in the property set of the type.
            pset.HasProperties.Add(new IfcPropertySingleValue { Name = "PrimaryApparentPower", NominalValue = new IfcPowerMeasure(630000) });
            type.HasPropertySets.Add(pset);
            var transformer = new CircuitTransformer();

            // Called directly with an empty transformer occurrence, so only the type's properties
            // are read.
            new global::RalriRex.RalriRexImport.RalriRexImport().RalriRexImportCircuitTransformer(transformer, new IfcTransformer(), type);

            // 630000 W read as 630, which is kVA.
            Assert.Equal(630, transformer.Sn);
        }

        [Fact]
        public void ABusbarConductorOfAluminium_IsReadAsAluminium()
        {
            // A busbar's conductor segment as another program writes it: its material named in full.
            var conductor = new IfcCableSegmentType { PredefinedType = IfcCableSegmentTypeEnum.CONDUCTORSEGMENT };
            var pset = new IfcPropertySet { Name = "Pset_CableSegmentTypeConductorSegment" };
            pset.HasProperties.Add(new IfcPropertyEnumeratedValue { Name = "Function", EnumerationValues = { new IfcText("LINE") } });
            pset.HasProperties.Add(new IfcPropertyEnumeratedValue { Name = "Material", EnumerationValues = { new IfcText("ALUMINIUM") } });
            conductor.HasPropertySets.Add(pset);
            var busbar = new BusbarTrunking();

            // The method returns the conductor's Function value and sets the material on the
            // busbar.
            Assert.Equal("LINE", new global::RalriRex.RalriRexImport.RalriRexImport().RalriRexImportBusbarTrunkingConductor(conductor, busbar));
            // "ALUMINIUM" written in full is read as AL.
            Assert.Equal(ConductorMaterialEnum.AL, busbar.ConductorMaterial);
        }

        [Fact]
        public void ACableTypeWithoutElementType_TakesItsDesignationFromItsName()
        {
            OpenCatalogue();
            // As another program writes it: a cable type of no catalogue, with no element type,
            // named in the +J form, with and without the count of cores.
            foreach (string[] names in new[] { new[] { "PFSP 3X2,5+J", "PFSP 3G2,5" }, new[] { "PFSP+J", "PFSP" } })
            {
                // A fresh plant for each pair; the same file is written again each time.
                FebDokPlant imported = ExportAndImport(NewPlant(), entities =>
                {
                    // The first type whose predefined type is a cable segment.
                    IfcCableSegmentType type = entities.Values.OfType<IfcCableSegmentType>().First(t => t.PredefinedType == IfcCableSegmentTypeEnum.CABLESEGMENT);
                    // A new GlobalId and no element type leave only the name to go by.
                    type.GlobalId = FebGuid.CreateIfcGuid(null);
                    type.Name = names[0];
                    type.ElementType = null;
                });
                // "PFSP 3X2,5+J" gives "PFSP 3G2,5", and "PFSP+J" gives "PFSP".
                Assert.Equal(names[1], ((CableApplied)imported.StartDistributionBoard.DbCircuits[0].PrimaryCable.CableBts).CableUsed.TypeDesignation);
            }
        }

        [Fact]
        public void ASecondBreakerTypeWithoutArticleNumberOrRatings_IsNotTakenForTheFirst()
        {
            OpenCatalogue();
            // As another program writes it: no pole counts, the first breaker type with its
            // article number, the second under a GlobalId of no catalogue and without rated current.
            FebDokPlant imported = ExportAndImport(NewPlant(), entities =>
            {
                List<IfcProtectiveDeviceType> types = entities.Values.OfType<IfcProtectiveDeviceType>().ToList();
                // The article number is added to the dictionary with the next free id so that it
                // is written.
                var article = new IfcPropertySingleValue { Name = "ArticleNumber", NominalValue = new IfcIdentifier("1614010") };
                entities.Add(article.StepId = entities.Keys.Max() + 1, article);
                // Only the first breaker type gets the article number, in its manufacturer
                // property set.
                types[0].HasPropertySets.OfType<IfcPropertySet>().First(p => (string)p.Name == "Pset_ManufacturerTypeInformation").HasProperties.Add(article);
                // The second type gets a new GlobalId.
                types[1].GlobalId = FebGuid.CreateIfcGuid(null);
                foreach (IfcPropertySet pset in types.SelectMany(t => t.HasPropertySets).OfType<IfcPropertySet>())
                    pset.HasProperties.RemoveAll(p => (string)p.Name == "NumberOfPoles" || (string)p.Name == "RatedCurrent" && types[1].HasPropertySets.Contains(pset));
            });

            // Nothing left of the second finds a device of the catalogue: its circuit gets none, not the first type's.
            Assert.Null(imported.StartDistributionBoard.DbCircuits[1].ShortCircuitCircuitProtectiveDevice.ProtectiveDeviceUsed);
        }

        [Fact]
        public void AFileThatIsNotIfc_IsRefused()
        {
            // A STEP file without an electrical system, and one whose system groups a cable
            // segment and no distribution board, get the import's own message.
            string boxes;
            // Two data sections: one with no electrical system at all, and one whose system groups
            // only a cable segment.
            foreach (string[] data in new[] { new[] { "#1=IFCORGANIZATION($,'Installer',$,$,$);" }, new[] {
                "#1=IFCDISTRIBUTIONSYSTEM('0hnTbbzq95XOUVNS3Qu$Ta',$,'System',$,$,$,.ELECTRICAL.);",
                "#2=IFCCABLESEGMENT('1hnTbbzq95XOUVNS3Qu$Ta',$,'Cable',$,$,$,$,$,.CABLESEGMENT.);",
                "#3=IFCRELASSIGNSTOGROUP('2hnTbbzq95XOUVNS3Qu$Ta',$,$,$,(#2),$,#1);" } })
            {
                File.WriteAllLines(_file, new[] { "ISO-10303-21;", "HEADER;", "FILE_SCHEMA(('IFC4'));", "ENDSEC;", "DATA;" }
                    .Concat(data).Concat(new[] { "ENDSEC;", "END-ISO-10303-21;" }));
                var stepFile = new IfcStepFile();
                // Both files are valid STEP, so reading succeeds; the refusal must come from the
                // import.
                Assert.True(Read(stepFile, _file, out boxes), boxes);
                var import = new global::RalriRex.RalriRexImport.RalriRexImport { IfcEntities = stepFile.IfcEntities, DesignBasis = new ProtectiveDeviceDefaultSelectFrm().DesignBasis };
                // The answerer records the text of each box the import shows.
                using (var answerer = new Tests.VelnoTia.DialogAnswerer())
                {
                    Assert.False(import.RalriRexImportPlant(new FebDokPlant()));
                    // Exactly one box is shown, with this text.
                    Assert.Equal(new[] { "No entry point found for electrical circuits" }, answerer.Boxes);
                }
            }

            // Two lines of text are no STEP file.
            File.WriteAllLines(_file, new[] { "Not an IFC file", "just text" });
            // Plain text fails the read, and the box the reader shows names the header line it
            // expected.
            Assert.False(Read(new IfcStepFile(), _file, out boxes));
            Assert.Contains("ISO-10303-21;", boxes);
        }

        [Fact]
        public void APlantFedFromAHighVoltageNetwork_IsExportedAndImportedBack()
        {
            OpenCatalogue();
            // The plant the plant-view tests build: a 10 kV network and a transformer feed =H1.
            FebDokPlant plant = PlantViewTests.Plant(out DistributionBoard subBoard, out _);
            // The lists of devices and cables the plant view keeps as circuits are added.
            plant.OverviewLists.UpdateListOfCablesBtsPdsInDistributor(plant.StartDistributionBoard);
            // The sub board's lists are refreshed too, as the export reads them.
            plant.OverviewLists.UpdateListOfCablesBtsPdsInDistributor(subBoard);
            var export = new global::RalriRex.RalriRexExport.RalriRexExport();
            export.CreateIfcObjects(plant, false);
            Assert.True(new IfcStepFile { IfcEntities = export.IfcEntities }.WriteStepFile(_file, plant.PlantMetadata.NameAndEdition));

            var stepFile = new IfcStepFile();
            using (var message = new FebMessage())
                Assert.True(stepFile.ReadStepFile(_file, message));
            var import = new global::RalriRex.RalriRexImport.RalriRexImport { IfcEntities = stepFile.IfcEntities, DesignBasis = new ProtectiveDeviceDefaultSelectFrm().DesignBasis };
            var imported = new FebDokPlant();
            Assert.True(import.RalriRexImportPlant(imported));

            DistributionBoard board = imported.StartDistributionBoard;
            Assert.Equal("=H1", board.ReferenceDesignation);
            Assert.Equal(LiveConductorArrangementEnum.L1_L2_L3_N, board.LiveConductorArrangement);
            // The start board has one circuit, =W1, and its terminator is the sub board, with its
            // own single circuit =W2.
            Assert.Equal(new[] { "=W1" }, board.DbCircuits.Select(c => c.ReferenceDesignation));
            // The cast throws if the terminator was not imported as a board.
            var importedSubBoard = (DistributionBoard)board.DbCircuits[0].CircuitTerminator;
            Assert.Equal("=H1.2", importedSubBoard.ReferenceDesignation);
            Assert.Equal(new[] { "=W2" }, importedSubBoard.DbCircuits.Select(c => c.ReferenceDesignation));
        }
    }
}
