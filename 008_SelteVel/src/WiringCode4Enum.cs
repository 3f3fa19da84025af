namespace SelteVel
{
    //Variabel 4: Tillämpad monteringsmetod med hjälp av kodbokstavselektromateriel 
    //@IEC60364-5-52:200x(E)-Tabell A.26-A.27.

    //@IEC60364-5-52:200x(E)-Tabell F.1. Refererande instllationsmetod (F.3.1)
    //Additerat: IZ-102, missing enum entries (FEB-18).
    //Additerat: IZ-105, Ny reducerad tabell för färdigberäknade variabler i IZ (FEB-19).
    public enum WiringCode4Enum
    {
        NotRelevant = 0,

        //C
        InWall = 1,
        /// <summary>
        /// Blocks of ten group mounting kinds: wall and ceiling at 1 and 11, ladder spacing at 21,
        /// tray type at 31.
        /// </summary>
        InCeiling = 2,

        //C, kabel på vägg (F.1.1)
        OnWall = 11,

        //C, Nedanför tak (F.1.2)
        BelowCeiling = 12,

        //Stege, Ej mellanrum
        NoDistance = 21,

        //Stege, Ett diameter mellanrum
        CableDiameter = 22,

        //Stege/Hyllor, 125mm mellanrum
        Distance_Less125 = 23,

        //Stege/Hyllor 250mm mellanrum
        Distance_Less250 = 24,

        //Stege/Hyllor 500mm mellanrum
        Distance_Less500 = 25,

        //Stege/Hyllor 1000mm mellanrum
        Distance_Less1000 = 26,

        //Stege/Hyllor Mer än 1000mm mellanrum
        Distance_Greater1000 = 27,

        //Kabelhylla/Perforerad Horisontellt
        HorisontalPerforated = 31,

        //Kabelhylla/Perforerad Vertikalt
        VerticalPerforated = 32,

        //Kabelstege
        Ladder = 33,

        //Kabelhylla/Operforerad Horisontellt
        HorisontalUnperforated = 34,

        //Kabelkanal där skärmarna är öppna i båda ändar
        SE_OpenScreens = 41,

        //Kabelkanal där skärmarna är stängda där kablarna avslututas
        SE_ClosedScreens = 42,

        //DK, 75-reglen uppfyllt?
        DK_75Rule = 51,

        //DK, 75-reglen ej uppfyllt?
        DK_No75Rule = 52,

        //ERADEPTH, mindre än 50mm
        BS_ERA_DEPTH_Less050 = 61,

        //ERADEPTH, mindre än 60mm
        BS_ERA_DEPTH_Less060 = 62,

        //ERADEPTH, mindre än 80mm
        BS_ERA_DEPTH_Less080 = 63,

        //ERADEPTH, mindre än 100mm
        BS_ERA_DEPTH_Less100 = 64,

        //ERADEPTH, mindre än 125mm
        BS_ERA_DEPTH_Less125 = 65,

        //ERADEPTH, mindre än 150mm
        BS_ERA_DEPTH_Less150 = 66,

        //ERADEPTH, mindre än 175mm
        BS_ERA_DEPTH_Less175 = 67,

        //ERADEPTH, mindre än 200mm
        BS_ERA_DEPTH_Less200 = 68,

        //ERADEPTH, mindre än 250mm
        BS_ERA_DEPTH_Less250 = 69,

        //ERADEPTH, djupare än 250mm
        BS_ERA_DEPTH_Deeper250 = 70,

        //RM-118A, Metallic conduit vertical
        BS_RM118_A = 81,

        //RM-118B, Metallic conduit horisontal
        BS_RM118_B = 82,

        //RM-118C, Insulated conduit vertical
        BS_RM118_C = 83,

        //RM-118D, Insulated conduit horisontal
        BS_RM118_D = 84,

        //RM-119A, Surface raceway
        BS_RM119_A = 85,

        //RM-119B, Flush raceway
        BS_RM119_B = 86,

        //RM-119C, Embedded raceway
        BS_RM119_C = 87,

        //RM-120A, Surface trunking/duct
        BS_RM120_A = 88,

        //RM-120B, Flush trunking/duct
        BS_RM120_B = 89,

        //RM-120C, Embedded trunking/duct
        BS_RM120_C = 90
    };
}
