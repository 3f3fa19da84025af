/*
 * Builds document files by hand in the writer's form and prints board reports through the helpers
 * imported from PrintDocumentTests. Master registers (document type, orientation, file) entries,
 * Document writes a file for a type, and Print returns the PDF text, the pages and a list of box
 * texts. Each test calls Master before Print, then checks the text that appears. A clean print
 * leaves boxes empty; Unset and the builders below supply every element the report headers read.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.SolreRen.PrintDocumentTests;
using Orientation = global::FebUtil.Entities.PrintOrientationEnum;

namespace Tests.SolreRen
{
    /// <summary>
    /// Main data (4), board circuits detailed (5) and board circuits (37) printed through FebPrint.PrintDocument as
    /// the plant view's print dialog starts it (in English), with document files in the form 006's FebPrintWriter
    /// writes them: "-1" for an unset number, "." for a missing text.
    /// </summary>
    public class BoardReportTests
    {
        /// <summary>
        /// Each name becomes an element holding -1, the writer's value for an unset number. For
        /// example, Unset("A", "B") gives "&lt;A&gt;-1&lt;/A&gt;&lt;B&gt;-1&lt;/B&gt;".
        /// </summary>
        private static string Unset(params string[] names) => string.Concat(names.Select(n => "<" + n + ">-1</" + n + ">"));

        /// <summary>A distribution board with the fields its headers read.</summary>
        private static string Board(string name, string type, string iefMin, string ik2peMin, string cosPhi2peMin, string circuits) =>
            "<DistributionBoard><ReferenceDesignation>" + name + "</ReferenceDesignation>" +
            "<UpstreamDistributionBoardReferenceDesignation>.</UpstreamDistributionBoardReferenceDesignation>" +
            "<UpstreamProtectiveDevice>C63</UpstreamProtectiveDevice><UpstreamProtectiveDeviceCode>1</UpstreamProtectiveDeviceCode>" +
            "<DistributionType>" + type + "</DistributionType><NominalVoltage>400</NominalVoltage><NominalFrequency>50</NominalFrequency>" +
            "<KindOfEarthElectrode>1</KindOfEarthElectrode><EquipotentialBonding>1</EquipotentialBonding><DistributionBoardKind>1</DistributionBoardKind>" +
            "<IefMin>" + iefMin + "</IefMin><Ik2peMin>" + ik2peMin + "</Ik2peMin><CosPhi2peMin>" + cosPhi2peMin + "</CosPhi2peMin>" +
            "<SumLoadCurrentL1>27.25</SumLoadCurrentL1>" +
            Unset("IncomingFeederNumberOfLiveConductors", "IncomingFeederConductorCrossSectionalArea", "IscMax", "IscMin", "IefMax",
                  "Ik3pMax", "Ik2pMax", "Ik1pMax", "Ik1peMax", "CosPhi3pMax", "CosPhi2pMax", "CosPhi1pMax", "CosPhi1peMax",
                  "RpMax", "R0Max", "R0peMax", "XpMax", "X0Max", "X0peMax", "Ik3pMin", "Ik2pMin", "Ik1pMin", "Ik1peMin",
                  "CosPhi3pMin", "CosPhi2pMin", "CosPhi1pMin", "CosPhi1peMin", "RpMin", "R0Min", "R0peMin", "XpMin", "X0Min", "X0peMin",
                  "Zfor", "SumLoadCurrentL2", "SumLoadCurrentL3", "SumLoadCurrentN", "RatedCurrent", "DistributionBoardTemperature", "DownstreamLosses") +
            circuits + "</DistributionBoard>";

        /// <summary>A circuit of the high-voltage board (document 4) with its transformer and cable; no device or fault currents.</summary>
        private static string TransformerCircuit(string cableSubPart, string cableType, string lossTotal, string lossSpecific) =>
            "<TransformerCircuit><Transformer><ReferenceDesignation>T1</ReferenceDesignation><VectorGroup>Dyn11</VectorGroup>" +
            Unset("RatedTotalPower", "RatedVoltagePrimary", "RatedVoltageSecondary", "ShortCircuitVoltage", "ShortCircuitVoltageR",
                  "ShortCircuitVoltageX", "AdditionalResistance", "AdditionalReactance") + "</Transformer>" +
            "<CircuitCable><CircuitSubPartNumber>" + cableSubPart + "</CircuitSubPartNumber><NameCode>13</NameCode>" +
            "<CableReferenceDesignation>.</CableReferenceDesignation><CableTypeDescription>" + cableType + "</CableTypeDescription>" +
            "<CableReferenceInstallationMethod>.</CableReferenceInstallationMethod><CablePowerLossTotal>" + lossTotal + "</CablePowerLossTotal>" +
            "<CablePowerLossSpecific>" + lossSpecific + "</CablePowerLossSpecific>" +
            Unset("CableAmbientTemperature", "CableLength", "CableNumberOfParallellCircuits", "CableCorrectionFactorUserSpecified", "CableCurrentCarryingCapacity") +
            "</CircuitCable><CircuitProtectiveDevice><CircuitSubPartNumber>-1</CircuitSubPartNumber></CircuitProtectiveDevice>" +
            "<CircuitFaultCurrents><CircuitSubPartNumber>-1</CircuitSubPartNumber></CircuitFaultCurrents></TransformerCircuit>";

        /// <summary>A circuit of document 5 with one sub-part whose numbers are all unset.</summary>
        private static string Circuit5(string id, string load) =>
            "<Circuit><CircuitID>" + id + "</CircuitID><CircuitLevel>1</CircuitLevel><CircuitSubPart><CircuitLoadDescription>" + load +
            "</CircuitLoadDescription>" + Unset("CableCorrectionFactorAmbientTemperature", "CableCorrectionFactorInstallationMethod",
                "CableCorrectionFactorUserSpecified", "CableCurrentCarryingCapacity", "CableLength", "CircuitEarthFaultMin", "CircuitIkMax",
                "CircuitIkMin", "CircuitLoadCurrent", "CircuitResidualDeviceTrippingCurrent", "CircuitResidualDeviceType", "CircuitVoltageDrop",
                "ProtectiveDeviceInstantaneousTrippingMaxCableLength", "ProtectiveDeviceNominalCurrent", "ProtectiveDeviceBreakingCapacity") +
            "</CircuitSubPart></Circuit>";

        [Fact]
        public void TtBoardAfterAnotherBoardPrintsNoMinimumEarthFaultCurrentOfItsOwn()
        {
            // Two boards share one document 37. The TN-S board has IefMin 1.234, and the TT board
            // after it leaves IefMin unset (-1). Circuit comes from PrintDocumentTests.
            Master((37, Orientation.Portrait, Document(37,
                Board("=H1", "TN-S", "1.234", "-1", "-1", Circuit("F1", "Lighting hall", "1", "10", "1.5", "24")) +
                Board("=H2", "TT", "-1", "-1", "-1", Circuit("F2", "Workshop", "1", "16", "2.5", "31")))));

            var (pdf, pages, boxes) = Print();

            // The assertion message lists every box, joined by " | ", so a failure shows what was
            // raised.
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Contains("Workshop", pdf);
            // Exactly one "1.234" means the first board's value was not carried into the TT
            // board's header.
            Assert.Single(Regex.Matches(pdf, Regex.Escape("1.234")).Cast<Match>());
        }

        [Fact]
        public void MainDataDocumentWithoutItsFilePrintsNothingAndTheOthersPrint()
        {
            // This is the type-04 file name in the temp folder. File.Delete does not throw when
            // the file is absent, so afterwards it surely does not exist.
            string missing = Path.GetTempPath() + "FEBDOK_DocumentXML_Type04.xml";
            File.Delete(missing);
            // Document 4 points at the missing file, while document 11 has a real file with one
            // cable.
            Master((4, Orientation.Portrait, missing), (11, Orientation.Portrait, Document(11, Cable("PFXP 5G6", "20"))));

            var (pdf, pages, boxes) = Print();

            Assert.Contains("PFXP 5G6", pdf);
            // The missing file raises exactly one box, and document 11 still prints its cable.
            Assert.Single(boxes);
        }

        [Fact]
        public void SecondTransformerCircuitWithoutCablePrintsNoPowerLossOfTheFirst()
        {
            // A high-voltage supply (CalculationStart 1): the first circuit has a cable whose loss per metre is unset, the
            // second has none (the writer's empty cable).
            Master((4, Orientation.Portrait, Document(4,
                "<InstallationMetaDataFEBDOK><OrderNumber>A-77</OrderNumber><DateEstablished>.</DateEstablished><DateLastModified>.</DateLastModified>" +
                "<InstallationFileName>Solberg</InstallationFileName>" + Unset("InstallationSupplyApplicationFormSent", "DeclarationOfConformanceSent") +
                "</InstallationMetaDataFEBDOK><InstallationDefinitionFEBDOK><CalculationStart>1</CalculationStart><Frequency>50</Frequency>" +
                "<VoltageDropDistributionBoardReference>0</VoltageDropDistributionBoardReference><VoltageDropLimitDistributionBoard>2</VoltageDropLimitDistributionBoard>" +
                "<VoltageDropLimitLoad>4</VoltageDropLimitLoad><VoltageDropDistributionBoardBasis>0</VoltageDropDistributionBoardBasis>" +
                "<UpsCalculationMethod>0</UpsCalculationMethod><CfactorsUsed>1</CfactorsUsed><Comments>.</Comments></InstallationDefinitionFEBDOK>" +
                Board("=H1", "TN-S", "-1", "-1", "-1", "") +
                "<HighVoltageNetwork><ReferenceDNO>.</ReferenceDNO><DateProvided>.</DateProvided><HighVoltageNetworkComment>.</HighVoltageNetworkComment>" +
                Unset("NetworkSystemVoltage", "MaxShortCircuitPower", "MinShortCircuitPower", "MaxShortCircuitCurrent", "MinShortCircuitCurrent",
                      "MaxShortCircuitCurrentCosphi", "MinShortCircuitCurrentCosphi", "MaxEarthFaultLeakageCurrent", "MinEarthFaultLeakageCurrent",
                      "LargestTrippingCurrentRCD", "MaxEarthingResistance") + "</HighVoltageNetwork>" +
                TransformerCircuit("1", "TFXP 4x240", "12.5", "-1") + TransformerCircuit("-1", "", "-1", "-1"))));

            // The second TransformerCircuit has sub-part -1 and an empty cable type, which is the
            // writer's empty cable.
            var (pdf, pages, boxes) = Print();

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // The first cable's loss of 12.5 prints as "12.50 W" exactly once, so the cable-less
            // second circuit repeats none of it.
            Assert.Single(Regex.Matches(pdf, Regex.Escape("12.50 W")).Cast<Match>());
        }

        [Fact]
        public void ItBoardWithDoubleEarthFaultCurrentGetsItsWholeHeader()
        {
            // An IT board whose touch voltage is calculated: the writer fills Ik2peMin and its cos phi.
            Master((5, Orientation.Landscape, Document(5, Board("=H1", "IT", "-1", "0.25", "0.8", Circuit5("F1", "Lighting hall")))));

            var (pdf, pages, boxes) = Print();

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // 27.25 comes from SumLoadCurrentL1 in Board, so seeing it shows the IT board's header
            // was printed.
            Assert.Contains("27.25", pdf);
        }
    }
}
