using System.Linq;
using Xunit;

namespace Tests.SolreRen
{
    /// <summary>
    /// Document 72 (protective-device data sheet with its electronic tripping unit), printed from the master file as
    /// the plant view's print dialog does (PrintDocumentTests' builders and print run).
    /// </summary>
    public class TrippingUnitReportTests
    {
        private static string Empty(string names) => string.Concat(names.Split(' ').Select(n => "<" + n + ">.</" + n + ">"));

        /// <summary>One setting function of the tripping unit; every value not recorded except the tripping current.</summary>
        private static string Function(string name, string trippingCurrent) =>
            "<" + name + "><TrippingCurrent>" + trippingCurrent + "</TrippingCurrent>" +
            Empty("Selectable m_bIrnAdjusted ApplicableWithSfunction ApplicableWithIfunction I2tIncluded AdjustedToExternalCurrentTransformer " +
                  "TrippingCurrentToleranseLimitValue TrippingCurrentToleransePlussMinus TrippingCurrentToleranseValue_1 " +
                  "TrippingCurrentToleranseValue_2 TrippingCurrent_C TrippingCurrent_D TrippingTime TrippingTimeToleranseLimitValue " +
                  "TrippingTimeToleransePlussMinus TrippingTimeToleranseValue_1 TrippingTimeToleranseValue_2 TrippingTime_C TrippingTime_D " +
                  "LowerCurrent_1 LowerCurrent_2 LowerTrippingTime_1 LowerTrippingTime_2 UpperCurrent_1 UpperCurrent_2 UpperTrippingTime_1 UpperTrippingTime_2") +
            string.Concat(new[] { "CurrentAdjustment", "TimeDelay", "TimeDelayI2t" }.Select(n => "<" + n + ">" + Empty("Adjustments Designation Step DefinedAt MaxSetValue") + "</" + n + ">")) +
            "</" + name + ">";

        /// <summary>A device of tripping-unit class 9 (electronic unit) whose unit has only the I function.</summary>
        private static string Device(string type, string iTrippingCurrent) =>
            "<ProtectiveDeviceData><TrippingUnitClass>9</TrippingUnitClass><Manufacturer>Norbryter</Manufacturer>" +
            "<TypeDesignationBreakingUnit>" + type + "</TypeDesignationBreakingUnit>" +
            Empty("MaxOperationalVoltage NominalCurrent RatedResidualOperatingCurrent RatedVoltage UltimateRatedCurrent") +
            "<ElectronicTrippingUnit><DeviceId>" + type + "</DeviceId><LfunctionIncluded>0</LfunctionIncluded><SfunctionIncluded>0</SfunctionIncluded>" +
            "<IfunctionIncluded>1</IfunctionIncluded><GfunctionIncluded>0</GfunctionIncluded>" + Empty("NominalCurrentModules") +
            Function("L_Function", ".") + Function("S_Function", ".") + Function("I_Function", iTrippingCurrent) + Function("G_Function", ".") +
            "</ElectronicTrippingUnit></ProtectiveDeviceData>";

        [Fact]
        public void InstantaneousTrippingCurrentPrintsAfterADeviceWithoutOne()
        {
            PrintDocumentTests.Master((72, global::FebUtil.Entities.PrintOrientationEnum.Portrait,
                PrintDocumentTests.Document(72, Device("NB 160", ".") + Device("NB 250", "7.5"))));

            var (pdf, pages, boxes) = PrintDocumentTests.Print();

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Contains("NB 250", pdf);
            Assert.Contains("7.5", pdf);
        }
    }
}
