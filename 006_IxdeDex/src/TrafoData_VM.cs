/*
 * Settable property bag for a transformer's manufacturer, type, rated power, primary and secondary
 * rated voltages, and instance count.
 */
namespace IxdeDex {
    public class TrafoData_VM {
        public string Manufacturer { get; set; }
        public string Type { get; set; }
        public double RatedTotalPower { get; set; }
        public double RatedVoltagePrimary { get; set; }
        public double RatedVoltageSecondary { get; set; }
        public int NumberOfInstances { get; set; }
    }
}
