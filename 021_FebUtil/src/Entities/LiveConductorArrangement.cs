/*
 * Describes which conductors an arrangement uses. The enum names each combination of the lines L1
 * to L3, a neutral N, a combined PEN, and the pair shown as L+-L-. The extension methods answer
 * membership questions, convert to and from display text, and turn an arrangement into conductor
 * indices. ToText is the shared piece: the parser searches by its output and LiveConductorNumbers
 * reads digits out of it, so its strings must keep their layout. IsContainedIn builds on the
 * IsWithL1, IsWithL2, IsWithL3 and IsWithN tests, and LiveConductorArrangementEnumItem wraps a
 * value for lists.
 */
using System;
using System.Windows.Forms;

namespace FebUtil.Entities
{
    /// <summary>
    /// PEN is pinned to -1, so L1_L2_L3_N takes 0 and is the value
    /// default(LiveConductorArrangementEnum) gives. The rest count up from there to Lp_Lm at 11,
    /// and reordering members changes those numbers.
    /// </summary>
    public enum LiveConductorArrangementEnum
    {
        L1_L2_L3_PEN = -1,
        L1_L2_L3_N,
        L1_L2_L3,
        L1_L2,
        L1_L3,
        L2_L3,
        L1_N,
        L2_N,
        L3_N,
        L1_L2_N,
        L1_L3_N,
        L2_L3_N,
        Lp_Lm
    }

    public static class LiveConductorArrangement
    {
        /// <summary>
        /// Counts only a separate N: L1_L2_L3_PEN is false here, and so is Lp_Lm.
        /// </summary>
        public static bool IsWithN(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            switch (liveConductorArrangement)
            {
                case LiveConductorArrangementEnum.L1_L2_L3_N:
                case LiveConductorArrangementEnum.L1_L2_N:
                case LiveConductorArrangementEnum.L1_L3_N:
                case LiveConductorArrangementEnum.L2_L3_N:
                case LiveConductorArrangementEnum.L1_N:
                case LiveConductorArrangementEnum.L2_N:
                case LiveConductorArrangementEnum.L3_N:
                    return true;
                default:
                    return false;
            }
        }

        public static bool Is3LineAndN(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N;
        }
        public static bool Is3LineOnly(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3;
        }
        /// <summary>
        /// Unlike Is3LineOnly, this also accepts the N and PEN forms, so all three three-line
        /// arrangements give true.
        /// </summary>
        public static bool Is3Line(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3;
        }
        /// <summary>
        /// Lp_Lm counts as a two-line arrangement here and in Is2Line.
        /// </summary>
        public static bool Is2LineOnly(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm;
        }
        public static bool IsLineAndN(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L3_N;
        }
        public static bool Is2LineAndN(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N;
        }
        /// <summary>
        /// The union of Is2LineOnly and Is2LineAndN; for example, L1_L3_N is true here but false
        /// for Is2LineOnly.
        /// </summary>
        public static bool Is2Line(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm;
        }
        /// <summary>
        /// Lp_Lm counts as having L1 here and L2 in IsWithL2, but not L3. L1_L2_L3_PEN is listed in
        /// none of the three line tests.
        /// </summary>
        public static bool IsWithL1(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm;
        }
        public static bool IsWithL2(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm;
        }
        public static bool IsWithL3(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_L3 ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L1_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L2_L3_N ||
                   liveConductorArrangement == LiveConductorArrangementEnum.L3_N;
        }
        public static bool IsWithPEN(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            return liveConductorArrangement == LiveConductorArrangementEnum.L1_L2_L3_PEN;
        }

        #region UI Text
        /// <summary>
        /// LiveConductorNumbers reads conductor digits at fixed positions of this string, and the
        /// parser below matches against it. Its layout therefore has to stay
        /// "L&lt;digit&gt;-L&lt;digit&gt;...". An unlisted value yields "FAILURE".
        /// </summary>
        public static string ToText(this LiveConductorArrangementEnum liveConductorArrangement)
        {
            switch (liveConductorArrangement)
            {
                case LiveConductorArrangementEnum.L1_L2_L3_PEN:
                    return "L1-L2-L3-PEN";
                case LiveConductorArrangementEnum.L1_L2_L3_N:
                    return "L1-L2-L3-N";
                case LiveConductorArrangementEnum.L1_L2_L3:
                    return "L1-L2-L3";
                case LiveConductorArrangementEnum.L1_L2:
                    return "L1-L2";
                case LiveConductorArrangementEnum.L1_L3:
                    return "L1-L3";
                case LiveConductorArrangementEnum.L2_L3:
                    return "L2-L3";
                case LiveConductorArrangementEnum.L1_N:
                    return "L1-N";
                case LiveConductorArrangementEnum.L2_N:
                    return "L2-N";
                case LiveConductorArrangementEnum.L3_N:
                    return "L3-N";
                case LiveConductorArrangementEnum.L1_L2_N:
                    return "L1-L2-N";
                case LiveConductorArrangementEnum.L1_L3_N:
                    return "L1-L3-N";
                case LiveConductorArrangementEnum.L2_L3_N:
                    return "L2-L3-N";
                case LiveConductorArrangementEnum.Lp_Lm:
                    return "L+-L-";
                default:
                    return "FAILURE";
            }
        }



        /// <summary>
        /// Walks every enum value and returns the first whose ToText equals the input exactly. The
        /// match is case-sensitive, and text that matches no member, including null, gives
        /// L1_L2_L3. For example, "L2-N" returns L2_N, while "l2-n" returns L1_L2_L3.
        /// </summary>
        public static LiveConductorArrangementEnum ToLiveConductorArrangementEnum(this String LiveConductorArrangementText)
        {
            foreach (LiveConductorArrangementEnum liveConductorArrangement in Enum.GetValues(typeof(LiveConductorArrangementEnum)))
            {
                if (liveConductorArrangement.ToText() == LiveConductorArrangementText)
                    return liveConductorArrangement;
            }

            return LiveConductorArrangementEnum.L1_L2_L3;
        }
        #endregion UI Text

        /// <summary>
        /// Turns an arrangement into conductor indices: L1, L2 and L3 become 0, 1 and 2, N becomes
        /// 3, and -1 marks an unused slot. A takes the first line conductor and B the second, so
        /// the third line of a three-line arrangement is not reported. Example: L2_L3_N gives the
        /// text "L2-L3-N", so A = 1 from '2', B = 2 from '3', and N = 3.
        /// </summary>
        public static void LiveConductorNumbers(this LiveConductorArrangementEnum liveConductorArrangement, out int liveConductorA, out int liveConductorB, out int liveConductorN)
        {
            liveConductorA = -1;
            liveConductorB = -1;
            liveConductorN = -1;

            // Handled before the text is read, because its text "L+-L-" has no digit at the
            // positions used below. The two poles become 0 and 1, and N stays -1.
            if (liveConductorArrangement == LiveConductorArrangementEnum.Lp_Lm)
            {
                liveConductorA = 0;
                liveConductorB = 1;
                return;
            }

            if (liveConductorArrangement.IsWithN())
                liveConductorN = 3;

            String text = liveConductorArrangement.ToText();
            // The digit of the first line conductor sits at index 1 of the text; anything other
            // than '1' or '2' is taken as L3.
            if (text[1] == '1')
                liveConductorA = 0;
            else if (text[1] == '2')
                liveConductorA = 1;
            else
                liveConductorA = 2;

            // A single line with N, such as "L1-N", is only four characters long, so reading index
            // 4 would throw. B is left at -1 instead, and L1_N ends as A = 0, B = -1, N = 3.
            if (!liveConductorArrangement.IsLineAndN())
            {
                if (text[4] == '1')
                    liveConductorB = 0;
                if (text[4] == '2')
                    liveConductorB = 1;
                else
                    liveConductorB = 2;
            }
        }


        /// <summary>
        /// True when every conductor of this arrangement is also present in the other. L1_N in
        /// L1_L2_L3_N is true, while L1_L2_L3_N in L1_L2_L3 is false because N is missing. Lp_Lm
        /// and L1_L2 are each contained in the other, since both count as having L1 and L2.
        /// </summary>
        public static Boolean IsContainedIn(this LiveConductorArrangementEnum liveConductorArrangement, LiveConductorArrangementEnum otherLiveConductorArrangement)
        {
            // Each flag starts true, so a conductor this arrangement lacks never fails the test;
            // only the conductors it has are checked against the other arrangement.
            Boolean withL1 = true;
            Boolean withL2 = true;
            Boolean withL3 = true;
            Boolean withN = true;

            if (liveConductorArrangement.IsWithL1())
                withL1 = otherLiveConductorArrangement.IsWithL1(); ;
            if (liveConductorArrangement.IsWithL2())
                withL2 = otherLiveConductorArrangement.IsWithL2(); ;
            if (liveConductorArrangement.IsWithL3())
                withL3 = otherLiveConductorArrangement.IsWithL3(); ;
            if (liveConductorArrangement.IsWithN())
                withN = otherLiveConductorArrangement.IsWithN();

            return withL1 && withL2 && withL3 && withN;
        }


    }


    #region UIEntities
    /// <summary>
    /// A list wrapper like DesignBasisEnumItem: it holds the value and computes its text through
    /// ToText on each read.
    /// </summary>
    public class LiveConductorArrangementEnumItem
    {
        public LiveConductorArrangementEnum LiveConductorArrangement { get; set; }
        public String LiveConductorArrangementEnumText { get { return LiveConductorArrangement.ToText(); } }

        public LiveConductorArrangementEnumItem(LiveConductorArrangementEnum liveConductorArrangement)
        {
            LiveConductorArrangement = liveConductorArrangement;
        }
    }
    #endregion UIEntities
}
