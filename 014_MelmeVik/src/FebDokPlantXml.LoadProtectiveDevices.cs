/*
 * Reads protective-device catalogue data from XML elements into entity objects: a device, its
 * breaker unit, its tripping unit, and their nested curves, modules, breaking-capacity rows and
 * article/EAN rows. LoadProtectiveDeviceFromXml fills the device and, when asked, hands its
 * BreakerUnit and TrippingUnit child elements to LoadBreakerUnitFromXml and
 * LoadTrippingUnitFromXml, which in turn call the private list and curve helpers. Scalar values
 * are read through LoadObjectFromXml with the property name (via nameof) as the element name, so
 * each XML tag must match the property name exactly. Some reads depend on values loaded earlier in
 * the same method, so the order of the assignments matters.
 */
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        /// <summary>
        /// Fills a protective device from the PDApplied element and returns the same instance it
        /// worked on. A caller can pass an existing item to have it populated in place, or pass
        /// none to get a new ProtectiveDevice. loadBTu controls whether the nested breaker and
        /// tripping unit elements are also loaded and appended.
        /// </summary>
        public static IProtectiveDevice LoadProtectiveDeviceFromXml(XElement PDApplied, IProtectiveDevice item = null, bool loadBTu = true)
        {
            // With no item supplied, a new ProtectiveDevice is created, so the result is not null.
            if (item == null) item = new ProtectiveDevice();

            // Each read passes the property's current value and its nameof name; renaming a
            // property therefore also changes which XML element is read.
            item.ArtNo1p = LoadObjectFromXml(PDApplied, item.ArtNo1p, nameof(item.ArtNo1p));
            item.ArtNo1pN = LoadObjectFromXml(PDApplied, item.ArtNo1pN, nameof(item.ArtNo1pN));
            item.ArtNo2p = LoadObjectFromXml(PDApplied, item.ArtNo2p, nameof(item.ArtNo2p));
            item.ArtNo3p = LoadObjectFromXml(PDApplied, item.ArtNo3p, nameof(item.ArtNo3p));
            item.ArtNo3pN = LoadObjectFromXml(PDApplied, item.ArtNo3pN, nameof(item.ArtNo3pN));
            item.ArtNo4p = LoadObjectFromXml(PDApplied, item.ArtNo4p, nameof(item.ArtNo4p));
            item.AvailableInDK = LoadObjectFromXml(PDApplied, item.AvailableInDK, nameof(item.AvailableInDK));
            item.AvailableInFI = LoadObjectFromXml(PDApplied, item.AvailableInFI, nameof(item.AvailableInFI));
            item.AvailableInNO = LoadObjectFromXml(PDApplied, item.AvailableInNO, nameof(item.AvailableInNO));
            item.AvailableInSE = LoadObjectFromXml(PDApplied, item.AvailableInSE, nameof(item.AvailableInSE));
            item.AvailableInUK = LoadObjectFromXml(PDApplied, item.AvailableInUK, nameof(item.AvailableInUK));

            // The enum is boxed as Enum so the Enum overload of LoadObjectFromXml is used, and the
            // result is cast back to the concrete enum type; DefinitionType and TrippingClass
            // follow the same pattern.
            item.BreakerClass = (BreakerClassEnum)LoadObjectFromXml(PDApplied, (Enum)item.BreakerClass, nameof(item.BreakerClass));
            // The BreakerUnit element is looked up by the interface property name. If it is
            // absent, Element returns null, LoadBreakerUnitFromXml returns null, and that null is
            // what gets appended.
            if (loadBTu) item.AppendBreakerUnit(LoadBreakerUnitFromXml(PDApplied.Element(nameof(IProtectiveDevice.BreakerUnit))));

            item.DataVerified = LoadObjectFromXml(PDApplied, item.DataVerified, nameof(item.DataVerified));
            item.EanNo1p = LoadObjectFromXml(PDApplied, item.EanNo1p, nameof(item.EanNo1p));
            item.EanNo1pN = LoadObjectFromXml(PDApplied, item.EanNo1pN, nameof(item.EanNo1pN));
            item.EanNo2p = LoadObjectFromXml(PDApplied, item.EanNo2p, nameof(item.EanNo2p));
            item.EanNo3p = LoadObjectFromXml(PDApplied, item.EanNo3p, nameof(item.EanNo3p));
            item.EanNo3pN = LoadObjectFromXml(PDApplied, item.EanNo3pN, nameof(item.EanNo3pN));
            item.EanNo4p = LoadObjectFromXml(PDApplied, item.EanNo4p, nameof(item.EanNo4p));

            item.ExistAs1p = LoadObjectFromXml(PDApplied, item.ExistAs1p, nameof(item.ExistAs1p));
            item.ExistAs1pN = LoadObjectFromXml(PDApplied, item.ExistAs1pN, nameof(item.ExistAs1pN));
            item.ExistAs2p = LoadObjectFromXml(PDApplied, item.ExistAs2p, nameof(item.ExistAs2p));
            item.ExistAs3p = LoadObjectFromXml(PDApplied, item.ExistAs3p, nameof(item.ExistAs3p));
            item.ExistAs3pN = LoadObjectFromXml(PDApplied, item.ExistAs3pN, nameof(item.ExistAs3pN));
            item.ExistAs4p = LoadObjectFromXml(PDApplied, item.ExistAs4p, nameof(item.ExistAs4p));
            ((IEntityWithGuid)item).Guid = LoadObjectFromXml(PDApplied, ((IEntityWithGuid)item).Guid, nameof(IEntityWithGuid.Guid));
            item.InRCD = LoadObjectFromXml(PDApplied, item.InRCD, nameof(item.InRCD));
            ((IEntityWithLastModified)item).LastModified = LoadObjectFromXml(PDApplied, ((IEntityWithLastModified)item).LastModified, nameof(IEntityWithLastModified.LastModified));
            // Trailing whitespace is removed from the manufacturer text; PerformanceClass below is
            // trimmed the same way.
            item.Manufacturer = (LoadObjectFromXml(PDApplied, item.Manufacturer, nameof(item.Manufacturer))).TrimEnd();
            item.ModifiedBy = LoadObjectFromXml(PDApplied, item.ModifiedBy, nameof(item.ModifiedBy));
            item.ObsoleteDK = LoadObjectFromXml(PDApplied, item.ObsoleteDK, nameof(item.ObsoleteDK));
            item.ObsoleteFI = LoadObjectFromXml(PDApplied, item.ObsoleteFI, nameof(item.ObsoleteFI));
            item.ObsoleteNO = LoadObjectFromXml(PDApplied, item.ObsoleteNO, nameof(item.ObsoleteNO));
            item.ObsoleteSE = LoadObjectFromXml(PDApplied, item.ObsoleteSE, nameof(item.ObsoleteSE));
            item.ObsoleteUK = LoadObjectFromXml(PDApplied, item.ObsoleteUK, nameof(item.ObsoleteUK));
            item.Originator = LoadObjectFromXml(PDApplied, item.Originator, nameof(item.Originator));
            item.PerformanceClass = (LoadObjectFromXml(PDApplied, item.PerformanceClass, nameof(item.PerformanceClass))).TrimEnd();
            item.PublishedForUse = LoadObjectFromXml(PDApplied, item.PublishedForUse, nameof(item.PublishedForUse));
            item.RatedInProtection = LoadObjectFromXml(PDApplied, item.RatedInProtection, nameof(item.RatedInProtection));
            item.ReleasedForPublication = LoadObjectFromXml(PDApplied, item.ReleasedForPublication, nameof(item.ReleasedForPublication));

            item.DefinitionType = (DefinitionEnum)LoadObjectFromXml(PDApplied, (Enum)item.DefinitionType, nameof(item.DefinitionType));
            item.TrippingClass = (TrippingClassEnum)LoadObjectFromXml(PDApplied, (Enum)item.TrippingClass, nameof(item.TrippingClass));
            // The tripping unit is loaded only when loadBTu is true, just like the breaker unit,
            // so a caller passing false receives a device with neither unit appended by this call.
            if (loadBTu) item.AppendTrippingUnit(LoadTrippingUnitFromXml(PDApplied.Element(nameof(IProtectiveDevice.TrippingUnit))));

            item.WebPageDK = LoadObjectFromXml(PDApplied, item.WebPageDK, nameof(item.WebPageDK));
            item.WebPageFI = LoadObjectFromXml(PDApplied, item.WebPageFI, nameof(item.WebPageFI));
            item.WebPageNO = LoadObjectFromXml(PDApplied, item.WebPageNO, nameof(item.WebPageNO));
            item.WebPageSE = LoadObjectFromXml(PDApplied, item.WebPageSE, nameof(item.WebPageSE));
            item.WebPageUK = LoadObjectFromXml(PDApplied, item.WebPageUK, nameof(item.WebPageUK));

            // Returns the same object that was filled, whether it was passed in or created above.
            return item;
        }

        /// <summary>
        /// Builds a TrippingUnit from its element. A null element gives null. A Guid-only element
        /// gives a reference stub. Any other element is loaded in full, and it is read either in
        /// the older layout with separate L/S/I/G protections or through a ThermalMagnetic child.
        /// </summary>
        public static ITrippingUnit LoadTrippingUnitFromXml(XElement TUnit)
        {
            // Lets callers pass the result of a missing Element lookup straight in.
            if (TUnit == null) return null;
            var TU = new TrippingUnit();

            // An element that has a Guid but no LastModified is treated as a bare reference: the
            // result carries only the Guid and none of the other fields below are read. For
            // example, an element holding just a Guid child takes this branch, while one holding
            // both Guid and LastModified falls through to the full load.
            if (TUnit.Element(nameof(TU.LastModified)) ==null && TUnit.Element(nameof(TU.Guid))!=null)
            {
                return new TrippingUnit
                {
                    Guid = LoadObjectFromXml(TUnit, TU.Guid, nameof(TU.Guid)),
                };
            }
            // The full-load path starts from the fresh TU created above, so any field whose
            // element is missing keeps whatever value TrippingUnit gives it on construction.
            TU.Guid = LoadObjectFromXml(TUnit, TU.Guid, nameof(TU.Guid));
            TU.Manufacturer = (LoadObjectFromXml(TUnit, TU.Manufacturer, nameof(TU.Manufacturer))).TrimEnd();
            TU.Type = (LoadObjectFromXml(TUnit, TU.Type, nameof(TU.Type))).TrimEnd();
            // TrippingClass has to be loaded before the ThermalMagnetic branch, because that
            // branch decides from it whether the RCD values are read.
            TU.TrippingClass = (TrippingClassEnum)LoadObjectFromXml(TUnit, (Enum)TU.TrippingClass, nameof(TU.TrippingClass));
            TU.CurveDesignation = (LoadObjectFromXml(TUnit, TU.CurveDesignation, nameof(TU.CurveDesignation))).TrimEnd();
            TU.Standard = LoadObjectFromXml(TUnit, TU.Standard, nameof(TU.Standard));
            TU.DefinitionType = (DefinitionEnum)LoadObjectFromXml(TUnit, (Enum)TU.DefinitionType, nameof(TU.DefinitionType));
            TU.DiscriminationUse = LoadObjectFromXml(TUnit, TU.DiscriminationUse, nameof(TU.DiscriminationUse));
            TU.ZoneDiscriminationAvailable = LoadObjectFromXml(TUnit, TU.ZoneDiscriminationAvailable, nameof(TU.ZoneDiscriminationAvailable));
            TU.AtexVerified = LoadObjectFromXml(TUnit, TU.AtexVerified, nameof(TU.AtexVerified));
            TU.DataVerified = LoadObjectFromXml(TUnit, TU.DataVerified, nameof(TU.DataVerified));
            TU.ArtNo1p = LoadObjectFromXml(TUnit, TU.ArtNo1p, nameof(TU.ArtNo1p));
            TU.ArtNo1pN = LoadObjectFromXml(TUnit, TU.ArtNo1pN, nameof(TU.ArtNo1pN));
            TU.ArtNo2p = LoadObjectFromXml(TUnit, TU.ArtNo2p, nameof(TU.ArtNo2p));
            TU.ArtNo3p = LoadObjectFromXml(TUnit, TU.ArtNo3p, nameof(TU.ArtNo3p));
            TU.ArtNo3pN = LoadObjectFromXml(TUnit, TU.ArtNo3pN, nameof(TU.ArtNo3pN));
            TU.ArtNo4p = LoadObjectFromXml(TUnit, TU.ArtNo4p, nameof(TU.ArtNo4p));
            TU.EanNo1p = LoadObjectFromXml(TUnit, TU.EanNo1p, nameof(TU.EanNo1p));
            TU.EanNo1pN = LoadObjectFromXml(TUnit, TU.EanNo1pN, nameof(TU.EanNo1pN));
            TU.EanNo2p = LoadObjectFromXml(TUnit, TU.EanNo2p, nameof(TU.EanNo2p));
            TU.EanNo3p = LoadObjectFromXml(TUnit, TU.EanNo3p, nameof(TU.EanNo3p));
            TU.EanNo3pN = LoadObjectFromXml(TUnit, TU.EanNo3pN, nameof(TU.EanNo3pN));
            TU.EanNo4p = LoadObjectFromXml(TUnit, TU.EanNo4p, nameof(TU.EanNo4p));
            TU.AvailableInDK = LoadObjectFromXml(TUnit, TU.AvailableInDK, nameof(TU.AvailableInDK));
            TU.AvailableInFI = LoadObjectFromXml(TUnit, TU.AvailableInFI, nameof(TU.AvailableInFI));
            TU.AvailableInNO = LoadObjectFromXml(TUnit, TU.AvailableInNO, nameof(TU.AvailableInNO));
            TU.AvailableInSE = LoadObjectFromXml(TUnit, TU.AvailableInSE, nameof(TU.AvailableInSE));
            TU.AvailableInUK = LoadObjectFromXml(TUnit, TU.AvailableInUK, nameof(TU.AvailableInUK));
            TU.ObsoleteDK = LoadObjectFromXml(TUnit, TU.ObsoleteDK, nameof(TU.ObsoleteDK));
            TU.ObsoleteFI = LoadObjectFromXml(TUnit, TU.ObsoleteFI, nameof(TU.ObsoleteFI));
            TU.ObsoleteNO = LoadObjectFromXml(TUnit, TU.ObsoleteNO, nameof(TU.ObsoleteNO));
            TU.ObsoleteSE = LoadObjectFromXml(TUnit, TU.ObsoleteSE, nameof(TU.ObsoleteSE));
            TU.ObsoleteUK = LoadObjectFromXml(TUnit, TU.ObsoleteUK, nameof(TU.ObsoleteUK));
            TU.WebPageDK = LoadObjectFromXml(TUnit, TU.WebPageDK, nameof(TU.WebPageDK));
            TU.WebPageFI = LoadObjectFromXml(TUnit, TU.WebPageFI, nameof(TU.WebPageFI));
            TU.WebPageNO = LoadObjectFromXml(TUnit, TU.WebPageNO, nameof(TU.WebPageNO));
            TU.WebPageSE = LoadObjectFromXml(TUnit, TU.WebPageSE, nameof(TU.WebPageSE));
            TU.WebPageUK = LoadObjectFromXml(TUnit, TU.WebPageUK, nameof(TU.WebPageUK));
            // LastModified is loaded here, before the legacy branch below compares it against a
            // cutoff; moving this line after that comparison would test the unloaded value.
            TU.LastModified = LoadObjectFromXml(TUnit, TU.LastModified, nameof(TU.LastModified));
            TU.ModifiedBy = LoadObjectFromXml(TUnit, TU.ModifiedBy, nameof(TU.ModifiedBy));
            TU.Originator = LoadObjectFromXml(TUnit, TU.Originator, nameof(TU.Originator));
            TU.PublishedForUse = LoadObjectFromXml(TUnit, TU.PublishedForUse, nameof(TU.PublishedForUse));
            TU.ReleasedForPublication = LoadObjectFromXml(TUnit, TU.ReleasedForPublication, nameof(TU.ReleasedForPublication));

            // Old Thermal (LIGSR) file structure is read if no ThermalMagnetic exists
            if (TUnit.Element(nameof(TU.ThermalMagnetic)) == null)
            {
                // The neutral-protection flags are read only in the legacy layout; in the
                // ThermalMagnetic layout they are left as constructed.
                TU.HasNProtection = LoadObjectFromXml(TUnit, TU.HasNProtection, nameof(TU.HasNProtection));
                TU.HasNProtection100 = LoadObjectFromXml(TUnit, TU.HasNProtection100, nameof(TU.HasNProtection100));
                TU.HasNProtection50 = LoadObjectFromXml(TUnit, TU.HasNProtection50, nameof(TU.HasNProtection50));
                TU.HasNProtectionSelect = LoadObjectFromXml(TUnit, TU.HasNProtectionSelect, nameof(TU.HasNProtectionSelect));

                // The flag is true when LastModified falls before a fixed cutoff or Manufacturer
                // equals one exact string. Because Manufacturer was TrimEnd'ed above, a stored
                // value with trailing spaces still matches. The flag is passed to each of the four
                // protection loads.
                bool omvandlaKaraktaristikMedKategori = TU.LastModified < new DateTime(2020, 05, 08) || TU.Manufacturer == "Siemens";

                // Each protection is loaded from the child element named after its property, with
                // its ProtectionTypeEnum; the following boolean records whether that protection
                // was found.
                TU.LProtection = LoadILSIGRProtectionFromXml(TUnit, nameof(TU.LProtection), ProtectionTypeEnum.Type_L, omvandlaKaraktaristikMedKategori);
                TU.Lcurve = TU.LProtection != null;
                TU.SProtection = LoadILSIGRProtectionFromXml(TUnit, nameof(TU.SProtection), ProtectionTypeEnum.Type_S, omvandlaKaraktaristikMedKategori);
                TU.Scurve = TU.SProtection != null;
                TU.IProtection = LoadILSIGRProtectionFromXml(TUnit, nameof(TU.IProtection), ProtectionTypeEnum.Type_I, omvandlaKaraktaristikMedKategori);
                TU.Icurve = TU.IProtection != null;
                TU.GProtection = LoadILSIGRProtectionFromXml(TUnit, nameof(TU.GProtection), ProtectionTypeEnum.Type_G, omvandlaKaraktaristikMedKategori);
                TU.Gcurve = TU.GProtection != null;
                // Modules are read only in the legacy layout and may come back null when no
                // Modules element exists.
                TU.Modules = LoadTrippingModulesFromXml(TUnit);
            }
            else
            {
                // The RCBO test uses the TrippingClass loaded above, and the helper reads RCD
                // values only when it is true.
                TU.ThermalMagnetic = LoadThermalMagneticFromXml(TUnit, TrippingClass.IsRCBO(TU.TrippingClass));
            }
            // In the ThermalMagnetic layout, the L/S/I/G protections, their curve flags and
            // Modules are not read here.
            return TU;
        }

        /// <summary>
        /// Reads the ThermalMagnetic child of parentNode into a new ThermalMagneticTrippingUnit, or
        /// returns null if that child is missing. Magnetic and RCD values depend on I5, and the RCD
        /// values also depend on the RCBO flag supplied by the caller.
        /// </summary>
        private static IThermalMagneticTrippingUnit LoadThermalMagneticFromXml(XElement parentNode, bool trippingUnitIsRCBO)
        {
            // The child is looked up by the TrippingUnit.ThermalMagnetic property name, which is
            // the same name the caller used to pick this branch.
            var node = parentNode.Element(nameof(TrippingUnit.ThermalMagnetic));
            if (node == null) return null;
            ThermalMagneticTrippingUnit tm = new ThermalMagneticTrippingUnit();

            // The temperature values are read for every ThermalMagnetic element, before any of the
            // thermal or magnetic data.
            tm.DefinedAtTemperature = LoadObjectFromXml(node, tm.DefinedAtTemperature, nameof(tm.DefinedAtTemperature));
            tm.TemperatureCorrectionFactor = LoadObjectFromXml(node, tm.TemperatureCorrectionFactor, nameof(tm.TemperatureCorrectionFactor));

            tm.I1 = LoadObjectFromXml(node, tm.I1, nameof(tm.I1));
            tm.I2 = LoadObjectFromXml(node, tm.I2, nameof(tm.I2));
            tm.T2 = LoadObjectFromXml(node, tm.T2, nameof(tm.T2));
            // HasThermalAdjustment is derived from whether an adjustment was found, not read from
            // the XML.
            tm.ThermalAdjustment = LoadILSIGRAdjustmentFromXml(node, nameof(tm.ThermalAdjustment));
            tm.HasThermalAdjustment = tm.ThermalAdjustment != null;
            tm.I5 = LoadObjectFromXml(node, tm.I5, nameof(tm.I5));
            // I5 is read first and gates the magnetic part. With I5 = 0 (or negative), the I4, T5,
            // magnetic adjustment, adjusted-by-thermal flag and every RCD value are skipped and
            // keep their constructed values. With I5 = 10, all of them are read.
            if (tm.I5 > 0)
            {
                tm.I4 = LoadObjectFromXml(node, tm.I4, nameof(tm.I4));
                tm.T5 = LoadObjectFromXml(node, tm.T5, nameof(tm.T5));
                tm.MagneticAdjustment = LoadILSIGRAdjustmentFromXml(node, nameof(tm.MagneticAdjustment));
                tm.HasMagneticAdjustment = tm.MagneticAdjustment != null;
                tm.MagneticReleaseAdjustedByThermalSetting = LoadObjectFromXml(node, tm.MagneticReleaseAdjustedByThermalSetting, nameof(tm.MagneticReleaseAdjustedByThermalSetting));
                // RCD trip values are read only for an RCBO tripping class and only inside the I5
                // > 0 block, so a unit with I5 = 0 never gets them here.
                if (trippingUnitIsRCBO)
                {
                    tm.RCD10 = LoadObjectFromXml(node, tm.RCD10, nameof(tm.RCD10));
                    tm.RCD100 = LoadObjectFromXml(node, tm.RCD100, nameof(tm.RCD100));
                    tm.RCD1000 = LoadObjectFromXml(node, tm.RCD1000, nameof(tm.RCD1000));
                    tm.RCD30 = LoadObjectFromXml(node, tm.RCD30, nameof(tm.RCD30));
                    tm.RCD300 = LoadObjectFromXml(node, tm.RCD300, nameof(tm.RCD300));
                    tm.RCD500 = LoadObjectFromXml(node, tm.RCD500, nameof(tm.RCD500));
                }
            }

            // The lower and upper curves are read whatever the I5 and RCBO outcome, each tagged
            // with its own CurveTypeEnum.
            tm.LowerCurve = LoadPDCurveFromXml(node, nameof(tm.LowerCurve), CurveTypeEnum.TrippingUnit_Lower);
            tm.UpperCurve = LoadPDCurveFromXml(node, nameof(tm.UpperCurve), CurveTypeEnum.TrippingUnit_Upper);

            return tm;
        }

        /// <summary>
        /// Collects one TrippingUnitInModule per TrippUnitModule child of the Modules element. It
        /// returns null when Modules is absent and an empty list when Modules has no such children.
        /// </summary>
        private static List<ITrippingUnitInModule> LoadTrippingModulesFromXml(XElement parentNode)
        {
            XElement TUMs = parentNode.Element(nameof(ITrippingUnit.Modules));
            // Callers can tell "no Modules element" (null) from "Modules element with no entries"
            // (empty list).
            if (TUMs == null) return null;

            List<ITrippingUnitInModule> MC = new List<ITrippingUnitInModule>();
            // Only children with the literal tag TrippUnitModule are read; other child names are
            // ignored. Each entry gets its article numbers, EANs and ModuleIn.
            foreach (var el in TUMs.Elements("TrippUnitModule"))
            {
                var M = new TrippingUnitInModule();
                M.ArtNo1p = LoadObjectFromXml(el, M.ArtNo1p, nameof(M.ArtNo1p));
                M.ArtNo1pN = LoadObjectFromXml(el, M.ArtNo1pN, nameof(M.ArtNo1pN));
                M.ArtNo2p = LoadObjectFromXml(el, M.ArtNo2p, nameof(M.ArtNo2p));
                M.ArtNo3p = LoadObjectFromXml(el, M.ArtNo3p, nameof(M.ArtNo3p));
                M.ArtNo3pN = LoadObjectFromXml(el, M.ArtNo3pN, nameof(M.ArtNo3pN));
                M.ArtNo4p = LoadObjectFromXml(el, M.ArtNo4p, nameof(M.ArtNo4p));
                M.EanNo1p = LoadObjectFromXml(el, M.EanNo1p, nameof(M.EanNo1p));
                M.EanNo1pN = LoadObjectFromXml(el, M.EanNo1pN, nameof(M.EanNo1pN));
                M.EanNo2p = LoadObjectFromXml(el, M.EanNo2p, nameof(M.EanNo2p));
                M.EanNo3p = LoadObjectFromXml(el, M.EanNo3p, nameof(M.EanNo3p));
                M.EanNo3pN = LoadObjectFromXml(el, M.EanNo3pN, nameof(M.EanNo3pN));
                M.EanNo4p = LoadObjectFromXml(el, M.EanNo4p, nameof(M.EanNo4p));
                M.ModuleIn = LoadObjectFromXml(el, M.ModuleIn, nameof(M.ModuleIn));
                MC.Add(M);
            }
            return MC;
        }

        /// <summary>
        /// Builds a BreakerUnit from its element using the same pattern as the tripping unit: a
        /// null element gives null, a Guid-only element gives a stub, and anything else is a full
        /// load.
        /// </summary>
        public static IBreakerUnit LoadBreakerUnitFromXml(XElement BUnit)
        {
            if (BUnit == null) return null;
            var BU = new BreakerUnit();

            // As with the tripping unit, an element that has a Guid but no LastModified returns a
            // new BreakerUnit carrying only the Guid.
            if (BUnit.Element(nameof(BU.LastModified)) == null && BUnit.Element(nameof(BU.Guid)) != null)
            {
                return new BreakerUnit
                {
                    Guid = LoadObjectFromXml(BUnit, BU.Guid, nameof(BU.Guid)),
                };
            }
            BU.AvailableInDK = LoadObjectFromXml(BUnit, BU.AvailableInDK, nameof(BU.AvailableInDK));
            BU.AvailableInFI = LoadObjectFromXml(BUnit, BU.AvailableInFI, nameof(BU.AvailableInFI));
            BU.AvailableInNO = LoadObjectFromXml(BUnit, BU.AvailableInNO, nameof(BU.AvailableInNO));
            BU.AvailableInSE = LoadObjectFromXml(BUnit, BU.AvailableInSE, nameof(BU.AvailableInSE));
            BU.AvailableInUK = LoadObjectFromXml(BUnit, BU.AvailableInUK, nameof(BU.AvailableInUK));
            // BreakerClass is loaded before the curve lists because the fuse check below reads it
            // to choose the I2t curve type.
            BU.BreakerClass = (BreakerClassEnum)LoadObjectFromXml(BUnit, (Enum)BU.BreakerClass, nameof(BU.BreakerClass));
            BU.BUEans = LoadBUEAnsFromXml(BUnit, nameof(BU.BUEans));
            BU.BUIcs = LoadBUIcsFromXml(BUnit, nameof(BU.BUIcs));
            // For a fuse class, the Curves_I2t elements are tagged MeltingCurveBreakingCurve; for
            // any other class they are tagged BreakerUnit_I2t. The element name read is the same
            // in both cases, so only the tag applied to the loaded curves differs.
            if (BreakerClassEnumStatic.IsFuse(BU.BreakerClass))
            {
                BU.Curves_I2t = LoadPDCurveListFromXml(BUnit, nameof(BU.Curves_I2t), CurveTypeEnum.MeltingCurveBreakingCurve);
            }
            else
            {
                BU.Curves_I2t = LoadPDCurveListFromXml(BUnit, nameof(BU.Curves_I2t), CurveTypeEnum.BreakerUnit_I2t);
            }
            // The IpI curves use one fixed curve type regardless of the breaker class.
            BU.Curves_IpI = LoadPDCurveListFromXml(BUnit, nameof(BU.Curves_IpI), CurveTypeEnum.BreakerUnit_IpI);
            BU.DataVerified = LoadObjectFromXml(BUnit, BU.DataVerified, nameof(BU.DataVerified));
            BU.DiscriminationUse = LoadObjectFromXml(BUnit, BU.DiscriminationUse, nameof(BU.DiscriminationUse));
            BU.ExistAs1p = LoadObjectFromXml(BUnit, BU.ExistAs1p, nameof(BU.ExistAs1p));
            BU.ExistAs1pN = LoadObjectFromXml(BUnit, BU.ExistAs1pN, nameof(BU.ExistAs1pN));
            BU.ExistAs2p = LoadObjectFromXml(BUnit, BU.ExistAs2p, nameof(BU.ExistAs2p));
            BU.ExistAs3p = LoadObjectFromXml(BUnit, BU.ExistAs3p, nameof(BU.ExistAs3p));
            BU.ExistAs3pN = LoadObjectFromXml(BUnit, BU.ExistAs3pN, nameof(BU.ExistAs3pN));
            BU.ExistAs4p = LoadObjectFromXml(BUnit, BU.ExistAs4p, nameof(BU.ExistAs4p));
            // The Guid and LastModified are read again here on the full-load path; the stub check
            // above only tested whether those elements exist.
            BU.Guid = LoadObjectFromXml(BUnit, BU.Guid, nameof(BU.Guid));
            BU.LastModified = LoadObjectFromXml(BUnit, BU.LastModified, nameof(BU.LastModified));
            BU.LimitingDevice = LoadObjectFromXml(BUnit, BU.LimitingDevice, nameof(BU.LimitingDevice));
            BU.Manufacturer = (LoadObjectFromXml(BUnit, BU.Manufacturer, nameof(BU.Manufacturer))).TrimEnd();
            BU.ModifiedBy = LoadObjectFromXml(BUnit, BU.ModifiedBy, nameof(BU.ModifiedBy));
            BU.NotForUseInIT = LoadObjectFromXml(BUnit, BU.NotForUseInIT, nameof(BU.NotForUseInIT));
            BU.ObsoleteDK = LoadObjectFromXml(BUnit, BU.ObsoleteDK, nameof(BU.ObsoleteDK));
            BU.ObsoleteFI = LoadObjectFromXml(BUnit, BU.ObsoleteFI, nameof(BU.ObsoleteFI));
            BU.ObsoleteNO = LoadObjectFromXml(BUnit, BU.ObsoleteNO, nameof(BU.ObsoleteNO));
            BU.ObsoleteSE = LoadObjectFromXml(BUnit, BU.ObsoleteSE, nameof(BU.ObsoleteSE));
            BU.ObsoleteUK = LoadObjectFromXml(BUnit, BU.ObsoleteUK, nameof(BU.ObsoleteUK));
            BU.Originator = LoadObjectFromXml(BUnit, BU.Originator, nameof(BU.Originator));
            // The seven performance-class strings are each trimmed of trailing whitespace, like
            // Manufacturer and Type.
            BU.PerformanceClass1 = (LoadObjectFromXml(BUnit, BU.PerformanceClass1, nameof(BU.PerformanceClass1))).TrimEnd();
            BU.PerformanceClass2 = (LoadObjectFromXml(BUnit, BU.PerformanceClass2, nameof(BU.PerformanceClass2))).TrimEnd();
            BU.PerformanceClass3 = (LoadObjectFromXml(BUnit, BU.PerformanceClass3, nameof(BU.PerformanceClass3))).TrimEnd();
            BU.PerformanceClass4 = (LoadObjectFromXml(BUnit, BU.PerformanceClass4, nameof(BU.PerformanceClass4))).TrimEnd();
            BU.PerformanceClass5 = (LoadObjectFromXml(BUnit, BU.PerformanceClass5, nameof(BU.PerformanceClass5))).TrimEnd();
            BU.PerformanceClass6 = (LoadObjectFromXml(BUnit, BU.PerformanceClass6, nameof(BU.PerformanceClass6))).TrimEnd();
            BU.PerformanceClass7 = (LoadObjectFromXml(BUnit, BU.PerformanceClass7, nameof(BU.PerformanceClass7))).TrimEnd();
            BU.PublishedForUse = LoadObjectFromXml(BUnit, BU.PublishedForUse, nameof(BU.PublishedForUse));
            BU.RatedIn = LoadObjectFromXml(BUnit, BU.RatedIn, nameof(BU.RatedIn));
            BU.ReleasedForPublication = LoadObjectFromXml(BUnit, BU.ReleasedForPublication, nameof(BU.ReleasedForPublication));
            BU.DefinitionType = (DefinitionEnum)LoadObjectFromXml(BUnit, (Enum)BU.DefinitionType, nameof(BU.DefinitionType));
            BU.Standard = LoadObjectFromXml(BUnit, BU.Standard, nameof(BU.Standard));
            BU.Type = (LoadObjectFromXml(BUnit, BU.Type, nameof(BU.Type))).TrimEnd();
            BU.Umax = LoadObjectFromXml(BUnit, BU.Umax, nameof(BU.Umax));
            BU.Un = LoadObjectFromXml(BUnit, BU.Un, nameof(BU.Un));
            BU.Uop1000V = LoadObjectFromXml(BUnit, BU.Uop1000V, nameof(BU.Uop1000V));
            BU.Uop230V = LoadObjectFromXml(BUnit, BU.Uop230V, nameof(BU.Uop230V));
            BU.Uop400V = LoadObjectFromXml(BUnit, BU.Uop400V, nameof(BU.Uop400V));
            BU.Uop440V = LoadObjectFromXml(BUnit, BU.Uop440V, nameof(BU.Uop440V));
            BU.Uop500V = LoadObjectFromXml(BUnit, BU.Uop500V, nameof(BU.Uop500V));
            BU.Uop690V = LoadObjectFromXml(BUnit, BU.Uop690V, nameof(BU.Uop690V));
            BU.UseBreakingCapacityForHigherVoltageInIT = LoadObjectFromXml(BUnit, BU.UseBreakingCapacityForHigherVoltageInIT, nameof(BU.UseBreakingCapacityForHigherVoltageInIT));
            BU.WebPageDK = LoadObjectFromXml(BUnit, BU.WebPageDK, nameof(BU.WebPageDK));
            BU.WebPageFI = LoadObjectFromXml(BUnit, BU.WebPageFI, nameof(BU.WebPageFI));
            BU.WebPageNO = LoadObjectFromXml(BUnit, BU.WebPageNO, nameof(BU.WebPageNO));
            BU.WebPageSE = LoadObjectFromXml(BUnit, BU.WebPageSE, nameof(BU.WebPageSE));
            BU.WebPageUK = LoadObjectFromXml(BUnit, BU.WebPageUK, nameof(BU.WebPageUK));
            BU.SelfProtectingCurrent = LoadObjectFromXml(BUnit, BU.SelfProtectingCurrent, nameof(BU.SelfProtectingCurrent));
            BU.SelfProtectingTime = LoadObjectFromXml(BUnit, BU.SelfProtectingTime, nameof(BU.SelfProtectingTime));
            BU.SelfProtectingCurrentTolerance = LoadObjectFromXml(BUnit, BU.SelfProtectingCurrentTolerance, nameof(BU.SelfProtectingCurrentTolerance));
            BU.SelfProtectingTimeTolerance = LoadObjectFromXml(BUnit, BU.SelfProtectingTimeTolerance, nameof(BU.SelfProtectingTimeTolerance));
            return BU;
        }

        /// <summary>
        /// Loads every PDCurve child of the element named tagName as a curve of the given type. It
        /// returns null if that element is absent, and otherwise a list that may be empty.
        /// </summary>
        private static List<IProtectiveDeviceCurve> LoadPDCurveListFromXml(XElement parentNode, string tagName, CurveTypeEnum curveType)
        {
            XElement PDCs = parentNode.Element(tagName);
            if (PDCs == null) return null;

            var PDCList = new List<IProtectiveDeviceCurve>();
            foreach (var el in PDCs.Elements("PDCurve"))
            {
                // Each PDCurve element is passed with a null tag name and the caller's curve type.
                // Results that come back null are dropped, so the list can hold fewer curves than
                // there are PDCurve elements.
                var PDC = LoadPDCurveFromXml(el, null, curveType);
                if (PDC != null)
                    PDCList.Add(PDC);
            }
            return PDCList;
        }

        /// <summary>
        /// Reads breaking-capacity rows from BUIc children of the tagName element. It gives null
        /// when the wrapper is missing and an empty list when the wrapper holds no BUIc children.
        /// </summary>
        private static List<IBreakerUnitIc> LoadBUIcsFromXml(XElement parentNode, string tagName)
        {
            XElement BUIcs = parentNode.Element(tagName);
            if (BUIcs == null) return null;

            List<IBreakerUnitIc> IcCol = new List<IBreakerUnitIc>();
            // Each row is tied to its own Uoperational and PerformanceClass, so one breaker unit
            // can carry several rows, for example one per operating voltage.
            foreach (var el in BUIcs.Elements("BUIc"))
            {
                var Ic = new BreakerUnitIc();
                Ic.Icm = LoadObjectFromXml(el, Ic.Icm, nameof(Ic.Icm));
                Ic.Ics = LoadObjectFromXml(el, Ic.Ics, nameof(Ic.Ics));
                Ic.Icu = LoadObjectFromXml(el, Ic.Icu, nameof(Ic.Icu));
                Ic.Icw = LoadObjectFromXml(el, Ic.Icw, nameof(Ic.Icw));
                Ic.PerformanceClass = LoadObjectFromXml(el, Ic.PerformanceClass, nameof(Ic.PerformanceClass));
                Ic.Uoperational = LoadObjectFromXml(el, Ic.Uoperational, nameof(Ic.Uoperational));
                IcCol.Add(Ic);
            }
            return IcCol;
        }

        /// <summary>
        /// Reads article-number and EAN rows from BUEAn children of the tagName element, with the
        /// same null-versus-empty rule as the other list loaders.
        /// </summary>
        private static List<IBreakerUnitEan> LoadBUEAnsFromXml(XElement parentNode, string tagName)
        {
            XElement BUEAns = parentNode.Element(tagName);
            if (BUEAns == null) return null;

            List<IBreakerUnitEan> EanCol = new List<IBreakerUnitEan>();
            // The child tag is the literal BUEAn, while the wrapper name comes from the BUEans
            // property name. Both spellings must match the XML exactly for any rows to load.
            foreach (var el in BUEAns.Elements("BUEAn"))
            {
                var BUa = new BreakerUnitEan();
                BUa.ArtNo1p = LoadObjectFromXml(el, BUa.ArtNo1p, nameof(BUa.ArtNo1p));
                BUa.ArtNo1pN = LoadObjectFromXml(el, BUa.ArtNo1pN, nameof(BUa.ArtNo1pN));
                BUa.ArtNo2p = LoadObjectFromXml(el, BUa.ArtNo2p, nameof(BUa.ArtNo2p));
                BUa.ArtNo3p = LoadObjectFromXml(el, BUa.ArtNo3p, nameof(BUa.ArtNo3p));
                BUa.ArtNo3pN = LoadObjectFromXml(el, BUa.ArtNo3pN, nameof(BUa.ArtNo3pN));
                BUa.ArtNo4p = LoadObjectFromXml(el, BUa.ArtNo4p, nameof(BUa.ArtNo4p));
                BUa.EanNo1p = LoadObjectFromXml(el, BUa.EanNo1p, nameof(BUa.EanNo1p));
                BUa.EanNo1pN = LoadObjectFromXml(el, BUa.EanNo1pN, nameof(BUa.EanNo1pN));
                BUa.EanNo2p = LoadObjectFromXml(el, BUa.EanNo2p, nameof(BUa.EanNo2p));
                BUa.EanNo3p = LoadObjectFromXml(el, BUa.EanNo3p, nameof(BUa.EanNo3p));
                BUa.EanNo3pN = LoadObjectFromXml(el, BUa.EanNo3pN, nameof(BUa.EanNo3pN));
                BUa.EanNo4p = LoadObjectFromXml(el, BUa.EanNo4p, nameof(BUa.EanNo4p));
                BUa.PerformanceClass = LoadObjectFromXml(el, BUa.PerformanceClass, nameof(BUa.PerformanceClass));
                BUa.PowerLoss = LoadObjectFromXml(el, BUa.PowerLoss, nameof(BUa.PowerLoss));
                BUa.RatedInProtection = LoadObjectFromXml(el, BUa.RatedInProtection, nameof(BUa.RatedInProtection));
                EanCol.Add(BUa);
            }
            return EanCol;
        }
    }
}
