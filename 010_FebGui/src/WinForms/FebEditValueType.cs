/*
 * Four value kinds with StringValue as zero, the default when none is set.
 */
namespace FebGui.WinForms {
    public enum FebEditValueType {
        StringValue,
        IntegerValue,
        FloatValue,
        DoubleValue,
    }
}
