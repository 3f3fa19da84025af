namespace SelteVel
{
    //Refererande Installationsmetoder
    public enum RefInstMethodsEnum
    {
        //1
        NotRelevant = 0,

        //OLD (o-m, ov-54) (o-o, ov-55), Enklare triangel finns ej
        A1 = 1,
        /// <summary>
        /// Values are stored numbers, so keep existing values unchanged when adding methods; each
        /// standard owns its own block of ten or twenty values.
        /// </summary>
        A2 = 2,
        B1 = 3,
        B2 = 4,
        C = 5,
        D = 6,
        E = 7,
        F = 8,
        G = 9,
        S = 10,
        D1 = 11,
        D2 = 12,

        //NEW: IZ-111 FEB
        NO_A1 = 21,
        /// <summary>
        /// The NO_ block starts at 21, leaving 13 to 20 free after the older IEC-style letters.
        /// </summary>
        NO_A2 = 22,
        NO_N = 23,

        //DK, Sammanställning 52.
        DK_52A1 = 31,
        /// <summary>
        /// DK_801A and DK_801B continue the DK block at 36 and 37 after the five 52A entries.
        /// </summary>
        DK_52A2 = 32,
        DK_52A3 = 33,
        DK_52A4 = 34,
        DK_52A5 = 35,
        DK_801A = 36,
        DK_801B = 37,

        //FEB-91
        FEB91_A = 41,
        FEB91_B = 42,
        FEB91_C = 43,
        FEB91_D = 44,
        FEB91_E = 45,
        FEB91_F = 46,
        FEB91_G = 47,
        FEB91_H = 48,
        FEB91_J = 49,
        FEB91_K = 50,
        FEB91_L = 51,
        FEB91_N = 52,

        //SE, ELEKTRISK INSTALLATIONSTEKNIK 2011
        SE_A = 61,
        /// <summary>
        /// SE_ entries run from 61 to 78; the ED5 and ED6 pairs take adjacent values for each
        /// system.
        /// </summary>
        SE_A1 = 62,
        SE_C = 63,
        SE_BG = 64,
        SE_BV = 65,
        SE_BT = 66,
        SE_BH = 67,
        SE_BS = 68,
        SE_D1 = 69,
        SE_D2 = 70,
        SE_E = 71,
        SE_MV = 72,
        SE_ALUS_ED5 = 73,
        SE_ALUS_ED6 = 74,
        SE_STY_ED5 = 75,
        SE_STY_ED6 = 76,
        SE_AS_ED5 = 77,
        SE_AS_ED6 = 78,

        //Finland
        FI_A1 = 81,
        FI_A2 = 82,
        FI_B1 = 83,
        FI_B2 = 84,
        FI_C = 85,
        FI_D1 = 86,
        FI_D2 = 87,
        FI_E = 88,
        FI_F = 89,
        FI_G = 90,

        //BS 7671:2008
        BS_A = 101,
        /// <summary>
        /// The BS_ block starts at 101 and runs without gaps up to BS_BTS at 117.
        /// </summary>
        BS_B = 102,
        BS_C = 103,
        BS_D = 104,
        BS_E = 105,
        BS_F = 106,
        BS_G = 107,
        BS_RM100 = 108,     //BS RM-100
        BS_RM101 = 109,     //BS RM-101
        BS_RM102 = 110,     //BS RM-102
        BS_RM103 = 111,     //BS RM-103
        BS_RM118 = 112,     //BS RM-118
        BS_RM119 = 113,     //BS RM-119
        BS_RM120 = 114,     //BS RM-120
        BS_ERA_G = 115,     //Method G from ERA P17
        BS_ERA_D = 116,     //Method D from ERA P17
        BS_BTS = 117,       //BTS 7224
    };
}
