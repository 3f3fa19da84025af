/*
 * Decides which cable installation options are allowed for a design, and converts them between
 * enum values, list positions, defaults and display text. ListOfRefInstMethodsEnum gives the
 * methods for a design basis. Each later family (parallel circuits, then wiring codes 3 to 9) has
 * a ListOf builder that takes the method plus earlier codes and cable data. Around each builder,
 * ToIndex and the To...Enum methods map between a value and its position, and the Default method
 * picks a fallback. AchieveLegalWiringCode keeps a value only if the builder still lists it, and
 * ConvertTo...FromOldCode maps a stored integer through the list. Lists are rebuilt on every call
 * and nothing is kept between calls, so a position is only valid against a list built from the
 * same arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities;
using FebGui.WinForms;

namespace SelteVel
{
    /// <summary>
    /// All members are static and the class has no fields, so each result depends only on the
    /// arguments and, for text, on what FebText.GetRCString returns. The families are linked in one
    /// direction: the design basis limits the methods, the method limits every later code, and
    /// several codes read earlier ones. For the generic D method, code 5 must be settled before
    /// code 4. For the tray methods E and F, codes 3 and 4 must be settled before code 5.
    /// </summary>
    public static class WiringCodes
    {
        /// <summary>
        /// Converts a given RefInstMethodsEnum to its corresponding index using the DesignBasisEnum.
        /// </summary>
        /// <param name="refInstMethod">RefInstMethodsEnum to convert to index</param>
        /// <param name="designBasis">DesignBasisEnum of corresponding design</param>
        /// <returns>index of given RefInstMethodsEnum (-1 if not legal method with this DesignBasisEnum)</returns>
        public static int ToIndex(this RefInstMethodsEnum refInstMethod, DesignBasisEnum designBasis)
        {
            // The list is built with the default load of 0, so for both DK bases it holds 801A and
            // 801B. For DK_IEC60364 that gives twelve entries: A1 through S at positions 0 to 9,
            // DK_801A at 10 and DK_801B at 11. Those are the positions returned here, whatever the
            // real load of the design is.
            var list = ListOfRefInstMethodsEnum(designBasis);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == refInstMethod)
                {
                    return i;
                }
            }
            // -1 is returned both when the method belongs to another basis and when the basis has
            // no case in the builder, whose list is then empty. ToRefInstMethodsEnum turns -1 back
            // into NotRelevant, so a round trip for an illegal method ends at NotRelevant rather
            // than failing.
            return -1;
        }

        /// <summary>
        /// Get the RefInstMethodsEnum from index using DesignBasisEnum.
        /// </summary>
        /// <param name="index">index of which refinstmethodsenum to get</param>
        /// <param name="designBasis">DesignBasisEnum of corresponding design</param>
        /// <param name="anticipatedLoad">the anticipatedload used in calculations</param>
        /// <returns>RefInstMethodsEnum</returns>
        public static RefInstMethodsEnum ToRefInstMethodsEnum(this int index, DesignBasisEnum designBasis, double anticipatedLoad = 0.0)
        {
            // The anticipated load is passed through here, so for DK_IEC60364 the list may be
            // shorter than the one ToIndex searched. For example, with a load of 40 only 801A is
            // appended, so an index taken from a zero-load list that pointed at 801B falls off the
            // end.
            var list = ListOfRefInstMethodsEnum(designBasis, anticipatedLoad);
            // A negative index (ToIndex's "not legal") maps to NotRelevant rather than throwing,
            // as in the parallel-circuit and wiring-code converters.
            if (index < 0 || index >= list.Count)
            {
                return RefInstMethodsEnum.NotRelevant;
            }
            // Example: FEB91 has thirteen entries, so index 12 gives S and index 13 gives
            // NotRelevant. For NEK400_2014 index 5 gives D1, while for NEK400_2010 the same index
            // gives D.
            return list[index];
        }

        /// <summary>
        /// Get the RefInstMethodsEnum from an instcode
        /// </summary>
        /// <param name="refInstMethodCode">The RefInstMethodsEnum to get the instcode from</param>
        /// <param name="designBasis">DesignBasisEnum of corresponding design</param>
        /// <returns></returns>
        public static RefInstMethodsEnum ToRefInstMethodsEnum(this string refInstMethodCode, DesignBasisEnum designBasis)
        {
            // Trimming lets padded input such as " C " match the short text "C". A null argument
            // throws NullReferenceException at this call, before the try block, so only a missing
            // match is turned into NotRelevant.
            refInstMethodCode = refInstMethodCode.Trim();
            try
            {
                // The search goes through ToShortText, which maps several members to one text, and
                // the basis list decides which member is meant. "A1" gives A1 under NEK400_1998
                // but NO_A1 under NEK400_2006. "D" gives D under NEK400_2010 but nothing under
                // NEK400_2014, whose list has D1 and D2 instead. The comparison is ordinal and
                // case-sensitive, so "a1" finds nothing. If two members of one list shared a text,
                // First would always return the earlier one.
                return (from item in ListOfRefInstMethodsEnum(designBasis)
                        where item.ToShortText() == refInstMethodCode
                        select item).First();
            }
            catch (InvalidOperationException)
            {
                // First throws InvalidOperationException when no element matches. That covers
                // unknown codes as well as bases with an empty list, and both cases yield
                // NotRelevant.
                return RefInstMethodsEnum.NotRelevant;
            }
        }

        /// <summary>
        /// Get a Logical Reference short text
        /// </summary>
        /// <param name="refInstMethod">RefInstMethodsEnum</param>
        /// <returns>Short text</returns>
        public static string ToShortText(this RefInstMethodsEnum refInstMethod)
        {
            // The mapping is many to one: prefixed members give the text of their generic
            // counterpart. A1, NO_A1, SE_A1 and FI_A1 all read "A1", and C, FEB91_C, SE_C, FI_C
            // and BS_C all read "C". Only the basis list passed to the string parser tells these
            // apart again, so a text alone does not identify a member. The DK codes read with a
            // hyphen, for example DK_52A1 gives "52A-1".
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.A1:
                case RefInstMethodsEnum.NO_A1:
                case RefInstMethodsEnum.SE_A1:
                case RefInstMethodsEnum.FI_A1:
                    return "A1";
                case RefInstMethodsEnum.A2:
                case RefInstMethodsEnum.NO_A2:
                case RefInstMethodsEnum.FI_A2:
                    return "A2";
                case RefInstMethodsEnum.B1:
                case RefInstMethodsEnum.FI_B1:
                    return "B1";
                case RefInstMethodsEnum.B2:
                case RefInstMethodsEnum.FI_B2:
                    return "B2";
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.FEB91_C:
                case RefInstMethodsEnum.SE_C:
                case RefInstMethodsEnum.FI_C:
                case RefInstMethodsEnum.BS_C:
                    return "C";
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.FEB91_D:
                case RefInstMethodsEnum.BS_D:
                    return "D";
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.FEB91_E:
                case RefInstMethodsEnum.SE_E:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.BS_E:
                    return "E";
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FEB91_F:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.BS_F:
                    return "F";
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FEB91_G:
                case RefInstMethodsEnum.FI_G:
                case RefInstMethodsEnum.BS_G:
                    return "G";
                // S has a text of its own and no prefixed variant. BS_BTS, the other member
                // IsRefInstMethodBTS accepts, reads "BTS" instead.
                case RefInstMethodsEnum.S:
                    return "S";
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.FI_D1:
                    return "D1";
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.FI_D2:
                    return "D2";
                case RefInstMethodsEnum.NO_N:
                case RefInstMethodsEnum.FEB91_N:
                    return "N";
                case RefInstMethodsEnum.DK_52A1:
                    return "52A-1";
                case RefInstMethodsEnum.DK_52A2:
                    return "52A-2";
                case RefInstMethodsEnum.DK_52A3:
                    return "52A-3";
                case RefInstMethodsEnum.DK_52A4:
                    return "52A-4";
                case RefInstMethodsEnum.DK_52A5:
                    return "52A-5";
                case RefInstMethodsEnum.DK_801A:
                    return "801A";
                case RefInstMethodsEnum.DK_801B:
                    return "801B";
                case RefInstMethodsEnum.FEB91_A:
                case RefInstMethodsEnum.SE_A:
                case RefInstMethodsEnum.BS_A:
                    return "A";
                case RefInstMethodsEnum.FEB91_B:
                case RefInstMethodsEnum.BS_B:
                    return "B";
                case RefInstMethodsEnum.FEB91_H:
                    return "H";
                case RefInstMethodsEnum.FEB91_J:
                    return "J";
                case RefInstMethodsEnum.FEB91_K:
                    return "K";
                case RefInstMethodsEnum.FEB91_L:
                    return "L";
                case RefInstMethodsEnum.SE_BG:
                    return "BG";
                case RefInstMethodsEnum.SE_BV:
                    return "BV";
                case RefInstMethodsEnum.SE_BT:
                    return "BT";
                case RefInstMethodsEnum.SE_BH:
                    return "BH";
                case RefInstMethodsEnum.SE_BS:
                    return "BS";
                case RefInstMethodsEnum.SE_MV:
                    return "MV";
                // The ED5 and ED6 members of the same SE code read alike. Designs on SS4241424_ED5
                // and SS4241424_ED6 therefore show the same text, though they hold different
                // members.
                case RefInstMethodsEnum.SE_ALUS_ED5:
                case RefInstMethodsEnum.SE_ALUS_ED6:
                    return "ALUS";
                case RefInstMethodsEnum.SE_STY_ED5:
                case RefInstMethodsEnum.SE_STY_ED6:
                    return "STY";
                case RefInstMethodsEnum.SE_AS_ED5:
                case RefInstMethodsEnum.SE_AS_ED6:
                    return "AS";
                case RefInstMethodsEnum.BS_RM100:
                    return "RM100";
                case RefInstMethodsEnum.BS_RM101:
                    return "RM101";
                case RefInstMethodsEnum.BS_RM102:
                    return "RM102";
                case RefInstMethodsEnum.BS_RM103:
                    return "RM103";
                case RefInstMethodsEnum.BS_RM118:
                    return "RM118";
                case RefInstMethodsEnum.BS_RM119:
                    return "RM119";
                case RefInstMethodsEnum.BS_RM120:
                    return "RM120";
                case RefInstMethodsEnum.BS_ERA_G:
                    return "ERA-G";
                case RefInstMethodsEnum.BS_ERA_D:
                    return "ERA-D";
                case RefInstMethodsEnum.BS_BTS:
                    return "BTS";
                // Members without a case, NotRelevant among them, read as an empty string.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get logical reference description
        /// </summary>
        /// <param name="refInstMethod">RefInstMethodsEnum</param>
        /// <returns>Description</returns>
        public static string Description(this RefInstMethodsEnum refInstMethod)
        {
            // Most members take their text from FebText.GetRCString with a fixed key, and prefixed
            // members share the key of their generic counterpart, so A1, NO_A1 and FI_A1 read the
            // same. The grouping differs from ToShortText in places. SE_A1 reads "A1" there but
            // has its own key here. FEB91_D to FEB91_G have their own keys here while sharing the
            // D to G short texts. S shares a key with BS_BTS.
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.A1:
                case RefInstMethodsEnum.NO_A1:
                case RefInstMethodsEnum.FI_A1:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_1");
                case RefInstMethodsEnum.A2:
                case RefInstMethodsEnum.NO_A2:
                case RefInstMethodsEnum.FI_A2:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_2");
                case RefInstMethodsEnum.B1:
                case RefInstMethodsEnum.FI_B1:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_3");
                case RefInstMethodsEnum.B2:
                case RefInstMethodsEnum.FI_B2:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_4");
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.FEB91_C:
                case RefInstMethodsEnum.SE_C:
                case RefInstMethodsEnum.FI_C:
                case RefInstMethodsEnum.BS_C:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_5");
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.BS_D:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_6");
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.SE_E:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.BS_E:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_7");
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.BS_F:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_8");
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FI_G:
                case RefInstMethodsEnum.BS_G:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_9");
                case RefInstMethodsEnum.S:
                case RefInstMethodsEnum.BS_BTS:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_10");
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.FI_D1:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_12");
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.FI_D2:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_13");
                case RefInstMethodsEnum.NO_N:
                case RefInstMethodsEnum.FEB91_N:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_B1_11");
                // The DK 52A codes and, further down, the BS RM codes return literal text rather
                // than a lookup, so that text does not depend on any key. The RM codes read in the
                // "IM 4A2-" form here, not as the "RM" short text.
                case RefInstMethodsEnum.DK_52A1:
                    return "52A-1";
                case RefInstMethodsEnum.DK_52A2:
                    return "52A-2";
                case RefInstMethodsEnum.DK_52A3:
                    return "52A-3";
                case RefInstMethodsEnum.DK_52A4:
                    return "52A-4";
                case RefInstMethodsEnum.DK_52A5:
                    return "52A-5";
                case RefInstMethodsEnum.DK_801A:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_801A");
                case RefInstMethodsEnum.DK_801B:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_801B");
                case RefInstMethodsEnum.FEB91_A:
                case RefInstMethodsEnum.SE_A:
                case RefInstMethodsEnum.BS_A:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A1");
                case RefInstMethodsEnum.FEB91_B:
                case RefInstMethodsEnum.BS_B:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A2");
                case RefInstMethodsEnum.FEB91_D:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A4");
                case RefInstMethodsEnum.FEB91_E:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A5");
                case RefInstMethodsEnum.FEB91_F:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A6");
                case RefInstMethodsEnum.FEB91_G:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A7");
                case RefInstMethodsEnum.FEB91_H:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A8");
                case RefInstMethodsEnum.FEB91_J:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A9");
                case RefInstMethodsEnum.FEB91_K:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A10");
                case RefInstMethodsEnum.FEB91_L:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_A11");
                case RefInstMethodsEnum.SE_A1:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED6_A1");
                case RefInstMethodsEnum.SE_BG:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A2");
                case RefInstMethodsEnum.SE_BV:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A2");
                case RefInstMethodsEnum.SE_BT:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A4");
                case RefInstMethodsEnum.SE_BH:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A5");
                case RefInstMethodsEnum.SE_BS:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A6");
                case RefInstMethodsEnum.SE_MV:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A7");
                case RefInstMethodsEnum.SE_ALUS_ED5:
                case RefInstMethodsEnum.SE_ALUS_ED6:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A8");
                case RefInstMethodsEnum.SE_STY_ED5:
                case RefInstMethodsEnum.SE_STY_ED6:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A10");
                case RefInstMethodsEnum.SE_AS_ED5:
                case RefInstMethodsEnum.SE_AS_ED6:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED5_A9");
                case RefInstMethodsEnum.BS_RM100:
                    return "IM 4A2-100";
                case RefInstMethodsEnum.BS_RM101:
                    return "IM 4A2-101";
                case RefInstMethodsEnum.BS_RM102:
                    return "IM 4A2-102";
                case RefInstMethodsEnum.BS_RM103:
                    return "IM 4A2-103";
                case RefInstMethodsEnum.BS_RM118:
                    return "IM 4A2-118";
                case RefInstMethodsEnum.BS_RM119:
                    return "IM 4A2-119";
                case RefInstMethodsEnum.BS_RM120:
                    return "IM 4A2-120";
                case RefInstMethodsEnum.BS_ERA_G:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_DIRECT");
                case RefInstMethodsEnum.BS_ERA_D:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_DUCT");
                // NotRelevant and any member without a case give an empty string.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get a list of logical references for a given DesignBasisEnum
        /// </summary>
        /// <param name="designBasis">DesignBasisEnum</param>
        /// <param name="anticipatedLoad">Is only used when designbasis is DK. Current is needed when one must choose 801A or 801B</param>
        /// <returns></returns>
        public static List<RefInstMethodsEnum> ListOfRefInstMethodsEnum(DesignBasisEnum designBasis, double anticipatedLoad = 0.0)
        {
            // A new list is built on every call, so a caller may change the returned list without
            // affecting later calls. The order of the Add calls is the contract with ToIndex,
            // ToRefInstMethodsEnum and any index a caller keeps. Inserting or reordering an entry
            // shifts the position of every entry after it for that basis.
            var wiringCode2 = new List<RefInstMethodsEnum>();
            // A design basis with no case here gets an empty list. That makes
            // IsReferenceInstallationLegal false for every method, ToIndex return -1 and the
            // string parser return NotRelevant. Several bases share one case where their lists are
            // identical, so changing a shared list changes all of them.
            switch (designBasis)
            {
                // FEB91 lists only its own prefixed members plus the shared S, thirteen entries in
                // all. The lettering skips I, so H is at 7, J at 8, N at 11 and S at 12.
                case DesignBasisEnum.FEB91:
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_A);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_B);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_C);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_D);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_E);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_F);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_G);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_H);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_J);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_K);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_L);
                    wiringCode2.Add(RefInstMethodsEnum.FEB91_N);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    break;
                // The two older NEK400 bases use the generic A1 and A2 and a single D, and end
                // with S and then NO_N, eleven entries in all. NO_N is the only prefixed member in
                // their lists.
                case DesignBasisEnum.NEK400_1998:
                case DesignBasisEnum.NEK400_2002:
                    wiringCode2.Add(RefInstMethodsEnum.A1);
                    wiringCode2.Add(RefInstMethodsEnum.A2);
                    wiringCode2.Add(RefInstMethodsEnum.B1);
                    wiringCode2.Add(RefInstMethodsEnum.B2);
                    wiringCode2.Add(RefInstMethodsEnum.C);
                    wiringCode2.Add(RefInstMethodsEnum.D);
                    wiringCode2.Add(RefInstMethodsEnum.E);
                    wiringCode2.Add(RefInstMethodsEnum.F);
                    wiringCode2.Add(RefInstMethodsEnum.G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    wiringCode2.Add(RefInstMethodsEnum.NO_N);
                    break;
                // NEK400_2006 and NEK400_2010 differ from the older two only by using NO_A1 and
                // NO_A2 in place of A1 and A2. That matters downstream: ListOfWiringCode4Enums
                // gives NO_A1 and NO_A2 the in-wall and in-ceiling choices, while A1 and A2 get an
                // empty list and no code 4.
                case DesignBasisEnum.NEK400_2006:
                case DesignBasisEnum.NEK400_2010:
                    wiringCode2.Add(RefInstMethodsEnum.NO_A1);
                    wiringCode2.Add(RefInstMethodsEnum.NO_A2);
                    wiringCode2.Add(RefInstMethodsEnum.B1);
                    wiringCode2.Add(RefInstMethodsEnum.B2);
                    wiringCode2.Add(RefInstMethodsEnum.C);
                    wiringCode2.Add(RefInstMethodsEnum.D);
                    wiringCode2.Add(RefInstMethodsEnum.E);
                    wiringCode2.Add(RefInstMethodsEnum.F);
                    wiringCode2.Add(RefInstMethodsEnum.G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    wiringCode2.Add(RefInstMethodsEnum.NO_N);
                    break;
                // From NEK400_2014 the single D is replaced by D1 and D2, making twelve entries.
                // Every entry after C therefore moves up one position compared with NEK400_2010.
                // For example, E is at 6 in the 2010 list and at 7 here, so a stored position is
                // only meaningful together with its basis.
                case DesignBasisEnum.NEK400_2014:
                case DesignBasisEnum.NEK400_2018:
                    wiringCode2.Add(RefInstMethodsEnum.NO_A1);
                    wiringCode2.Add(RefInstMethodsEnum.NO_A2);
                    wiringCode2.Add(RefInstMethodsEnum.B1);
                    wiringCode2.Add(RefInstMethodsEnum.B2);
                    wiringCode2.Add(RefInstMethodsEnum.C);
                    wiringCode2.Add(RefInstMethodsEnum.D1);
                    wiringCode2.Add(RefInstMethodsEnum.D2);
                    wiringCode2.Add(RefInstMethodsEnum.E);
                    wiringCode2.Add(RefInstMethodsEnum.F);
                    wiringCode2.Add(RefInstMethodsEnum.G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    wiringCode2.Add(RefInstMethodsEnum.NO_N);
                    break;
                // ED5 uses only SE-prefixed members, with their ED5 variants, plus the shared S:
                // eleven entries and no generic ones. Five of them, SE_BG to SE_BS, are reported
                // as in ground by IsReferenceInstallationMethodInGround.
                case DesignBasisEnum.SS4241424_ED5:
                    wiringCode2.Add(RefInstMethodsEnum.SE_A);
                    wiringCode2.Add(RefInstMethodsEnum.SE_BG);
                    wiringCode2.Add(RefInstMethodsEnum.SE_BV);
                    wiringCode2.Add(RefInstMethodsEnum.SE_BT);
                    wiringCode2.Add(RefInstMethodsEnum.SE_BH);
                    wiringCode2.Add(RefInstMethodsEnum.SE_BS);
                    wiringCode2.Add(RefInstMethodsEnum.SE_MV);
                    wiringCode2.Add(RefInstMethodsEnum.SE_ALUS_ED5);
                    wiringCode2.Add(RefInstMethodsEnum.SE_AS_ED5);
                    wiringCode2.Add(RefInstMethodsEnum.SE_STY_ED5);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    break;
                // ED6 has nine entries and swaps the ED5 variants for ED6 ones. The ED6 members
                // read the same in ToShortText and Description as their ED5 counterparts, but
                // other families tell them apart: ListOfWiringCode3Enums offers the light and
                // heavy cable choices only for SE_AS_ED6.
                case DesignBasisEnum.SS4241424_ED6:
                    wiringCode2.Add(RefInstMethodsEnum.SE_A1);
                    wiringCode2.Add(RefInstMethodsEnum.SE_C);
                    wiringCode2.Add(RefInstMethodsEnum.SE_D1);
                    wiringCode2.Add(RefInstMethodsEnum.SE_D2);
                    wiringCode2.Add(RefInstMethodsEnum.SE_E);
                    wiringCode2.Add(RefInstMethodsEnum.SE_ALUS_ED6);
                    wiringCode2.Add(RefInstMethodsEnum.SE_AS_ED6);
                    wiringCode2.Add(RefInstMethodsEnum.SE_STY_ED6);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    break;
                // SS4364000_2003 is the generic list with a single D and S last: ten entries and
                // no prefixed members. SFS6000_2012 further down has the same list.
                case DesignBasisEnum.SS4364000_2003:
                    wiringCode2.Add(RefInstMethodsEnum.A1);
                    wiringCode2.Add(RefInstMethodsEnum.A2);
                    wiringCode2.Add(RefInstMethodsEnum.B1);
                    wiringCode2.Add(RefInstMethodsEnum.B2);
                    wiringCode2.Add(RefInstMethodsEnum.C);
                    wiringCode2.Add(RefInstMethodsEnum.D);
                    wiringCode2.Add(RefInstMethodsEnum.E);
                    wiringCode2.Add(RefInstMethodsEnum.F);
                    wiringCode2.Add(RefInstMethodsEnum.G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    break;
                // Four bases share this list of generic methods with D split into D1 and D2,
                // eleven entries in all. DK_REG_2017 is here, so the anticipated load has no
                // effect for it; only the two DK_IEC60364 bases read the load.
                case DesignBasisEnum.SS4364000_2009:
                case DesignBasisEnum.SS4364000_2017:
                case DesignBasisEnum.DK_REG_2017:
                case DesignBasisEnum.SFS6000_2017:
                    wiringCode2.Add(RefInstMethodsEnum.A1);
                    wiringCode2.Add(RefInstMethodsEnum.A2);
                    wiringCode2.Add(RefInstMethodsEnum.B1);
                    wiringCode2.Add(RefInstMethodsEnum.B2);
                    wiringCode2.Add(RefInstMethodsEnum.C);
                    wiringCode2.Add(RefInstMethodsEnum.D1);
                    wiringCode2.Add(RefInstMethodsEnum.D2);
                    wiringCode2.Add(RefInstMethodsEnum.E);
                    wiringCode2.Add(RefInstMethodsEnum.F);
                    wiringCode2.Add(RefInstMethodsEnum.G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    break;
                // The last two entries depend on anticipatedLoad, the only input apart from the
                // basis: 801A is added at 63 or less and 801B at 31.5 or less. A load of 20 gives
                // twelve entries, 40 gives eleven (801A only) and 80 gives ten. Since 801B is only
                // added after 801A, it is always last when present.
                case DesignBasisEnum.DK_IEC60364:
                    wiringCode2.Add(RefInstMethodsEnum.A1);
                    wiringCode2.Add(RefInstMethodsEnum.A2);
                    wiringCode2.Add(RefInstMethodsEnum.B1);
                    wiringCode2.Add(RefInstMethodsEnum.B2);
                    wiringCode2.Add(RefInstMethodsEnum.C);
                    wiringCode2.Add(RefInstMethodsEnum.D);
                    wiringCode2.Add(RefInstMethodsEnum.E);
                    wiringCode2.Add(RefInstMethodsEnum.F);
                    wiringCode2.Add(RefInstMethodsEnum.G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    // Both bounds are inclusive, so exactly 63.0 still adds 801A and exactly 31.5
                    // still adds 801B. A NaN load fails both comparisons and adds neither, while a
                    // negative load adds both.
                    if (anticipatedLoad <= 63.0)
                        wiringCode2.Add(RefInstMethodsEnum.DK_801A);
                    if (anticipatedLoad <= 31.5)
                        wiringCode2.Add(RefInstMethodsEnum.DK_801B);
                    break;
                // The 52A basis lists its five 52A codes and S, then the same load-dependent 801A
                // and 801B, so it has six to eight entries. Its 52A codes have their own
                // parallel-circuit bands, code 3 tray kinds and code 4 choices in the builders
                // below.
                case DesignBasisEnum.DK_IEC60364_52A:
                    wiringCode2.Add(RefInstMethodsEnum.DK_52A1);
                    wiringCode2.Add(RefInstMethodsEnum.DK_52A2);
                    wiringCode2.Add(RefInstMethodsEnum.DK_52A3);
                    wiringCode2.Add(RefInstMethodsEnum.DK_52A4);
                    wiringCode2.Add(RefInstMethodsEnum.DK_52A5);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    if (anticipatedLoad <= 63.0)
                        wiringCode2.Add(RefInstMethodsEnum.DK_801A);
                    if (anticipatedLoad <= 31.5)
                        wiringCode2.Add(RefInstMethodsEnum.DK_801B);
                    break;
                // SFS144_2000 uses FI-prefixed members throughout, with D split into FI_D1 and
                // FI_D2, plus the shared S: eleven entries.
                case DesignBasisEnum.SFS144_2000:
                    wiringCode2.Add(RefInstMethodsEnum.FI_A1);
                    wiringCode2.Add(RefInstMethodsEnum.FI_A2);
                    wiringCode2.Add(RefInstMethodsEnum.FI_B1);
                    wiringCode2.Add(RefInstMethodsEnum.FI_B2);
                    wiringCode2.Add(RefInstMethodsEnum.FI_C);
                    wiringCode2.Add(RefInstMethodsEnum.FI_D1);
                    wiringCode2.Add(RefInstMethodsEnum.FI_D2);
                    wiringCode2.Add(RefInstMethodsEnum.FI_E);
                    wiringCode2.Add(RefInstMethodsEnum.FI_F);
                    wiringCode2.Add(RefInstMethodsEnum.FI_G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    break;
                // SFS600_2007 mixes generic members with FI_D2 in the position of D, ten entries
                // in all. FI_D2 follows its own rules elsewhere. For example, its default code 3
                // is ThermalResistivity_10 where D gets ThermalResistivity_25, and its default
                // ambient is 15 where D gets 20.
                case DesignBasisEnum.SFS600_2007:
                    wiringCode2.Add(RefInstMethodsEnum.A1);
                    wiringCode2.Add(RefInstMethodsEnum.A2);
                    wiringCode2.Add(RefInstMethodsEnum.B1);
                    wiringCode2.Add(RefInstMethodsEnum.B2);
                    wiringCode2.Add(RefInstMethodsEnum.C);
                    wiringCode2.Add(RefInstMethodsEnum.FI_D2);
                    wiringCode2.Add(RefInstMethodsEnum.E);
                    wiringCode2.Add(RefInstMethodsEnum.F);
                    wiringCode2.Add(RefInstMethodsEnum.G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    break;
                // SFS6000_2012 has the same ten generic entries as SS4364000_2003, with a single
                // D.
                case DesignBasisEnum.SFS6000_2012:
                    wiringCode2.Add(RefInstMethodsEnum.A1);
                    wiringCode2.Add(RefInstMethodsEnum.A2);
                    wiringCode2.Add(RefInstMethodsEnum.B1);
                    wiringCode2.Add(RefInstMethodsEnum.B2);
                    wiringCode2.Add(RefInstMethodsEnum.C);
                    wiringCode2.Add(RefInstMethodsEnum.D);
                    wiringCode2.Add(RefInstMethodsEnum.E);
                    wiringCode2.Add(RefInstMethodsEnum.F);
                    wiringCode2.Add(RefInstMethodsEnum.G);
                    wiringCode2.Add(RefInstMethodsEnum.S);
                    break;
                // The four BS7671 bases share seventeen BS members: the seven lettered methods,
                // seven RM codes, the two ERA codes and BS_BTS. There is no S. BS_BTS is treated
                // like S by IsRefInstMethodBTS, Description, DefaultAmbientTemperature and the
                // code 3 lists.
                case DesignBasisEnum.BS7671_2008:
                case DesignBasisEnum.BS7671_AMD1_2011:
                case DesignBasisEnum.BS7671_AMD2_2013:
                case DesignBasisEnum.BS7671_AMD3_2015:
                    wiringCode2.Add(RefInstMethodsEnum.BS_A);
                    wiringCode2.Add(RefInstMethodsEnum.BS_B);
                    wiringCode2.Add(RefInstMethodsEnum.BS_C);
                    wiringCode2.Add(RefInstMethodsEnum.BS_D);
                    wiringCode2.Add(RefInstMethodsEnum.BS_E);
                    wiringCode2.Add(RefInstMethodsEnum.BS_F);
                    wiringCode2.Add(RefInstMethodsEnum.BS_G);
                    wiringCode2.Add(RefInstMethodsEnum.BS_RM100);
                    wiringCode2.Add(RefInstMethodsEnum.BS_RM101);
                    wiringCode2.Add(RefInstMethodsEnum.BS_RM102);
                    wiringCode2.Add(RefInstMethodsEnum.BS_RM103);
                    wiringCode2.Add(RefInstMethodsEnum.BS_RM118);
                    wiringCode2.Add(RefInstMethodsEnum.BS_RM119);
                    wiringCode2.Add(RefInstMethodsEnum.BS_RM120);
                    wiringCode2.Add(RefInstMethodsEnum.BS_ERA_G);
                    wiringCode2.Add(RefInstMethodsEnum.BS_ERA_D);
                    wiringCode2.Add(RefInstMethodsEnum.BS_BTS);
                    break;
            }
            return wiringCode2;
        }

        /// <summary>
        /// Is the RefInstMethodEnum also BusBar
        /// </summary>
        /// <param name="refInstmethod">RefInstMethodEnum to check</param>
        /// <returns>true if BusBar</returns>
        public static bool IsRefInstMethodBTS(this RefInstMethodsEnum refInstmethod)
        {
            // Only S and BS_BTS count. They are handled as a pair across this class: both default
            // to an ambient of 35, both get the three busbar orientations as code 3 with
            // BusbarLaying as default, and neither has any parallel-circuit options.
            return (refInstmethod == RefInstMethodsEnum.S || refInstmethod == RefInstMethodsEnum.BS_BTS);
        }

        /// <summary>
        /// Determine if the LayingMethod is in ground
        /// </summary>
        /// <param name="refInstmethod">Laying Method to check</param>
        /// <returns>True if it is an underground LayingMethod</returns>
        public static bool IsReferenceInstallationMethodInGround(this RefInstMethodsEnum refInstmethod)
        {
            // The set covers every D-type method across prefixes, NO_N and FEB91_N, the SE BG, BV,
            // BT, BH and BS codes, and the two ERA codes. Every member without a case, such as A1,
            // C, E or S, reports false.
            switch (refInstmethod)
            {
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.NO_N:
                case RefInstMethodsEnum.FEB91_D:
                case RefInstMethodsEnum.FEB91_N:
                case RefInstMethodsEnum.SE_BG:
                case RefInstMethodsEnum.SE_BV:
                case RefInstMethodsEnum.SE_BT:
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.FI_D1:
                case RefInstMethodsEnum.FI_D2:
                case RefInstMethodsEnum.BS_D:
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Is this ReferenceInstallation legal to use with this DesignBasisEnum
        /// </summary>
        /// <param name="refInstmethod">ReferenceInstallation to check </param>
        /// <param name="designBasis">DesignBasisEnum</param>
        /// <returns>true if it is legal</returns>
        public static bool IsReferenceInstallationLegal(this RefInstMethodsEnum refInstmethod, DesignBasisEnum designBasis)
        {
            // Legality is list membership with the default load of 0. For the two DK_IEC60364
            // bases, both 801A and 801B are therefore accepted whatever the design's load. A check
            // against the load limit needs ListOfRefInstMethodsEnum called with that load.
            return ListOfRefInstMethodsEnum(designBasis).Contains(refInstmethod);
        }

        /// <summary>
        /// Default Ambient Temperature
        /// </summary>
        /// <param name="refInstmethod">RefInstmethod to check</param>
        /// <returns>Ambient Temperature</returns>
        public static double DefaultAmbientTemperature(this RefInstMethodsEnum refInstmethod)
        {
            // The values are grouped by method. S and BS_BTS get 35; the listed SE and FI members
            // get 25; most D-type methods get 20; NO_N, FEB91_N, SE_MV, FI_D1, FI_D2 and the ERA
            // codes get 15. Anything without a case, including generic members such as A1 or C,
            // gets 30.
            switch (refInstmethod)
            {
                case RefInstMethodsEnum.S:
                case RefInstMethodsEnum.BS_BTS:
                    return 35;
                case RefInstMethodsEnum.SE_A:
                case RefInstMethodsEnum.SE_BG:
                case RefInstMethodsEnum.SE_BV:
                case RefInstMethodsEnum.SE_BT:
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                case RefInstMethodsEnum.SE_ALUS_ED5:
                case RefInstMethodsEnum.SE_ALUS_ED6:
                case RefInstMethodsEnum.SE_STY_ED5:
                case RefInstMethodsEnum.SE_AS_ED5:
                case RefInstMethodsEnum.FI_A1:
                case RefInstMethodsEnum.FI_A2:
                case RefInstMethodsEnum.FI_B1:
                case RefInstMethodsEnum.FI_B2:
                case RefInstMethodsEnum.FI_C:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.FI_G:
                    return 25;
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.FEB91_D:
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.BS_D:
                    return 20;
                case RefInstMethodsEnum.NO_N:
                case RefInstMethodsEnum.FEB91_N:
                case RefInstMethodsEnum.SE_MV:
                case RefInstMethodsEnum.FI_D1:
                case RefInstMethodsEnum.FI_D2:
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    return 15;
                default:
                    return 30;
            }
        }

        /// <summary>
        /// Get index of failcorrectionparrallelvalue (Enums)
        /// </summary>
        /// <param name="parallelCircuitsEnum">failcorrectionparrallelvalue to get the index for</param>
        /// <param name="refInstMethod">refinstmethod of the failcorrectionparrallelvalue</param>
        /// <returns>index</returns>
        public static int ToIndex(this ParallelCircuitsEnum parallelCircuitsEnum, RefInstMethodsEnum refInstMethod)
        {
            // The list comes from ListOfParallelCircuitsEnums for the method, so the same value
            // has different positions under different methods. ParallelCircuits_5 is at 5 for D
            // but at 4 for SE_E and BS_E, whose lists skip 4. A method with no list, such as G or
            // S, gives -1 for every value.
            var list = ListOfParallelCircuitsEnums(refInstMethod);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == parallelCircuitsEnum)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Get failcorrectionparrallelvalue (Enum) from index
        /// </summary>
        /// <param name="index">index to get the parallelvalue from</param>
        /// <param name="refInstMethod">refinstmethod for the parallelvalue</param>
        /// <returns>ParallelCircuitsEnum</returns>
        public static ParallelCircuitsEnum ToParallelCircuitsEnum(this int index, RefInstMethodsEnum refInstMethod)
        {
            // A negative index, including the -1 ToIndex returns for a value not in the list, maps
            // straight to NotRelevant without building the list.
            if (index < 0)
            {
                return ParallelCircuitsEnum.NotRelevant;
            }
            var list = ListOfParallelCircuitsEnums(refInstMethod);
            // Example: F has three entries, so index 2 gives ParallelCircuits_2 and index 3 gives
            // NotRelevant.
            if (index >= list.Count)
            {
                return ParallelCircuitsEnum.NotRelevant;
            }
            return list[index];
        }

        /// <summary>
        /// Get the highest ParallelCircuitsEnum (failcorrectionparrallelvalue) for a given refinstmethod
        /// </summary>
        /// <param name="refInstMethod">RefInstMethodsEnum</param>
        /// <returns>ParallelCircuitsEnum</returns>
        public static ParallelCircuitsEnum GetHighestNumberOfParallelCircuits(this RefInstMethodsEnum refInstMethod)
        {
            // The last entry added is returned as the highest, so the answer follows Add order.
            // That gives ParallelCircuits_5 for D, ParallelCircuits_19 for D1 and the FEB91 codes,
            // ParallelCircuits_Less20 for the 52A codes and ParallelCircuits_More1 for SE_BG to
            // SE_BS.
            var list = ListOfParallelCircuitsEnums(refInstMethod);
            if (list.Count > 0)
            {
                return list[list.Count - 1];
            }
            // Methods with an empty list, for example G, S and BS_BTS, get NotRelevant, which is
            // also what DefaultParallelCircuits gives them.
            return ParallelCircuitsEnum.NotRelevant;
        }

        /// <summary>
        /// Get a list of parallelcircuits (failcorrectionparrallelvalue) legal for the refinstmethod
        /// </summary>
        /// <param name="refInstMethod">RefInstMethodsEnum</param>
        /// <returns>List of ParallelCircuitsEnum</returns>
        public static List<ParallelCircuitsEnum> ListOfParallelCircuitsEnums(RefInstMethodsEnum refInstMethod)
        {
            // Each method falls into exactly one group and gets that group's whole list; groups do
            // not add up. Every non-empty list begins with NoParallelCircuits, and the Add order
            // fixes the positions and makes the last entry the highest. Methods in no group get an
            // empty list. Examples are G, S, the 801 codes, BS_RM118 to BS_RM120 and the SE ALUS,
            // AS and STY codes.
            var wiringCode2 = new List<ParallelCircuitsEnum>();
            switch (refInstMethod)
            {
                // This group has twelve entries: no circuits, one to eight, then three bands.
                // Position 9 is ParallelCircuits_Less12 and position 11 is
                // ParallelCircuits_Less20. D2 is in this group while D1 is with the FEB91 codes,
                // so the two halves of a split D offer different ranges.
                case RefInstMethodsEnum.A1:
                case RefInstMethodsEnum.A2:
                case RefInstMethodsEnum.B1:
                case RefInstMethodsEnum.B2:
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.NO_A1:
                case RefInstMethodsEnum.NO_A2:
                case RefInstMethodsEnum.NO_N:
                case RefInstMethodsEnum.SE_A:
                case RefInstMethodsEnum.SE_A1:
                case RefInstMethodsEnum.FI_A1:
                case RefInstMethodsEnum.FI_A2:
                case RefInstMethodsEnum.FI_B1:
                case RefInstMethodsEnum.FI_B2:
                case RefInstMethodsEnum.BS_A:
                case RefInstMethodsEnum.BS_B:
                case RefInstMethodsEnum.BS_C:
                case RefInstMethodsEnum.BS_G:
                case RefInstMethodsEnum.BS_RM100:
                case RefInstMethodsEnum.BS_RM101:
                case RefInstMethodsEnum.BS_RM102:
                case RefInstMethodsEnum.BS_RM103:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_3);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_4);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_5);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_6);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_7);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_8);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_Less12);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_Less16);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_Less20);
                    break;
                // Nine entries, from no circuits to ParallelCircuits_8, with no bands. The generic
                // C and E share this list with SE_C, FI_C and FI_E; SE_E has a list of its own.
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.SE_C:
                case RefInstMethodsEnum.FI_C:
                case RefInstMethodsEnum.FI_E:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_3);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_4);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_5);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_6);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_7);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_8);
                    break;
                // Six entries, up to ParallelCircuits_5. The generic D is here together with
                // SE_D1, SE_D2, FI_D1, FI_D2 and BS_D, while the generic D1 and D2 are in other
                // groups.
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.FI_D1:
                case RefInstMethodsEnum.FI_D2:
                case RefInstMethodsEnum.BS_D:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_3);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_4);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_5);
                    break;
                // Three entries, up to ParallelCircuits_2, for F, FI_F and BS_F. FEB91_F is in the
                // twenty-entry group instead.
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.BS_F:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    break;
                // Twenty entries, one per count up to ParallelCircuits_19, with no bands. The
                // generic D1 and every FEB91-prefixed member share this list, so D1 allows counts
                // that D2 does not.
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.FEB91_A:
                case RefInstMethodsEnum.FEB91_B:
                case RefInstMethodsEnum.FEB91_C:
                case RefInstMethodsEnum.FEB91_D:
                case RefInstMethodsEnum.FEB91_E:
                case RefInstMethodsEnum.FEB91_F:
                case RefInstMethodsEnum.FEB91_G:
                case RefInstMethodsEnum.FEB91_H:
                case RefInstMethodsEnum.FEB91_J:
                case RefInstMethodsEnum.FEB91_K:
                case RefInstMethodsEnum.FEB91_L:
                case RefInstMethodsEnum.FEB91_N:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_3);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_4);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_5);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_6);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_7);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_8);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_9);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_10);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_11);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_12);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_13);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_14);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_15);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_16);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_17);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_18);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_19);
                    break;
                // Nine entries: counts up to 3, then the bands ParallelCircuits_Less6 to
                // ParallelCircuits_Less20. Position 4 is therefore ParallelCircuits_Less6 here.
                case RefInstMethodsEnum.DK_52A1:
                case RefInstMethodsEnum.DK_52A2:
                case RefInstMethodsEnum.DK_52A3:
                case RefInstMethodsEnum.DK_52A4:
                case RefInstMethodsEnum.DK_52A5:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_3);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_Less6);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_Less9);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_Less12);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_Less16);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_Less20);
                    break;
                // Six entries with gaps: after 3 come 5 and 8. Position 4 is ParallelCircuits_5
                // and position 5 is ParallelCircuits_8, unlike the twelve-entry group where
                // position 4 is ParallelCircuits_4. Stored positions are therefore not comparable
                // across groups.
                case RefInstMethodsEnum.SE_E:
                case RefInstMethodsEnum.BS_E:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_3);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_5);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_8);
                    break;
                // Twelve entries, from no circuits to ParallelCircuits_11, for the two ERA codes.
                // GetHighestNumberOfParallelCircuits gives ParallelCircuits_11 for them.
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_3);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_4);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_5);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_6);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_7);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_8);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_9);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_10);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_11);
                    break;
                // Three entries, ending in the open band ParallelCircuits_More1, for the SE BG to
                // BS codes.
                case RefInstMethodsEnum.SE_BG:
                case RefInstMethodsEnum.SE_BV:
                case RefInstMethodsEnum.SE_BT:
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_More1);
                    break;
                // Eight entries with gaps after 5: position 6 is ParallelCircuits_7 and position 7
                // is ParallelCircuits_9.
                case RefInstMethodsEnum.SE_MV:
                    wiringCode2.Add(ParallelCircuitsEnum.NoParallelCircuits);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_1);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_2);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_3);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_4);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_5);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_7);
                    wiringCode2.Add(ParallelCircuitsEnum.ParallelCircuits_9);
                    break;
            }
            return wiringCode2;
        }

        /// <summary>
        /// Get default prallelcircuits for the refinstmethod
        /// </summary>
        /// <param name="refInstMethod">RefInstMethodsEnum</param>
        /// <returns>ParallelCircuitsEnum</returns>
        public static ParallelCircuitsEnum DefaultParallelCircuits(this RefInstMethodsEnum refInstMethod)
        {
            // Every member named here has an empty list in ListOfParallelCircuitsEnums and gets
            // NotRelevant. Every other member gets NoParallelCircuits, so for every method that
            // has a list, the default is that list's first entry.
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.NotRelevant:
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.S:
                case RefInstMethodsEnum.DK_801A:
                case RefInstMethodsEnum.DK_801B:
                case RefInstMethodsEnum.SE_ALUS_ED5:
                case RefInstMethodsEnum.SE_ALUS_ED6:
                case RefInstMethodsEnum.SE_STY_ED5:
                case RefInstMethodsEnum.SE_STY_ED6:
                case RefInstMethodsEnum.SE_AS_ED5:
                case RefInstMethodsEnum.SE_AS_ED6:
                case RefInstMethodsEnum.FI_G:
                case RefInstMethodsEnum.BS_RM118:
                case RefInstMethodsEnum.BS_RM119:
                case RefInstMethodsEnum.BS_RM120:
                case RefInstMethodsEnum.BS_BTS:
                    return ParallelCircuitsEnum.NotRelevant;
                default:
                    return ParallelCircuitsEnum.NoParallelCircuits;
            }
        }

        /// <summary>
        /// Max number op parallel cables
        /// </summary>
        /// <param name="refInstMethod">RefInstMethodsEnum</param>
        /// <returns>The max number of parallel cables allowed</returns>
        public static int MaxNumberOfParallelCables(this RefInstMethodsEnum refInstMethod)
        {
            // A fixed cap that is not derived from the parallel-circuit list. The G methods and
            // the two DK 801 codes get 1; every other member gets 10, including methods with no
            // parallel options at all, such as S.
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.DK_801A:
                case RefInstMethodsEnum.DK_801B:
                case RefInstMethodsEnum.FI_G:
                case RefInstMethodsEnum.BS_G:
                    return 1;
                default:
                    return 10;
            }
        }

        /// <summary>
        /// Is a failcorrectionparrallelvalue legal for this refinstmethod
        /// </summary>
        /// <param name="parallelCircuitsEnum">Value to check</param>
        /// <param name="refInstMethods">RefInstmethod</param>
        /// <returns>Always false</returns>
        public static bool IsParallelCircuitsEnumLegal(this ParallelCircuitsEnum parallelCircuitsEnum, RefInstMethodsEnum refInstMethods)
        {
            return false;
        }

        /// <summary>
        /// Failcorrectionparrallelvalue description
        /// </summary>
        /// <param name="parallelCircuitsEnum">Parallelvalue</param>
        /// <returns></returns>
        public static string Description(this ParallelCircuitsEnum parallelCircuitsEnum)
        {
            // Counts up to 8 and the band values each have their own key. Counts 9 to 19 share one
            // key with the number written in front, so ParallelCircuits_12 reads "12 " followed by
            // that key's text. NotRelevant and values without a case read as an empty string.
            switch (parallelCircuitsEnum)
            {
                case ParallelCircuitsEnum.NoParallelCircuits:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A1");
                case ParallelCircuitsEnum.ParallelCircuits_1:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A2");
                case ParallelCircuitsEnum.ParallelCircuits_2:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A3");
                case ParallelCircuitsEnum.ParallelCircuits_3:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A4");
                case ParallelCircuitsEnum.ParallelCircuits_4:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A5");
                case ParallelCircuitsEnum.ParallelCircuits_5:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A6");
                case ParallelCircuitsEnum.ParallelCircuits_6:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A7");
                case ParallelCircuitsEnum.ParallelCircuits_7:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A8");
                case ParallelCircuitsEnum.ParallelCircuits_8:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A9");
                case ParallelCircuitsEnum.ParallelCircuits_9:
                    return "9 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_10:
                    return "10 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_11:
                    return "11 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_12:
                    return "12 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_13:
                    return "13 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_14:
                    return "14 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_15:
                    return "15 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_16:
                    return "16 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_17:
                    return "17 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_18:
                    return "18 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_19:
                    return "19 " + FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_ANY");
                case ParallelCircuitsEnum.ParallelCircuits_Less6:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AK5");
                case ParallelCircuitsEnum.ParallelCircuits_Less9:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AK6");
                case ParallelCircuitsEnum.ParallelCircuits_Less12:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A10");
                case ParallelCircuitsEnum.ParallelCircuits_Less16:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A11");
                case ParallelCircuitsEnum.ParallelCircuits_Less20:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_A12");
                case ParallelCircuitsEnum.ParallelCircuits_More1:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_B7");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get index for WiringCode3
        /// </summary>
        /// <param name="layingCode3Enum">WiringCode3</param>
        /// <param name="refInstMethod">Refinstmethod of the wiringCode3</param>
        /// <param name="noOfDesignConductors">Number of Designconductors in the cable, default 3</param>
        /// <param name="cableKind">Cablekind of the cable</param>
        /// <param name="cableInsulationMaterial">Insulationmaterial of the cable</param>
        /// <returns>Index of the wiringCode3 Enum</returns>
        public static int ToIndex(this WiringCode3Enum layingCode3Enum, RefInstMethodsEnum refInstMethod, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null, InsulationMaterialEnum? cableInsulationMaterial = null)
        {
            // The list is built afresh with all four arguments. Only the C and FI_C cases read
            // cable kind, conductor count and insulation, so for every other method those
            // arguments do not change the result.
            var list = ListOfWiringCode3Enums(refInstMethod, noOfDesignConductors, cableKind, cableInsulationMaterial);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == layingCode3Enum)
                {
                    return i;
                }
            }
            // -1 means the value is not in the list; AchieveLegalWiringCode uses exactly this test
            // to decide whether to swap in the default.
            return -1;
        }

        /// <summary>
        /// Get WiringCode3 from index
        /// </summary>
        /// <param name="index">Index of the wiringCode3</param>
        /// <param name="refInstMethod">Refinstmethod of the wiringCode3</param>
        /// <param name="noOfDesignConductors">Number of Designconductors in the cable, default 3</param>
        /// <param name="cableKind">Cablekind of the cable</param>
        /// <param name="cableInsulationMaterial">Insulationmaterial of the cable</param>
        /// <returns>WiringCode3</returns>
        public static WiringCode3Enum ToWiringCode3Enum(this int index, RefInstMethodsEnum refInstMethod, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null, InsulationMaterialEnum? cableInsulationMaterial = null)
        {
            // Negative positions are rejected before the list is built.
            if (index < 0)
            {
                return WiringCode3Enum.NotRelevant;
            }

            var list = ListOfWiringCode3Enums(refInstMethod, noOfDesignConductors, cableKind, cableInsulationMaterial);
            // Example: for G the list is Horisontal then Vertical, so index 1 gives Vertical and
            // index 2 gives NotRelevant.
            if (index >= list.Count)
            {
                return WiringCode3Enum.NotRelevant;
            }
            return list[index];
        }

        /// <summary>
        /// Get the highest value of wiringCode3 for the refinstmethod
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod to get the highest wiringCode3 for</param>
        /// <param name="noOfDesignConductors">Number of Designconductors in the cable, default 3</param>
        /// <param name="cableKind">Cablekind of the cable</param>
        /// <param name="cableInsulationMaterial">Insulationmaterial of the cable</param>
        /// <returns></returns>
        public static WiringCode3Enum GetHighestValueOfWiringCode3(this RefInstMethodsEnum refInstMethod, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null, InsulationMaterialEnum? cableInsulationMaterial = null)
        {
            // The highest is the last entry added: ThermalResistivity_30 for D,
            // ThermalResistivity_40 for the ERA codes, Flat for F, and BusbarVertical for S and
            // BS_BTS.
            var list = ListOfWiringCode3Enums(refInstMethod, noOfDesignConductors, cableKind, cableInsulationMaterial);
            if (list.Count > 0)
            {
                return list[list.Count - 1];
            }
            // Methods with no code 3, such as A1 or NO_N, get NotRelevant. So does C with a cable
            // that fails its MI test.
            return WiringCode3Enum.NotRelevant;
        }

        /// <summary>
        /// Get a list of legal WiringCode3 for the refinstmethod
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod to get the a list of legal WiringCode3 for</param>
        /// <param name="noOfDesignConductors">Number of Designconductors in the cable, default 3</param>
        /// <param name="cableKind">Cablekind of the cable</param>
        /// <param name="cableInsulationMaterial">Insulationmaterial of the cable</param>
        /// <returns></returns>
        public static List<WiringCode3Enum> ListOfWiringCode3Enums(RefInstMethodsEnum refInstMethod, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null, InsulationMaterialEnum? cableInsulationMaterial = null)
        {
            // Each method gets its own fixed list in Add order. A value's position in that list is
            // what ToIndex returns and what ConvertToWiringCode3EnumFromOldCode reads a stored
            // integer against. Methods with no case, such as A1, B1, SE_A or NO_N, get an empty
            // list.
            var wiringCode2 = new List<WiringCode3Enum>();
            switch (refInstMethod)
            {
                // Only the generic C and FI_C are conditional. SE_C has no case and so no code 3,
                // while BS_C has its own thermal insulation list further down.
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.FI_C:
                    // Single-core mineral cables (MI or MI_PVC) with more than 2 conductors
                    // get the options.
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value) && noOfDesignConductors > 2 && (cableInsulationMaterial == InsulationMaterialEnum.MI || cableInsulationMaterial == InsulationMaterialEnum.MI_PVC))
                    {
                        // All four tests must pass. A null cable kind fails HasValue, and a null
                        // conductor count fails the greater-than test because lifted comparisons
                        // with null are false. A null insulation equals neither MI nor MI_PVC.
                        // Example: a single-core MI cable with three design conductors gets
                        // Threefoil and Flat; the same cable with two gets none.
                        wiringCode2.Add(WiringCode3Enum.Threefoil);
                        wiringCode2.Add(WiringCode3Enum.Flat);
                        break;
                    }
                    // Any other cable under C leaves the list empty, so the design has no code 3
                    // and the default is NotRelevant.
                    break;

                // The F methods always offer Threefoil then Flat, with no cable test, and
                // Threefoil is also their default.
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.BS_F:
                    wiringCode2.Add(WiringCode3Enum.Threefoil);
                    wiringCode2.Add(WiringCode3Enum.Flat);
                    break;
                // The generic D and FI_D1 and FI_D2 start at ThermalResistivity_10, while the
                // generic D1 and D2 below start at _05. The same value therefore sits at different
                // positions: ThermalResistivity_25 is at 3 here and at 5 for D1.
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.FI_D1:
                case RefInstMethodsEnum.FI_D2:
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_10);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_15);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_20);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_25);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_30);
                    break;
                // Nine methods share NoDistance and Spaced. For E, FI_E, BS_E and SE_E this choice
                // also feeds ListOfWiringCode5Enums, where NoDistance is one way to unlock
                // TraysNo_6, so code 3 must be settled before code 5.
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.SE_BG:
                case RefInstMethodsEnum.SE_BV:
                case RefInstMethodsEnum.SE_BT:
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                case RefInstMethodsEnum.SE_E:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.BS_E:
                    wiringCode2.Add(WiringCode3Enum.NoDistance);
                    wiringCode2.Add(WiringCode3Enum.Spaced);
                    break;
                // The G methods choose an orientation, with Horisontal first. FEB91_G further down
                // has the same two entries but a separate case.
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FI_G:
                case RefInstMethodsEnum.BS_G:
                    wiringCode2.Add(WiringCode3Enum.Horisontal);
                    wiringCode2.Add(WiringCode3Enum.Vertical);
                    break;
                // Both busbar members get the three busbar orientations, with BusbarLaying as
                // default.
                case RefInstMethodsEnum.S:
                case RefInstMethodsEnum.BS_BTS:
                    wiringCode2.Add(WiringCode3Enum.BusbarLaying);
                    wiringCode2.Add(WiringCode3Enum.BusbarStanding);
                    wiringCode2.Add(WiringCode3Enum.BusbarVertical);
                    break;
                // Seven thermal resistivity steps from ThermalResistivity_05, including _07 but
                // not _08.
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.D2:
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_05);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_07);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_10);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_15);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_20);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_25);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_30);
                    break;
                // BS_C alone uses thermal insulation bands: six entries from none to more than
                // 400, with NoThermalInsulation as default.
                case RefInstMethodsEnum.BS_C:
                    wiringCode2.Add(WiringCode3Enum.NoThermalInsulation);
                    wiringCode2.Add(WiringCode3Enum.ThermalInsulation_Less50);
                    wiringCode2.Add(WiringCode3Enum.ThermalInsulation_Less100);
                    wiringCode2.Add(WiringCode3Enum.ThermalInsulation_Less200);
                    wiringCode2.Add(WiringCode3Enum.ThermalInsulation_Less400);
                    wiringCode2.Add(WiringCode3Enum.ThermalInsulation_Greater400);
                    break;
                // The same seven steps as D1 and D2, except that _08 replaces _07. So _07 is not
                // allowed here and _08 is not allowed there.
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.BS_D:
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_05);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_08);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_10);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_15);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_20);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_25);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_30);
                    break;
                // The two ERA codes get eleven steps from _07 to _40, the widest range. Their
                // default, ThermalResistivity_12, is at position 4.
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_07);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_08);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_09);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_10);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_12);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_15);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_20);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_25);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_30);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_35);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_40);
                    break;
                // The five 52A codes share five tray kinds, with DK_UnperforatedTray first, which
                // is also their default.
                case RefInstMethodsEnum.DK_52A1:
                case RefInstMethodsEnum.DK_52A2:
                case RefInstMethodsEnum.DK_52A3:
                case RefInstMethodsEnum.DK_52A4:
                case RefInstMethodsEnum.DK_52A5:
                    wiringCode2.Add(WiringCode3Enum.DK_UnperforatedTray);
                    wiringCode2.Add(WiringCode3Enum.DK_Enclosed);
                    wiringCode2.Add(WiringCode3Enum.DK_DirectAtCeiling);
                    wiringCode2.Add(WiringCode3Enum.DK_PerforatedTray);
                    wiringCode2.Add(WiringCode3Enum.DK_Ladder);
                    break;
                // FEB91_C chooses between not at the ceiling and at the ceiling, NotAtCeiling
                // first.
                case RefInstMethodsEnum.FEB91_C:
                    wiringCode2.Add(WiringCode3Enum.NotAtCeiling);
                    wiringCode2.Add(WiringCode3Enum.AtCeiling);
                    break;
                // FEB91_F offers the two orientations and Threefoil, three entries. Its default is
                // Horisontal, not the Threefoil the other F methods use.
                case RefInstMethodsEnum.FEB91_F:
                    wiringCode2.Add(WiringCode3Enum.Horisontal);
                    wiringCode2.Add(WiringCode3Enum.Vertical);
                    wiringCode2.Add(WiringCode3Enum.Threefoil);
                    break;
                case RefInstMethodsEnum.FEB91_G:
                    wiringCode2.Add(WiringCode3Enum.Horisontal);
                    wiringCode2.Add(WiringCode3Enum.Vertical);
                    break;
                // Only SE_AS_ED6 has the light and heavy cable choices. SE_AS_ED5 has no case and
                // so no code 3.
                case RefInstMethodsEnum.SE_AS_ED6:
                    wiringCode2.Add(WiringCode3Enum.SE_LightCable);
                    wiringCode2.Add(WiringCode3Enum.SE_HeavyCable);
                    break;
                // SE_MV gets seven steps from _07 to _30 that include _12 but not _05 or _08. Its
                // default, ThermalResistivity_10, is at position 1.
                case RefInstMethodsEnum.SE_MV:
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_07);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_10);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_12);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_15);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_20);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_25);
                    wiringCode2.Add(WiringCode3Enum.ThermalResistivity_30);
                    break;
            }
            return wiringCode2;
        }

        /// <summary>
        /// Get the default wiringCode3 for a refinstmethod
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod to get the default wiringCode3 for</param>
        /// <param name="noOfDesignConductors">Number of Designconductors in the cable, default 3</param>
        /// <param name="cableKind">Cablekind of the cable</param>
        /// <param name="cableInsulationMaterial">Insulationmaterial of the cable</param>
        /// <returns></returns>
        public static WiringCode3Enum DefaultWiringCode3(this RefInstMethodsEnum refInstMethod, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null, InsulationMaterialEnum? cableInsulationMaterial = null)
        {
            // Every case returns an entry of the list built from the same arguments, mostly its
            // first, and every method whose list is empty gets NotRelevant. AchieveLegalWiringCode
            // and the negative-input path of ConvertToWiringCode3EnumFromOldCode depend on this to
            // land on a listed value.
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.FI_C:
                    // The default and the list must keep the same condition.
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value) && noOfDesignConductors > 2 && (cableInsulationMaterial == InsulationMaterialEnum.MI || cableInsulationMaterial == InsulationMaterialEnum.MI_PVC))
                    {
                        return WiringCode3Enum.Threefoil;
                    }
                    return WiringCode3Enum.NotRelevant;

                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.BS_F:
                    return WiringCode3Enum.Threefoil;
                // The generic D takes ThermalResistivity_25, the fourth of its five steps rather
                // than the first. FI_D1 and FI_D2, which share that list, take
                // ThermalResistivity_10 further down.
                case RefInstMethodsEnum.D:
                    return WiringCode3Enum.ThermalResistivity_25;
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.SE_BG:
                case RefInstMethodsEnum.SE_BV:
                case RefInstMethodsEnum.SE_BT:
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                case RefInstMethodsEnum.SE_E:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.BS_E:
                    return WiringCode3Enum.NoDistance;
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FI_G:
                case RefInstMethodsEnum.BS_G:
                    return WiringCode3Enum.Horisontal;
                case RefInstMethodsEnum.S:
                case RefInstMethodsEnum.BS_BTS:
                    return WiringCode3Enum.BusbarLaying;
                // The D1 and D2 families also take ThermalResistivity_25, which appears both in
                // the _07 version and in the _08 version of their list.
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.BS_D:
                    return WiringCode3Enum.ThermalResistivity_25;
                case RefInstMethodsEnum.BS_C:
                    return WiringCode3Enum.NoThermalInsulation;
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    return WiringCode3Enum.ThermalResistivity_12;
                case RefInstMethodsEnum.DK_52A1:
                case RefInstMethodsEnum.DK_52A2:
                case RefInstMethodsEnum.DK_52A3:
                case RefInstMethodsEnum.DK_52A4:
                case RefInstMethodsEnum.DK_52A5:
                    return WiringCode3Enum.DK_UnperforatedTray;
                case RefInstMethodsEnum.FI_D1:
                case RefInstMethodsEnum.FI_D2:
                    // FI_D1 and FI_D2 take the first step of the D list they share.
                    return WiringCode3Enum.ThermalResistivity_10;
                case RefInstMethodsEnum.FEB91_C:
                    return WiringCode3Enum.NotAtCeiling;
                case RefInstMethodsEnum.FEB91_F:
                    return WiringCode3Enum.Horisontal;
                case RefInstMethodsEnum.FEB91_G:
                    return WiringCode3Enum.Horisontal;
                case RefInstMethodsEnum.SE_AS_ED6:
                    return WiringCode3Enum.SE_LightCable;
                case RefInstMethodsEnum.SE_MV:
                    return WiringCode3Enum.ThermalResistivity_10;
            }
            return WiringCode3Enum.NotRelevant;
        }

        /// <summary>
        /// Get a WiringCode3 that is legal for this installation.
        /// </summary>
        /// <param name="wiringCode3">WiringCode3 which needs to be legal</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="noOfDesignConductors">Number of Designconductors in the cable, default 3</param>
        /// <param name="cableKind">Cablekind of the cable</param>
        /// <param name="cableInsulationMaterial">Insulationmaterial of the cable</param>
        /// <returns></returns>
        public static WiringCode3Enum AchieveLegalWiringCode(this WiringCode3Enum wiringCode3, RefInstMethodsEnum refInstMethod, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null, InsulationMaterialEnum? cableInsulationMaterial = null)
        {
            // The value is kept only if the list for the current arguments still contains it.
            // Example: Spaced chosen under E is not in the list for G, so switching the method to
            // G gives Horisontal. When the list is empty, even NotRelevant is absent, so the
            // default is returned, which for those methods is NotRelevant.
            if (ToIndex(wiringCode3, refInstMethod, noOfDesignConductors, cableKind, cableInsulationMaterial) == -1)
            {
                return DefaultWiringCode3(refInstMethod, noOfDesignConductors, cableKind, cableInsulationMaterial);
            }
            return wiringCode3;
        }

        /// <summary>
        /// Convert the WiringCode3 from old code to new code
        /// </summary>
        /// <param name="oldWiringCode3">Old wiringCode3 to convert</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="noOfDesignConductors">Number of Designconductors in the cable, default 3</param>
        /// <param name="cableKind">Cablekind of the cable</param>
        /// <param name="cableInsulationMaterial">Insulationmaterial of the cable</param>
        /// <returns></returns>
        public static WiringCode3Enum ConvertToWiringCode3EnumFromOldCode(this int oldWiringCode3, RefInstMethodsEnum refInstMethod, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null, InsulationMaterialEnum? cableInsulationMaterial = null)
        {
            // The stored integer is read as a position in the list built from the arguments rather
            // than cast to the enum, so the result depends on the method and cable data given.
            var result = WiringCode3Enum.NotRelevant;
            // A negative stored integer takes the method's default instead of a list entry.
            if (oldWiringCode3 < 0)
            {
                result = DefaultWiringCode3(refInstMethod, noOfDesignConductors, cableKind, cableInsulationMaterial);
            }
            else
            {
                var list = ListOfWiringCode3Enums(refInstMethod, noOfDesignConductors, cableKind, cableInsulationMaterial);
                // An empty list returns NotRelevant at once, so the E adjustment at the end is not
                // reached on this path.
                if (list.Count == 0)
                {
                    return WiringCode3Enum.NotRelevant;
                }
                // Values past the end are clamped to the last entry rather than rejected. For G,
                // whose list has two entries, a stored 7 gives Vertical; for D, a stored 5 gives
                // ThermalResistivity_30.
                if (oldWiringCode3 >= list.Count)
                {
                    result = list[list.Count - 1];
                }
                else
                {
                    // Example: for D, a stored 2 gives ThermalResistivity_20.
                    result = list[oldWiringCode3];
                }
            }

            if (refInstMethod == RefInstMethodsEnum.E && result == WiringCode3Enum.Threefoil)
            {
                result = WiringCode3Enum.NoDistance;
            }

            return result;
        }

        /// <summary>
        /// Get wiringCode3 description
        /// </summary>
        /// <param name="wiringCode3">WiringCode3</param>
        /// <returns></returns>
        public static string Description(this WiringCode3Enum wiringCode3)
        {
            // Each value has one fixed key, so its text does not depend on the method that
            // produced it: ThermalResistivity_10 reads the same under D, D1 or SE_MV. NotRelevant
            // and values without a case read as an empty string.
            switch (wiringCode3)
            {
                case WiringCode3Enum.NoThermalInsulation:
                    return FebText.GetRCString("IDS_FORLEGNING_BS6771_2008_52_2_1");
                case WiringCode3Enum.ThermalInsulation_Less50:
                    return FebText.GetRCString("IDS_FORLEGNING_BS6771_2008_52_2_2");
                case WiringCode3Enum.ThermalInsulation_Less100:
                    return FebText.GetRCString("IDS_FORLEGNING_BS6771_2008_52_2_3");
                case WiringCode3Enum.ThermalInsulation_Less200:
                    return FebText.GetRCString("IDS_FORLEGNING_BS6771_2008_52_2_4");
                case WiringCode3Enum.ThermalInsulation_Less400:
                    return FebText.GetRCString("IDS_FORLEGNING_BS6771_2008_52_2_5");
                case WiringCode3Enum.ThermalInsulation_Greater400:
                    return FebText.GetRCString("IDS_FORLEGNING_BS6771_2008_52_2_6");
                case WiringCode3Enum.ThermalResistivity_05:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED6_B1");
                case WiringCode3Enum.ThermalResistivity_07:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_EARTH_RESISTIVITY_1");
                case WiringCode3Enum.ThermalResistivity_08:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED6_B2");
                case WiringCode3Enum.ThermalResistivity_09:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_EARTH_RESISTIVITY_3");
                case WiringCode3Enum.ThermalResistivity_10:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED6_B3");
                case WiringCode3Enum.ThermalResistivity_12:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_EARTH_RESISTIVITY_5");
                case WiringCode3Enum.ThermalResistivity_15:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED6_B4");
                case WiringCode3Enum.ThermalResistivity_20:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED6_B5");
                case WiringCode3Enum.ThermalResistivity_25:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED6_B6");
                case WiringCode3Enum.ThermalResistivity_30:
                    return FebText.GetRCString("IDS_FORLEGNING_SS4241424_ED6_B7");
                case WiringCode3Enum.ThermalResistivity_35:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_EARTH_RESISTIVITY_10");
                case WiringCode3Enum.ThermalResistivity_40:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_EARTH_RESISTIVITY_11");
                case WiringCode3Enum.NoDistance:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_BGVTHS0");
                case WiringCode3Enum.Spaced:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_BGVTHS1");
                case WiringCode3Enum.Horisontal:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_C_A1");
                case WiringCode3Enum.Vertical:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_C_A2");
                case WiringCode3Enum.Threefoil:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_C_B1");
                case WiringCode3Enum.Flat:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_C_B2");
                case WiringCode3Enum.BusbarLaying:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_S_A1");
                case WiringCode3Enum.BusbarStanding:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_S_A2");
                case WiringCode3Enum.BusbarVertical:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_S_A3");
                case WiringCode3Enum.NotAtCeiling:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_C0");
                case WiringCode3Enum.AtCeiling:
                    return FebText.GetRCString("IDS_FORLEGNING_FEB91_C1");
                case WiringCode3Enum.DK_UnperforatedTray:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AKT1");
                case WiringCode3Enum.DK_Enclosed:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AKT2");
                case WiringCode3Enum.DK_DirectAtCeiling:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AKT3");
                case WiringCode3Enum.DK_PerforatedTray:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AKT4");
                case WiringCode3Enum.DK_Ladder:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AKT5");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get the index from a given wiringCode4
        /// </summary>
        /// <param name="wiringCode4">WiringCode4</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="wiringCode2">Number of parellelcircuits of the installation</param>
        /// <param name="wiringCode5">WiringCode5 of the installation</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>Index from wiringcode4</returns>
        public static int ToIndex(this WiringCode4Enum wiringCode4, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // Only some methods read the extra arguments. Parallel circuits matter for the D-type
            // methods, code 5 only for the generic D, and cable kind only for SE_MV. For every
            // other method the index depends on the method alone.
            var list = ListOfWiringCode4Enums(refInstMethod, wiringCode2, wiringCode5, cableKind);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == wiringCode4)
                {
                    return i;
                }
            }
            // -1 for a value not in the list, which is also the test AchieveLegalWiringCode uses.
            return -1;
        }

        /// <summary>
        /// Get the WiringCode4 from the index
        /// </summary>
        /// <param name="index">Index to get WiringCode4 from</param>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>WiringCode4Enum from index</returns>
        public static WiringCode4Enum ToWiringCode4Enum(this int index, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // Negative positions map to NotRelevant before the list is built.
            if (index < 0)
            {
                return WiringCode4Enum.NotRelevant;
            }

            var list = ListOfWiringCode4Enums(refInstMethod, wiringCode2, wiringCode5, cableKind);
            // Example for D with parallel circuits: with code 5 DirectInGround the list has five
            // entries, so index 4 gives Distance_Less500 and index 5 gives NotRelevant. With any
            // other code 5, such as InConduits, the list is NoDistance, Distance_Less250,
            // Distance_Less500, Distance_Less1000, so index 3 gives Distance_Less1000.
            if (index >= list.Count)
            {
                return WiringCode4Enum.NotRelevant;
            }
            return list[index];
        }

        /// <summary>
        ///  Gen a list of WiringCode4enums for a given refinstmethod and installation values
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>list of wiringcode4enums</returns>
        public static List<WiringCode4Enum> ListOfWiringCode4Enums(RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // Only the methods with a case get options; A1, A2, B1, B2, G, S and other methods
            // without a case get an empty list. As with the other builders, Add order fixes the
            // positions that ToIndex and the stored-integer conversion use.
            var wiringCode4 = new List<WiringCode4Enum>();
            switch (refInstMethod)
            {
                // Only NO_A1 and NO_A2 choose between wall and ceiling; the generic A1 and A2 have
                // no case.
                case RefInstMethodsEnum.NO_A1:
                case RefInstMethodsEnum.NO_A2:
                    wiringCode4.Add(WiringCode4Enum.InWall);
                    wiringCode4.Add(WiringCode4Enum.InCeiling);
                    break;
                // The generic C, SE_C and FI_C choose between on the wall and below the ceiling,
                // OnWall first.
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.SE_C:
                case RefInstMethodsEnum.FI_C:
                    wiringCode4.Add(WiringCode4Enum.OnWall);
                    wiringCode4.Add(WiringCode4Enum.BelowCeiling);
                    break;
                case RefInstMethodsEnum.D:
                    // The D-type cases offer spacing between parallel circuits only when the code
                    // differs from NoParallelCircuits. With NoParallelCircuits the list is empty
                    // and the default is NotRelevant.
                    if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        // For the generic D, the spacing steps depend on code 5. DirectInGround
                        // offers CableDiameter and Distance_Less125 and stops at Distance_Less500;
                        // any other laying skips those two and adds Distance_Less1000. Code 5 for
                        // D must therefore be set before code 4, and changing it can leave a
                        // stored code 4 outside the list.
                        if (wiringCode5 == WiringCode5Enum.DirectInGround)
                        {
                            wiringCode4.Add(WiringCode4Enum.NoDistance);
                            wiringCode4.Add(WiringCode4Enum.CableDiameter);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less125);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less250);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less500);
                        }
                        else
                        {
                            wiringCode4.Add(WiringCode4Enum.NoDistance);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less250);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less500);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less1000);
                        }
                    }
                    break;
                // FI_D1 offers six steps, from NoDistance to Distance_Less1000, and does not read
                // code 5.
                case RefInstMethodsEnum.FI_D1:
                    if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                            wiringCode4.Add(WiringCode4Enum.NoDistance);
                            wiringCode4.Add(WiringCode4Enum.CableDiameter);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less125);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less250);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less500);
                            wiringCode4.Add(WiringCode4Enum.Distance_Less1000);
                    }
                    break;

                // These six methods choose from four tray kinds, HorisontalPerforated first.
                // ListOfWiringCode5Enums reads this choice back, and VerticalPerforated there
                // limits the trays to two. For these methods, code 4 must therefore be set before
                // code 5.
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.SE_E:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.BS_E:
                    wiringCode4.Add(WiringCode4Enum.HorisontalPerforated);
                    wiringCode4.Add(WiringCode4Enum.VerticalPerforated);
                    wiringCode4.Add(WiringCode4Enum.Ladder);
                    wiringCode4.Add(WiringCode4Enum.HorisontalUnperforated);
                    break;
                // D1 and SE_D1 have four steps, the same as D with a laying other than
                // DirectInGround.
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.SE_D1:
                    if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        wiringCode4.Add(WiringCode4Enum.NoDistance);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less250);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less500);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less1000);
                    }
                    break;
                // D2, SE_D2 and FI_D2 have five steps, the same as D laid with DirectInGround.
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.FI_D2:
                    if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        wiringCode4.Add(WiringCode4Enum.NoDistance);
                        wiringCode4.Add(WiringCode4Enum.CableDiameter);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less125);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less250);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less500);
                    }
                    break;
                // BS_D has the widest spacing list, seven steps up to Distance_Greater1000, and
                // does not read code 5.
                case RefInstMethodsEnum.BS_D:
                    if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        wiringCode4.Add(WiringCode4Enum.NoDistance);
                        wiringCode4.Add(WiringCode4Enum.CableDiameter);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less125);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less250);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less500);
                        wiringCode4.Add(WiringCode4Enum.Distance_Less1000);
                        wiringCode4.Add(WiringCode4Enum.Distance_Greater1000);
                    }
                    break;
                // BS_F has the three tray kinds without HorisontalUnperforated, which F and FI_F
                // include.
                case RefInstMethodsEnum.BS_F:
                    wiringCode4.Add(WiringCode4Enum.HorisontalPerforated);
                    wiringCode4.Add(WiringCode4Enum.VerticalPerforated);
                    wiringCode4.Add(WiringCode4Enum.Ladder);
                    break;
                // The ERA codes choose a depth band instead of a spacing: ten bands from
                // BS_ERA_DEPTH_Less050 to BS_ERA_DEPTH_Deeper250.
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less050);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less060);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less080);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less100);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less125);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less150);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less175);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less200);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Less250);
                    wiringCode4.Add(WiringCode4Enum.BS_ERA_DEPTH_Deeper250);
                    break;
                // The RM118 to RM120 codes each have their own lettered entries, four for RM118
                // and three for each of the other two, with the _A entry first.
                case RefInstMethodsEnum.BS_RM118:
                    wiringCode4.Add(WiringCode4Enum.BS_RM118_A);
                    wiringCode4.Add(WiringCode4Enum.BS_RM118_B);
                    wiringCode4.Add(WiringCode4Enum.BS_RM118_C);
                    wiringCode4.Add(WiringCode4Enum.BS_RM118_D);
                    break;
                case RefInstMethodsEnum.BS_RM119:
                    wiringCode4.Add(WiringCode4Enum.BS_RM119_A);
                    wiringCode4.Add(WiringCode4Enum.BS_RM119_B);
                    wiringCode4.Add(WiringCode4Enum.BS_RM119_C);
                    break;
                case RefInstMethodsEnum.BS_RM120:
                    wiringCode4.Add(WiringCode4Enum.BS_RM120_A);
                    wiringCode4.Add(WiringCode4Enum.BS_RM120_B);
                    wiringCode4.Add(WiringCode4Enum.BS_RM120_C);
                    break;
                // The 52A codes choose whether the 75 rule applies, DK_No75Rule first.
                case RefInstMethodsEnum.DK_52A1:
                case RefInstMethodsEnum.DK_52A2:
                case RefInstMethodsEnum.DK_52A3:
                case RefInstMethodsEnum.DK_52A4:
                case RefInstMethodsEnum.DK_52A5:
                    wiringCode4.Add(WiringCode4Enum.DK_No75Rule);
                    wiringCode4.Add(WiringCode4Enum.DK_75Rule);
                    break;
                // SE_MV offers screen choices only for a cable kind that
                // CableKind.IsSingleCoreCable accepts; a null cable kind gives an empty list.
                case RefInstMethodsEnum.SE_MV:
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value))
                    {
                        wiringCode4.Add(WiringCode4Enum.SE_OpenScreens);
                        wiringCode4.Add(WiringCode4Enum.SE_ClosedScreens);
                    }
                    break;
            }
            return wiringCode4;
        }

        /// <summary>
        /// Get default WiringCode4 for a given refinstmethod and installation values
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>Default WiringCode4 associated with a designdocument and installation</returns>
        public static WiringCode4Enum DefaultWiringCode4(this RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // Most cases return the first entry of the matching list. For all eight D-type
            // methods, the default depends only on parallel circuits: NotRelevant with
            // NoParallelCircuits, otherwise NoDistance. NoDistance heads every D-type list
            // whatever code 5 is.
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.SE_C:
                case RefInstMethodsEnum.FI_C:
                case RefInstMethodsEnum.BS_C:
                    return WiringCode4Enum.OnWall;
                case RefInstMethodsEnum.D:
                case RefInstMethodsEnum.D1:
                case RefInstMethodsEnum.D2:
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.SE_D2:
                case RefInstMethodsEnum.FI_D1:
                case RefInstMethodsEnum.FI_D2:
                case RefInstMethodsEnum.BS_D:
                    if (wiringCode2 == ParallelCircuitsEnum.NoParallelCircuits)
                    { 
                        return WiringCode4Enum.NotRelevant;
                    }
                    return WiringCode4Enum.NoDistance;
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.SE_E:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.FI_F:
                    return WiringCode4Enum.HorisontalPerforated;
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    // The ERA codes default to the shallowest band, and the RM codes to their _A
                    // entry; each is the first entry of its list.
                    return WiringCode4Enum.BS_ERA_DEPTH_Less050;
                case RefInstMethodsEnum.BS_RM118:
                    return WiringCode4Enum.BS_RM118_A;
                case RefInstMethodsEnum.BS_RM119:
                    return WiringCode4Enum.BS_RM119_A;
                case RefInstMethodsEnum.BS_RM120:
                    return WiringCode4Enum.BS_RM120_A;
                case RefInstMethodsEnum.DK_52A1:
                case RefInstMethodsEnum.DK_52A2:
                case RefInstMethodsEnum.DK_52A3:
                case RefInstMethodsEnum.DK_52A4:
                case RefInstMethodsEnum.DK_52A5:
                    // The 52A codes default to DK_No75Rule and NO_A1 and NO_A2 to InWall, again
                    // the first list entries.
                    return WiringCode4Enum.DK_No75Rule;
                case RefInstMethodsEnum.NO_A1:
                case RefInstMethodsEnum.NO_A2:
                    return WiringCode4Enum.InWall;
                // SE_MV uses the same single-core test as its list. It defaults to SE_OpenScreens,
                // or to NotRelevant when that list is empty.
                case RefInstMethodsEnum.SE_MV:
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value))
                    {
                        return WiringCode4Enum.SE_OpenScreens;
                    }
                    return WiringCode4Enum.NotRelevant;
                default:
                    return WiringCode4Enum.NotRelevant;
            }
        }

        /// <summary>
        /// Get a legal WiringCode4 for the design
        /// </summary>
        /// <param name="wiringCode4">WiringCode4 to work with</param>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>Legal WiringCode</returns>
        public static WiringCode4Enum AchieveLegalWiringCode(this WiringCode4Enum wiringCode4, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // A value is kept only while the list for the current parallel circuits, code 5 and
            // cable kind contains it. Example: D with parallel circuits and DirectInGround,
            // holding Distance_Less125. Switching code 5 to InConduits drops Distance_Less125 from
            // the list, so NoDistance is returned.
            if (ToIndex(wiringCode4, refInstMethod, wiringCode2, wiringCode5, cableKind) == -1)
            {
                return DefaultWiringCode4(refInstMethod, wiringCode2, wiringCode5, cableKind);
            }
            return wiringCode4;
        }

        /// <summary>
        /// Get wiringCode4 from old wiringCode4 code
        /// </summary>
        /// <param name="oldWiringCode4">Old WiringCode4</param>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>Wiring code 4 from old wiring code 4 values</returns>
        public static WiringCode4Enum ConvertToWiringCode4EnumFromOldCode(this int oldWiringCode4, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // A negative stored integer takes the default for the current arguments.
            if (oldWiringCode4 < 0)
            {
                return DefaultWiringCode4(refInstMethod, wiringCode2, wiringCode5, cableKind);
            }
            var list = ListOfWiringCode4Enums(refInstMethod, wiringCode2, wiringCode5, cableKind);
            // An empty list gives NotRelevant, as for D without parallel circuits or any method
            // without a case.
            if (list.Count == 0)
            {
                return WiringCode4Enum.NotRelevant;
            }
            // Past-the-end values clamp to the last entry. BS_RM119 with a stored 5 gives
            // BS_RM119_C; D2 with parallel circuits and a stored 9 gives Distance_Less500.
            if (oldWiringCode4 >= list.Count)
            {
                return list[list.Count - 1];
            }
            return list[oldWiringCode4];
        }

        /// <summary>
        /// Get WiringCode4 description
        /// </summary>
        /// <param name="wiringCode4">WiringCode4</param>
        /// <returns></returns>
        public static string Description(this WiringCode4Enum wiringCode4)
        {
            // Each value has one fixed key, so a spacing value reads the same under every D-type
            // method that offers it. NotRelevant and values without a case read as an empty
            // string.
            switch (wiringCode4)
            {
                case WiringCode4Enum.InWall:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_2002_A1_1");
                case WiringCode4Enum.InCeiling:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_2002_A1_2");
                case WiringCode4Enum.OnWall:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_B1");
                case WiringCode4Enum.BelowCeiling:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E1_B2");
                case WiringCode4Enum.NoDistance:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_A1");
                case WiringCode4Enum.CableDiameter:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_A2");
                case WiringCode4Enum.Distance_Less125:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_A3");
                case WiringCode4Enum.Distance_Less250:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_A4");
                case WiringCode4Enum.Distance_Less500:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_A5");
                case WiringCode4Enum.Distance_Less1000:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_A6");
                case WiringCode4Enum.Distance_Greater1000:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_A7");
                case WiringCode4Enum.HorisontalPerforated:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E4E5_A1");
                case WiringCode4Enum.VerticalPerforated:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E4E5_A2");
                case WiringCode4Enum.Ladder:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E4E5_A3");
                case WiringCode4Enum.HorisontalUnperforated:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E4E5_A4");
                case WiringCode4Enum.DK_No75Rule:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AKT_75_1");
                case WiringCode4Enum.DK_75Rule:
                    return FebText.GetRCString("IDS_FORLEGNING_DK60364_52AKT_75_2");
                case WiringCode4Enum.BS_ERA_DEPTH_Less050:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_1");
                case WiringCode4Enum.BS_ERA_DEPTH_Less060:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_2");
                case WiringCode4Enum.BS_ERA_DEPTH_Less080:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_3");
                case WiringCode4Enum.BS_ERA_DEPTH_Less100:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_4");
                case WiringCode4Enum.BS_ERA_DEPTH_Less125:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_5");
                case WiringCode4Enum.BS_ERA_DEPTH_Less150:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_6");
                case WiringCode4Enum.BS_ERA_DEPTH_Less175:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_7");
                case WiringCode4Enum.BS_ERA_DEPTH_Less200:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_8");
                case WiringCode4Enum.BS_ERA_DEPTH_Less250:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_9");
                case WiringCode4Enum.BS_ERA_DEPTH_Deeper250:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_DEPTH_100");
                case WiringCode4Enum.BS_RM118_A:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM118_1");
                case WiringCode4Enum.BS_RM118_B:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM118_2");
                case WiringCode4Enum.BS_RM118_C:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM118_3");
                case WiringCode4Enum.BS_RM118_D:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM118_4");
                case WiringCode4Enum.BS_RM119_A:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM119_1");
                case WiringCode4Enum.BS_RM119_B:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM119_2");
                case WiringCode4Enum.BS_RM119_C:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM119_3");
                case WiringCode4Enum.BS_RM120_A:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM120_1");
                case WiringCode4Enum.BS_RM120_B:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM1200_2");
                case WiringCode4Enum.BS_RM120_C:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_IM120_3");
                case WiringCode4Enum.SE_OpenScreens:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_MVS0");
                case WiringCode4Enum.SE_ClosedScreens:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_MVS1");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get index from a wiringCode5
        /// </summary>
        /// <param name="wiringCode5">WiringCode5 to get the index for</param>
        /// <param name="refInstMethod">Refinstmethod of the rated cable</param>
        /// <param name="wiringCode2">Parellel circuit code</param>
        /// <param name="wiringCode3">Wiring code 3 of the cable</param>
        /// <param name="wiringCode4">Wiring code 4 of the cable</param>
        /// <param name="noOfDesignConductors">Number of design conductors in the cable</param>
        /// <param name="cableKind">Kind of cable</param>
        /// <returns>Index for the given wiringcode5</returns>
        public static int ToIndex(this WiringCode5Enum wiringCode5, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode3Enum wiringCode3 = WiringCode3Enum.NotRelevant, WiringCode4Enum wiringCode4 = WiringCode4Enum.NotRelevant, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null)
        {
            // The list depends on six inputs besides the value. A position is only valid against
            // the same method, parallel circuits, code 3, code 4, conductor count and cable kind.
            var list = ListOfWiringCode5Enums(refInstMethod, wiringCode2, wiringCode3, wiringCode4, noOfDesignConductors, cableKind);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == wiringCode5)
                {
                    return i;
                }
            }
            // -1 when the value is absent, the signal AchieveLegalWiringCode uses to fall back.
            return -1;
        }

        /// <summary>
        /// Get WiringCode5 from the index position
        /// </summary>
        /// <param name="index">Index to get the wiring code 5 for</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="wiringCode2">Parellel circuit code</param>
        /// <param name="wiringCode3">Wiring code 3 of the cable</param>
        /// <param name="wiringCode4">Wiring code 4 of the cable</param>
        /// <param name="noOfDesignConductors">Number of design conductors in the cable</param>
        /// <param name="cableKind">Kind of cable in design</param>
        /// <returns>WiringCode5</returns>
        public static WiringCode5Enum ToWiringCode5Enum(this int index, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode3Enum wiringCode3 = WiringCode3Enum.NotRelevant, WiringCode4Enum wiringCode4 = WiringCode4Enum.NotRelevant, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null)
        {
            // Negative positions map to NotRelevant before the list is built.
            if (index < 0)
            {
                return WiringCode5Enum.NotRelevant;
            }
            var list = ListOfWiringCode5Enums(refInstMethod, wiringCode2, wiringCode3, wiringCode4, noOfDesignConductors, cableKind);
            // Example for E: with code 4 VerticalPerforated the list is TraysNo_1 and TraysNo_2,
            // so index 2 gives NotRelevant. With HorisontalPerforated and code 3 NoDistance the
            // list has four entries, and index 3 gives TraysNo_6.
            if (index >= list.Count)
            {
                return WiringCode5Enum.NotRelevant;
            }
            return list[index];
        }

        /// <summary>
        /// Get list of legal WiringCode5 for the design
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the wiring code 5</param>
        /// <param name="wiringCode2">Parallelcircuit code</param>
        /// <param name="wiringCode3">Wiring code 3 for installation</param>
        /// <param name="wiringCode4">Wiring code 4 for installation</param>
        /// <param name="noOfDesignConductors">Number of design conductors in installation</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>list of legal ListOfWiringCode5Enums</returns>
        public static List<WiringCode5Enum> ListOfWiringCode5Enums(RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode3Enum wiringCode3 = WiringCode3Enum.NotRelevant, WiringCode4Enum wiringCode4 = WiringCode4Enum.NotRelevant, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null)
        {
            // The options are built from codes chosen before this one. D and the ERA codes read
            // parallel circuits, the tray methods read codes 3 and 4, and the ERA codes and SE_MV
            // read conductor count and cable kind. Methods without a case get an empty list and
            // NotRelevant as default.
            var wiringCode5 = new List<WiringCode5Enum>();
            switch (refInstMethod)
            {
                // The generic D offers conduits or direct in ground only with parallel circuits,
                // and both NoParallelCircuits and NotRelevant count as none here.
                // DefaultWiringCode5 applies the same test.
                case RefInstMethodsEnum.D:
                    if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits && wiringCode2 != ParallelCircuitsEnum.NotRelevant)
                    {
                        wiringCode5.Add(WiringCode5Enum.InConduits);
                        wiringCode5.Add(WiringCode5Enum.DirectInGround);
                    }
                    break;
                // Trays are counted up to three, and six is only ever the fourth entry.
                // VerticalPerforated stops at two. Example: E with HorisontalPerforated and Spaced
                // gives three entries; with NoDistance it gives four.
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.BS_E:
                    wiringCode5.Add(WiringCode5Enum.TraysNo_1);
                    wiringCode5.Add(WiringCode5Enum.TraysNo_2);
                    if (wiringCode4 != WiringCode4Enum.VerticalPerforated)
                    {
                        wiringCode5.Add(WiringCode5Enum.TraysNo_3);
                        if (wiringCode3 == WiringCode3Enum.NoDistance)
                        {
                            wiringCode5.Add(WiringCode5Enum.TraysNo_6);
                        }
                    }                    
                    break;
                // The F methods follow the same tray rule but never offer six trays, so they have
                // two or three entries.
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.BS_F:
                    wiringCode5.Add(WiringCode5Enum.TraysNo_1);
                    wiringCode5.Add(WiringCode5Enum.TraysNo_2);
                    if (wiringCode4 != WiringCode4Enum.VerticalPerforated)
                    {
                        wiringCode5.Add(WiringCode5Enum.TraysNo_3);
                    }
                    break;
                // BS_D always offers both layings, with no parallel-circuit test, unlike the
                // generic D.
                case RefInstMethodsEnum.BS_D:
                    wiringCode5.Add(WiringCode5Enum.InConduits);
                    wiringCode5.Add(WiringCode5Enum.DirectInGround);
                    break;
                // For single-core cables, laying 1 and 2 are always offered, laying 3 only with
                // more than two design conductors, and laying 4 only if there are parallel
                // circuits too. Other cable kinds, including a null one, get laying 5 and 6 only
                // with parallel circuits, and otherwise nothing. Example: single-core, three
                // conductors and no parallel circuits give Laying1, Laying2 and Laying3.
                case RefInstMethodsEnum.BS_ERA_G:
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value))
                    {
                        wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying1);
                        wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying2);
                        // A null conductor count fails this test, as lifted comparisons with null
                        // are false, so only laying 1 and 2 remain.
                        if (noOfDesignConductors > 2)
                        {
                            wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying3); // Single core cable with 3 design conductors are treated three core for ERA laying
                            if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                            {
                                wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying4);
                            }
                        }
                    }
                    else
                    {
                        if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                        {
                            wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying5);
                            wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying6);
                        }
                    }
                    break;
                // Laying7 is always first and is the default. Single-core cables with more than
                // two conductors then get laying 3, plus laying 4 with parallel circuits. Anything
                // else, including a null cable kind or a null conductor count, gets laying 6.
                case RefInstMethodsEnum.BS_ERA_D:
                    wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying7);
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value) && noOfDesignConductors > 2)
                    {
                        wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying3); // Single core cable with 3 design conductors are treated three core for ERA laying
                        if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                        {
                            wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying4);
                        }
                    }
                    else
                    {
                        wiringCode5.Add(WiringCode5Enum.BS_ERA_Laying6);
                    }
                    break;
                // SE_BH and SE_BS offer one or two trays with no further test; SE_BG, SE_BV and
                // SE_BT have no case here.
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                    wiringCode5.Add(WiringCode5Enum.TraysNo_1);
                    wiringCode5.Add(WiringCode5Enum.TraysNo_2);
                    break;
                // SE_E follows the E rule with one addition: six trays are also offered when code
                // 4 is HorisontalUnperforated, whatever code 3 is. Vertical trays still stop at
                // two.
                case RefInstMethodsEnum.SE_E:
                    wiringCode5.Add(WiringCode5Enum.TraysNo_1);
                    wiringCode5.Add(WiringCode5Enum.TraysNo_2);
                    if (wiringCode4 != WiringCode4Enum.VerticalPerforated)
                    {
                        wiringCode5.Add(WiringCode5Enum.TraysNo_3);
                        if (wiringCode4 == WiringCode4Enum.HorisontalUnperforated || wiringCode3 == WiringCode3Enum.NoDistance)
                        {
                            wiringCode5.Add(WiringCode5Enum.TraysNo_6);
                        }
                    }
                    break;
                // SE_MV offers flat or threefoil only for single-core cables, with Flat first and
                // as default. Other kinds, and a null one, get an empty list.
                case RefInstMethodsEnum.SE_MV:
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value))
                    {
                        wiringCode5.Add(WiringCode5Enum.SE_Flat);
                        wiringCode5.Add(WiringCode5Enum.SE_Threefoil);
                    }
                    break;
            }
            return wiringCode5;
        }

        /// <summary>
        /// Get the default WiringCode5 for the design
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="wiringCode2">Parallel conductor code</param>
        /// <param name="wiringCode3">Wiring code 3 installation code</param>
        /// <param name="wiringCode4">Wiring code 4 installation code</param>
        /// <param name="noOfDesignConductors">Number of design conductors in desing</param>
        /// <param name="cableKind">Kind of cable in design</param>
        /// <returns>Default WiringCode5 for design</returns>
        public static WiringCode5Enum DefaultWiringCode5(this RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode3Enum wiringCode3 = WiringCode3Enum.NotRelevant, WiringCode4Enum wiringCode4 = WiringCode4Enum.NotRelevant, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null)
        {
            // For every method, the default is the first entry of the list built from the same
            // arguments, and NotRelevant exactly when that list is empty. The value
            // AchieveLegalWiringCode falls back to is therefore either listed, or NotRelevant when
            // there is nothing to list.
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.D:
                    if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits && wiringCode2 != ParallelCircuitsEnum.NotRelevant)
                    {
                        return WiringCode5Enum.InConduits;
                    }
                    // Without parallel circuits, D has no code 5, matching its empty list.
                    return WiringCode5Enum.NotRelevant;
                case RefInstMethodsEnum.BS_D:
                    // BS_D always defaults to InConduits, the first of its two entries.
                    return WiringCode5Enum.InConduits;
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                case RefInstMethodsEnum.SE_E:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.BS_E:
                case RefInstMethodsEnum.BS_F:
                    // The tray methods default to one tray, which is the first entry whatever
                    // codes 3 and 4 are.
                    return WiringCode5Enum.TraysNo_1;
                case RefInstMethodsEnum.BS_ERA_D:
                    return WiringCode5Enum.BS_ERA_Laying7;
                // BS_ERA_G mirrors its list: a single-core cable gives Laying1, otherwise parallel
                // circuits give Laying5, and without them the list is empty and NotRelevant is
                // returned.
                case RefInstMethodsEnum.BS_ERA_G:
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value))
                    {
                        return WiringCode5Enum.BS_ERA_Laying1;
                    }
                    if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                    {
                        return WiringCode5Enum.BS_ERA_Laying5;
                    }
                    return WiringCode5Enum.NotRelevant;
                case RefInstMethodsEnum.SE_MV:
                    if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value))
                    {
                        return WiringCode5Enum.SE_Flat;
                    }
                    return WiringCode5Enum.NotRelevant;
                default:
                    return WiringCode5Enum.NotRelevant;
            }
        }

        /// <summary>
        /// Get a legal WiringCode5 for the design
        /// </summary>
        /// <param name="wiringCode5">WiringCode5 to work with</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="wiringCode2">Parallel conductor code</param>
        /// <param name="wiringCode3">Wiring code 3 installation code</param>
        /// <param name="wiringCode4">Wiring code 4 installation code</param>
        /// <param name="noOfDesignConductors">Number of design conductors in desing</param>
        /// <param name="cableKind">Kind of cable in design</param>
        /// <returns>WiringCode5 that is legal for the design</returns>
        public static WiringCode5Enum AchieveLegalWiringCode(this WiringCode5Enum wiringCode5, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode3Enum wiringCode3 = WiringCode3Enum.NotRelevant, WiringCode4Enum wiringCode4 = WiringCode4Enum.NotRelevant, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null)
        {
            // The value is kept only if the list still contains it. Example: E holding TraysNo_6
            // stays legal while code 3 is NoDistance and code 4 is not vertical. Switching code 3
            // to Spaced removes TraysNo_6, and the result becomes TraysNo_1.
            if (ToIndex(wiringCode5, refInstMethod, wiringCode2, wiringCode3, wiringCode4, noOfDesignConductors, cableKind) == -1)
            {
                return DefaultWiringCode5(refInstMethod, wiringCode2, wiringCode3, wiringCode4, noOfDesignConductors, cableKind);
            }
            return wiringCode5;
        }

        /// <summary>
        /// Get highest legal value for WiringCode5 for the design
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="wiringCode2">Parallel conductor code</param>
        /// <param name="wiringCode3">Wiring code 3 installation code</param>
        /// <param name="wiringCode4">Wiring code 4 installation code</param>
        /// <param name="noOfDesignConductors">Number of design conductors in desing</param>
        /// <param name="cableKind">Kind of cable in design</param>
        /// <returns>Highest value for WiringCode5Enum</returns>
        public static WiringCode5Enum GetHighestValueOfWiringCode5(this RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode3Enum wiringCode3 = WiringCode3Enum.NotRelevant, WiringCode4Enum wiringCode4 = WiringCode4Enum.NotRelevant, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null)
        {
            // The highest is the last entry added. That is TraysNo_6 for E with NoDistance on
            // non-vertical trays, TraysNo_2 for E with VerticalPerforated, and DirectInGround for
            // BS_D.
            var list = ListOfWiringCode5Enums(refInstMethod, wiringCode2, wiringCode3, wiringCode4, noOfDesignConductors, cableKind);
            if (list.Count > 0)
            {
                return list[list.Count - 1];
            }
            return WiringCode5Enum.NotRelevant;
        }

        /// <summary>
        /// Convert old WiringCode5 code to new
        /// </summary>
        /// <param name="oldWiringCode5">Old Wiringocde5 value</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="wiringCode2">Parallel conductor code</param>
        /// <param name="wiringCode3">Wiring code 3 installation code</param>
        /// <param name="wiringCode4">Wiring code 4 installation code</param>
        /// <param name="noOfDesignConductors">Number of design conductors in desing</param>
        /// <param name="cableKind">Kind of cable in design</param>
        /// <returns></returns>
        public static WiringCode5Enum ConvertToWiringCode5EnumFromOldCode(this int oldWiringCode5, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode3Enum wiringCode3 = WiringCode3Enum.NotRelevant, WiringCode4Enum wiringCode4 = WiringCode4Enum.NotRelevant, int? noOfDesignConductors = 3, CableKindEnum? cableKind = null)
        {
            // A negative stored integer takes the default for the current arguments.
            if (oldWiringCode5 < 0)
            {
                return DefaultWiringCode5(refInstMethod, wiringCode2, wiringCode3, wiringCode4, noOfDesignConductors, cableKind);
            }
            var list = ListOfWiringCode5Enums(refInstMethod, wiringCode2, wiringCode3, wiringCode4, noOfDesignConductors, cableKind);
            // An empty list gives NotRelevant, for example for the generic D without parallel
            // circuits.
            if (list.Count == 0)
            {
                return WiringCode5Enum.NotRelevant;
            }
            // Past-the-end values clamp to the last entry. BS_D with a stored 4 gives
            // DirectInGround, the last of two; E with vertical trays and a stored 3 gives
            // TraysNo_2.
            if (oldWiringCode5 >= list.Count)
            {
                return list[list.Count - 1];
            }
            return list[oldWiringCode5];
        }

        /// <summary>
        /// Get WiringCode5 description
        /// </summary>
        /// <param name="wiringCode5">WiringCode5</param>
        /// <returns>WiringCode5 description</returns>
        public static string Description(this WiringCode5Enum wiringCode5)
        {
            // Each value has one fixed key; values without a case, NotRelevant among them, read as
            // an empty string.
            switch (wiringCode5)
            {
                case WiringCode5Enum.InConduits:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_B1");
                case WiringCode5Enum.DirectInGround:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_B2");
                case WiringCode5Enum.SingleConduitsInGround:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E2E3_B3");
                case WiringCode5Enum.TraysNo_1:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E4E5_B1");
                case WiringCode5Enum.TraysNo_2:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E4E5_B2");
                case WiringCode5Enum.TraysNo_3:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E4E5_B3");
                case WiringCode5Enum.TraysNo_6:
                    return FebText.GetRCString("IDS_FORLEGNING_NEK400_E4E5_B4");
                case WiringCode5Enum.BS_ERA_Laying1:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_1");
                case WiringCode5Enum.BS_ERA_Laying2:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_2");
                case WiringCode5Enum.BS_ERA_Laying3:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_3");
                case WiringCode5Enum.BS_ERA_Laying4:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_4");
                case WiringCode5Enum.BS_ERA_Laying5:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_5");
                case WiringCode5Enum.BS_ERA_Laying6:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_LAYING_6");
                case WiringCode5Enum.SE_Flat:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_MVL0");
                case WiringCode5Enum.SE_Threefoil:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_MVL1");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get the index from WiringCode6
        /// </summary>
        /// <param name="wiringCode6">WiringCode6</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="cableKind">Kind of cable for design</param>
        /// <param name="insulationMaterial">Insulationmaterial of cable</param>
        /// <returns>Index for WiringCode6</returns>
        public static int ToIndex(this WiringCode6Enum wiringCode6, RefInstMethodsEnum refInstMethod, CableKindEnum? cableKind = null, InsulationMaterialEnum? insulationMaterial = null)
        {
            // The list is decided by the method and insulation material alone, so a position stays
            // valid while those two are unchanged.
            var list = ListOfWiringCode6Enums(refInstMethod, cableKind, insulationMaterial);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == wiringCode6)
                {
                    return i;
                }
            }
            // -1 for an absent value, which AchieveLegalWiringCode treats as not allowed.
            return -1;
        }

        /// <summary>
        /// Get wiringCode6 from index
        /// </summary>
        /// <param name="index">Index of the wiringCode6</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="cableKind">Kind of cable in design</param>
        /// <param name="insulationMaterial">Insulationmaterial of cable</param>
        /// <returns>WiringCode6 for the given index value</returns>
        public static WiringCode6Enum ToWiringCode6Enum(this int index, RefInstMethodsEnum refInstMethod, CableKindEnum? cableKind = null, InsulationMaterialEnum? insulationMaterial = null)
        {
            // Negative positions map to NotRelevant before the list is built.
            if (index < 0)
            {
                return WiringCode6Enum.NotRelevant;
            }

            var list = ListOfWiringCode6Enums(refInstMethod, cableKind, insulationMaterial);
            // Example: BS_A with MI lists BS_Max then eleven temperatures, so index 11 gives BS_90
            // and index 12 gives NotRelevant. BS_E with MI lists only the two touching options, so
            // index 2 there already gives NotRelevant.
            if (index >= list.Count)
            {
                return WiringCode6Enum.NotRelevant;
            }
            return list[index];
        }

        /// <summary>
        /// List from of WiringCode6 for the design
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="cableKind">Kind of cable for design</param>
        /// <param name="insulationMaterial">Insulationmaterialof the cable</param>
        /// <returns>List of WiringCode6 for the design</returns>
        public static List<WiringCode6Enum> ListOfWiringCode6Enums(RefInstMethodsEnum refInstMethod, CableKindEnum? cableKind = null, InsulationMaterialEnum? insulationMaterial = null)
        {
            // The two stages in practice: BS_E with MI returns only the two touching options. BS_D
            // with MI, which is not in the first group, gets the twelve temperature steps. BS_E
            // with any other insulation gets an empty list, and SE_BG with any insulation gets the
            // two layer choices.
            var wiringCode6 = new List<WiringCode6Enum>();
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FI_C:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.FI_G:
                case RefInstMethodsEnum.BS_C:
                case RefInstMethodsEnum.BS_E:
                case RefInstMethodsEnum.BS_F:
                case RefInstMethodsEnum.BS_G:
                    // When the insulation is MI, the touching options replace everything else.
                    // The early return skips the second switch, so the British temperature options
                    // are never added for these methods in that case.
                    if (insulationMaterial == InsulationMaterialEnum.MI)
                    {
                        wiringCode6.Add(WiringCode6Enum.Mineral_Touching);
                        wiringCode6.Add(WiringCode6Enum.Mineral_NoTouching);
                        return wiringCode6;
                    }
                    break;
            }
            // This is reached only when the first switch did not return, that is, for methods
            // outside the first group or with insulation other than MI.
            switch (refInstMethod)
            {
                // The SE BG to BS codes choose between single and double layers, with no
                // insulation test.
                case RefInstMethodsEnum.SE_BG:
                case RefInstMethodsEnum.SE_BV:
                case RefInstMethodsEnum.SE_BT:
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                    wiringCode6.Add(WiringCode6Enum.SE_SingleLayer);
                    wiringCode6.Add(WiringCode6Enum.SE_DoubleLayers);
                    break;
                // SE_MV gets nine conduit choices with gaps after five: positions 7 and 8 are
                // SE_ParallelConduit_7 and SE_ParallelConduit_9.
                case RefInstMethodsEnum.SE_MV:
                    wiringCode6.Add(WiringCode6Enum.SE_NoConduits);
                    wiringCode6.Add(WiringCode6Enum.SE_InConduits);
                    wiringCode6.Add(WiringCode6Enum.SE_ParallelConduit_1);
                    wiringCode6.Add(WiringCode6Enum.SE_ParallelConduit_2);
                    wiringCode6.Add(WiringCode6Enum.SE_ParallelConduit_3);
                    wiringCode6.Add(WiringCode6Enum.SE_ParallelConduit_4);
                    wiringCode6.Add(WiringCode6Enum.SE_ParallelConduit_5);
                    wiringCode6.Add(WiringCode6Enum.SE_ParallelConduit_7);
                    wiringCode6.Add(WiringCode6Enum.SE_ParallelConduit_9);
                    break;
                case RefInstMethodsEnum.BS_A:
                case RefInstMethodsEnum.BS_B:
                case RefInstMethodsEnum.BS_C:
                case RefInstMethodsEnum.BS_D:
                case RefInstMethodsEnum.BS_E:
                case RefInstMethodsEnum.BS_F:
                case RefInstMethodsEnum.BS_G:
                case RefInstMethodsEnum.BS_RM100:
                case RefInstMethodsEnum.BS_RM101:
                case RefInstMethodsEnum.BS_RM102:
                case RefInstMethodsEnum.BS_RM103:
                case RefInstMethodsEnum.BS_RM118:
                case RefInstMethodsEnum.BS_RM119:
                case RefInstMethodsEnum.BS_RM120:
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    // Temperature options for British methods appear only for mineral
                    // insulation, otherwise the list is empty.
                    if (insulationMaterial == InsulationMaterialEnum.MI)
                    {
                        wiringCode6.Add(WiringCode6Enum.BS_Max);
                        wiringCode6.Add(WiringCode6Enum.BS_40);
                        wiringCode6.Add(WiringCode6Enum.BS_45);
                        wiringCode6.Add(WiringCode6Enum.BS_50);
                        wiringCode6.Add(WiringCode6Enum.BS_55);
                        wiringCode6.Add(WiringCode6Enum.BS_60);
                        wiringCode6.Add(WiringCode6Enum.BS_65);
                        wiringCode6.Add(WiringCode6Enum.BS_70);
                        wiringCode6.Add(WiringCode6Enum.BS_75);
                        wiringCode6.Add(WiringCode6Enum.BS_80);
                        wiringCode6.Add(WiringCode6Enum.BS_85);
                        wiringCode6.Add(WiringCode6Enum.BS_90);
                    }
                    break;
            }
            return wiringCode6;
        }

        /// <summary>
        /// Get default wiringCode6 for refinstmethod
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="cableKind">Kind of cable for the desing</param>
        /// <param name="insulationMaterial">Insulatinmaterial of the cable</param>
        /// <returns>Default WiringCode6 for the desing</returns>
        public static WiringCode6Enum DefaultWiringCode6(this RefInstMethodsEnum refInstMethod, CableKindEnum? cableKind = null, InsulationMaterialEnum? insulationMaterial = null)
        {
            // The default follows the list for the same arguments: it is the first entry where the
            // list has one, and NotRelevant where the list is empty. The generic and FI C, E, F
            // and G methods with other insulation match neither switch and reach the final
            // NotRelevant.
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.C:
                case RefInstMethodsEnum.E:
                case RefInstMethodsEnum.F:
                case RefInstMethodsEnum.G:
                case RefInstMethodsEnum.FI_C:
                case RefInstMethodsEnum.FI_E:
                case RefInstMethodsEnum.FI_F:
                case RefInstMethodsEnum.FI_G:
                case RefInstMethodsEnum.BS_C:
                case RefInstMethodsEnum.BS_E:
                case RefInstMethodsEnum.BS_F:
                case RefInstMethodsEnum.BS_G:
                    // The default follows the same two-stage precedence as the list, so MI
                    // defaults to Mineral_Touching before the British check runs.
                    if (insulationMaterial == InsulationMaterialEnum.MI)
                    {
                        return WiringCode6Enum.Mineral_Touching;
                    }
                    break;
            }
            switch (refInstMethod)
            {
                case RefInstMethodsEnum.SE_BG:
                case RefInstMethodsEnum.SE_BV:
                case RefInstMethodsEnum.SE_BT:
                case RefInstMethodsEnum.SE_BH:
                case RefInstMethodsEnum.SE_BS:
                    return WiringCode6Enum.SE_SingleLayer;
                case RefInstMethodsEnum.SE_MV:
                    return WiringCode6Enum.SE_NoConduits;
                case RefInstMethodsEnum.BS_A:
                case RefInstMethodsEnum.BS_B:
                case RefInstMethodsEnum.BS_C:
                case RefInstMethodsEnum.BS_D:
                case RefInstMethodsEnum.BS_E:
                case RefInstMethodsEnum.BS_F:
                case RefInstMethodsEnum.BS_G:
                case RefInstMethodsEnum.BS_RM100:
                case RefInstMethodsEnum.BS_RM101:
                case RefInstMethodsEnum.BS_RM102:
                case RefInstMethodsEnum.BS_RM103:
                case RefInstMethodsEnum.BS_RM118:
                case RefInstMethodsEnum.BS_RM119:
                case RefInstMethodsEnum.BS_RM120:
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    // BS methods default to BS_Max, the first temperature step, only for MI.
                    // Otherwise they get NotRelevant, as their list is empty.
                    if (insulationMaterial == InsulationMaterialEnum.MI)
                    {
                        return WiringCode6Enum.BS_Max;
                    }
                    return WiringCode6Enum.NotRelevant;
            }
            return WiringCode6Enum.NotRelevant;
        }

        /// <summary>
        /// Achieve legal value of wiringCode6
        /// </summary>
        /// <param name="wiringCode6">WiringCode6 used in calc</param>
        /// <param name="refInstMethod">Refinstmethod of the design</param>
        /// <param name="cableKind">Kind of cable for the desing</param>
        /// <param name="insulationMaterial">Insulatinmaterial of the cable</param>
        /// <returns>The appropirate wiringcode for the technical environment</returns>
        public static WiringCode6Enum AchieveLegalWiringCode(this WiringCode6Enum wiringCode6, RefInstMethodsEnum refInstMethod, CableKindEnum? cableKind = null, InsulationMaterialEnum? insulationMaterial = null)
        {
            // Example: a BS_D design holding BS_60 keeps it while the insulation is MI; with any
            // other insulation the list is empty and NotRelevant is returned. A BS_E design
            // holding BS_60 with MI becomes Mineral_Touching, as the first stage replaces its
            // list.
            if (ToIndex(wiringCode6, refInstMethod, cableKind, insulationMaterial) == -1)
            {
                return DefaultWiringCode6(refInstMethod, cableKind, insulationMaterial);
            }
            return wiringCode6;
        }

        /// <summary>
        /// Convert to WiringCode 6E from old wiringCode6
        /// </summary>
        /// <param name="oldWiringCode6">Old wiringcode6</param>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="cableKind">Kind of cable for the desing</param>
        /// <param name="insulationMaterial">Insulatinmaterial of the cable</param>
        /// <returns>WiringCode6 from old code</returns>
        internal static WiringCode6Enum ConvertToWiringCode6EnumFromOldCode(this int oldWiringCode6, RefInstMethodsEnum refInstMethod, CableKindEnum? cableKind = null, InsulationMaterialEnum? insulationMaterial = null)
        {
            // A negative stored integer takes the default for the current arguments.
            if (oldWiringCode6 < 0)
            {
                return DefaultWiringCode6(refInstMethod, cableKind, insulationMaterial);
            }
            var list = ListOfWiringCode6Enums(refInstMethod, cableKind, insulationMaterial);
            // An empty list gives NotRelevant, for example for C with insulation other than MI.
            if (list.Count == 0)
            {
                return WiringCode6Enum.NotRelevant;
            }
            // Past-the-end values clamp to the last entry: SE_MV with a stored 20 gives
            // SE_ParallelConduit_9, the last of nine.
            if (oldWiringCode6 >= list.Count)
            {
                return list[list.Count - 1];
            }
            return list[oldWiringCode6];
        }

        /// <summary>
        /// Get description for WiringCode6
        /// </summary>
        /// <param name="wiringCode6">WiringCode6</param>
        /// <returns></returns>
        public static string Description(this WiringCode6Enum wiringCode6)
        {
            // The touching choices and the SE choices use fixed keys. The BS temperature steps are
            // literal text with a degree sign, and BS_Max reads "Max". NotRelevant reads as an
            // empty string.
            switch (wiringCode6)
            {
                case WiringCode6Enum.Mineral_Touching:
                    return FebText.GetRCString("IDS_BS7671_MIC_BARE_TO_TOUCH");
                case WiringCode6Enum.Mineral_NoTouching:
                    return FebText.GetRCString("IDS_BS7671_MIC_BARE_NOT_TO_TOUCH");
                case WiringCode6Enum.BS_Max:
                    return "Max";
                case WiringCode6Enum.BS_40:
                    return "40 °C";
                case WiringCode6Enum.BS_45:
                    return "45 °C";
                case WiringCode6Enum.BS_50:
                    return "50 °C";
                case WiringCode6Enum.BS_55:
                    return "55 °C";
                case WiringCode6Enum.BS_60:
                    return "60 °C";
                case WiringCode6Enum.BS_65:
                    return "65 °C";
                case WiringCode6Enum.BS_70:
                    return "70 °C";
                case WiringCode6Enum.BS_75:
                    return "75 °C";
                case WiringCode6Enum.BS_80:
                    return "80 °C";
                case WiringCode6Enum.BS_85:
                    return "85 °C";
                case WiringCode6Enum.BS_90:
                    return "90 °C";
                case WiringCode6Enum.SE_NoConduits:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR0");
                case WiringCode6Enum.SE_InConduits:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR1");
                case WiringCode6Enum.SE_ParallelConduit_1:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR2");
                case WiringCode6Enum.SE_ParallelConduit_2:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR3");
                case WiringCode6Enum.SE_ParallelConduit_3:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR4");
                case WiringCode6Enum.SE_ParallelConduit_4:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR5");
                case WiringCode6Enum.SE_ParallelConduit_5:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR6");
                case WiringCode6Enum.SE_ParallelConduit_7:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR7");
                case WiringCode6Enum.SE_ParallelConduit_9:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_ROR8");
                case WiringCode6Enum.SE_SingleLayer:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_BGVTHS2");
                case WiringCode6Enum.SE_DoubleLayers:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_BGVTHS3");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get index for WiringCode7
        /// </summary>
        /// <param name="wiringCode7">WiringCode7</param>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="PEconductorExist">Does the PE (equipment protection) conductor exist</param>
        /// <param name="armourExist">Does the cable has a armour</param>
        /// <param name="noOfLiveConductors">Number of liveconductors in the cable</param>
        /// <param name="noOfDesignConductors">Number of designconductors in the cable</param>
        /// <param name="insulationMaterial">Insulationmaterial of the cable</param>
        /// <returns>Index</returns>
        public static int ToIndex(this WiringCode7Enum wiringCode7, RefInstMethodsEnum refInstMethod, bool PEconductorExist = true, bool armourExist = false, int? noOfLiveConductors = 3, int? noOfDesignConductors = 3, InsulationMaterialEnum? insulationMaterial = null)
        {
            // The list is decided by the method, the PE and armour flags and the two conductor
            // counts, so all of them must match for a position to stay valid.
            var list = ListOfWiringCode7Enums(refInstMethod, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, insulationMaterial);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == wiringCode7)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Get index from index
        /// </summary>
        /// <param name="index">Index of the wiringCode7</param>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="PEconductorExist">Does the PE (equipment protection) conductor exist</param>
        /// <param name="armourExist">Does the cable has a armour</param>
        /// <param name="noOfLiveConductors">Number of liveconductors in the cable</param>
        /// <param name="noOfDesignConductors">Number of designconductors in the cable</param>
        /// <param name="insulationMaterial">Insulationmaterial of the cable</param>
        /// <returns></returns>
        public static WiringCode7Enum ToWiringCode7Enum(this int index, RefInstMethodsEnum refInstMethod, bool PEconductorExist = true, bool armourExist = false, int? noOfLiveConductors = 3, int? noOfDesignConductors = 3, InsulationMaterialEnum? insulationMaterial = null)
        {
            if (index < 0)
            {
                return WiringCode7Enum.NotRelevant;
            }

            // Example for an armoured cable on a method in the BS range: with 4 live and 3 design
            // conductors the list has five entries, and index 4 gives
            // BS_Armour_InternlConductorOnly. With 3 and 3 it has three entries, and index 4 gives
            // NotRelevant.
            var list = ListOfWiringCode7Enums(refInstMethod, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, insulationMaterial);
            if (index >= list.Count)
            {
                return WiringCode7Enum.NotRelevant;
            }
            return list[index];
        }

        /// <summary>
        /// Get list of legal wiringCode7 for the desing
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="PEconductorExist">Does the PE (equipment protection) conductor exist</param>
        /// <param name="armourExist">Does the cable has a armour</param>
        /// <param name="noOfLiveConductors">Number of liveconductors in the cable</param>
        /// <param name="noOfDesignConductors">Number of designconductors in the cable</param>
        /// <param name="insulationMaterial">Insulationmaterial of the cable</param>
        public static List<WiringCode7Enum> ListOfWiringCode7Enums(RefInstMethodsEnum refInstMethod, bool PEconductorExist = true, bool armourExist = false, int? noOfLiveConductors = 3, int? noOfDesignConductors = 3, InsulationMaterialEnum? insulationMaterial = null)
        {
            var wiringCode7 = new List<WiringCode7Enum>();
            // SE_MV gets three conduit spacing choices, whatever the flags and counts are.
            if (refInstMethod == RefInstMethodsEnum.SE_MV)
            {
                wiringCode7.Add(WiringCode7Enum.SE_CounduitsTouching);
                wiringCode7.Add(WiringCode7Enum.SE_ConduitsDistanceLess070);
                wiringCode7.Add(WiringCode7Enum.SE_ConduitsDistanceLess250);
            }
            else if (refInstMethod >= RefInstMethodsEnum.BS_A && refInstMethod <= RefInstMethodsEnum.BS_ERA_D)
            {
                // The range test uses the numeric values of RefInstMethodsEnum, so it covers
                // whichever members are declared between BS_A and BS_ERA_D, not a named set.
                // Armour takes priority: an armoured cable gets the armour choices for any method
                // in the range. The conduit and duct sizes are offered only to unarmoured BS_A and
                // BS_B.
                if (armourExist)
                {
                    wiringCode7.Add(WiringCode7Enum.BS_Armour_ArmourOnly);
                    wiringCode7.Add(WiringCode7Enum.BS_Armour_ArmourExternalPE);
                    wiringCode7.Add(WiringCode7Enum.BS_Armour_ExternalPEOnly);
                    // The two internal-conductor choices need more live than design conductors,
                    // such as 4 live with 3 design. Equal counts, or a null on either side, leave
                    // three entries.
                    if (noOfLiveConductors > noOfDesignConductors)
                    {
                        wiringCode7.Add(WiringCode7Enum.BS_Armour_ArmourInternalConductor);
                        wiringCode7.Add(WiringCode7Enum.BS_Armour_InternlConductorOnly);
                    }
                }
                else if (refInstMethod == RefInstMethodsEnum.BS_A || refInstMethod == RefInstMethodsEnum.BS_B)
                {
                    // Nine conduit and duct sizes, plus the internal conductor when a PE conductor
                    // exists, so nine or ten entries.
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Counduit16);
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Counduit20);
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Counduit25);
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Counduit32);
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Duct50x50);
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Duct75x75);
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Duct50x100);
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Duct100x100);
                    wiringCode7.Add(WiringCode7Enum.BS_Trunking_Duct150x150);
                    if (PEconductorExist)
                    {
                        wiringCode7.Add(WiringCode7Enum.BS_Trunking_InternalConductor);
                    }
                }
            }
            // Unarmoured BS methods other than BS_A and BS_B, and every method outside both
            // branches, get an empty list.
            return wiringCode7;
        }

        /// <summary>
        /// Get default wiringCode7
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="PEconductorExist">Does the PE (equipment protection) conductor exist</param>
        /// <param name="armourExist">Does the cable has a armour</param>
        /// <param name="noOfLiveConductors">Number of liveconductors in the cable</param>
        /// <param name="noOfDesignConductors">Number of designconductors in the cable</param>
        /// <param name="insulationMaterial">Insulationmaterial of the cable</param>
        /// <returns>Default wiringCode7</returns>
        public static WiringCode7Enum DefaultWiringCode7(this RefInstMethodsEnum refInstMethod, bool PEconductorExist = true, bool armourExist = false, int? noOfLiveConductors = 3, int? noOfDesignConductors = 3, InsulationMaterialEnum? insulationMaterial = null)
        {
            // Only SE_MV has a default, the first entry of its list. Every other method gets
            // NotRelevant, including the BS methods whose list may have entries.
            // AchieveLegalWiringCode therefore turns an unlisted BS value into NotRelevant rather
            // than into a list entry.
            switch(refInstMethod)
            {
                case RefInstMethodsEnum.SE_MV:
                    return WiringCode7Enum.SE_CounduitsTouching;
            }
            return WiringCode7Enum.NotRelevant;
        }


        /// <summary>
        /// Get a wiringCode7 that is legal
        /// </summary>
        /// <param name="wiringCode7">WiringCode7 thats needs to becode legal</param>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="PEconductorExist">Does the PE (equipment protection) conductor exist</param>
        /// <param name="armourExist">Does the cable has a armour</param>
        /// <param name="noOfLiveConductors">Number of liveconductors in the cable</param>
        /// <param name="noOfDesignConductors">Number of designconductors in the cable</param>
        /// <param name="insulationMaterial">Insulationmaterial of the cable</param>
        /// <returns>Legal wiringCode7</returns>
        public static WiringCode7Enum AchieveLegalWiringCode(this WiringCode7Enum wiringCode7, RefInstMethodsEnum refInstMethod, bool PEconductorExist = true, bool armourExist = false, int? noOfLiveConductors = 3, int? noOfDesignConductors = 3, InsulationMaterialEnum? insulationMaterial = null)
        {
            // Example: BS_A holding BS_Trunking_InternalConductor keeps it while PEconductorExist
            // is true. With false, that entry leaves the list and NotRelevant is returned.
            if (ToIndex(wiringCode7, refInstMethod, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, insulationMaterial) == -1)
            {
                return DefaultWiringCode7(refInstMethod, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, insulationMaterial);
            }
            return wiringCode7;
        }

        /// <summary>
        /// Chorect old wiringCode7 to new code
        /// </summary>
        /// <param name="oldWiringCode7">Old wiringCode 7</param>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="PEconductorExist">Does the PE (equipment protection) conductor exist</param>
        /// <param name="armourExist">Does the cable has a armour</param>
        /// <param name="noOfLiveConductors">Number of liveconductors in the cable</param>
        /// <param name="noOfDesignConductors">Number of designconductors in the cable</param>
        /// <param name="insulationMaterial">Insulationmaterial of the cable</param>
        /// <returns>WiringCode7enum from old value</returns>
        internal static WiringCode7Enum ConvertToWiringCode7EnumFromOldCode(this int oldWiringCode7, RefInstMethodsEnum refInstMethod, bool PEconductorExist = true, bool armourExist = false, int? noOfLiveConductors = 3, int? noOfDesignConductors = 3, InsulationMaterialEnum? insulationMaterial = null)
        {
            // A negative stored integer takes the default, which is NotRelevant for every method
            // except SE_MV.
            if (oldWiringCode7 < 0)
            {
                return DefaultWiringCode7(refInstMethod, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, insulationMaterial);
            }
            var list = ListOfWiringCode7Enums(refInstMethod, PEconductorExist, armourExist, noOfLiveConductors, noOfDesignConductors, insulationMaterial);
            // An empty list, as for an unarmoured method outside BS_A and BS_B, gives NotRelevant.
            if (list.Count == 0)
            {
                return WiringCode7Enum.NotRelevant;
            }
            // Past-the-end values clamp to the last entry: unarmoured BS_A without a PE conductor
            // and a stored 12 gives BS_Trunking_Duct150x150, the ninth and last entry.
            if (oldWiringCode7 >= list.Count)
            {
                return list[list.Count - 1];
            }
            return list[oldWiringCode7];
        }

        /// <summary>
        /// Get wiringCode7 description
        /// </summary>
        /// <param name="wiringCode7">WiringCode7</param>
        public static string Description(this WiringCode7Enum wiringCode7)
        {
            // The armour, trunking and SE conduit spacing values each have one fixed key;
            // NotRelevant reads as an empty string.
            switch (wiringCode7)
            {
                case WiringCode7Enum.BS_Armour_ArmourOnly:
                    return FebText.GetRCString("IDS_BS7671_ARMOUR_CPC_1");
                case WiringCode7Enum.BS_Armour_ArmourExternalPE:
                    return FebText.GetRCString("IDS_BS7671_ARMOUR_CPC_2");
                case WiringCode7Enum.BS_Armour_ExternalPEOnly:
                    return FebText.GetRCString("IDS_BS7671_ARMOUR_CPC_3");
                case WiringCode7Enum.BS_Armour_ArmourInternalConductor:
                    return FebText.GetRCString("IDS_BS7671_ARMOUR_CPC_4");
                case WiringCode7Enum.BS_Armour_InternlConductorOnly:
                    return FebText.GetRCString("IDS_BS7671_ARMOUR_CPC_5");
                case WiringCode7Enum.BS_Trunking_Counduit16:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_1");
                case WiringCode7Enum.BS_Trunking_Counduit20:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_2");
                case WiringCode7Enum.BS_Trunking_Counduit25:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_3");
                case WiringCode7Enum.BS_Trunking_Counduit32:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_4");
                case WiringCode7Enum.BS_Trunking_Duct50x50:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_5");
                case WiringCode7Enum.BS_Trunking_Duct75x75:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_6");
                case WiringCode7Enum.BS_Trunking_Duct50x100:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_7");
                case WiringCode7Enum.BS_Trunking_Duct100x100:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_8");
                case WiringCode7Enum.BS_Trunking_Duct150x150:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_9");
                case WiringCode7Enum.BS_Trunking_InternalConductor:
                    return FebText.GetRCString("IDS_BS7671_CPC_TRUNKING_10");
                case WiringCode7Enum.SE_CounduitsTouching:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_RORAVSTAND0");
                case WiringCode7Enum.SE_ConduitsDistanceLess070:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_RORAVSTAND1");
                case WiringCode7Enum.SE_ConduitsDistanceLess250:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_RORAVSTAND2");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get index of wiringCode8
        /// </summary>
        /// <param name="wiringCode8">WiringCode8</param>
        /// <param name="refInstMethod">Refinstmetho of the desing</param>
        /// <param name="wiringCode7">WiringCode7</param>
        /// <param name="lineConductorCsa">Line cocnductor cross section</param>
        /// <returns>Index of the wiringCode8</returns>
        public static int ToIndex(this WiringCode8Enum wiringCode8, RefInstMethodsEnum refInstMethod, WiringCode7Enum wiringCode7 = WiringCode7Enum.NotRelevant, double? lineConductorCsa = null)
        {
            // For the BS methods the list depends on code 7 and the line cross-section, so code 8
            // must be settled after both. For SE_D1, SE_D2 and SE_MV those two arguments do not
            // matter.
            var list = ListOfWiringCode8Enums(refInstMethod, wiringCode7, lineConductorCsa);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == wiringCode8)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Get wiringCode8 from index
        /// </summary>
        /// <param name="index">Indexof the wiringCode8</param>
        /// <param name="refInstMethod">Refinstmetho of the desing</param>
        /// <param name="wiringCode7">WiringCode7</param>
        /// <param name="lineConductorCsa">Line cocnductor cross section</param>
        /// <returns>WiringCode8</returns>
        public static WiringCode8Enum ToWiringCode8Enum(this int index, RefInstMethodsEnum refInstMethod, WiringCode7Enum wiringCode7 = WiringCode7Enum.NotRelevant, double? lineConductorCsa = null)
        {
            if (index < 0)
            {
                return WiringCode8Enum.NotRelevant;
            }
            // Example: for SE_MV, index 4 gives SE_DepthLess151, while for SE_D1, whose list has
            // four entries, the same index gives NotRelevant.
            var list = ListOfWiringCode8Enums(refInstMethod, wiringCode7, lineConductorCsa);
            if (index >= list.Count)
            {
                return WiringCode8Enum.NotRelevant;
            }
            return list[index];
        }

        /// <summary>
        /// Get list of legal wiringCode 8
        /// </summary>
        /// <param name="refInstMethod">Refinstmetho of the desing</param>
        /// <param name="wiringCode7">WiringCode7</param>
        /// <param name="lineConductorCsa">Line cocnductor cross section</param>
        /// <returns>List of legal wiringCode 8</returns>
        public static List<WiringCode8Enum> ListOfWiringCode8Enums(RefInstMethodsEnum refInstMethod, WiringCode7Enum wiringCode7 = WiringCode7Enum.NotRelevant, double? lineConductorCsa = null)
        {
            // SE_D1, SE_D2 and SE_MV get depth steps; the BS methods get the cross-section steps
            // that pass a minimum filter; any other method gets an empty list.
            var wiringCode8 = new List<WiringCode8Enum>();
            switch (refInstMethod)
            {
                // SE_D1 and SE_D2 have four depth steps, and SE_MV adds a fifth.
                case RefInstMethodsEnum.SE_D1:
                case RefInstMethodsEnum.SE_D2:
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess071);
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess091);
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess111);
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess131);
                    break;
                case RefInstMethodsEnum.SE_MV:
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess071);
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess091);
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess111);
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess131);
                    wiringCode8.Add(WiringCode8Enum.SE_DepthLess151);
                    break;
                case RefInstMethodsEnum.BS_A:
                case RefInstMethodsEnum.BS_B:
                case RefInstMethodsEnum.BS_C:
                case RefInstMethodsEnum.BS_D:
                case RefInstMethodsEnum.BS_E:
                case RefInstMethodsEnum.BS_F:
                case RefInstMethodsEnum.BS_G:
                case RefInstMethodsEnum.BS_RM100:
                case RefInstMethodsEnum.BS_RM101:
                case RefInstMethodsEnum.BS_RM102:
                case RefInstMethodsEnum.BS_RM103:
                case RefInstMethodsEnum.BS_RM118:
                case RefInstMethodsEnum.BS_RM119:
                case RefInstMethodsEnum.BS_RM120:
                case RefInstMethodsEnum.BS_ERA_G:
                case RefInstMethodsEnum.BS_ERA_D:
                    // minimumCsa is a strict lower bound, as the filter keeps only sizes greater
                    // than it. Subtracting 0.1 lets the boundary size itself pass.
                    double minimumCsa;
                    // With no code 7 the bound is -1.0, below every size, so all twenty sizes from
                    // 1 to 630 are offered.
                    if (wiringCode7 == WiringCode7Enum.NotRelevant)
                    {
                        minimumCsa = -1.0;
                    }
                    else if (!lineConductorCsa.HasValue)
                    {
                        // With a code 7 but no cross-section the bound is -0.1, which also offers
                        // all twenty sizes.
                        minimumCsa = -0.1;
                    }
                    else if (lineConductorCsa <= 16.0)
                    {
                        // Up to 16 the bound is the cross-section itself less 0.1. A cross-section
                        // of 10 gives 9.9, so sizes from 10 up are offered; 2.5 gives 2.4, so
                        // sizes from 2.5 up.
                        minimumCsa = lineConductorCsa.Value - 0.1;
                    }
                    else if (lineConductorCsa <= 35.0)
                    {
                        // Above 16 and up to 35 the bound is fixed at 15.9, so 16 is always the
                        // smallest size offered; 25 and 35 both start at 16.
                        minimumCsa = 15.9;
                    }
                    else
                    {
                        // Above 35 the bound is half the cross-section less 0.1. A cross-section
                        // of 95 gives 47.4, so 50 is the smallest size offered; 120 gives 59.9, so
                        // 70.
                        minimumCsa = lineConductorCsa.Value / 2.0 - 0.1;
                    }
                    // The loop runs over every member of the enum, so the Swedish depth codes and
                    // NotRelevant are tested too. ToValue gives -1.0 for all of them, which is at
                    // or below any threshold, so they are never included.
                    foreach (WiringCode8Enum code in Enum.GetValues(typeof(WiringCode8Enum)))
                    {
                        if (code.ToValue() > minimumCsa)
                        {
                            wiringCode8.Add(code);
                        }
                    }
                    break;
            }
            return wiringCode8;
        }

        /// <summary>
        /// Get default WiringCode8
        /// </summary>
        /// <param name="refInstMethod">Refinstmetho of the desing</param>
        /// <param name="wiringCode7">WiringCode7</param>
        /// <param name="lineConductorCsa">Line cocnductor cross section</param>
        /// <returns>Default WiringCode8</returns>
        public static WiringCode8Enum DefaultWiringCode8(this RefInstMethodsEnum refInstMethod, WiringCode7Enum wiringCode7 = WiringCode7Enum.NotRelevant, double? lineConductorCsa = null)
        {
            // The three SE methods take the shallowest step, which is the first entry of each of
            // their lists.
            if (refInstMethod == RefInstMethodsEnum.SE_D1 || refInstMethod == RefInstMethodsEnum.SE_D2 || refInstMethod == RefInstMethodsEnum.SE_MV)
            {
                return WiringCode8Enum.SE_DepthLess071;
            }
            // Same numeric range test as code 7. The list is built with the same code 7 and
            // cross-section, so the default moves with them. A member in the range that has no
            // case in the list builder gets an empty list and NotRelevant.
            if (refInstMethod >= RefInstMethodsEnum.BS_A && refInstMethod <= RefInstMethodsEnum.BS_ERA_D)
            {
                var list = ListOfWiringCode8Enums(refInstMethod, wiringCode7, lineConductorCsa);
                if (list.Count > 0)
                {
                    // The first entry is used, which is the first qualifying member in declared
                    // enum order. That is the smallest allowed cross-section, as the enum
                    // declares the sizes in ascending order.
                    return list[0];
                }
            }
            return WiringCode8Enum.NotRelevant;
        }

        /// <summary>
        /// Get a legal WiringCode8 for this installation.
        /// </summary>
        /// <param name="wiringCode8">WiringCode8 to check</param>
        /// <param name="refInstMethod">Refinstmetho of the desing</param>
        /// <param name="wiringCode7">WiringCode7</param>
        /// <param name="lineConductorCsa">Line cocnductor cross section</param>
        /// <returns>A legal wiringCode8</returns>
        public static WiringCode8Enum AchieveLegalWiringCode(this WiringCode8Enum wiringCode8, RefInstMethodsEnum refInstMethod, WiringCode7Enum wiringCode7 = WiringCode7Enum.NotRelevant, double? lineConductorCsa = null)
        {
            // Example: with a code 7 set, a BS design holding BS_Csa_4 becomes BS_Csa_10 when the
            // line cross-section rises to 10, because the list then starts at 10.
            if (ToIndex(wiringCode8, refInstMethod, wiringCode7, lineConductorCsa) == -1)
            {
                return DefaultWiringCode8(refInstMethod, wiringCode7, lineConductorCsa);
            }
            return wiringCode8;
        }

        /// <summary>
        /// Chorect old wiringCode8 to new code
        /// </summary>
        /// <param name="oldWiringCode8">Old wiringCode 8</param>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="wiringCode7">WiringCode7</param>
        /// <param name="lineConductorCsa">Line cocnductor cross section</param>
        /// <returns>WiringCode8enum from old value</returns>
        internal static WiringCode8Enum ConvertToWiringCode8EnumFromOldCode(this int oldWiringCode8, RefInstMethodsEnum refInstMethod, WiringCode7Enum wiringCode7 = WiringCode7Enum.NotRelevant, double? lineConductorCsa = null)
        {
            // A negative stored integer takes the default for the current arguments.
            if (oldWiringCode8 < 0)
            {
                return DefaultWiringCode8(refInstMethod, wiringCode7, lineConductorCsa);
            }
            var list = ListOfWiringCode8Enums(refInstMethod, wiringCode7, lineConductorCsa);
            // An empty list gives NotRelevant, as for any method outside the SE and BS cases.
            if (list.Count == 0)
            {
                return WiringCode8Enum.NotRelevant;
            }
            // Past-the-end values clamp to the last entry: with no code 7, a stored 30 gives
            // BS_Csa_630, the last of twenty.
            if (oldWiringCode8 >= list.Count)
            {
                return list[list.Count - 1];
            }
            // The position is read against the filtered list. A stored 0 gives BS_Csa_1 without a
            // code 7, but BS_Csa_16 with a code 7 and a cross-section of 25.
            return list[oldWiringCode8];
        }

        /// <summary>
        /// Get description for WiringCode8
        /// </summary>
        /// <param name="wiringCode8">WiringCode8</param>
        public static string Description(this WiringCode8Enum wiringCode8)
        {
            // The BS sizes are literal text: whole sizes end with a point, while 1.5 and 2.5 do
            // not. The SE depths use fixed keys, and other values read as an empty string.
            switch (wiringCode8)
            {
                case WiringCode8Enum.BS_Csa_1:
                    return "1.";
                case WiringCode8Enum.BS_Csa_1_5:
                    return "1.5";
                case WiringCode8Enum.BS_Csa_2_5:
                    return "2.5";
                case WiringCode8Enum.BS_Csa_4:
                    return "4.";
                case WiringCode8Enum.BS_Csa_6:
                    return "6.";
                case WiringCode8Enum.BS_Csa_10:
                    return "10.";
                case WiringCode8Enum.BS_Csa_16:
                    return "16.";
                case WiringCode8Enum.BS_Csa_25:
                    return "25.";
                case WiringCode8Enum.BS_Csa_35:
                    return "35.";
                case WiringCode8Enum.BS_Csa_50:
                    return "50.";
                case WiringCode8Enum.BS_Csa_70:
                    return "70.";
                case WiringCode8Enum.BS_Csa_95:
                    return "95.";
                case WiringCode8Enum.BS_Csa_120:
                    return "120.";
                case WiringCode8Enum.BS_Csa_150:
                    return "150.";
                case WiringCode8Enum.BS_Csa_185:
                    return "185.";
                case WiringCode8Enum.BS_Csa_240:
                    return "240.";
                case WiringCode8Enum.BS_Csa_300:
                    return "300.";
                case WiringCode8Enum.BS_Csa_400:
                    return "400.";
                case WiringCode8Enum.BS_Csa_500:
                    return "500.";
                case WiringCode8Enum.BS_Csa_630:
                    return "630.";
                case WiringCode8Enum.SE_DepthLess071:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_DJUP0");
                case WiringCode8Enum.SE_DepthLess091:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_DJUP1");
                case WiringCode8Enum.SE_DepthLess111:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_DJUP2");
                case WiringCode8Enum.SE_DepthLess131:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_DJUP3");
                case WiringCode8Enum.SE_DepthLess151:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_DJUP4");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Get wiringCode8 double value
        /// </summary>
        /// <param name="wiringCode8">WiringCode8</param>
        public static double ToValue(this WiringCode8Enum wiringCode8)
        {
            // Gives each BS size as its number, which is what the minimum filter in
            // ListOfWiringCode8Enums compares. The values rise in the same order as the sizes
            // appear in the switch.
            switch (wiringCode8)
            {
                case WiringCode8Enum.BS_Csa_1:
                    return 1.0;
                case WiringCode8Enum.BS_Csa_1_5:
                    return 1.5;
                case WiringCode8Enum.BS_Csa_2_5:
                    return 2.5;
                case WiringCode8Enum.BS_Csa_4:
                    return 4.0;
                case WiringCode8Enum.BS_Csa_6:
                    return 6.0;
                case WiringCode8Enum.BS_Csa_10:
                    return 10.0;
                case WiringCode8Enum.BS_Csa_16:
                    return 16.0;
                case WiringCode8Enum.BS_Csa_25:
                    return 25.0;
                case WiringCode8Enum.BS_Csa_35:
                    return 35.0;
                case WiringCode8Enum.BS_Csa_50:
                    return 50.0;
                case WiringCode8Enum.BS_Csa_70:
                    return 70.0;
                case WiringCode8Enum.BS_Csa_95:
                    return 95.0;
                case WiringCode8Enum.BS_Csa_120:
                    return 120.0;
                case WiringCode8Enum.BS_Csa_150:
                    return 150.0;
                case WiringCode8Enum.BS_Csa_185:
                    return 185.0;
                case WiringCode8Enum.BS_Csa_240:
                    return 240.0;
                case WiringCode8Enum.BS_Csa_300:
                    return 300.0;
                case WiringCode8Enum.BS_Csa_400:
                    return 400.0;
                case WiringCode8Enum.BS_Csa_500:
                    return 500.0;
                case WiringCode8Enum.BS_Csa_630:
                    return 630.0;
                default:
                    // Any other member, including NotRelevant and the Swedish depths, gives a
                    // sentinel at or below every threshold. That means it never passes the minimum
                    // filter.
                    return -1.0;
            }
        }

        /// <summary>
        /// Get index from a wiringCode9
        /// </summary>
        /// <param name="wiringCode9">WiringCode9</param>
        /// <param name="refInstMethod">Refinstmethod of the desing</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>Index from wiringCode9</returns>
        public static int ToIndex(this WiringCode9Enum wiringCode9, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // Only SE_MV, BS_ERA_G and the BS methods in the numeric range up to BS_RM120 produce
            // lists. For other methods every value gives -1.
            var list = ListOfWiringCode9Enums(refInstMethod, wiringCode2, wiringCode5, cableKind);
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i] == wiringCode9)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        ///  Get WiringCode9Enum from a given index
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>WiringCode9Enum from index</returns>
        public static WiringCode9Enum ToWiringCode9Enum(this int index, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            if (index < 0)
            {
                return WiringCode9Enum.NotRelevant;
            }

            // Example for BS_ERA_G with a non-single-core cable and parallel circuits: with
            // Laying5 the list is Touching, Distance30, Distance45, Distance60, so index 3 gives
            // BS_ERA_Distance60. With another laying, index 3 gives NotRelevant.
            var list = ListOfWiringCode9Enums(refInstMethod, wiringCode2, wiringCode5, cableKind);
            if (index >= list.Count)
            {
                return WiringCode9Enum.NotRelevant;
            }
            return list[index];
        }

        /// <summary>
        ///  Gen a list of WiringCode9enums for a given refinstmethod and installation values
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>list of wiringcode9enums</returns>
        public static List<WiringCode9Enum> ListOfWiringCode9Enums(RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            var wiringCode9 = new List<WiringCode9Enum>();
            // SE_MV gets five group spacing steps, SE_GroupNoDistance first, with no further test.
            if (refInstMethod == RefInstMethodsEnum.SE_MV)
            {
                wiringCode9.Add(WiringCode9Enum.SE_GroupNoDistance);
                wiringCode9.Add(WiringCode9Enum.SE_GroupDistanceLess0070);
                wiringCode9.Add(WiringCode9Enum.SE_GroupDistanceLess0250);
                wiringCode9.Add(WiringCode9Enum.SE_GroupDistanceLess0500);
                wiringCode9.Add(WiringCode9Enum.SE_GroupDistanceLess1000);
            }
            else if (refInstMethod >= RefInstMethodsEnum.BS_A && refInstMethod <= RefInstMethodsEnum.BS_RM120)
            {
                // This range also uses numeric enum order, but it ends at BS_RM120, not BS_ERA_D.
                // Members in it get the simultaneous-overload choice only when parallel circuits
                // differ from NoParallelCircuits.
                if (wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
                {
                    wiringCode9.Add(WiringCode9Enum.BS_ERA_SimultaneousOverLoad);
                    wiringCode9.Add(WiringCode9Enum.BS_ERA_NotSimultaneousOverLoad);
                }
            }
            else if (refInstMethod == RefInstMethodsEnum.BS_ERA_G && wiringCode2 != ParallelCircuitsEnum.NoParallelCircuits)
            {
                // BS_ERA_G gets spacing choices only with parallel circuits, BS_ERA_Touching
                // first. Single-core cables then get Distance45, plus Distance60 for laying 1 or
                // 2. Other kinds, including a null cable kind, get Distance30 and Distance45, plus
                // Distance60 for laying 5 or 6. Code 5 must therefore be settled before code 9.
                wiringCode9.Add(WiringCode9Enum.BS_ERA_Touching);
                if (cableKind.HasValue && CableKind.IsSingleCoreCable(cableKind.Value))
                {
                    wiringCode9.Add(WiringCode9Enum.BS_ERA_Distance45);
                    if (wiringCode5 == WiringCode5Enum.BS_ERA_Laying1 || wiringCode5 == WiringCode5Enum.BS_ERA_Laying2)
                    {
                        wiringCode9.Add(WiringCode9Enum.BS_ERA_Distance60);
                    }
                }
                else
                {
                    wiringCode9.Add(WiringCode9Enum.BS_ERA_Distance30);
                    wiringCode9.Add(WiringCode9Enum.BS_ERA_Distance45);
                    if (wiringCode5 == WiringCode5Enum.BS_ERA_Laying5 || wiringCode5 == WiringCode5Enum.BS_ERA_Laying6)
                    {
                        wiringCode9.Add(WiringCode9Enum.BS_ERA_Distance60);
                    }
                }
            }
            return wiringCode9;
        }

        /// <summary>
        /// Get default WiringCode9 for a given refinstmethod and installation values
        /// </summary>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>Default WiringCode9  for given installation</returns>
        public static WiringCode9Enum DefaultWiringCode9(this RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // SE_MV defaults to the first entry of its list. BS_ERA_G defaults to BS_ERA_Touching
            // when a cable kind is given, and to NotRelevant when it is null. All other methods,
            // including the BS methods with an overload choice, get NotRelevant.
            if (refInstMethod == RefInstMethodsEnum.SE_MV)
            {
                return WiringCode9Enum.SE_GroupNoDistance;
            }
            if (refInstMethod == RefInstMethodsEnum.BS_ERA_G)
            {
                if (cableKind.HasValue)
                {
                    return WiringCode9Enum.BS_ERA_Touching;
                }
                return WiringCode9Enum.NotRelevant;
            }
            else
            {
                return WiringCode9Enum.NotRelevant;
            }
        }

        /// <summary>
        /// Get a legal WiringCode9 for the design
        /// </summary>
        /// <param name="wiringCode9">WiringCode9 to work with</param>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>Legal WiringCode9</returns>
        public static WiringCode9Enum AchieveLegalWiringCode(this WiringCode9Enum wiringCode9, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // Example: a multi-core BS_ERA_G design with parallel circuits holding
            // BS_ERA_Distance60 keeps it under Laying5 or Laying6. After code 5 changes to another
            // laying, Distance60 leaves the list and the default is returned.
            if (ToIndex(wiringCode9, refInstMethod, wiringCode2, wiringCode5, cableKind) == -1)
            {
                return DefaultWiringCode9(refInstMethod, wiringCode2, wiringCode5, cableKind);
            }
            return wiringCode9;
        }

        /// <summary>
        /// Get wiringcode9 from old wiringCode9 code
        /// </summary>
        /// <param name="oldWiringCode9">Old WiringCode9</param>
        /// <param name="refInstMethod">Refinstmethod of the designdocument</param>
        /// <param name="wiringCode2">Number of parallelcircuits</param>
        /// <param name="wiringCode5">WiringCode5 of the designdocument</param>
        /// <param name="cableKind">Kind of cable in installation</param>
        /// <returns>Wiring code 9 from old wiring code 9 values</returns>
        internal static WiringCode9Enum ConvertToWiringCode9EnumFromOldCode(this int oldWiringCode9, RefInstMethodsEnum refInstMethod, ParallelCircuitsEnum wiringCode2 = ParallelCircuitsEnum.NoParallelCircuits, WiringCode5Enum wiringCode5 = WiringCode5Enum.NotRelevant, CableKindEnum? cableKind = null)
        {
            // A negative stored integer takes the default for the current arguments.
            if (oldWiringCode9 < 0)
            {
                return DefaultWiringCode9(refInstMethod, wiringCode2, wiringCode5, cableKind);
            }
            var list = ListOfWiringCode9Enums(refInstMethod, wiringCode2, wiringCode5, cableKind);
            // An empty list gives NotRelevant, for example BS_ERA_G without parallel circuits.
            if (list.Count == 0)
            {
                return WiringCode9Enum.NotRelevant;
            }
            // Past-the-end values clamp to the last entry: SE_MV with a stored 9 gives
            // SE_GroupDistanceLess1000, the last of five.
            if (oldWiringCode9 >= list.Count)
            {
                return list[list.Count - 1];
            }
            return list[oldWiringCode9];
        }

        /// <summary>
        /// Get WiringCode9 description
        /// </summary>
        /// <param name="wiringCode9">WiringCode9</param>
        public static string Description(this WiringCode9Enum wiringCode9)
        {
            // Each value has one fixed key; NotRelevant and values without a case read as an empty
            // string.
            switch (wiringCode9)
            {
                case WiringCode9Enum.BS_ERA_SimultaneousOverLoad:
                    return FebText.GetRCString("IDS_FORLEGNING_BS6771_2008_SIMULTANEOUSLY_OVERLOAD");
                case WiringCode9Enum.BS_ERA_NotSimultaneousOverLoad:
                    return FebText.GetRCString("IDS_FORLEGNING_BS6771_2008_NOT_SIMULTANEOUSLY_OVERLOAD");
                case WiringCode9Enum.BS_ERA_Touching:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_SPACING_1");
                case WiringCode9Enum.BS_ERA_Distance15:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_SPACING_2");
                case WiringCode9Enum.BS_ERA_Distance30:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_SPACING_3");
                case WiringCode9Enum.BS_ERA_Distance45:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_SPACING_4");
                case WiringCode9Enum.BS_ERA_Distance60:
                    return FebText.GetRCString("IDS_FORLEGNING_BS7671_ERA_SPACING_5");
                case WiringCode9Enum.SE_GroupNoDistance:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_GRUPPAVSTAND0");
                case WiringCode9Enum.SE_GroupDistanceLess0070:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_GRUPPAVSTAND1");
                case WiringCode9Enum.SE_GroupDistanceLess0250:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_GRUPPAVSTAND2");
                case WiringCode9Enum.SE_GroupDistanceLess0500:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_GRUPPAVSTAND3");
                case WiringCode9Enum.SE_GroupDistanceLess1000:
                    return FebText.GetRCString("IDS_FORLEGNING_SEK96_GRUPPAVSTAND4");
                default:
                    return "";
            }
        }
    }
}
