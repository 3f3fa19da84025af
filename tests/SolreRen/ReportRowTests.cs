using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using Orientation = FebUtil.Entities.PrintOrientationEnum;

namespace Tests.SolreRen
{
    /// <summary>
    /// Rows of single reports printed through the plant view's print path (PrintDocumentTests' document files, master
    /// file and Print), where one row's values must not break the run or carry into the next row.
    /// </summary>
    public class ReportRowTests
    {
        [Fact]
        public void FaultCurrentsWithoutAZforValuePrintUnderASwedishDesignBasis()
        {
            // A Swedish design basis shows Zfor per board; "." marks a board without a value.
            string file = PrintDocumentTests.Document(19, PrintDocumentTests.FaultCurrents("=H1", "12.5", "3.2").Replace("<Zfor>-1</Zfor>", "<Zfor>.</Zfor>"));
            File.WriteAllText(file, File.ReadAllText(file, Encoding.GetEncoding("ISO-8859-1")).Replace("NEK 400:2022", "SS 436 40 00"), Encoding.GetEncoding("ISO-8859-1"));
            PrintDocumentTests.Master((19, Orientation.Landscape, file));

            var (pdf, pages, boxes) = PrintDocumentTests.Print();

            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            Assert.Contains("12.500", pdf);
        }

        private static string Device(string longTimeCurrentValue, string shortTimeTimeValue) =>
            "<CircuitProtectiveDevice><ProtectiveDeviceKind>0</ProtectiveDeviceKind><ProtectiveDeviceManufacturer>ABB</ProtectiveDeviceManufacturer>" +
            "<BreakerUnitTypeDesignation>.</BreakerUnitTypeDesignation><TrippingUnitTypeDesignation>.</TrippingUnitTypeDesignation>" +
            "<ProtectiveDeviceNominalCurrent>63</ProtectiveDeviceNominalCurrent><LongTimeCurrentSettingValue>" + longTimeCurrentValue + "</LongTimeCurrentSettingValue>" +
            "<LongTimeTimeSettingValue>-1</LongTimeTimeSettingValue><ShortTimeCurrentSettingValue>-1</ShortTimeCurrentSettingValue>" +
            "<ShortTimeTimeSettingDesignation>tsd</ShortTimeTimeSettingDesignation><ShortTimeTimeSettingValue>" + shortTimeTimeValue + "</ShortTimeTimeSettingValue>" +
            "<InstantaneousCurrentSettingValue>-1</InstantaneousCurrentSettingValue><GroundFaultCurrentSettingValue>-1</GroundFaultCurrentSettingValue>" +
            "<GroundFaultTimeSettingValue>-1</GroundFaultTimeSettingValue></CircuitProtectiveDevice>";

        [Fact]
        public void DeviceSettingsRowDoesNotRepeatThePreviousDevicesSettings()
        {
            // The second device has no long-time current value ("."), which its row reports; it has no short-time setting.
            string file = PrintDocumentTests.Document(28, "<DistributionBoard><ReferenceDesignation>=H1</ReferenceDesignation><NominalVoltage>400</NominalVoltage>" +
                "<DistributionType>TN-S</DistributionType><Circuit><CircuitID>F1</CircuitID>" + Device("-1", "0.25") + Device(".", "-1") + "</Circuit></DistributionBoard>");
            PrintDocumentTests.Master((28, Orientation.Landscape, file));

            var (pdf, pages, boxes) = PrintDocumentTests.Print();

            Assert.NotNull(pdf);
            Assert.Single(Regex.Matches(pdf, Regex.Escape("Time setting tsd 0.25")));
        }
    }
}
