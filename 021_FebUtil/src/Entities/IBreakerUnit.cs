/*
 * Describes a protective device model with its ratings, standard, operating voltages, per-country
 * availability and obsolescence, pole variants and publication state. Detail rows hang in lists:
 * EAN and article rows, breaking-capacity rows and two sets of protective device curves. CopyData
 * fills this unit from another IBreakerUnit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities
{
    public interface IBreakerUnit : IEntityWithId, IEntityWithGuid, IEntityWithLastModified
    {
        BreakerClassEnum BreakerClass { get; set; }
        String Manufacturer { get; set; }
        String Type { get; set; }
        float RatedIn { get; set; }
        float Un { get; set; }
        float Umax { get; set; }
        String Standard { get; set; }
        /// <summary>
        /// One flag per operating voltage; because they are separate booleans, a unit may support
        /// any combination of them.
        /// </summary>
        bool Uop230V { get; set; }
        bool Uop400V { get; set; }
        bool Uop440V { get; set; }
        bool Uop500V { get; set; }
        bool Uop690V { get; set; }
        bool Uop1000V { get; set; }

        /// <summary>
        /// Seven performance class slots as strings; the IBreakerUnitEan and IBreakerUnitIc rows
        /// each carry a PerformanceClass string as well.
        /// </summary>
        String PerformanceClass1 { get; set; }
        String PerformanceClass2 { get; set; }
        String PerformanceClass3 { get; set; }
        String PerformanceClass4 { get; set; }
        String PerformanceClass5 { get; set; }
        String PerformanceClass6 { get; set; }
        String PerformanceClass7 { get; set; }
        /// <summary>
        /// Availability, obsolescence and web page are each spread over five country-suffixed
        /// members (DK, FI, NO, SE, UK), so adding a country means adding a member to each group.
        /// </summary>
        bool AvailableInDK { get; set; }
        bool AvailableInFI { get; set; }
        bool AvailableInNO { get; set; }
        bool AvailableInSE { get; set; }
        bool AvailableInUK { get; set; }
        bool DiscriminationUse { get; set; }
        bool LimitingDevice { get; set; }
        bool DataVerified { get; set; }
        bool SelfDefined { get; set; }
        DefinitionEnum DefinitionType { get; set; }
        bool ObsoleteDK { get; set; }
        bool ObsoleteFI { get; set; }
        bool ObsoleteNO { get; set; }
        bool ObsoleteSE { get; set; }
        bool ObsoleteUK { get; set; }
        String WebPageDK { get; set; }
        String WebPageFI { get; set; }
        String WebPageNO { get; set; }
        String WebPageSE { get; set; }
        String WebPageUK { get; set; }
        String Originator { get; set; }
        String ModifiedBy { get; set; }
        /// <summary>
        /// Six pole-variant flags that match the six article and EAN number columns in
        /// IBreakerUnitEan (1p, 2p, 3p, 4p, 1pN, 3pN).
        /// </summary>
        bool ExistAs1p { get; set; }
        bool ExistAs2p { get; set; }
        bool ExistAs3p { get; set; }
        bool ExistAs4p{ get; set; }
        bool ExistAs1pN { get; set; }
        bool ExistAs3pN { get; set; }
        bool NotForUseInIT { get; set; }
        bool UseBreakingCapacityForHigherVoltageInIT { get; set; }
        bool ReleasedForPublication{ get; set; }
        bool PublishedForUse { get; set; }
        /// <summary>
        /// The self-protecting current and time each come with their own tolerance field.
        /// </summary>
        float SelfProtectingCurrent { get; set; }
        float SelfProtectingTime { get; set; }
        float SelfProtectingCurrentTolerance { get; set; }
        float SelfProtectingTimeTolerance { get; set; }

        /// <summary>
        /// Both curve lists hold the same IProtectiveDeviceCurve type, so only the list a curve
        /// sits in tells the two kinds apart.
        /// </summary>
        List<IBreakerUnitEan> BUEans { get; set; }
        List<IBreakerUnitIc> BUIcs { get; set; }
        List<IProtectiveDeviceCurve> Curves_I2t { get; set; }
        List<IProtectiveDeviceCurve> Curves_IpI { get; set; }

        /// <summary>
        /// Copies data from another unit into this one; which members, including the child lists,
        /// are copied is left to the implementation.
        /// </summary>
        void CopyData(IBreakerUnit from);
    }
}
