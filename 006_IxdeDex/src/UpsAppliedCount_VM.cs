/// <summary>
/// Presents a counted UPS entry for display by reading each rated value and the static-switch flag
/// from the wrapped UpsApplied on every get; the instance count comes from the wrapped count
/// itself.
/// </summary>
internal class UpsAppliedCount_VM
    {
        public MelmeVik.UpsAppliedCount _Ups { get; private set; }
        public string UpsManufacturer { get { return _Ups.UpsApplied.UpsManufacturer; } }
        public string UpsTypeDesignation { get { return _Ups.UpsApplied.UpsTypeDesignation; } }
        public float RatedTotalPower { get { return _Ups.UpsApplied.RatedTotalPower; } }
        public float RatedVoltagePrimary { get { return _Ups.UpsApplied.RatedVoltagePrimary; } }
        public float RatedVoltageSecondary { get { return _Ups.UpsApplied.RatedVoltageSecondary; } }
        public bool UpsStaticSwitch { get { return _Ups.UpsApplied.UpsStaticSwitch; } }
        public int NumberOfInstances { get { return _Ups.NoOfInstances; } }
        public UpsAppliedCount_VM(MelmeVik.UpsAppliedCount ups)
        {
            _Ups = ups;
        }
    }
