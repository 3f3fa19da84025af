using System.Drawing;

namespace FebGui.WinForms
{
    /// <summary>
    /// Screen facts shared by the windows: the main window's saved place and size (kept when
    /// DisplaySave is set) and the screen's scaling against 96 dpi.
    /// </summary>
    public static class FebDokGraphicInstance
    {
        public static bool DisplaySave { get; set; }
        public static Point? CurrPosition { get; set; }
        public static Size? CurrWindowSize { get; set; }
        public static float ScreenResolutionRatioHorizontal { get; set; } = 1;
        public static float ScreenResolutionRatioVertical { get; set; } = 1;
    }
}
