namespace MelmeVik
{
    /// <summary>
    /// Slots of a transformer's own impedance array (see FebMath.Impedances): the loop out and
    /// back over the transformer (21-22) and its positive sequence at conductor temperature (29).
    /// </summary>
    public enum Oneline
    {
        Z_TrRzer = 21,
        Z_TrXzer = 22,
        Z_TrReqpos = 29
    }
}
