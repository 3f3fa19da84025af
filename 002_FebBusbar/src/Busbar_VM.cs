/*
 * Wraps an IBusbarTrunking so its data can be shown as read-only properties, most of which pass
 * straight through to the wrapped busbar. Iz and IzValid are the only values the wrapper stores
 * itself, and callers set them.
 */
using System;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using SelteVel;

using System.Windows.Forms;

class Busbar_VM
{
    public Busbar_VM(IBusbarTrunking busbar)
    {
        InternalBusbar = busbar;
        // Iz starts at zero and is never worked out here; it only changes through its public
        // setter, while IzValid stays false until set.
        Iz = 0;
    }

    public IBusbarTrunking InternalBusbar { get; private set; }

    public string Manufacturer { get { return InternalBusbar.Manufacturer; } }

    public string BusbarTrunkingId { get { return InternalBusbar.BusbarTrunkingId; } }

    public double Iz { get; set; }

    public float MaxVoltageLevel { get { return InternalBusbar.MaxVoltageLevel; } }

    public string IPClass { get { return InternalBusbar.IPClass; } }

    /// <summary>
    /// True only when DefinitionType equals DefinitionEnum.SelfDefined; any other definition type
    /// gives false.
    /// </summary>
    public bool SelfDefined { get { return (InternalBusbar.DefinitionType == DefinitionEnum.SelfDefined); } }

    public ConductorMaterialEnum ConductorMaterial { get { return InternalBusbar.ConductorMaterial; } }

    public short NoOfLiveConductors { get { return InternalBusbar.NoOfLiveConductors; } }

    public float LineConductorCsa { get { return InternalBusbar.LineConductorCsa; } }

    public float NConductorCsa { get { return InternalBusbar.NConductorCsa; } }

    public float PEConductorCsa { get { return InternalBusbar.PEConductorCsa; } }

    public string Obsolete { get { return GetObsoleteText(InternalBusbar.Obsolete); } }

    /// <summary>
    /// A direct cast, so a busbar that does not implement IEntityWithLastModified throws
    /// InvalidCastException here.
    /// </summary>
    public DateTime LastModified { get { return ((IEntityWithLastModified)InternalBusbar).LastModified; } }

    public bool IzValid { get; set; }

    public string NPENConductorRatio { get { return InternalBusbar.NPENConductorRatio.ToString(); } }

    #region Private Methods
    private string GetObsoleteText(bool obsolete)
    {
        // A busbar that is not obsolete gives an empty string; an obsolete one gives the resource
        // text looked up under "txt_Obsolete".
        if (!obsolete) return "";
        return FebGui.WinForms.FebText.GetRCString("txt_Obsolete");
    }
    #endregion
}
