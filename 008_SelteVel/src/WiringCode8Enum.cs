namespace SelteVel
{
    //Variabel 10: Kabelarean - Variabel 10
    //PrePC används i CalcWiring i Addera NER
    public enum WiringCode8Enum
    {
        NotRelevant = 0,

        /// <summary>
        /// The suffix is the depth in centimetres plus one, so Less071 covers 0.7 m.
        /// </summary>
        SE_DepthLess071 = 1,	//WC10, Jordkabellggningen :E Jordkabel, 0,7 m djup

        SE_DepthLess091 = 2,	//WC10, 0,9 m djup

        SE_DepthLess111 = 3,	//WC10, 1,1 m djup

        SE_DepthLess131 = 4,	//WC10, 1,3 m djup

        SE_DepthLess151 = 5,	//WC10, 1,5 m djup. Obs! Robetonggningen får beräknat värde mindre än 0,7 m djup??

        /// <summary>
        /// The suffix gives the cross-section with an underscore for the decimal point, so
        /// BS_Csa_1_5 stands for 1.5; the values 11 to 30 ascend with area.
        /// </summary>
        BS_Csa_1 = 11,

        BS_Csa_1_5 = 12,

        BS_Csa_2_5 = 13,

        BS_Csa_4 = 14,

        BS_Csa_6 = 15,

        BS_Csa_10 = 16,

        BS_Csa_16 = 17,

        BS_Csa_25 = 18,

        BS_Csa_35 = 19,

        BS_Csa_50 = 20,

        BS_Csa_70 = 21,

        BS_Csa_95 = 22,

        BS_Csa_120 = 23,

        BS_Csa_150 = 24,

        BS_Csa_185 = 25,

        BS_Csa_240 = 26,

        BS_Csa_300 = 27,

        BS_Csa_400 = 28,

        BS_Csa_500 = 29,

        BS_Csa_630 = 30
    };
}
