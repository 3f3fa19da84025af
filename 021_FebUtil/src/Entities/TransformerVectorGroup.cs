/*
 * Classifies transformer vector groups by the letters of their names. The code treats the first
 * letter as the primary winding and the second as the secondary, and each pair test such as IsDy
 * collects the groups that share those letters. IsWithD, IsPrimaryWindingD and IsSecondaryWindingD
 * combine the pair tests. PhaseDisplacement returns the trailing number with a sign, and
 * ToVectorGroupEnum parses member names.
 */
using System;
using System.Windows.Forms;

namespace FebUtil.Entities
{
    public enum VectorGroupEnum
    {
        /// <summary>
        /// As the first member, it is 0 and the enum's default value. It gives 0 from
        /// PhaseDisplacement and false from every pair test.
        /// </summary>
        none,
        Dd0,
        Dy1,
        Dy5,
        Dd6,
        Dy7,
        Dy11,
        Dz0,
        Dz6,
        Yz5,
        Yz11,
        Yd1,
        Yd5,
        Yd7,
        Yd11,
        Yy0,
        Yy6,
        Zd0,
        Zd6,
        Zy5,
        Zy11
    }

    public static class VectorGroupEnumStatic
    {
        public static bool IsDd(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup == VectorGroupEnum.Dd0 ||
                    vectorGroup == VectorGroupEnum.Dd6);
        }

        public static bool IsDy(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup == VectorGroupEnum.Dy1  ||
                    vectorGroup == VectorGroupEnum.Dy5  ||
                    vectorGroup == VectorGroupEnum.Dy7  ||
                    vectorGroup == VectorGroupEnum.Dy11);
        }

        public static bool IsDz(this VectorGroupEnum vectorGroup)
        {

            return (vectorGroup == VectorGroupEnum.Dz0 ||
                    vectorGroup == VectorGroupEnum.Dz6);
        }

        public static bool IsYd(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup == VectorGroupEnum.Yd1  ||
                    vectorGroup == VectorGroupEnum.Yd5  ||
                    vectorGroup == VectorGroupEnum.Yd7  ||
                    vectorGroup == VectorGroupEnum.Yd11);
        }

        public static bool IsYy(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup == VectorGroupEnum.Yy0 ||
                    vectorGroup == VectorGroupEnum.Yy6);
        }

        public static bool IsYz(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup == VectorGroupEnum.Yz5  ||
                    vectorGroup == VectorGroupEnum.Yz11);
        }

        public static bool IsZy(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup == VectorGroupEnum.Zy5  ||
                    vectorGroup == VectorGroupEnum.Zy11);
        }

        public static bool IsZd(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup == VectorGroupEnum.Zd0 ||
                    vectorGroup == VectorGroupEnum.Zd6);
        }


        /// <summary>
        /// True when either winding is D, that is, for the Dd, Dy, Yd, Dz and Zd groups. For
        /// example, Zd6 is true and Yz5 is false. It equals IsPrimaryWindingD or
        /// IsSecondaryWindingD.
        /// </summary>
        public static bool IsWithD(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup.IsDd() ||
                    vectorGroup.IsDy() ||
                    vectorGroup.IsYd() ||
                    vectorGroup.IsDz() ||
                    vectorGroup.IsZd());
        }


        public static bool IsPrimaryWindingD(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup.IsDd() ||
                    vectorGroup.IsDy() ||
                    vectorGroup.IsDz());
        }

        public static bool IsSecondaryWindingD(this VectorGroupEnum vectorGroup)
        {
            return (vectorGroup.IsDd() ||
                    vectorGroup.IsYd() ||
                    vectorGroup.IsZd());
        }

        /// <summary>
        /// Returns the number at the end of the name, so Dy11 gives 11 and Dy5 gives 5. The Yd and
        /// Zy groups return it negated, so Yd11 gives -11 and Zy5 gives -5, while Yz5 stays 5. none
        /// and any value without a case give 0, the same as Dd0.
        /// </summary>
        public static int PhaseDisplacement(this VectorGroupEnum vectorGroup)
        {
            switch (vectorGroup)
            {
                case VectorGroupEnum.none:
                case VectorGroupEnum.Dd0:
                case VectorGroupEnum.Dz0:
                case VectorGroupEnum.Yy0:
                case VectorGroupEnum.Zd0:
                    return 0;

                case VectorGroupEnum.Dy1:
                    return 1;

                case VectorGroupEnum.Dy5:
                case VectorGroupEnum.Yz5:
                    return 5;

                case VectorGroupEnum.Dd6:
                case VectorGroupEnum.Dz6:
                case VectorGroupEnum.Yy6:
                case VectorGroupEnum.Zd6:
                    return 6;

                case VectorGroupEnum.Dy7:
                    return 7;

                case VectorGroupEnum.Dy11:
                case VectorGroupEnum.Yz11:
                    return 11;

                case VectorGroupEnum.Yd1:
                    return -1;

                case VectorGroupEnum.Yd5:
                case VectorGroupEnum.Zy5:
                    return -5;

                case VectorGroupEnum.Yd7:
                    return -7;

                case VectorGroupEnum.Yd11:
                case VectorGroupEnum.Zy11:
                    return -11;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Compares the input exactly and case-sensitively against member names from ToString.
        /// "Dy11" gives Dy11, but "dy11", "Dyn11", "" or null give none, the same result as "none"
        /// itself.
        /// </summary>
        public static VectorGroupEnum ToVectorGroupEnum(this String vectorGroupString)
        {
            foreach (VectorGroupEnum vectorGroup in Enum.GetValues(typeof(VectorGroupEnum)))
            {
                if (vectorGroupString == vectorGroup.ToString())
                    return vectorGroup;
            }

            return VectorGroupEnum.none;
        }

    }
}
