/// <summary>
/// Presents a counted generator entry for display; every value except the wrapped count itself is
/// read through GeneratorApplied on each get, so changes to that object show without rebuilding
/// this view model.
/// </summary>
internal class GeneratorAppliedCount_VM
    {
        public MelmeVik.GeneratorAppliedCount _Gen { get; private set; }
        public string GeneratorManufacturer { get { return _Gen.GeneratorApplied.GeneratorManufacturer; } }
        public string GeneratorTypeDesignation { get { return _Gen.GeneratorApplied.GeneratorTypeDesignation; } }
        public float RatedTotalPower { get { return _Gen.GeneratorApplied.RatedTotalPower; } }
        public float RatedVoltage { get { return _Gen.GeneratorApplied.RatedVoltage; } }
        public bool VoltageRegulator { get { return _Gen.GeneratorApplied.VoltageRegulator; } }
        public int NumberOfInstances { get { return _Gen.NoOfInstances; } }
        public GeneratorAppliedCount_VM(MelmeVik.GeneratorAppliedCount gen)
        {
            _Gen = gen;
        }
    }
