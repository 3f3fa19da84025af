using System.Collections.Generic;

namespace IxdeDex.PlantOverview
{
    /// <summary>
    /// The report of one circuit: its parts in order (ReportDiagram, ReportHeadline, ReportParagraph),
    /// turned into rich text by CircuitReportRenderer.
    /// </summary>
    public class CircuitReportVM
    {
        /// <summary>Which board feeds the circuit and the circuit's designation; shown bold above the parts.</summary>
        public string Title { get; set; }

        public List<object> Contents { get; } = new List<object>();
    }

    public class ReportHeadline
    {
        public string Text { get; set; }
        public StructureNodeWarningLevel WarningLevel { get; set; }
    }

    public class ReportParagraph
    {
        public string Text { get; set; }
        public StructureNodeWarningLevel WarningLevel { get; set; }
    }

    /// <summary>A picture of the circuit: PNG data and its size in pixels.</summary>
    public class ReportDiagram
    {
        public byte[] Data { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
    }
}
