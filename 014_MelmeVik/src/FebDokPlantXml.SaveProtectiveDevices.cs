/*
 * Writes the protective devices of a plant into an XML element tree.
 * SaveProtectiveDevicesInPlantToXml walks the list of applied devices and writes each entry's
 * counts and device fields through SaveProtectiveDeviceToXml. That method refers to each device's
 * breaker and tripping units by Guid only. Each distinct breaker unit and tripping unit is then
 * written once more, in full, through the porter objects. TrippingUnitToXml and BreakerUnitToXml
 * build either a Guid-only element or a full one, and the full tripping unit branches into
 * electronic curves and modules or thermal-magnetic data. The collection helpers add nothing for a
 * null or empty list, so an absent element means no entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using FebUtil;
using FebUtil.Entities;

namespace MelmeVik
{
  /// <summary>
  /// Static class for import and export of FEB data to or from XML files --
  /// used for FEB documents (.FDI) only.
  /// </summary>
  public static partial class FebDokPlantXml
  {
    /// <summary>
    /// Function to store list to xml
    /// </summary>
    /// <param name="parentNode">root</param>
    /// <param name="list">list of protective devices</param>
    private static void SaveProtectiveDevicesInPlantToXml(XElement parentNode, List<ProtectiveDeviceAppliedCount> list, string tagName)
    {
      // A null or empty list adds nothing to parentNode: no wrapper element, no PDApplied entries
      // and no breaker or tripping unit output from the porters, because all of them come after
      // this return.
      if (list == null || list.Count == 0)
      {
        return;
      }
      // The wrapper takes the caller's tag name, so the same routine can write different lists of
      // applied devices under different elements. Each list entry becomes one PDApplied child of
      // this wrapper.
      XElement node = new XElement(tagName);
      foreach (var item in list)
      {
        XElement PDApplied = new XElement("PDApplied");
        // The six in-use counts are written before the device fields, so each PDApplied element
        // starts with its counts.
        SaveObjectToXml(PDApplied, item.CountInUse1p, "CountInUse1p");
        SaveObjectToXml(PDApplied, item.CountInUse1pN, "CountInUse1pN");
        SaveObjectToXml(PDApplied, item.CountInUse2p, "CountInUse2p");
        SaveObjectToXml(PDApplied, item.CountInUse3p, "CountInUse3p");
        SaveObjectToXml(PDApplied, item.CountInUse3pN, "CountInUse3pN");
        SaveObjectToXml(PDApplied, item.CountInUse4p, "CountInUse4p");
        // The device fields go directly into the same PDApplied element, not into a nested one.
        // The device's breaker and tripping units are written here as Guid-only references.
        SaveProtectiveDeviceToXml(PDApplied, item.ProtectiveDeviceAppliedInstance);
        node.Add(PDApplied);
      }
      // The wrapper is added to parentNode before the porter output, so the list element comes
      // before the full breaker and tripping unit records in the document.
      parentNode.Add(node);

      // The breaker units of all entries are collected and null ones are skipped. Grouping by Guid
      // and taking the first keeps one record per Guid. For example, three entries whose units are
      // A, A and null give a single record for A. This lets the Guid-only references written per
      // device be matched to one full record.
      BuXmlPorter buPorter = new BuXmlPorter();
      parentNode.Add(buPorter.ListToXml((from pda in list where pda.ProtectiveDeviceAppliedInstance.BreakerUnit != null select pda.ProtectiveDeviceAppliedInstance.BreakerUnit).GroupBy(b => b.Guid).Select(g => g.First())));

      // Tripping units are deduplicated by Guid in the same way as breaker units. Entries without
      // a tripping unit contribute nothing.
      TuXmlPorter tuPorter = new TuXmlPorter();
      parentNode.Add(tuPorter.ListToXml((from pda in list where pda.ProtectiveDeviceAppliedInstance.TrippingUnit != null select pda.ProtectiveDeviceAppliedInstance.TrippingUnit).GroupBy(t => t.Guid).Select(g => g.First())));
    }

    /// <summary>
    /// Static function to export a protectivedevice to xml.
    /// </summary>
    /// <param name="PDApplied">root</param>
    /// <param name="item">protective device</param>
    public static void SaveProtectiveDeviceToXml(XElement PDApplied, IProtectiveDevice item)
    {
      // The order of these calls sets the order of children inside the element. The order is
      // article numbers, availability, class, breaker unit reference, EAN numbers and so on, so a
      // reader that depends on position must follow it.
      SaveObjectToXml(PDApplied, item.ArtNo1p, "ArtNo1p");
      SaveObjectToXml(PDApplied, item.ArtNo1pN, "ArtNo1pN");
      SaveObjectToXml(PDApplied, item.ArtNo2p, "ArtNo2p");
      SaveObjectToXml(PDApplied, item.ArtNo3p, "ArtNo3p");
      SaveObjectToXml(PDApplied, item.ArtNo3pN, "ArtNo3pN");
      SaveObjectToXml(PDApplied, item.ArtNo4p, "ArtNo4p");

      SaveObjectToXml(PDApplied, item.AvailableInDK, "AvailableInDK");
      SaveObjectToXml(PDApplied, item.AvailableInFI, "AvailableInFI");
      SaveObjectToXml(PDApplied, item.AvailableInNO, "AvailableInNO");
      SaveObjectToXml(PDApplied, item.AvailableInSE, "AvailableInSE");
      SaveObjectToXml(PDApplied, item.AvailableInUK, "AvailableInUK");

      SaveObjectToXml(PDApplied, item.BreakerClass, "BreakerClass");

      // Passing true writes only the breaker unit's Guid. If BreakerUnit is null, BreakerUnitToXml
      // returns null, and XElement.Add ignores null content, so no BreakerUnit element appears.
      PDApplied.Add(FebDokPlantXml.BreakerUnitToXml(item.BreakerUnit, "BreakerUnit", true));

      SaveObjectToXml(PDApplied, item.DataVerified, "DataVerified");

      SaveObjectToXml(PDApplied, item.EanNo1p, "EanNo1p");
      SaveObjectToXml(PDApplied, item.EanNo1pN, "EanNo1pN");
      SaveObjectToXml(PDApplied, item.EanNo2p, "EanNo2p");
      SaveObjectToXml(PDApplied, item.EanNo3p, "EanNo3p");
      SaveObjectToXml(PDApplied, item.EanNo3pN, "EanNo3pN");
      SaveObjectToXml(PDApplied, item.EanNo4p, "EanNo4p");

      SaveObjectToXml(PDApplied, item.ExistAs1p, "ExistAs1p");
      SaveObjectToXml(PDApplied, item.ExistAs1pN, "ExistAs1pN");
      SaveObjectToXml(PDApplied, item.ExistAs2p, "ExistAs2p");
      SaveObjectToXml(PDApplied, item.ExistAs3p, "ExistAs3p");
      SaveObjectToXml(PDApplied, item.ExistAs3pN, "ExistAs3pN");
      SaveObjectToXml(PDApplied, item.ExistAs4p, "ExistAs4p");

      // The device's own Guid is written in the middle of its fields, not first, unlike the unit
      // elements built below.
      SaveObjectToXml(PDApplied, item.Guid, "Guid");
      SaveObjectToXml(PDApplied, item.InRCD, "InRCD");
      SaveObjectToXml(PDApplied, item.LastModified, "LastModified");

      SaveObjectToXml(PDApplied, item.Manufacturer, "Manufacturer");
      SaveObjectToXml(PDApplied, item.ModifiedBy, "ModifiedBy");

      SaveObjectToXml(PDApplied, item.ObsoleteDK, "ObsoleteDK");
      SaveObjectToXml(PDApplied, item.ObsoleteFI, "ObsoleteFI");
      SaveObjectToXml(PDApplied, item.ObsoleteNO, "ObsoleteNO");
      SaveObjectToXml(PDApplied, item.ObsoleteSE, "ObsoleteSE");
      SaveObjectToXml(PDApplied, item.ObsoleteUK, "ObsoleteUK");

      SaveObjectToXml(PDApplied, item.Originator, "Originator");
      SaveObjectToXml(PDApplied, item.PerformanceClass, "PerformanceClass");
      SaveObjectToXml(PDApplied, item.PublishedForUse, "PublishedForUse");
      SaveObjectToXml(PDApplied, item.RatedInProtection, "RatedInProtection");
      SaveObjectToXml(PDApplied, item.ReleasedForPublication, "ReleasedForPublication");
      SaveObjectToXml(PDApplied, item.DefinitionType, "DefinitionType");

      SaveObjectToXml(PDApplied, item.TrippingClass, "TrippingClass");
      // The tripping unit is written as a Guid-only reference, like the breaker unit above. A null
      // tripping unit likewise yields no element.
      PDApplied.Add(FebDokPlantXml.TrippingUnitToXml(item.TrippingUnit, "TrippingUnit", true));
      SaveObjectToXml(PDApplied, item.WebPageDK, "WebPageDK");
      SaveObjectToXml(PDApplied, item.WebPageFI, "WebPageFI");
      SaveObjectToXml(PDApplied, item.WebPageNO, "WebPageNO");
      SaveObjectToXml(PDApplied, item.WebPageSE, "WebPageSE");
      SaveObjectToXml(PDApplied, item.WebPageUK, "WebPageUK");
    }

    /// <summary>
    /// Static function to export from object to xml.
    /// </summary>
    /// <param name="input">Tripping unit</param>
    /// <param name="tagName">Tag name</param>
    /// <param name="guidOnly">If TRUE, only Guid is exported, otherwise all</param>
    /// <returns></returns>
    public static XElement TrippingUnitToXml(ITrippingUnit input, string tagName, bool guidOnly)
    {
      // Returning null instead of an empty element lets callers pass the result straight to
      // XElement.Add, where it is ignored.
      if (input == null)
      {
        return null;
      }

      XElement trippingUnit = new XElement(tagName);

      // Guid-only mode writes a single Guid child and returns. The element then serves as a
      // reference that must be resolved against a full record written elsewhere, such as by the
      // tripping unit porter in SaveProtectiveDevicesInPlantToXml.
      if (guidOnly)
      {
        SaveObjectToXml(trippingUnit, input.Guid, "Guid");
        return trippingUnit;
      }

      // In full mode the Guid is still written first, so both forms of the element begin with the
      // same child.
      SaveObjectToXml(trippingUnit, input.Guid, "Guid");
      SaveObjectToXml(trippingUnit, input.Manufacturer, "Manufacturer");
      SaveObjectToXml(trippingUnit, input.Type, "Type");
      SaveObjectToXml(trippingUnit, input.TrippingClass, "TrippingClass");
      SaveObjectToXml(trippingUnit, input.CurveDesignation, "CurveDesignation");
      SaveObjectToXml(trippingUnit, input.Standard, "Standard");
      SaveObjectToXml(trippingUnit, input.DefinitionType, "DefinitionType");

      SaveObjectToXml(trippingUnit, input.DiscriminationUse, "DiscriminationUse");
      SaveObjectToXml(trippingUnit, input.ZoneDiscriminationAvailable, "ZoneDiscriminationAvailable");
      SaveObjectToXml(trippingUnit, input.AtexVerified, "AtexVerified");

      SaveObjectToXml(trippingUnit, input.DataVerified, "DataVerified");

      SaveObjectToXml(trippingUnit, input.ArtNo1p, "ArtNo1p");
      SaveObjectToXml(trippingUnit, input.ArtNo1pN, "ArtNo1pN");
      SaveObjectToXml(trippingUnit, input.ArtNo2p, "ArtNo2p");
      SaveObjectToXml(trippingUnit, input.ArtNo3p, "ArtNo3p");
      SaveObjectToXml(trippingUnit, input.ArtNo3pN, "ArtNo3pN");
      SaveObjectToXml(trippingUnit, input.ArtNo4p, "ArtNo4p");
      SaveObjectToXml(trippingUnit, input.EanNo1p, "EanNo1p");
      SaveObjectToXml(trippingUnit, input.EanNo1pN, "EanNo1pN");
      SaveObjectToXml(trippingUnit, input.EanNo2p, "EanNo2p");
      SaveObjectToXml(trippingUnit, input.EanNo3p, "EanNo3p");
      SaveObjectToXml(trippingUnit, input.EanNo3pN, "EanNo3pN");
      SaveObjectToXml(trippingUnit, input.EanNo4p, "EanNo4p");

      SaveObjectToXml(trippingUnit, input.AvailableInDK, "AvailableInDK");
      SaveObjectToXml(trippingUnit, input.AvailableInFI, "AvailableInFI");
      SaveObjectToXml(trippingUnit, input.AvailableInNO, "AvailableInNO");
      SaveObjectToXml(trippingUnit, input.AvailableInSE, "AvailableInSE");
      SaveObjectToXml(trippingUnit, input.AvailableInUK, "AvailableInUK");

      SaveObjectToXml(trippingUnit, input.ObsoleteDK, "ObsoleteDK");
      SaveObjectToXml(trippingUnit, input.ObsoleteFI, "ObsoleteFI");
      SaveObjectToXml(trippingUnit, input.ObsoleteNO, "ObsoleteNO");
      SaveObjectToXml(trippingUnit, input.ObsoleteSE, "ObsoleteSE");
      SaveObjectToXml(trippingUnit, input.ObsoleteUK, "ObsoleteUK");

      SaveObjectToXml(trippingUnit, input.WebPageDK, "WebPageDK");
      SaveObjectToXml(trippingUnit, input.WebPageFI, "WebPageFI");
      SaveObjectToXml(trippingUnit, input.WebPageNO, "WebPageNO");
      SaveObjectToXml(trippingUnit, input.WebPageSE, "WebPageSE");
      SaveObjectToXml(trippingUnit, input.WebPageUK, "WebPageUK");

      SaveObjectToXml(trippingUnit, input.LastModified, "LastModified");
      SaveObjectToXml(trippingUnit, input.ModifiedBy, "ModifiedBy");
      SaveObjectToXml(trippingUnit, input.Originator, "Originator");

      SaveObjectToXml(trippingUnit, input.PublishedForUse, "PublishedForUse");
      SaveObjectToXml(trippingUnit, input.ReleasedForPublication, "ReleasedForPublication");

      // The two branches are mutually exclusive, and the choice depends only on the tripping
      // class. Electronic units write neutral protection flags, curve sections and modules. Every
      // other unit writes only the ThermalMagnetic section.
      if (TrippingClass.IsElectronic(input.TrippingClass))
      {
        SaveObjectToXml(trippingUnit, input.HasNProtection, "HasNProtection");
        SaveObjectToXml(trippingUnit, input.HasNProtection100, "HasNProtection100");
        SaveObjectToXml(trippingUnit, input.HasNProtection50, "HasNProtection50");
        SaveObjectToXml(trippingUnit, input.HasNProtectionSelect, "HasNProtectionSelect");

        // Each curve section is written only when its flag is set. If a flag is true but its
        // protection object is null, SaveILSIGRProtectionToXml returns without adding anything, so
        // the section is silently absent.
        if (input.Lcurve)
        {
          SaveILSIGRProtectionToXml(trippingUnit, input.LProtection, "LProtection");
        }

        if (input.Scurve)
        {
          SaveILSIGRProtectionToXml(trippingUnit, input.SProtection, "SProtection");
        }

        if (input.Icurve)
        {
          SaveILSIGRProtectionToXml(trippingUnit, input.IProtection, "IProtection");
        }

        if (input.Gcurve)
        {
          SaveILSIGRProtectionToXml(trippingUnit, input.GProtection, "GProtection");
        }

        // Modules are written only for electronic units. A null or empty module list adds no
        // Modules element.
        SaveTrippingModulesToXml(trippingUnit, input.Modules, "Modules");
      }
      else
      {
        // The whole unit is passed rather than only its ThermalMagnetic data, because the helper
        // also needs TrippingClass to decide whether to write the RCD values.
        SaveThermalMagneticToXml(trippingUnit, input, "ThermalMagnetic");
      }
      return trippingUnit;
    }

    /// <summary>
    /// Function to save tripping modules to XML.
    /// </summary>
    /// <param name="parentNode">root</param>
    /// <param name="list">list of tripping unit in module</param>
    private static void SaveTrippingModulesToXml(XElement parentNode, List<ITrippingUnitInModule> list, string tagName)
    {
      // A null or empty list adds no element, so a missing Modules element stands for "no
      // modules".
      if (list == null || list.Count == 0)
      {
        return;
      }

      XElement node = new XElement(tagName);

      foreach (var item in list)
      {
        // Each module entry is named TrippUnitModule, and a reader has to match this exact
        // spelling.
        XElement unitModule = new XElement("TrippUnitModule");
        SaveObjectToXml(unitModule, item.ArtNo1p, "ArtNo1p");
        SaveObjectToXml(unitModule, item.ArtNo1pN, "ArtNo1pN");
        SaveObjectToXml(unitModule, item.ArtNo2p, "ArtNo2p");
        SaveObjectToXml(unitModule, item.ArtNo3p, "ArtNo3p");
        SaveObjectToXml(unitModule, item.ArtNo3pN, "ArtNo3pN");
        SaveObjectToXml(unitModule, item.ArtNo4p, "ArtNo4p");
        SaveObjectToXml(unitModule, item.EanNo1p, "EanNo1p");
        SaveObjectToXml(unitModule, item.EanNo1pN, "EanNo1pN");
        SaveObjectToXml(unitModule, item.EanNo2p, "EanNo2p");
        SaveObjectToXml(unitModule, item.EanNo3p, "EanNo3p");
        SaveObjectToXml(unitModule, item.EanNo3pN, "EanNo3pN");
        SaveObjectToXml(unitModule, item.EanNo4p, "EanNo4p");
        // The ModuleIn value is written last, after the twelve article and EAN numbers.
        SaveObjectToXml(unitModule, item.ModuleIn, "ModuleIn");
        node.Add(unitModule);
      }

      parentNode.Add(node);
    }

    private static void SaveThermalMagneticToXml(XElement parentNode, ITrippingUnit trippingUnit, string tagName)
    {
      // A tripping unit without thermal-magnetic data produces no ThermalMagnetic element at all,
      // not even an empty one.
      if (trippingUnit.ThermalMagnetic == null)
      {
        return;
      }
      XElement thermalMagnetic = new XElement(tagName);

      // The reference temperature, correction factor and the I1, I2 and T2 values are written for
      // every thermal-magnetic unit, whatever its magnetic release.
      SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.DefinedAtTemperature, "DefinedAtTemperature");
      SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.TemperatureCorrectionFactor, "TemperatureCorrectionFactor");
      SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.I1, "I1");
      SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.I2, "I2");
      SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.T2, "T2");

      // The thermal adjustment comes before the magnetic values, and the adjustment helper decides
      // for itself whether anything is written.
      SaveILSIGRAdjustmentToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.ThermalAdjustment, "ThermalAdjustment");

      // If "fixed" MagneticRelease then save I4, I5 and T5
      if (trippingUnit.ThermalMagnetic.I5 > 0.0f)
      {
        // The I4, I5 and T5 values and the magnetic adjustment are only reached when I5 is greater
        // than zero. With an I5 of 0, none of them, and none of the RCD values, appear in the
        // output, so a reader must supply defaults for them.
        SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.I4, "I4");
        SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.I5, "I5");
        SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.T5, "T5");

        SaveILSIGRAdjustmentToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.MagneticAdjustment, "MagneticAdjustment");
        // This flag is part of the magnetic block, so it is also omitted whenever I5 is not
        // positive.
        SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.MagneticReleaseAdjustedByThermalSetting, "MagneticReleaseAdjustedByThermalSetting");

        // The RCD values are nested inside the I5 check. An RCBO whose I5 is 0 therefore writes no
        // RCD values, even though its class would otherwise call for them.
        if (TrippingClass.IsRCBO(trippingUnit.TrippingClass))
        {
          // Six RCD values are written in a fixed order, which is not numeric: 10, 100, 1000, 30,
          // 300, 500.
          SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.RCD10, "RCD10");
          SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.RCD100, "RCD100");
          SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.RCD1000, "RCD1000");
          SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.RCD30, "RCD30");
          SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.RCD300, "RCD300");
          SaveObjectToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.RCD500, "RCD500");
        }
      }

      // Save curves
      SavePDCurveToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.LowerCurve, "LowerCurve");
      // The lower and upper curves are written after all scalar values and regardless of the I5
      // check. The element is attached to the parent only once it has been fully built.
      SavePDCurveToXml(thermalMagnetic, trippingUnit.ThermalMagnetic.UpperCurve, "UpperCurve");
      parentNode.Add(thermalMagnetic);
    }

    /// <summary>
    /// Static function to export from object to xml.
    /// </summary>
    /// <param name="input">Breaker Unit datat</param>
    /// <param name="tagName">Tag name</param>
    /// <param name="guidOnly">If TRUE, only Guid is exported, otherwise all</param>
    /// <returns></returns>
    public static XElement BreakerUnitToXml(IBreakerUnit input, string tagName, bool guidOnly)
    {
      // As with tripping units, null in gives null out, so the result can be passed straight to
      // XElement.Add.
      if (input == null)
      {
        return null;
      }

      XElement breakerUnit = new XElement(tagName);

      // Guid-only mode writes only the Guid. This is the form SaveProtectiveDeviceToXml uses for
      // the reference inside each device.
      if (guidOnly)
      {
        SaveObjectToXml(breakerUnit, input.Guid, "Guid");
        return breakerUnit;
      }

      SaveObjectToXml(breakerUnit, input.Guid, "Guid");

      SaveObjectToXml(breakerUnit, input.AvailableInDK, "AvailableInDK");
      SaveObjectToXml(breakerUnit, input.AvailableInFI, "AvailableInFI");
      SaveObjectToXml(breakerUnit, input.AvailableInNO, "AvailableInNO");
      SaveObjectToXml(breakerUnit, input.AvailableInSE, "AvailableInSE");
      SaveObjectToXml(breakerUnit, input.AvailableInUK, "AvailableInUK");

      SaveObjectToXml(breakerUnit, input.BreakerClass, "BreakerClass");

      // The EAN and breaking-capacity lists each appear under a wrapper element only when they
      // contain entries.
      SaveBUEAnsToXml(breakerUnit, input.BUEans, "BUEans");
      SaveBUIcsToXml(breakerUnit, input.BUIcs, "BUIcs");

      // The two curve lists are written under separate tags, so a reader can tell them apart even
      // though they share the same helper.
      SavePDCurveListToXml(breakerUnit, input.Curves_I2t, "Curves_I2t");
      SavePDCurveListToXml(breakerUnit, input.Curves_IpI, "Curves_IpI");

      SaveObjectToXml(breakerUnit, input.DataVerified, "DataVerified");
      SaveObjectToXml(breakerUnit, input.DiscriminationUse, "DiscriminationUse");

      SaveObjectToXml(breakerUnit, input.ExistAs1p, "ExistAs1p");
      SaveObjectToXml(breakerUnit, input.ExistAs1pN, "ExistAs1pN");
      SaveObjectToXml(breakerUnit, input.ExistAs2p, "ExistAs2p");
      SaveObjectToXml(breakerUnit, input.ExistAs3p, "ExistAs3p");
      SaveObjectToXml(breakerUnit, input.ExistAs3pN, "ExistAs3pN");
      SaveObjectToXml(breakerUnit, input.ExistAs4p, "ExistAs4p");

      SaveObjectToXml(breakerUnit, input.LastModified, "LastModified");

      SaveObjectToXml(breakerUnit, input.LimitingDevice, "LimitingDevice");

      SaveObjectToXml(breakerUnit, input.Manufacturer, "Manufacturer");

      SaveObjectToXml(breakerUnit, input.ModifiedBy, "ModifiedBy");

      SaveObjectToXml(breakerUnit, input.NotForUseInIT, "NotForUseInIT");

      SaveObjectToXml(breakerUnit, input.ObsoleteDK, "ObsoleteDK");
      SaveObjectToXml(breakerUnit, input.ObsoleteFI, "ObsoleteFI");
      SaveObjectToXml(breakerUnit, input.ObsoleteNO, "ObsoleteNO");
      SaveObjectToXml(breakerUnit, input.ObsoleteSE, "ObsoleteSE");
      SaveObjectToXml(breakerUnit, input.ObsoleteUK, "ObsoleteUK");

      SaveObjectToXml(breakerUnit, input.Originator, "Originator");
      // The seven performance classes are written as separate values, each under its own numbered
      // tag.
      SaveObjectToXml(breakerUnit, input.PerformanceClass1, "PerformanceClass1");
      SaveObjectToXml(breakerUnit, input.PerformanceClass2, "PerformanceClass2");
      SaveObjectToXml(breakerUnit, input.PerformanceClass3, "PerformanceClass3");
      SaveObjectToXml(breakerUnit, input.PerformanceClass4, "PerformanceClass4");
      SaveObjectToXml(breakerUnit, input.PerformanceClass5, "PerformanceClass5");
      SaveObjectToXml(breakerUnit, input.PerformanceClass6, "PerformanceClass6");
      SaveObjectToXml(breakerUnit, input.PerformanceClass7, "PerformanceClass7");

      SaveObjectToXml(breakerUnit, input.PublishedForUse, "PublishedForUse");
      SaveObjectToXml(breakerUnit, input.RatedIn, "RatedIn");
      SaveObjectToXml(breakerUnit, input.ReleasedForPublication, "ReleasedForPublication");
      SaveObjectToXml(breakerUnit, input.DefinitionType, "DefinitionType");

      SaveObjectToXml(breakerUnit, input.Standard, "Standard");

      SaveObjectToXml(breakerUnit, input.Type, "Type");
      SaveObjectToXml(breakerUnit, input.Umax, "Umax");
      SaveObjectToXml(breakerUnit, input.Un, "Un");
      // The six voltage-specific values are written in ascending voltage order after Umax and Un.
      SaveObjectToXml(breakerUnit, input.Uop1000V, "Uop1000V");
      SaveObjectToXml(breakerUnit, input.Uop230V, "Uop230V");
      SaveObjectToXml(breakerUnit, input.Uop400V, "Uop400V");
      SaveObjectToXml(breakerUnit, input.Uop440V, "Uop440V");
      SaveObjectToXml(breakerUnit, input.Uop500V, "Uop500V");
      SaveObjectToXml(breakerUnit, input.Uop690V, "Uop690V");

      SaveObjectToXml(breakerUnit, input.UseBreakingCapacityForHigherVoltageInIT, "UseBreakingCapacityForHigherVoltageInIT");

      SaveObjectToXml(breakerUnit, input.WebPageDK, "WebPageDK");
      SaveObjectToXml(breakerUnit, input.WebPageFI, "WebPageFI");
      SaveObjectToXml(breakerUnit, input.WebPageNO, "WebPageNO");
      SaveObjectToXml(breakerUnit, input.WebPageSE, "WebPageSE");
      SaveObjectToXml(breakerUnit, input.WebPageUK, "WebPageUK");

      // The self-protecting current and time values, and their tolerances, are written last in the
      // full breaker unit element.
      SaveObjectToXml(breakerUnit, input.SelfProtectingCurrent, "SelfProtectingCurrent");
      SaveObjectToXml(breakerUnit, input.SelfProtectingTime, "SelfProtectingTime");
      SaveObjectToXml(breakerUnit, input.SelfProtectingCurrentTolerance, "SelfProtectingCurrentTolerance");
      SaveObjectToXml(breakerUnit, input.SelfProtectingTimeTolerance, "SelfProtectingTimeTolerance");

      return breakerUnit;
    }

    /// <summary>
    /// Each breaking-capacity entry becomes one BUIc element holding its four capacity values,
    /// performance class and operating voltage. A null or empty list adds nothing.
    /// </summary>
    private static void SaveBUIcsToXml(XElement parentNode, List<IBreakerUnitIc> list, string tagName)
    {
      if (list == null || list.Count == 0)
      {
        return;
      }
      XElement node = new XElement(tagName);
      foreach (var item in list)
      {
        XElement BUIc = new XElement("BUIc");
        SaveObjectToXml(BUIc, item.Icm, "Icm");
        SaveObjectToXml(BUIc, item.Ics, "Ics");
        SaveObjectToXml(BUIc, item.Icu, "Icu");
        SaveObjectToXml(BUIc, item.Icw, "Icw");
        SaveObjectToXml(BUIc, item.PerformanceClass, "PerformanceClass");
        SaveObjectToXml(BUIc, item.Uoperational, "Uoperational");
        node.Add(BUIc);
      }
      parentNode.Add(node);
    }

    /// <summary>
    /// Each article and EAN entry becomes one element named BUEAn. The element also carries the
    /// entry's performance class, power loss and rated current, so the numbers are tied to a
    /// specific rating.
    /// </summary>
    private static void SaveBUEAnsToXml(XElement parentNode, List<IBreakerUnitEan> list, string tagName)
    {
      if (list == null || list.Count == 0)
      {
        return;
      }
      XElement node = new XElement(tagName);
      foreach (var item in list)
      {
        XElement BUEAn = new XElement("BUEAn");
        SaveObjectToXml(BUEAn, item.ArtNo1p, "ArtNo1p");
        SaveObjectToXml(BUEAn, item.ArtNo1pN, "ArtNo1pN");
        SaveObjectToXml(BUEAn, item.ArtNo2p, "ArtNo2p");
        SaveObjectToXml(BUEAn, item.ArtNo3p, "ArtNo3p");
        SaveObjectToXml(BUEAn, item.ArtNo3pN, "ArtNo3pN");
        SaveObjectToXml(BUEAn, item.ArtNo4p, "ArtNo4p");
        SaveObjectToXml(BUEAn, item.EanNo1p, "EanNo1p");
        SaveObjectToXml(BUEAn, item.EanNo1pN, "EanNo1pN");
        SaveObjectToXml(BUEAn, item.EanNo2p, "EanNo2p");
        SaveObjectToXml(BUEAn, item.EanNo3p, "EanNo3p");
        SaveObjectToXml(BUEAn, item.EanNo3pN, "EanNo3pN");
        SaveObjectToXml(BUEAn, item.EanNo4p, "EanNo4p");
        SaveObjectToXml(BUEAn, item.PerformanceClass, "PerformanceClass");
        SaveObjectToXml(BUEAn, item.PowerLoss, "PowerLoss");
        SaveObjectToXml(BUEAn, item.RatedInProtection, "RatedInProtection");
        node.Add(BUEAn);
      }
      parentNode.Add(node);
    }

    /// <summary>
    /// A null protection object adds nothing. This is why the caller's curve flag alone does not
    /// guarantee that a section exists.
    /// </summary>
    private static void SaveILSIGRProtectionToXml(XElement parentNode, ILSIGRprotection iLSIGRprotection, string tagName)
    {
      if (iLSIGRprotection == null)
      {
        return;
      }

      // The section takes the caller's tag name (LProtection, SProtection, IProtection or
      // GProtection). The branches below use ProtectionType, not the tag name.
      XElement protecionNode = new XElement(tagName);

      // The four configuration flags are written first, for every protection type.
      SaveObjectToXml(protecionNode, iLSIGRprotection.Selectable, "Selectable");
      SaveObjectToXml(protecionNode, iLSIGRprotection.SIseparate, "SIseparate");
      SaveObjectToXml(protecionNode, iLSIGRprotection.ExternAdjusted, "ExternAdjusted");
      SaveObjectToXml(protecionNode, iLSIGRprotection.IrnAdjusted, "IrnAdjusted");

      // The first two current and time points are written for every protection type, including G.
      SaveObjectToXml(protecionNode, iLSIGRprotection.Ip1, "Ip1");
      SaveObjectToXml(protecionNode, iLSIGRprotection.Ip2, "Ip2");
      SaveObjectToXml(protecionNode, iLSIGRprotection.Tp1, "Tp1");
      SaveObjectToXml(protecionNode, iLSIGRprotection.Tp2, "Tp2");
      if (iLSIGRprotection.ProtectionType != ProtectionTypeEnum.Type_G) // No more values for G-curve
      {
        SaveObjectToXml(protecionNode, iLSIGRprotection.Ip3, "Ip3");
        SaveObjectToXml(protecionNode, iLSIGRprotection.Ip4, "Ip4");
        SaveObjectToXml(protecionNode, iLSIGRprotection.Tp3, "Tp3");
        SaveObjectToXml(protecionNode, iLSIGRprotection.Tp4, "Tp4");
      }

      // The tolerance values and their limits, both for current and for time, are written for
      // every protection type, after the points.
      SaveObjectToXml(protecionNode, iLSIGRprotection.Tolerance1, "Tolerance1");
      SaveObjectToXml(protecionNode, iLSIGRprotection.Tolerance2, "Tolerance2");

      SaveObjectToXml(protecionNode, iLSIGRprotection.ToleranceLimit1, "ToleranceLimit1");
      SaveObjectToXml(protecionNode, iLSIGRprotection.ToleranceLimit2, "ToleranceLimit2");

      SaveObjectToXml(protecionNode, iLSIGRprotection.TolerancePM, "TolerancePM");

      SaveObjectToXml(protecionNode, iLSIGRprotection.ToleranceTime1, "ToleranceTime1");
      SaveObjectToXml(protecionNode, iLSIGRprotection.ToleranceTime2, "ToleranceTime2");

      SaveObjectToXml(protecionNode, iLSIGRprotection.ToleranceLimitTime1, "ToleranceLimitTime1");
      SaveObjectToXml(protecionNode, iLSIGRprotection.ToleranceLimitTime2, "ToleranceLimitTime2");

      SaveObjectToXml(protecionNode, iLSIGRprotection.ToleranceTimePM, "ToleranceTimePM");

      // The current and time adjustments are written for every type. The helper decides whether an
      // adjustment produces an element.
      SaveILSIGRAdjustmentToXml(protecionNode, iLSIGRprotection.IAdjustment, "IAdjustment");
      SaveILSIGRAdjustmentToXml(protecionNode, iLSIGRprotection.TAdjustment, "TAdjustment");

      if (iLSIGRprotection.ProtectionType == ProtectionTypeEnum.Type_L || iLSIGRprotection.ProtectionType == ProtectionTypeEnum.Type_S)
      {
        SaveObjectToXml(protecionNode, iLSIGRprotection.I2Tcurve, "I2Tcurve");
        SaveILSIGRAdjustmentToXml(protecionNode, iLSIGRprotection.I2TAdjustment, "I2TAdjustment");
      }

      // The section is attached to the parent only after all of its values have been written.
      parentNode.Add(protecionNode);
    }
  }
}
