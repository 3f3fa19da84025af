/*
 * Six curve kinds numbered zero to five in order, so TrippingCurve is the default.
 */
namespace FebGui.Graphs {
    public enum CurveType {
        TrippingCurve,
        TrippingCurveInAmps,
        LetThroughCurrent,
        LetThroughEnergy,
        BreakingMeltingEnergy,
        DiscriminationCurrentTime,
    }
}
