using FebUtil.Entities;

namespace MelmeVik
{
    /// <summary>
    /// Which edition of IEC 60909 a c-factor setting stands for. Each test matches its own single
    /// setting; a combined setting matches none of them.
    /// </summary>
    public static class Cfactors
    {
        public static bool IsEN60909_1988(CfactorsEnum cfactors)
        {
            return cfactors == CfactorsEnum.IEC60909_1988;
        }

        public static bool IsEN60909_2001(CfactorsEnum cfactors)
        {
            return cfactors == CfactorsEnum.IEC60909_2001;
        }

        public static bool IsEN60909_2001_Corr(CfactorsEnum cfactors)
        {
            return cfactors == CfactorsEnum.IEC60909_2001_Corr;
        }

        public static bool IsEN60909_2016_10P(CfactorsEnum cfactors)
        {
            return cfactors == CfactorsEnum.IEC60909_2016_10P;
        }

        public static bool IsEN60909_2016_6P(CfactorsEnum cfactors)
        {
            return cfactors == CfactorsEnum.IEC60909_2016_6P;
        }
    }
}
