namespace SelteVel
{
    //Variabel 9: Geometrisk layout och avstnd
    //PrePC används i CalcWiring i Addera NER
    public enum WiringCode9Enum
    {
        NotRelevant = 0,

        SE_GroupNoDistance = 1,	//WC9, 0,0 = Jordkretsar för AS-system med separata neutralledare. Placeras intill eller som högst 0,7m från varandra. Ingen avstndskorrektion samt lggningsdjupet enl. Svensk sed fr 2002.

        /// <summary>
        /// The suffix gives the distance in centimetres, so Less0250 stands for 2.5 m, matching the
        /// comment.
        /// </summary>
        SE_GroupDistanceLess0070 = 2,	//WC9, Jordkretsar för AS-system med separata neutralledare. Placeras mer än 0,7m och som högst 2,5m från varandra. Ingen avstndskorrektion samt lggningsdjupet enl. Svensk sed fr 2002.

        SE_GroupDistanceLess0250 = 3,	//WC9, 2,5m

        SE_GroupDistanceLess0500 = 4,	//WC9, 5,0m
        SE_GroupDistanceLess1000 = 5,	//WC9, 10,0m

        BS_ERA_SimultaneousOverLoad = 11,

        BS_ERA_NotSimultaneousOverLoad = 12,

        /// <summary>
        /// Distance suffixes from 15 to 60 are spacings that ascend with the values 22 to 25, and
        /// Touching at 21 means no spacing.
        /// </summary>
        BS_ERA_Touching = 21,

        BS_ERA_Distance15 = 22,

        BS_ERA_Distance30 = 23,

        BS_ERA_Distance45 = 24,

        BS_ERA_Distance60 = 25
    };
}
