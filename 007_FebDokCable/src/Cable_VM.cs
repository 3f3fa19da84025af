/*
 * Wraps one cable record and a country into a view model that supplies display values. Most
 * properties pass the wrapped cable's fields straight through, and enum or nested values are
 * turned into strings. Only Iz and IzValid can be set here. The obsolete text depends on the
 * cable's availability entry for the country fixed at construction.
 */
using System;
using FebGui.WinForms;
using FebUtil.Entities;

namespace FebDokCable
{
class Cable_VM
{
    /// <summary>
    /// Iz starts at zero; IzValid keeps its default of false until a caller sets it.
    /// </summary>
    public Cable_VM(ICable cable, CountryEnum country)
    {
        InternalCable = cable;
        Country = country;
        Iz = 0d;
    }
    public ICable InternalCable { get; private set; }
    public CountryEnum Country { get; private set; }
    public string CableType
    {
        get
        {
            return InternalCable.TypeDesignation;
        }
    }

    /// <summary>
    /// Set from outside; nothing in this class reads it or links it to Iz.
    /// </summary>
    public bool IzValid { get; set; }
    public bool SelfDefined
    {
        get
        {
            return InternalCable.DefinitionType == DefinitionEnum.SelfDefined;
        }
    }
    public string Manufacturer
    {
        get
        {
            return InternalCable.Manufacturer;
        }
    }
    public string CableId
    {
        get
        {
            return InternalCable.CableId;
        }
    }

    public string InsulationMaterial
    {
        get
        {
            return InternalCable.InsulationMaterial.ToString();
        }
    }
    public string ConductorMaterial
    {
        get
        {
            return InternalCable.LineConductorMaterial.ToString();
        }
    }

    public float MaxVoltageLevel
    {
        get
        {
            return InternalCable.MaxVoltageLevel;
        }
    }
    public double Iz { get; set; }

    public short NoOfLiveConductors
    {
        get
        {
            return InternalCable.NoOfLiveConductors;
        }
    }
    public short NoOfLiveCoresInCable
    {
        get
        {
            return InternalCable.NoOfLiveCoresInCable;
        }
    }
    public float LineConductorCsa
    {
        get
        {
            return InternalCable.LineConductorCsa;
        }
    }
    public float NConductorCsa
    {
        get
        {
            return InternalCable.NConductorCsa;
        }
    }
    public float PEConductorCsa
    {
        get
        {
            return InternalCable.PEConductorCsa;
        }
    }
    public float ExternalPEConductorCsa
    {
        get
        {
            return InternalCable.ExternalPEConductorCsa;
        }
    }

    public DateTime LastModified
    {
        get
        {
            return InternalCable.LastModified;
        }
    }

    public string Obsolete
    {
        get
        {
            // Looks up availability by the country given at construction; only the Obsolete value
            // produces non-empty text.
            return GetObsoleteText(this.InternalCable.Availability[this.Country] == Availability.Obsolete);
        }
    }
    public long ID
    {
        get { return InternalCable.ID; }
    }

    /// <summary>
    /// Returns an empty string when not obsolete, otherwise the resource text for the txt_Obsolete
    /// key.
    /// </summary>
    public string GetObsoleteText(bool obsolete)
    {
        if (!obsolete)
        {
            return "";
        }
        return FebText.GetRCString("txt_Obsolete");
    }

    public string FireSafety
    {
        get
        {
            // If CableDescription or FireSafety is null, the chain yields an empty string instead
            // of throwing.
            return InternalCable.CableDescription?.FireSafety?.ToString() ?? "";
        }
    }
    public string FireSafetyMainClass
    {
        get
        {
            // Same null handling as FireSafety, but returns the main class text.
            return InternalCable.CableDescription?.FireSafety?.MainClassAsString() ?? "";
        }
    }
}
}
