namespace SelteVel
{
    //Variabel 5: Tillämpad monteringsmetod med hjälp av kodbokstavselektromateriel 
    //@IEC60364-5-52:200x(E)-Tabell A.26-A.27.
    //Visningsordern återspeglar menyn till vänster
    public enum WiringCode5Enum
    {
        NotRelevant = 0,

        //1
        InConduits = 1,

        //2:B
        DirectInGround = 2,

        //3
        SingleConduitsInGround = 3,

        //4
        TraysNo_1 = 11,

        //4
        TraysNo_2 = 12,

        //4
        TraysNo_3 = 13,

        //4
        TraysNo_6 = 14,

        //SE IZ-113
        SE_Flat = 21,
        SE_Threefoil = 22,

        //SSP70
        BS_ERA_Laying1 = 31,
        /// <summary>
        /// BS_ERA_Laying1 to BS_ERA_Laying7 use the consecutive values 31 to 37.
        /// </summary>
        BS_ERA_Laying2 = 32,
        BS_ERA_Laying3 = 33,
        BS_ERA_Laying4 = 34,
        BS_ERA_Laying5 = 35,
        BS_ERA_Laying6 = 36,
        BS_ERA_Laying7 = 37
    };
}
