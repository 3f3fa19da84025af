/*
 * Settable property bag for a generator's manufacturer, type, rated power and voltage, regulator
 * flag and instance count.
 */
namespace IxdeDex {
    public class GeneratorData_VM {
        public string Manufacturer { get; set; }
        public string Type { get; set; }
        public double RatedTotalPower { get; set; }
        public double RatedVoltage { get; set; }
        public bool VoltageRegulator { get; set; }
        public int NumberOfInstances { get; set; }
    }
}
