using System.IO;
using System.Text;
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
    }
}
