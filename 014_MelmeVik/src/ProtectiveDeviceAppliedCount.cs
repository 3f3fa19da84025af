/*
 * Pairs an applied protective device with six usage counters, one for each property suffix 1p, 2p,
 * 3p, 4p, 1pN and 3pN. The device is fixed at construction, and only the counters can change.
 */
using System.Windows;


using FebUtil.Entities;


namespace MelmeVik
{
    public class ProtectiveDeviceAppliedCount
    {
        public ProtectiveDeviceAppliedCount(ProtectiveDeviceApplied pda)
        {
            ProtectiveDeviceAppliedInstance = pda;
            this.CountInUse1p = 0;
            this.CountInUse2p = 0;
            this.CountInUse3p = 0;
            this.CountInUse4p = 0;
            this.CountInUse1pN = 0;
            this.CountInUse3pN = 0;
        }

        public ProtectiveDeviceApplied ProtectiveDeviceAppliedInstance { get; private set; }

        public int CountInUse1p { get; set; }
        public int CountInUse2p { get; set; }
        public int CountInUse3p { get; set; }
        public int CountInUse4p { get; set; }
        public int CountInUse1pN { get; set; }
        public int CountInUse3pN { get; set; }
    }
}
