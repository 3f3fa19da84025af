/// <summary>
/// Presents a protective device count for display, mixing two sources: device details are read live
/// from the wrapped count, while pole combination, GTIN, article number and instance count come
/// from the constructor and stay fixed.
/// </summary>
internal class PdAppliedCount_VM
    {
        public MelmeVik.ProtectiveDeviceAppliedCount _Pd { get; private set; }
        public string Manufacturer { get { return _Pd.ProtectiveDeviceAppliedInstance.Manufacturer; } }
        public string BreakerUnitType { get { return _Pd.ProtectiveDeviceAppliedInstance.BreakerUnitType; } }
        public string TrippingUnitType { get { return _Pd.ProtectiveDeviceAppliedInstance.TrippingUnitType; } }
        public float BreakerUnitRatedIn { get { return _Pd.ProtectiveDeviceAppliedInstance.BreakerUnitRatedIn; } }
        public string PerformanceClass { get { return _Pd.ProtectiveDeviceAppliedInstance.PerformanceClass; } }
        public float RatedInProtection { get { return _Pd.ProtectiveDeviceAppliedInstance.RatedInProtection; } }
        public float RatedResidualCurrent { get { return _Pd.ProtectiveDeviceAppliedInstance.InRCD; } }
        public string KindOfDevice { get { return _Pd.ProtectiveDeviceAppliedInstance.ProtectiveDeviceType; } }
        /// <summary>
        /// Goes one reference deeper than the other getters, through TrippingUnit, so it throws
        /// when that unit is missing even though the other values still read.
        /// </summary>
        public string TrippingCurveDesignation { get { return _Pd.ProtectiveDeviceAppliedInstance.TrippingUnit.CurveDesignation; } }
        public string PoleCombination { get; private set; }
        public string GTIN { get; private set; }
        public string ArticleNumber { get; private set; }
        public int NoOfInstances { get; private set; }


        /// <summary>
        /// noOfInstances is stored as given and not read from pd, so it can differ from the count
        /// the wrapped object holds.
        /// </summary>
        public PdAppliedCount_VM(MelmeVik.ProtectiveDeviceAppliedCount pd, string poleCombination, string gtin, string articleNumber, int noOfInstances)
        {
            _Pd = pd;
            PoleCombination = poleCombination;
            GTIN = gtin;
            ArticleNumber = articleNumber;
            NoOfInstances = noOfInstances;
        }
    }
