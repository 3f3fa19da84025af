namespace SelteVel
{
    //Variabel 8: Tillämpad monteringsmetod med hjälp av kodbokstavselektromateriel 
    //@IEC60364-5-52:200x(E)-Tabell A.26-A.27.
    //Visningsordern återspeglar menyn till vänster
    public enum WiringCode7Enum
    {
        NotRelevant = 0,

        //WC6: ANM2 NY-Inom 0.7m	(Jordkretsar för AS-system med separata neutralledare.)
        SE_CounduitsTouching = 1,
        /// <summary>
        /// The distance suffixes give metres times 100 as upper bounds, so Less070 means under 0.7
        /// m.
        /// </summary>
        SE_ConduitsDistanceLess070 = 2,
        SE_ConduitsDistanceLess250 = 3,

        //WC6: ANM3 In and between installations 
        BS_Armour_ArmourOnly = 11,
        BS_Armour_ArmourExternalPE = 12,
        BS_Armour_ExternalPEOnly = 13,
        BS_Armour_ArmourInternalConductor = 14,
        BS_Armour_InternlConductorOnly = 15,
        /// <summary>
        /// The conduit suffixes give sizes and the duct suffixes give width by height; all ascend
        /// in size except the last entry.
        /// </summary>
        BS_Trunking_Counduit16 = 21,
        BS_Trunking_Counduit20 = 22,
        BS_Trunking_Counduit25 = 23,
        BS_Trunking_Counduit32 = 24,
        BS_Trunking_Duct50x50 = 25,
        BS_Trunking_Duct75x75 = 26,
        BS_Trunking_Duct50x100 = 27,
        BS_Trunking_Duct100x100 = 28,
        BS_Trunking_Duct150x150 = 29,
        BS_Trunking_InternalConductor = 30
    };
}
