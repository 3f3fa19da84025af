namespace IxdeDex
{
    /// <summary>
    /// Bits of FebDokPlantDesignCriteriaData.DesignCorrectionFlags: each marks a one-time correction
    /// of a plant as done (InitialOpenPlant tests and sets them). A new plant gets both set.
    /// </summary>
    public enum DesignCorrectionFromFlags
    {
        /// <summary>Cable, busbar trunking and protective device data refreshed from the registers.</summary>
        SelectivityGTandST = 0,
        /// <summary>Settings of non-adjustable functions and the UPS calculation methods updated.</summary>
        SelectivityGTorInstLevel = 1
    }
}
