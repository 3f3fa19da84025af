namespace SelteVel
{
    public enum WiringCode6Enum
    {
        NotRelevant = 0,

        //39 Beröringsbart mineral, Armeringen berör
        Mineral_Touching = 1,

        //39 Beröringsbart mineral, Armeringen ej berör
        Mineral_NoTouching = 2,

        //49 Jordkrets utan ledande fasthetselement eller armering.
        SE_NoConduits = 11,

        //49 Jordkrets med ledande fasthetselement eller armering i kabellagets yttezon.
        SE_InConduits = 12,

        //55 Jordkrets med ledande betngs-, lednings- och neutralledare samt skrmflat av ledande textilvv i kabellagets yttezon och i kabelskyddsrrets inneryta, och r anordnad enl. Svensk sed.
        SE_ParallelConduit_1 = 13,
        /// <summary>
        /// The suffixes skip 6 and 8 while the stored values stay consecutive, so the suffix cannot
        /// be derived from the value, for example SE_ParallelConduit_7 is stored as 18.
        /// </summary>
        SE_ParallelConduit_2 = 14,
        SE_ParallelConduit_3 = 15,
        SE_ParallelConduit_4 = 16,
        SE_ParallelConduit_5 = 17,
        SE_ParallelConduit_7 = 18,
        SE_ParallelConduit_9 = 19,

        //VB-97
        SE_SingleLayer = 31,
        SE_DoubleLayers = 32,

        //BS 7671:2008
        BS_Max = 41,
        /// <summary>
        /// The suffix is stored as 42 for BS_40 and rises by 1 for each step of 5 in the suffix, up
        /// to 52 for BS_90; BS_Max at 41 comes before them.
        /// </summary>
        BS_40 = 42,
        BS_45 = 43,
        BS_50 = 44,
        BS_55 = 45,
        BS_60 = 46,
        BS_65 = 47,
        BS_70 = 48,
        BS_75 = 49,
        BS_80 = 50,
        BS_85 = 51,
        BS_90 = 52
    };
}
