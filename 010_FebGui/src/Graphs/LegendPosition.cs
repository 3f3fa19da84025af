/*
 * Five legend placements, with None as zero and therefore the default value.
 */
namespace FebGui.Graphs {
    public enum LegendPosition {
        None,
        TopRight,
        TopLeft,
        BottomRight,
        BottomLeft,
    }
}
