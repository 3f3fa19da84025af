/// <summary>
/// Presents a counted transformer entry for display: each getter reads the wrapped
/// TransformerApplied on every call, the vector group is passed through as the enum itself, and a
/// constructor given null fails only once a property is read.
/// </summary>
internal class TransformerAppliedCount_VM
    {
        public MelmeVik.TransformerAppliedCount _Tra { get; private set; }
        public string TransformerManufacturer { get { return _Tra.TransformerApplied.TransformerManufacturer; } }
        public string TransformerTypeDesignation { get { return _Tra.TransformerApplied.TransformerTypeDesignation; } }
        public float RatedTotalPower { get { return _Tra.TransformerApplied.RatedTotalPower; } }
        public float RatedVoltagePrimary { get { return _Tra.TransformerApplied.RatedVoltagePrimary; } }
        public float RatedVoltageSecondary { get { return _Tra.TransformerApplied.RatedVoltageSecondary; } }
        public FebUtil.Entities.VectorGroupEnum VectorGroup { get { return _Tra.TransformerApplied.VectorGroup; } }
        public int NumberOfInstances { get { return _Tra.NoOfInstances; } }
        public TransformerAppliedCount_VM(MelmeVik.TransformerAppliedCount tra)
        {
            _Tra = tra;
        }
    }
