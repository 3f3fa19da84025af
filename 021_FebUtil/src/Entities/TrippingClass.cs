/*
 * Groups TrippingClassEnum values into overlapping families by explicit lists, so one value can
 * answer true to several tests. ElectronicBimetal, for example, is electronic, bimetal and thermal
 * at once. IsThermal is the only test built from other tests.
 */
using System;
using System.Windows.Forms;

namespace FebUtil.Entities
{


    public static class TrippingClass
    {
        /// <summary>
        /// Wider than IsRCBO: RCBO and MCBOverload also count as MCB here.
        /// </summary>
        public static Boolean IsMCB(this TrippingClassEnum trippingClass)
        {
            return trippingClass == TrippingClassEnum.MCB || trippingClass == TrippingClassEnum.RCBO || trippingClass == TrippingClassEnum.MCBOverload;
        }

        public static Boolean IsRCBO(this TrippingClassEnum trippingClass)
        {
            return trippingClass == TrippingClassEnum.RCBO;
        }

        /// <summary>
        /// None of the MCB values is in this list, so IsMCB and IsCircuitBreaker are never both
        /// true.
        /// </summary>
        public static Boolean IsCircuitBreaker(this TrippingClassEnum trippingClass)
        {
            return trippingClass == TrippingClassEnum.ThermalMagneticStandard ||
                   trippingClass == TrippingClassEnum.ThermalMagneticShortCircuit ||
                   trippingClass == TrippingClassEnum.ElectronicStandard ||
                   trippingClass == TrippingClassEnum.ElectronicShortCircuit ||
                   trippingClass == TrippingClassEnum.ElectronicTimeDelayed;
        }

        public static Boolean IsElectronic(this TrippingClassEnum trippingClass)
        {
            return trippingClass == TrippingClassEnum.ElectronicStandard ||
                   trippingClass == TrippingClassEnum.ElectronicShortCircuit ||
                   trippingClass == TrippingClassEnum.ElectronicTimeDelayed ||
                   trippingClass == TrippingClassEnum.ElectronicMotorProtection ||
                   trippingClass == TrippingClassEnum.ElectronicBimetal ||
                   trippingClass == TrippingClassEnum.EarthFaultRelease;
        }

        /// <summary>
        /// Covers both the electronic and the plain motor-protection values, so
        /// ElectronicMotorProtection also answers true to IsElectronic.
        /// </summary>
        public static Boolean IsMotorProtection(this TrippingClassEnum trippingClass)
        {
            return trippingClass == TrippingClassEnum.ElectronicMotorProtection ||
                   trippingClass == TrippingClassEnum.MotorProtection;
        }

        public static Boolean IsFuse(this TrippingClassEnum trippingClass)
        {
            return trippingClass == TrippingClassEnum.HRC ||
                   trippingClass == TrippingClassEnum.Diazed ||
                   trippingClass == TrippingClassEnum.Neozed ||
                   trippingClass == TrippingClassEnum.Minized ||
                   trippingClass == TrippingClassEnum.Silized;
        }

        /// <summary>
        /// SoftStarter counts as bimetal too, which makes it thermal through IsThermal.
        /// </summary>
        public static Boolean IsBimetal(this TrippingClassEnum trippingClass)
        {
            return trippingClass == TrippingClassEnum.Bimetal ||
                   trippingClass == TrippingClassEnum.ElectronicBimetal ||
                   trippingClass == TrippingClassEnum.SoftStarter;
        }


        /// <summary>
        /// The union of the fuse and bimetal lists; for example, Neozed and SoftStarter give true,
        /// and ThermalMagneticStandard gives false.
        /// </summary>
        public static Boolean IsThermal(this TrippingClassEnum trippingClass)
        {
            return trippingClass.IsFuse() || trippingClass.IsBimetal();
        }
    }
}
