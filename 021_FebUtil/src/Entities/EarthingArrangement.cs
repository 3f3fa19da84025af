/*
 * Turns EarthingArrangementEnum values into yes/no checks and display text, and turns text back
 * into values. Each Is... method compares against one member, and IsTN combines the three TN
 * members. ToText and ToEarthingArrangementEnum form a round trip in which each member's text maps
 * back to that member.
 */
using System;

namespace FebUtil.Entities
{
    /// <summary>
    /// Extension predicates and texts for the earthing arrangement of a distribution board.
    /// </summary>
    public static class EarthingArrangement
    {
        public static bool IsTN_S(this EarthingArrangementEnum earthingArrangement)
        {
            return earthingArrangement == EarthingArrangementEnum.TN_S;
        }

        public static bool IsTN_C_S(this EarthingArrangementEnum earthingArrangement)
        {
            return earthingArrangement == EarthingArrangementEnum.TN_C_S;
        }

        public static bool IsTN_C(this EarthingArrangementEnum earthingArrangement)
        {
            return earthingArrangement == EarthingArrangementEnum.TN_C;
        }

        /// <summary>
        /// All three TN variants.
        /// </summary>
        public static bool IsTN(this EarthingArrangementEnum earthingArrangement)
        {
            // IT, TT, DC and IMP_NET all give false.
            return earthingArrangement.IsTN_S() || earthingArrangement.IsTN_C_S() || earthingArrangement.IsTN_C();
        }

        public static bool IsIT(this EarthingArrangementEnum earthingArrangement)
        {
            return earthingArrangement == EarthingArrangementEnum.IT;
        }

        public static bool IsTT(this EarthingArrangementEnum earthingArrangement)
        {
            return earthingArrangement == EarthingArrangementEnum.TT;
        }

        public static bool IsDC(this EarthingArrangementEnum earthingArrangement)
        {
            return earthingArrangement == EarthingArrangementEnum.DC;
        }

        public static bool IsImpNet(this EarthingArrangementEnum earthingArrangement)
        {
            return earthingArrangement == EarthingArrangementEnum.IMP_NET;
        }

        /// <summary>
        /// The member name with '-' for '_', for example "TN-C-S". The text is the key for
        /// ToEarthingArrangementEnum.
        /// </summary>
        public static String ToText(this EarthingArrangementEnum earthingArrangement)
        {
            // IMP_NET, for example, gives "IMP-NET"; a member name without '_', such as IT, comes
            // back unchanged.
            return earthingArrangement.ToString().Replace('_', '-');
        }

        /// <summary>
        /// Unknown text gives TN_S, the first member.
        /// </summary>
        public static EarthingArrangementEnum ToEarthingArrangementEnum(this String earthingArrangementText)
        {
            // Tries each member in turn and compares its ToText with the argument exactly, so case
            // matters: "tn-c-s" or the member spelling "TN_C_S" finds no match, and a null
            // argument also falls through without throwing.
            foreach (EarthingArrangementEnum earthingArrangement in Enum.GetValues(typeof(EarthingArrangementEnum)))
            {
                if (earthingArrangement.ToText() == earthingArrangementText)
                    return earthingArrangement;
            }
            // Because the fallback is a real member, the result cannot tell "TN-S" apart from text
            // that matched nothing.
            return EarthingArrangementEnum.TN_S;
        }
    }
}
