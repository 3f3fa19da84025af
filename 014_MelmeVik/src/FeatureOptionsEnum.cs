namespace MelmeVik
{
    /// <summary>
    /// Bits of FebDokPlantMetadata.PlantLicenseeFeatureOptions, the licence options a plant needs
    /// (see FebLicenseInfo.IsFeatureOptionMismatch): 1 for an impedance-earthed network, 2 for a
    /// supply from a generator.
    /// </summary>
    public enum FeatureOptionsEnum
    {
        SystemEarthingArrangementToDCTPN = 1,
        NetworkDefinedFromGenerator = 2
    }
}
