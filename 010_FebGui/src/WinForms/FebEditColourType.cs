/*
 * Six colour choices with Normal as zero, so an unset value reads as Normal.
 */
namespace FebGui.WinForms {
    public enum FebEditColourType {
        Normal,
        Red,
        Blue,
        Violet,
        Yellow,
        Dimmed,
    }
}
