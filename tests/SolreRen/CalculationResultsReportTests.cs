/*
 * Prints document 6 from a file built in the test. Print wraps the given circuits into one board,
 * registers that file as the only master entry and prints it. Circuit marks every optional part as
 * absent except the cable, whose presence flag follows from whether a cable string was passed.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.SolreRen
{
    /// <summary>
    /// Document 6 (calculation results, Rpt06_A4p with its sub-reports) printed from a hand-made document file through
    /// FebPrint.PrintDocument, as PrintDocumentTests prints: one board whose circuits follow one another as records.
    /// </summary>
    public class CalculationResultsReportTests
    {
        /// <summary>
        /// Each UPS field is written as -1, so the UPS block is present but unset.
        /// </summary>
        private static readonly string[] UpsFields =
        {
            "UpsRatedTotalPower", "UpsRatedPowerFactor", "UpsRatedVoltagePrimary", "UpsRatedVoltageSecondary", "UpsRatedCurrentPrimary",
            "UpsRatedCurrentSecondary", "UpsShortCircuitInstantaneousCurrent", "UpsShortCircuitInstantaneousTime", "UpsShortCircuitShortTimeCurrent",
            "UpsShortCircuitShortTimeTime", "UpsThermalOverloadLimit", "UpsStaticSwitchI2t",
        };

        /// <summary>A circuit with no load, UPS, transformer, voltage drop, device or fault currents; "." and -1 where nothing is set.</summary>
        private static string Circuit(string id, string terminalNumber, string cable) =>
            "<Circuit><CircuitID>" + id + "</CircuitID><DesignBasis>NEK 400:2022</DesignBasis><CircuitTerminalNumber>" + terminalNumber +
            "</CircuitTerminalNumber><CircuitMaxDisconnectingTimeEarthFault>0.4</CircuitMaxDisconnectingTimeEarthFault>" +
            "<CircuitShallBeProtectedByRCD>-1</CircuitShallBeProtectedByRCD><CircuitSurgeProtectiveDevice>-1</CircuitSurgeProtectiveDevice>" +
            "<CircuitSurgeProtectiveDeviceReferenceDesignation>.</CircuitSurgeProtectiveDeviceReferenceDesignation>" +
            "<BusbarTrunkingTapOffDistance>999999</BusbarTrunkingTapOffDistance>" + cable +
            "<CircuitCableExists>" + (cable.Length > 0 ? "1" : "0") + "</CircuitCableExists><CircuitUPS><UpsReferenceDesignation>.</UpsReferenceDesignation>" +
            "<UpsManufacturer>.</UpsManufacturer><UpsTypeDesignation>.</UpsTypeDesignation>" + string.Concat(UpsFields.Select(f => "<" + f + ">-1</" + f + ">")) +
            "</CircuitUPS><CircuitUpsExists>0</CircuitUpsExists><CircuitTransformerExists>0</CircuitTransformerExists><VoltageDropExists>0</VoltageDropExists>" +
            "<CircuitProtectiveDeviceExists>0</CircuitProtectiveDeviceExists><CircuitFaultCurrentsExists>0</CircuitFaultCurrentsExists></Circuit>";

        /// <summary>
        /// One cable sub-part with fixed values; only the type and the two power losses vary
        /// between tests.
        /// </summary>
        private static string Cable(string type, string lossTotal, string lossSpecific) =>
            "<CircuitCable><CircuitSubPartNumber>1</CircuitSubPartNumber><NameCode>0</NameCode><CircuitCableLocation>0</CircuitCableLocation>" +
            "<CableReferenceDesignation>.</CableReferenceDesignation><CableTypeDescription>" + type + "</CableTypeDescription><CableLoadCurrent>6</CableLoadCurrent>" +
            "<CableLength>20</CableLength><CableAmbientTemperature>30</CableAmbientTemperature><CableCorrectionFactorUserSpecified>1</CableCorrectionFactorUserSpecified>" +
            "<CableReferenceInstallationMethod>A1</CableReferenceInstallationMethod><CableNumberOfParallellCircuits>0</CableNumberOfParallellCircuits>" +
            "<CableCurrentCarryingCapacity>18</CableCurrentCarryingCapacity><FullCableCurrentCarryingCapacity>-1</FullCableCurrentCarryingCapacity>" +
            "<CablePowerLossTotal>" + lossTotal + "</CablePowerLossTotal><CablePowerLossSpecific>" + lossSpecific + "</CablePowerLossSpecific>" +
            "<CableTotalLength>-1</CableTotalLength></CircuitCable>";

        /// <summary>
        /// The steps run in a fixed order: Document writes the file, Master lists it, then Print.
        /// The pages are dropped because these tests do not use them.
        /// </summary>
        private static (string pdf, System.Collections.Generic.List<string> boxes) Print(params string[] circuits)
        {
            // The board carries only a reference, a voltage and a distribution type. Its circuits
            // follow in the order they were passed.
            string file = PrintDocumentTests.Document(6, "<DistributionBoard><ReferenceDesignation>=H1</ReferenceDesignation><NominalVoltage>400</NominalVoltage>" +
                "<DistributionType>TN-S</DistributionType>" + string.Concat(circuits) + "</DistributionBoard>");
            PrintDocumentTests.Master((6, global::FebUtil.Entities.PrintOrientationEnum.Portrait, file));
            var (pdf, pages, boxes) = PrintDocumentTests.Print();
            return (pdf, boxes);
        }

        [Fact]
        public void ACircuitWithoutTerminalNumberPrintsNoneAfterOneThatHasOne()
        {
            // Both circuits have an empty cable string, so CircuitCableExists is 0. F2's "." is
            // the writer's missing text.
            var (pdf, boxes) = Print(Circuit("F1", "X1:7", ""), Circuit("F2", ".", ""));

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Contains("F2", pdf);
            // "X1:7" has no regex metacharacters, so it is used unescaped. One match means F2 did
            // not inherit F1's terminal.
            Assert.Single(Regex.Matches(pdf, "X1:7").Cast<Match>());
        }

        [Fact]
        public void ACableWithATotalPowerLossButNoSpecificOnePrintsTheTotal()
        {
            // The total loss is set to 19.15 while the specific loss is unset (-1).
            var (pdf, boxes) = Print(Circuit("F1", ".", Cable("PFSP 3G2,5", "19.15", "-1")));

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // The total is printed with its unit even though the per-metre value is missing.
            Assert.Contains("19.15 W", pdf);
        }
    }
}
