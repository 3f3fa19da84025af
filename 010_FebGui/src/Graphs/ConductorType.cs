/*
 * Two conductor kinds, Line and PE, visible only inside this assembly.
 */
namespace FebGui.Graphs {
    internal enum ConductorType {
        Line,
        PE,
    }
}
