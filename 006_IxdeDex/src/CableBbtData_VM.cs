/*
 * Settable property bag pairing manufacturer, name and article number with a total length and an
 * instance count.
 */
namespace IxdeDex {
    public class CableBbtData_VM {
        public string Manufacturer { get; set; }
        public string Name { get; set; }
        public string ArticleNumber { get; set; }
        public double TotalLength { get; set; }
        public int NumberOfInstances { get; set; }
    }
}
