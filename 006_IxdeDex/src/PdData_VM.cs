/*
 * Settable property bag describing a device by manufacturer, BuType and TuType, ratings,
 * performance class, device kind, tripping curve, pole combination, GTIN and article number, plus
 * an instance count.
 */
namespace IxdeDex {
    public class PdData_VM {
        public string Manufacturer { get; set; }
        public string BuType { get; set; }
        public string TuType { get; set; }
        public double BuRatedIn { get; set; }
        public string PerformanceClass { get; set; }
        public double RatedInProtection { get; set; }
        public string KindOfDevice { get; set; }
        public string TrippingCurveDesignation { get; set; }
        public string PoleCombination { get; set; }
        public string GTIN { get; set; }
        public string ArticleNumber { get; set; }
        public int NumberOfInstances { get; set; }
    }
}
