/*
 * Assigns fixed integer codes to parallel-circuit counts: not relevant, none, the counts 1 to 19,
 * five "less than" bands and one "more than one" value. The values skip 21–30 and 36–40, so
 * casting an integer to this type can give a value that is not a named member.
 */
namespace SelteVel
{
    //Antal flerledare
    public enum ParallelCircuitsEnum
    {
        //1: Ej av betydelse
        NotRelevant = 0,

        //2: 0 = Inga
        NoParallelCircuits = 1,

        //3-21 Flera
        ParallelCircuits_1 = 2,
        /// <summary>
        /// Each numbered member's value is its suffix plus one, so ParallelCircuits_2 is 3.
        /// </summary>
        ParallelCircuits_2 = 3,
        ParallelCircuits_3 = 4,
        ParallelCircuits_4 = 5,
        ParallelCircuits_5 = 6,
        ParallelCircuits_6 = 7,
        ParallelCircuits_7 = 8,
        ParallelCircuits_8 = 9,
        ParallelCircuits_9 = 10,
        ParallelCircuits_10 = 11,
        ParallelCircuits_11 = 12,
        ParallelCircuits_12 = 13,
        ParallelCircuits_13 = 14,
        ParallelCircuits_14 = 15,
        ParallelCircuits_15 = 16,
        ParallelCircuits_16 = 17,
        ParallelCircuits_17 = 18,
        ParallelCircuits_18 = 19,
        /// <summary>
        /// The numbered counts end here: count 19 has value 20, and the banded members start at 31.
        /// </summary>
        ParallelCircuits_19 = 20,

        //17 root: <6
        ParallelCircuits_Less6 = 31,

        //19 root: <9
        ParallelCircuits_Less9 = 32,

        //21 root: <12
        ParallelCircuits_Less12 = 33,

        //23 root: <16
        ParallelCircuits_Less16 = 34,

        //25 root: <20
        ParallelCircuits_Less20 = 35,

        //16 Fleraledare, ledare i ledareteckningen
        ParallelCircuits_More1 = 41
    };
}
