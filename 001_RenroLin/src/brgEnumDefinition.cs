
/*
 * Defines plain enumerations, with no methods, for circuit cables, protective devices,
 * transformers, load currents, fault currents, name codes and phases. All but NameCodeEnum start
 * at zero, so a default or zero-filled field of those types holds the first member. Implicit
 * members are numbered in declaration order, so inserting or reordering one shifts the value of
 * every later member.
 */
namespace RenroLin {
    #region BrgBtsEnum ===
    public enum BrgBtsEnum {
        None = 0,
        BtsInDistributor = 1,
        BtsInTerminator = 2
    }
    #endregion

    #region AggregateLoadCurrentsEnum ===
    public enum AggregateLoadCurrentsEnum {
        AddActual = 0,
        WithdrawOriginal = 1,
        /// <summary>
        /// All three values are written out, so they stay fixed even if members are added above
        /// them.
        /// </summary>
        AddDifference = 2,
    }
    #endregion
    #region CircuitCableEnum ===
    public enum CircuitCableEnum {
        None,
        Primary,
        Secondary,
        UpsOutputPrimary,
        UpsOutputSecondary,
        UpsSwitchPrimary,
        UpsSwitchSecondary,
        UpstreamShortCircuit,
        UpstreamOverload,
        GeneratorPrimary,
        GeneratorSecondary,
        /// <summary>
        /// PdInEachCable00 is 11, after the eleven members above, and the sixteen members run 11 to
        /// 26, so PdInEachCable00 plus n gives member n for n from 0 to 15.
        /// </summary>
        PdInEachCable00, PdInEachCable01, PdInEachCable02, PdInEachCable03,
        PdInEachCable04, PdInEachCable05, PdInEachCable06, PdInEachCable07,
        PdInEachCable08, PdInEachCable09, PdInEachCable10, PdInEachCable11,
        PdInEachCable12, PdInEachCable13, PdInEachCable14, PdInEachCable15,
        /// <summary>
        /// This series runs 27 to 42, so each PdInEachCableUps member is 16 above the PdInEachCable
        /// member with the same number.
        /// </summary>
        PdInEachCableUps00, PdInEachCableUps01, PdInEachCableUps02, PdInEachCableUps03,
        PdInEachCableUps04, PdInEachCableUps05, PdInEachCableUps06, PdInEachCableUps07,
        PdInEachCableUps08, PdInEachCableUps09, PdInEachCableUps10, PdInEachCableUps11,
        PdInEachCableUps12, PdInEachCableUps13, PdInEachCableUps14, PdInEachCableUps15,
    }
    #endregion

    #region CircuitProtectiveDeviceEnum ===
    public enum CircuitProtectiveDeviceEnum {
        None,
        ShortCircuit,
        Overload,
        UpsSwitch,
        UpstreamShortCircuit,
        UpstreamOverload
    }
    #endregion
    #region CircuitTransformerEnum ===


    public enum CircuitTransformerEnum {
        None,
        Normal,
        UpsOutput,
        UpsSwitch
    }
    #endregion
    #region EstablishLoadCurrentsEnum ===
    public enum EstablishLoadCurrentsEnum {
        ForAggregationOriginal,
        ForAggregationActual,
        ForVoltageDropOriginal,
        ForVoltageDropActual
    }
    #endregion

    #region FaulCurrentsStatus ===
    public enum FaultCurrentStatusEnum {
        NoExistance,
        Exist,
        RcdTripped
    }
    #endregion

    #region FaultCurrentsCalculation ===
    /// <summary>
    /// OK is 0, so an unset value of this type already reads as OK.
    /// </summary>
    public enum FaultCurrentsCalculationEnum {
        OK,
        DefinitionDataMissing,
        TransformerDataMissing,
        NetworkDataMissing
    }
    #endregion

    #region NameCode ===
    public enum NameCodeEnum {

        /// <summary>
        /// Setting UnSpecified to -1 makes Cable 0, so a default or zero-filled NameCodeEnum is
        /// Cable, not UnSpecified.
        /// </summary>
        UnSpecified = -1,

        Cable,

        CablePrimary,
        CableSecondary,

        CableDistributionFeeder,
        CableBranchFeeder,

        CableUpsInput,
        CableUpsInputPrimary,
        CableUpsInputSecondary,

        CableUpsSwitch,
        CableUpsSwitchPrimary,
        CableUpsSwitchSecondary,

        CableUpsOutput,
        CableUpsOutputPrimary,
        CableUpsOutputSecondary,

        /// <summary>
        /// Bts is 14, and each Bts member sits exactly 14 above the Cable member with the same
        /// suffix, for example CableUpsOutputSecondary at 13 and BtsUpsOutputSecondary at 27.
        /// </summary>
        Bts,
        BtsPrimary,
        BtsSecondary,

        BtsDistributionFeeder,
        BtsBranchFeeder,

        BtsUpsInput,
        BtsUpsInputPrimary,
        BtsUpsInputSecondary,

        BtsUpsSwitch,
        BtsUpsSwitchPrimary,
        BtsUpsSwitchSecondary,

        BtsUpsOutput,
        BtsUpsOutputPrimary,
        BtsUpsOutputSecondary,

        /// <summary>
        /// The remaining members run 28 to 44 but are interleaved: ProtectiveDeviceSpare is 37,
        /// between Transformer at 36 and TransformerUpsInput at 38.
        /// </summary>
        ProtectiveDeviceCombined,
        ProtectiveDeviceShortCircuit,
        ProtectiveDeviceOverload,

        ProtectiveDeviceUpsInput,
        ProtectiveDeviceUpsSwitch,
        ProtectiveDeviceUpsOutput,

        ProtectiveDeviceDistributionFeeder,
        ProtectiveDeviceBranchFeeder,

        Transformer,

        ProtectiveDeviceSpare,

        TransformerUpsInput,
        TransformerUpsSwitch,
        TransformerUpsOutput,

        ProtectiveDevice,

        ProtectiveDeviceUpstreamCombined,
        ProtectiveDeviceUpstreamShortCircuit,
        ProtectiveDeviceUpstreamOverload

    }

    #endregion
    #region PhaseEnum ===
    /// <summary>
    /// Index of a conductor in the four-element current and voltage vectors (L1, L2, L3, N).
    /// </summary>
    public enum PhaseEnum {
        L1,
        L2,
        L3,
        N
    }
    #endregion
    #region ProtectiveDeviceFaultIkTypeEnum===
    public enum ProtectiveDeviceFaultIkTypeEnum {
        Normal,
        UpsNormal,
        UpsShortTime,
        UpsLongTime,
        UpsStaticSwitch,
        Generator,

        /// <summary>
        /// PdInEachCable00 is 6 here but 11 in CircuitCableEnum, so casting one enum to the other
        /// by number does not keep the name; this series runs 6 to 21.
        /// </summary>
        PdInEachCable00, PdInEachCable01, PdInEachCable02, PdInEachCable03,
        PdInEachCable04, PdInEachCable05, PdInEachCable06, PdInEachCable07,
        PdInEachCable08, PdInEachCable09, PdInEachCable10, PdInEachCable11,
        PdInEachCable12, PdInEachCable13, PdInEachCable14, PdInEachCable15,

    }
    #endregion

}
