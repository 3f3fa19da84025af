/*
 * Plain enumerations for fixed load kinds, fire classification parts and the stages of a full
 * replace. The four fire enums use short as their underlying type and the others use int. Every
 * value is written out, so reordering members changes no value but renumbering one does.
 */
namespace FebUtil.Entities
{
    #region FixedLoadTypeEnum enum
    public enum FixedLoadTypeEnum
    {
        /// <summary>
        /// FixedLoad is the only member at 0, so default(FixedLoadTypeEnum) gives it, while 1 and 2
        /// have no name.
        /// </summary>
        FixedLoad = 0,
        Luminaire = 3,
        Heater = 4,
        ExciterCircuit = 5,
        LiftingMagnet = 6,
        FireFighting = 7,
        SafetyService = 8,
        CurrentTransformer = 9
    }
    #endregion FixedLoadTypeEnum enum

    #region FireAcidEnum enum
    public enum FireAcidEnum: short
    {
        /// <summary>
        /// No member here is 0, so a default or zeroed FireAcidEnum matches no name.
        /// </summary>
        A1 = 10,
        A2 = 20,
        A3 = 30
    }
    #endregion FireAcidEnum enum

    #region FireDropsEnum enum
    public enum FireDropsEnum: short
    {
        D0 = 0,
        D1 = 10,
        D2 = 20
    }
    #endregion FireDropsEnum enum

    #region FireClassEnum enum
    public enum FireClassEnum: short
    {
        A = 100,
        /// <summary>
        /// B1 and B2 share the hundreds digit 2 and differ only in the tens, for example 210 / 100
        /// and 220 / 100 both give 2.
        /// </summary>
        B1 = 210,
        B2 = 220,
        C = 300,
        D = 400,
        E = 500,
        F = 600
    }
    #endregion FireClassEnum enum

    #region FireSmokeEnum enum
    public enum FireSmokeEnum: short
    {
        S0 = 0,
        S1 = 10,
        S2 = 20
    }
    #endregion FireSmokeEnum enum

    #region FullReplaceAllStatus enum
    public enum FullReplaceAllStatus
    {
        /// <summary>
        /// Values rise 0, 1, 2 in the order the members are listed, and ClearingTargetTables is the
        /// default at 0.
        /// </summary>
        ClearingTargetTables = 0,
        Inserting = 1,
        Done = 2
    }
    #endregion FullReplaceAllStatus enum
}
