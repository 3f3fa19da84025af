namespace SelteVel
{
    //Variabel 3: Tillämpad korrektionsfaktor för yttre influenser
    //@IEC60364-5-52:200x(E)-E.1.
    public enum WiringCode3Enum
    {
        NotRelevant = 0,

        //NY Termisk isolering, OK
        NoThermalInsulation = 1,
        /// <summary>
        /// The Less/Greater names give upper bounds in steps from 50 to beyond 400;
        /// NoThermalInsulation at 1 sits below them.
        /// </summary>
        ThermalInsulation_Less50 = 2,
        ThermalInsulation_Less100 = 3,
        ThermalInsulation_Less200 = 4,
        ThermalInsulation_Less400 = 5,
        ThermalInsulation_Greater400 = 6,

        //GAMMAL, Om termisk isolering ej finns, OK
        ThermalResistivity_05 = 11,
        /// <summary>
        /// The digits read as tenths, for example _05 for 0.5 and _25 for 2.5, so the values 11 to
        /// 22 ascend with resistivity.
        /// </summary>
        ThermalResistivity_07 = 12,
        ThermalResistivity_08 = 13,
        ThermalResistivity_09 = 14,
        ThermalResistivity_10 = 15,
        ThermalResistivity_12 = 16,
        ThermalResistivity_15 = 17,
        ThermalResistivity_20 = 18,
        ThermalResistivity_25 = 19,
        ThermalResistivity_30 = 20,
        ThermalResistivity_35 = 21,
        ThermalResistivity_40 = 22,

        //Svensk ledareteckning?
        NoDistance = 31,
        /// <summary>
        /// Values are grouped in blocks of ten by subject, such as spacing at 31, laying form at
        /// 41, busbars at 51 and ceiling at 61.
        /// </summary>
        Spaced = 32,

        //Horisontell (med avstånd?), OK
        Horisontal = 41,

        //Vertikal (med avstånd?), OK
        Vertical = 42,

        //Kabel bunten?, OK
        Threefoil = 43,

        //Lager Flata...i Yta, OK
        Flat = 44,

        //Toppspidd kabelhylla
        BusbarLaying = 51,

        //Botten spidd i kabelhylla
        BusbarStanding = 52,

        //Vertikalt kabelplan
        BusbarVertical = 53,

        //Ej tak
        NotAtCeiling = 61,

        //Mot tak, OK
        AtCeiling = 62,

        //Operforerad kabelhylla
        DK_UnperforatedTray = 71,

        //Helt övertacka, "Kanal, reanel, i kabelgave, m.m."
        DK_Enclosed = 72,

        //Direkt monterad i tak
        DK_DirectAtCeiling = 73,

        //Perforerad kabelhylla
        DK_PerforatedTray = 74,

        //Fristående Kabelstege
        DK_Ladder = 75,

        //Option 2, LUNKR, Standardinstallationen
        SE_LightCable = 81,

        //Option 3, LUNKR, Option med riktigt tjock kabel
        SE_HeavyCable = 82
    };
}
