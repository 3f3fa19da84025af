/*
 * Holds the program-wide colours of the dialogs and diagrams as static properties that forms read
 * when they draw. The static constructor loads the program's own colours. SetDefaultColors then
 * overlays a user's stored colours, and RetrieveDefaultColors copies the current sixteen back into
 * the user. The discrimination diagram takes its own background and a fixed cycle of curve
 * colours, and the user's colours affect neither.
 */
using System.Collections.Generic;
using System.Drawing;
using FebUtil.Entities;

namespace FebGui.WinForms
{
    /// <summary>
    /// The colours of the dialogs and diagrams. Each user keeps their own set in
    /// IUserPassword.DialogColors: SetDefaultColors takes it from the user, RetrieveDefaultColors
    /// writes the current colours back to the user, SetOriginalColours restores the program's own.
    /// </summary>
    public static class FebColors
    {
        /// <summary>
        /// These are static and settable from anywhere. A change shows in every form drawn
        /// afterwards, but is kept for the user only when RetrieveDefaultColors runs.
        /// </summary>
        public static Color CircuitDlgDiagramBackgroundColour { get; set; }
        public static Color CircuitDlgDiagramErrorSymbolColour { get; set; }
        public static Color CircuitDlgDiagramMarkingSymbolColour { get; set; }
        public static Color CircuitDlgDiagramNormalSymbolColour { get; set; }
        public static Color CircuitDlgDiagramWarningSymbolColour { get; set; }
        public static Color DistributionBoardDiagramBackgroundColour { get; set; }
        public static Color DistributionBoardDiagramErrorSymbolColour { get; set; }
        public static Color DistributionBoardDiagramMarkingSymbolColour { get; set; }
        public static Color DistributionBoardDiagramNormalSymbolColour { get; set; }
        public static Color DistributionBoardDiagramWarningSymbolColour { get; set; }
        public static Color DlgWindowBackgroundColour { get; set; }
        public static Color OverviewDiagramBackgroundColour { get; set; }
        public static Color OverviewDiagramErrorSymbolColour { get; set; }
        public static Color OverviewDiagramMarkingSymbolColour { get; set; }
        public static Color OverviewDiagramNormalSymbolColour { get; set; }
        public static Color OverviewDiagramWarningSymbolColour { get; set; }

        /// <summary>
        /// Curves of the discrimination diagram take these colours in turn.
        /// </summary>
        private static readonly Color[] DiscriminationCurveColors =
        {
            Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Magenta, Color.Brown, Color.DarkCyan, Color.Olive,
        };

        /// <summary>
        /// The same white serves the three diagram backgrounds in SetOriginalColours and the value
        /// returned by RetrieveDefaultCircuitDlgDiagramBackgroundColour, so changing it moves both.
        /// </summary>
        private static readonly Color OriginalDiagramBackgroundColour = Color.White;

        /// <summary>
        /// Runs once before any member of FebColors is first used, so no property is read before
        /// SetOriginalColours has set it.
        /// </summary>
        static FebColors()
        {
            SetOriginalColours();
        }

        /// <summary>
        /// Overwrites all sixteen properties, wiping any user colours loaded earlier. No user's
        /// dictionary is touched, so the user's set comes back on the next SetDefaultColors unless
        /// RetrieveDefaultColors runs in between.
        /// </summary>
        public static void SetOriginalColours()
        {
            CircuitDlgDiagramBackgroundColour = OriginalDiagramBackgroundColour;
            CircuitDlgDiagramErrorSymbolColour = Color.Red;
            CircuitDlgDiagramMarkingSymbolColour = Color.Blue;
            CircuitDlgDiagramNormalSymbolColour = Color.Black;
            CircuitDlgDiagramWarningSymbolColour = Color.DarkOrange;
            DistributionBoardDiagramBackgroundColour = OriginalDiagramBackgroundColour;
            DistributionBoardDiagramErrorSymbolColour = Color.Red;
            DistributionBoardDiagramMarkingSymbolColour = Color.Blue;
            DistributionBoardDiagramNormalSymbolColour = Color.Black;
            DistributionBoardDiagramWarningSymbolColour = Color.DarkOrange;
            // The dialog window background has its own value rather than the diagram white.
            DlgWindowBackgroundColour = Color.FromArgb(236, 242, 248);
            OverviewDiagramBackgroundColour = OriginalDiagramBackgroundColour;
            OverviewDiagramErrorSymbolColour = Color.Red;
            OverviewDiagramMarkingSymbolColour = Color.Blue;
            OverviewDiagramNormalSymbolColour = Color.Black;
            OverviewDiagramWarningSymbolColour = Color.DarkOrange;
        }

        /// <summary>
        /// The discrimination diagram is drawn on the original background, whatever the user's
        /// colours, so that the curve colours stay readable.
        /// </summary>
        public static Color RetrieveDefaultCircuitDlgDiagramBackgroundColour()
        {
            return OriginalDiagramBackgroundColour;
        }

        /// <summary>
        /// Cycles through the eight colours by remainder: index 9 gives 9 % 8 = 1, Red. The index
        /// must not be negative, because C# keeps the sign of the remainder and -1 % 8 is -1.
        /// </summary>
        public static Color GetDiscriminationCurveColor(int index)
        {
            return DiscriminationCurveColors[index % DiscriminationCurveColors.Length];
        }

        /// <summary>
        /// Makes the user's colours the current ones; colours the user has not stored stay as they are.
        /// </summary>
        public static void SetDefaultColors(IUserPassword user)
        {
            // A user with no stored dictionary changes nothing.
            Dictionary<DialogColor, Color> colors = user.DialogColors;
            if (colors == null)
                return;
            // One variable receives every lookup. It is read only where TryGetValue returned true,
            // so a value from an earlier key never lands in a property.
            Color c;
            // A missing key keeps the colour already current, which after a switch of users can be
            // the previous user's. Entries for keys other than these sixteen are ignored.
            if (colors.TryGetValue(DialogColor.CircuitDlgDiagramBackground, out c)) CircuitDlgDiagramBackgroundColour = c;
            if (colors.TryGetValue(DialogColor.CircuitDlgDiagramErrorSymbol, out c)) CircuitDlgDiagramErrorSymbolColour = c;
            if (colors.TryGetValue(DialogColor.CircuitDlgDiagramMarkingSymbol, out c)) CircuitDlgDiagramMarkingSymbolColour = c;
            if (colors.TryGetValue(DialogColor.CircuitDlgDiagramNormalSymbol, out c)) CircuitDlgDiagramNormalSymbolColour = c;
            if (colors.TryGetValue(DialogColor.CircuitDlgDiagramWarningSymbol, out c)) CircuitDlgDiagramWarningSymbolColour = c;
            if (colors.TryGetValue(DialogColor.DistributionBoardDiagramBackground, out c)) DistributionBoardDiagramBackgroundColour = c;
            if (colors.TryGetValue(DialogColor.DistributionBoardDiagramErrorSymbol, out c)) DistributionBoardDiagramErrorSymbolColour = c;
            if (colors.TryGetValue(DialogColor.DistributionBoardDiagramMarkingSymbol, out c)) DistributionBoardDiagramMarkingSymbolColour = c;
            if (colors.TryGetValue(DialogColor.DistributionBoardDiagramNormalSymbol, out c)) DistributionBoardDiagramNormalSymbolColour = c;
            if (colors.TryGetValue(DialogColor.DistributionBoardDiagramWarningSymbol, out c)) DistributionBoardDiagramWarningSymbolColour = c;
            if (colors.TryGetValue(DialogColor.DlgWindowBackground, out c)) DlgWindowBackgroundColour = c;
            if (colors.TryGetValue(DialogColor.OverviewDiagramBackground, out c)) OverviewDiagramBackgroundColour = c;
            if (colors.TryGetValue(DialogColor.OverviewDiagramErrorSymbol, out c)) OverviewDiagramErrorSymbolColour = c;
            if (colors.TryGetValue(DialogColor.OverviewDiagramMarkingSymbol, out c)) OverviewDiagramMarkingSymbolColour = c;
            if (colors.TryGetValue(DialogColor.OverviewDiagramNormalSymbol, out c)) OverviewDiagramNormalSymbolColour = c;
            if (colors.TryGetValue(DialogColor.OverviewDiagramWarningSymbol, out c)) OverviewDiagramWarningSymbolColour = c;
        }

        /// <summary>
        /// Stores the current colours in the user; the caller writes the user to the register.
        /// </summary>
        public static void RetrieveDefaultColors(IUserPassword user)
        {
            // Replaces the user's dictionary with a new one holding all sixteen entries, so any
            // other keys the old one had are dropped. Later changes to the properties reach the
            // user only when this runs again.
            user.DialogColors = new Dictionary<DialogColor, Color>
            {
                { DialogColor.CircuitDlgDiagramBackground, CircuitDlgDiagramBackgroundColour },
                { DialogColor.CircuitDlgDiagramErrorSymbol, CircuitDlgDiagramErrorSymbolColour },
                { DialogColor.CircuitDlgDiagramMarkingSymbol, CircuitDlgDiagramMarkingSymbolColour },
                { DialogColor.CircuitDlgDiagramNormalSymbol, CircuitDlgDiagramNormalSymbolColour },
                { DialogColor.CircuitDlgDiagramWarningSymbol, CircuitDlgDiagramWarningSymbolColour },
                { DialogColor.DistributionBoardDiagramBackground, DistributionBoardDiagramBackgroundColour },
                { DialogColor.DistributionBoardDiagramErrorSymbol, DistributionBoardDiagramErrorSymbolColour },
                { DialogColor.DistributionBoardDiagramMarkingSymbol, DistributionBoardDiagramMarkingSymbolColour },
                { DialogColor.DistributionBoardDiagramNormalSymbol, DistributionBoardDiagramNormalSymbolColour },
                { DialogColor.DistributionBoardDiagramWarningSymbol, DistributionBoardDiagramWarningSymbolColour },
                { DialogColor.DlgWindowBackground, DlgWindowBackgroundColour },
                { DialogColor.OverviewDiagramBackground, OverviewDiagramBackgroundColour },
                { DialogColor.OverviewDiagramErrorSymbol, OverviewDiagramErrorSymbolColour },
                { DialogColor.OverviewDiagramMarkingSymbol, OverviewDiagramMarkingSymbolColour },
                { DialogColor.OverviewDiagramNormalSymbol, OverviewDiagramNormalSymbolColour },
                { DialogColor.OverviewDiagramWarningSymbol, OverviewDiagramWarningSymbolColour },
            };
        }
    }
}
