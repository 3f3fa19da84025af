using FebUtil.Entities;

namespace FebDokCable
{
    /// <summary>
    /// The main fire class of a cable (A, B1, B2, C, D, E or F), the value the fire-safety filter
    /// of the register lists and searches by.
    /// </summary>
    internal static class FireSafetyText
    {
        public static string MainClassAsString(this FireSafety fireSafety)
        {
            return fireSafety.Class?.ToString() ?? "";
        }
    }
}
