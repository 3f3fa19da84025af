using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.SolreRen
{
    /// <summary>
    /// Document 70 (installation certificate with its circuit schedule), printed from the master file as the plant
    /// view's print dialog does (PrintDocumentTests' builders and print run).
    /// </summary>
    public class CertificateReportTests
    {
        /// <summary>The inspection items of the certificate, each with its "not recorded" marker.</summary>
        private static readonly string Inspection = string.Concat((
            "BasicProtectionSELV BasicProtectionPELV BasicProtectionDoubleInsulation BasicProtectionInsulationLiveParts " +
            "BasicProtectionObstacles BasicProtectionPlacingOutOfReach FaultProtectionPrecenseEarthingConductor " +
            "FaultProtectionPrecenseProtectiveBondingConductor FaultProtectionPrecenseEarthingArrangements " +
            "FaultProtectionPresenceAdequateArrangements FaultProtectionSettingOfProtectiveDevices NonConductingLocations " +
            "EarthFreeEquipotentialBonding ElectricalSeparationOneEquipment ElectricalSeparationManyEquipment AdditionalProtectionRCD " +
            "AdditionalProtectionBondingConductors PreventionMutualProximity PreventionMutualSegregationBands " +
            "PreventionMutualSegregationSafetyCircuits IdentificationDocumentation IdentificationWarningNotices IdentificationLabelling " +
            "IdentificationConductors CablesConductorsCurrentCarryingCapacity CablesConductorsErectionMethods " +
            "CablesConductorsRoutingPrescribedZones CablesConductorsArmourTrunking CablesConductorsAdditionalProtectedRCD " +
            "CablesConductorsConnectionConductors CablesConductorsFireBarriers GeneralSwitchingDevices GeneralAccessEquipment " +
            "GeneralParticularProtectiveMeasures GeneralSinglePoleDevices GeneralConnectionEquipment GeneralUndervoltageProtectiveDevices " +
            "GeneralSelectionAppropriateExternalInfluences GeneralSelectionAppropriatFunctionalDevices")
            .Split(' ').Select(n => "<" + n + ">.</" + n + ">"));

        private static string Certificate(string jobId, string live, string earthing, string circuit) =>
            "<BS7671Certificate><JobId>" + jobId + "</JobId><CertificateId>" + jobId + "-C</CertificateId>" +
            "<LiveConductorArrangement>" + live + "</LiveConductorArrangement><EarthingArrangement>" + earthing + "</EarthingArrangement>" +
            Inspection + "<DistributionBoard><ReferenceDesignation>DB1</ReferenceDesignation><Location>Plant room</Location>" +
            "<ProspectiveFaultCurrent>.</ProspectiveFaultCurrent>" + circuit + "</DistributionBoard></BS7671Certificate>";

        private static (string pdf, System.Collections.Generic.List<string> boxes) Print(params string[] certificates)
        {
            PrintDocumentTests.Master((70, global::FebUtil.Entities.PrintOrientationEnum.Portrait, PrintDocumentTests.Document(70, string.Concat(certificates))));
            var (pdf, pages, boxes) = PrintDocumentTests.Print();
            return (pdf, boxes);
        }

        [Fact]
        public void CircuitScheduleColumn13ShowsItsOwnResult()
        {
            var (pdf, boxes) = Print(Certificate("J1", "3", "1",
                "<Circuit><Circ_Col1>1</Circ_Col1><Test_Col13>0.43</Test_Col13><Test_Col17>9.87</Test_Col17></Circuit>"));

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Contains("0.43", pdf);
        }

        [Fact]
        public void SecondCertificateTicksOnlyItsOwnArrangements()
        {
            string circuit = "<Circuit><Circ_Col1>1</Circ_Col1><Test_Col13>.</Test_Col13></Circuit>";
            var (pdf, boxes) = Print(Certificate("J1", "0", "1", circuit), Certificate("J2", "3", "3", circuit));

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // One live-conductor and one earthing box per certificate; no other box is ticked by this data.
            Assert.Equal(4, Regex.Matches(pdf, @"\[x\]").Count);
        }
    }
}
