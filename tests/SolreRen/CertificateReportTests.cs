/*
 * Prints installation certificates through the print helpers of PrintDocumentTests and checks the
 * text of the resulting PDF. The string builders assemble certificate XML; Print wraps that XML in
 * a document file, enters the file in the master file and runs the print. It returns the PDF text
 * and the list named boxes, which every test requires to be empty, with its entries joined into
 * the failure message. Tests then search the PDF for values or count ticked boxes, which appear as
 * "[x]". The last test runs the certificate section directly on the XML and reads its private
 * signature picture through reflection.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.SolreRen
{
    /// <summary>
    /// Documents 68, 70 and 77 (installation certificates with their circuit schedules), printed from the master file as the plant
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

        /// <summary>
        /// Builds one certificate element. The job ID also forms the certificate ID, so J1 gives
        /// J1-C, and any extra values go between the two. Next come the live-conductor and earthing
        /// codes and every inspection item as ".". Last is one board, DB1, whose fault current is
        /// "." and whose inner XML ends with the given circuit text.
        /// </summary>
        private static string Certificate(string jobId, string live, string earthing, string circuit, string values = "") =>
            "<BS7671Certificate><JobId>" + jobId + "</JobId>" + values + "<CertificateId>" + jobId + "-C</CertificateId>" +
            "<LiveConductorArrangement>" + live + "</LiveConductorArrangement><EarthingArrangement>" + earthing + "</EarthingArrangement>" +
            Inspection + "<DistributionBoard><ReferenceDesignation>DB1</ReferenceDesignation><Location>Plant room</Location>" +
            "<ProspectiveFaultCurrent>.</ProspectiveFaultCurrent>" + circuit + "</DistributionBoard></BS7671Certificate>";

        /// <summary>The numbers of a certificate (but its line-to-line voltage) that its section formats.</summary>
        private const string Numbers = "NominalFrequency ProspectiveFaultCurrent ExternalLoopImpedance SupplyProtectiveDeviceNominalCurrent " +
            "EarthingConductorCSA EquipotentialBondingConductorCSA MainSwitchRatedCurrent MainSwitchRatedVoltage MainSwitchFuseRatingSetting " +
            "MainSwitchRatedTrippingCurrentRCD MainSwitchTrippingTimeRCD";

        /// <summary>
        /// Turns a space-separated list of names into elements that each hold -1; for "A B" it
        /// gives &lt;A&gt;-1&lt;/A&gt;&lt;B&gt;-1&lt;/B&gt;.
        /// </summary>
        private static string Unset(string names) => string.Concat(names.Split(' ').Select(n => "<" + n + ">-1</" + n + ">"));

        /// <summary>
        /// Without a document number, the certificates go into document 70.
        /// </summary>
        private static (string pdf, System.Collections.Generic.List<string> boxes) Print(params string[] certificates) => Print(70, certificates);

        private static (string pdf, System.Collections.Generic.List<string> boxes) Print(int document, params string[] certificates)
        {
            // The master file gets one entry: the document number, portrait orientation and a
            // document file holding all certificates, joined in the given order.
            PrintDocumentTests.Master((document, global::FebUtil.Entities.PrintOrientationEnum.Portrait, PrintDocumentTests.Document(document, string.Concat(certificates))));
            // The page value is dropped, since callers need only the PDF text and the boxes.
            var (pdf, pages, boxes) = PrintDocumentTests.Print();
            return (pdf, boxes);
        }

        [Fact]
        public void CircuitScheduleColumn13ShowsItsOwnResult()
        {
            // Live-conductor code 3, earthing code 1 and one circuit with values in test columns
            // 13 and 17.
            var (pdf, boxes) = Print(Certificate("J1", "3", "1",
                "<Circuit><Circ_Col1>1</Circ_Col1><Test_Col13>0.43</Test_Col13><Test_Col17>9.87</Test_Col17></Circuit>"));

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // Column 17 holds a different value, so the check fails if column 13 prints that one
            // instead of its own.
            Assert.Contains("0.43", pdf);
        }

        [Fact]
        public void SecondCertificateTicksOnlyItsOwnArrangements()
        {
            string circuit = "<Circuit><Circ_Col1>1</Circ_Col1><Test_Col13>.</Test_Col13></Circuit>";
            // The two certificates differ in both codes (0/1 against 3/3), so any tick carried
            // from the first into the second would push the count above four.
            var (pdf, boxes) = Print(Certificate("J1", "0", "1", circuit), Certificate("J2", "3", "3", circuit));

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // One live-conductor and one earthing box per certificate; no other box is ticked by this data.
            Assert.Equal(4, Regex.Matches(pdf, @"\[x\]").Count);
        }

        [Theory]
        [InlineData(68)]
        [InlineData(77)]
        public void SecondCertificateOfDocuments68And77TicksOnlyItsOwnArrangements(int document)
        {
            // The numbers the certificate and its circuit schedule format, each "not recorded".
            System.Func<string, string> unset = names => string.Concat(names.Split(' ').Select(n => "<" + n + ">-1</" + n + ">"));
            // The circuit element closes before EarthLoopImpedance, which therefore sits in the
            // board and not in the circuit.
            string circuit = "<Circuit><Circ_Col1>1</Circ_Col1>" + unset("Circ_Col5 Circ_Col22 Circ_Col8 Circ_Col9 Test_Col10 Test_Col11 Test_Col12 " +
                "Test_Col13 Test_Col14 Test_Col15 Test_Col17 Test_Col18 Test_Col25 Test_Col26") + "</Circuit><EarthLoopImpedance>-1</EarthLoopImpedance>";
            // Unlike Numbers, this list also sets NominalVoltageLineLine to -1.
            string values = unset("NominalFrequency ProspectiveFaultCurrent ExternalLoopImpedance SupplyProtectiveDeviceNominalCurrent " +
                "NominalVoltageLineLine EarthingConductorCSA EquipotentialBondingConductorCSA MainSwitchRatedCurrent MainSwitchRatedVoltage " +
                "MainSwitchFuseRatingSetting MainSwitchRatedTrippingCurrentRCD MainSwitchTrippingTimeRCD");
            // The same two pairs of codes as in the document 70 test, each certificate given every
            // number as -1.
            var (pdf, boxes) = Print(document, Certificate("J1", "0", "1", circuit, values), Certificate("J2", "3", "3", circuit, values));

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // Per certificate one arrangement box, its AC box and one earthing box; no other box is ticked by this data.
            Assert.Equal(6, Regex.Matches(pdf, @"\[x\]").Count);
        }

        [Fact]
        public void CertificateOfDocument77WithoutNeutralPrintsItsLineToLineVoltage()
        {
            // Live-conductor code 2 and earthing code 4, the neutral voltage ".", every other
            // number -1 and the line-to-line voltage 398, which must appear in the PDF.
            var (pdf, boxes) = Print(77, Certificate("J1", "2", "4", "", Unset(Numbers) +
                "<NominalVoltageLineLine>398</NominalVoltageLineLine><NominalVoltageLineNeutral>.</NominalVoltageLineNeutral>"));

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Contains("398", pdf);
        }

        [Fact]
        public void UnsignedCertificateOfDocument77ShowsNoSignatureOfTheCertificateBefore()
        {
            string signature;
            // A 2×2 bitmap saved as PNG and base64-encoded serves as a real signature image.
            using (var image = new System.Drawing.Bitmap(2, 2))
            using (var stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                signature = System.Convert.ToBase64String(stream.ToArray());
            }
            string values = Unset(Numbers + " NominalVoltageLineLine");
            // Only the first certificate carries the signature; the second has an empty one. Both
            // go into one document file for document 77.
            string file = PrintDocumentTests.Document(77, Certificate("J1", "0", "1", "", values + "<Constructor><ContactPersonSignature>" + signature + "</ContactPersonSignature></Constructor>") +
                Certificate("J2", "0", "1", "", values + "<Constructor><ContactPersonSignature></ContactPersonSignature></Constructor>"));
            // The certificate section as the document's master runs it, one certificate after the other.
            var section = new global::SolreRen.Rpt_RenteviaNew.Rpt_RenteviaNew1 { DataSource = new GrapeCity.ActiveReports.Data.XMLDataSource(file, "//BS7671Certificate") };
            section.Run();

            // picConstructor is a private instance field, so it is read through reflection; after
            // the run it holds what the last, unsigned record left in it, which must be no image.
            var picture = (GrapeCity.ActiveReports.SectionReportModel.Picture)section.GetType()
                .GetField("picConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(section);
            Assert.Null(picture.Image);
        }
    }
}
