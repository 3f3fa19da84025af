/*
 * Settable property bag for a UPS's manufacturer, type, rated power, primary and secondary rated
 * voltages, static-switch flag and instance count.
 */
namespace IxdeDex {
    public class UpsData_VM {
        public string Manufacturer { get; set; }
        public string Type { get; set; }
        public double RatedTotalPower { get; set; }
        public double RatedVoltagePrimary { get; set; }
        public double RatedVoltageSecondary { get; set; }
        public bool UpsStaticSwitch { get; set; }
        public int NumberOfInstances { get; set; }
    }
}
