/*
 * Wraps a UPS object for display and editing. Most properties pass reads and writes straight to
 * the wrapped instance, so edits land there immediately. Guid is read-only, and the two voltage
 * properties are composed display strings rather than editable values. NotSelectable is the only
 * value kept in the wrapper itself. The constructor's argument is not checked, so a null UPS fails
 * only on first property access.
 */
using System;
using FebUtil.Entities;
using MelmeVik;
using FebGui.WinForms;
using FebUtil.Entities.BaseClasses;

namespace TalmeRa
{
  class Ups_VM
  {
    /// <summary>
    /// Stores the reference as given; later edits through this wrapper change that same object.
    /// </summary>
    public Ups_VM(IUserUps ups) { InternalUps = ups; }

    public IUserUps InternalUps { get; private set; }

    public string Name
    {
      get { return InternalUps.UpsName; }
      set { InternalUps.UpsName = value; }
    }

    public string UpsManufacturer
    {
      get { return InternalUps.UpsManufacturer; }
      set { InternalUps.UpsManufacturer = value; }
    }

    public string UpsTypeDesignation
    {
      get { return InternalUps.UpsTypeDesignation; }
      set { InternalUps.UpsTypeDesignation = value; }
    }

    /// <summary>
    /// There is no setter, so the identifier can be read but never changed through this wrapper.
    /// </summary>
    public string Guid
    {
      get { return InternalUps.Guid; }
    }

    public float RatedTotalPower
    {
      get { return InternalUps.RatedTotalPower; }
      set { InternalUps.RatedTotalPower = value; }
    }

    /// <summary>
    /// Builds text from the conductor count, then " x ", then the voltage, each turned into a
    /// string with its default ToString. For example, 3 conductors at 230 give "3 x 230". Because
    /// it is read-only, a binding cannot write a value back.
    /// </summary>
    public string RatedVoltagePrimary
    {
      get { return InternalUps.NoOfLiveConductorsPrimary.ToString() + " x " + InternalUps.RatedVoltagePrimary.ToString(); }
    }
    /// <summary>
    /// Uses the same format as RatedVoltagePrimary, but takes the secondary-side conductor count
    /// and voltage.
    /// </summary>
    public string RatedVoltageSecondary
    {
      get { return InternalUps.NoOfLiveConductorsSecondary.ToString() + " x " + InternalUps.RatedVoltageSecondary.ToString(); }
    }

    public float RatedCurrentPrimary
    {
      get { return InternalUps.RatedCurrentPrimary; }
      set { InternalUps.RatedCurrentPrimary = value; }
    }
    public float RatedCurrentSecondary
    {
      get { return InternalUps.RatedCurrentSecondary; }
      set { InternalUps.RatedCurrentSecondary = value; }
    }
    public float ShortTimeCurrentMax
    {
      get { return InternalUps.ShortTimeCurrentMax; }
      set { InternalUps.ShortTimeCurrentMax = value; }
    }
    public float LongTimeCurrentMax
    {
      get { return InternalUps.LongTimeCurrentMax; }
      set { InternalUps.LongTimeCurrentMax = value; }
    }
    public float OverloadCurrentMax
    {
      get { return InternalUps.OverloadCurrentMax; }
      set { InternalUps.OverloadCurrentMax = value; }
    }
    public float ShortTimeTimeMax
    {
      get { return InternalUps.ShortTimeTimeMax; }
      set { InternalUps.ShortTimeTimeMax = value; }
    }
    public float LongTimeTimeMax
    {
      get { return InternalUps.LongTimeTimeMax; }
      set { InternalUps.LongTimeTimeMax = value; }
    }
    public float LetThroughEnergyMax
    {
      get { return InternalUps.LetThroughEnergyMax; }
      set { InternalUps.LetThroughEnergyMax = value; }
    }
    public float LetThroughCurrentMax
    {
      get { return InternalUps.LetThroughCurrentMax; }
      set { InternalUps.LetThroughCurrentMax = value; }
    }
    public float LetThroughCurrentTimeMax
    {
      get { return InternalUps.LetThroughCurrentTimeMax; }
      set { InternalUps.LetThroughCurrentTimeMax = value; }
    }

    public bool UpsStaticSwitch
    {
      get { return InternalUps.UpsStaticSwitch; }
      set { InternalUps.UpsStaticSwitch = value; }
    }

    public bool UpsStaticSwitchInternalProtected
    {
      get { return InternalUps.UpsStaticSwitchInternalProtected; }
      set { InternalUps.UpsStaticSwitchInternalProtected = value; }
    }

    public bool UpsInternalTransformers
    {
      get { return InternalUps.UpsInternalTransformers; }
      set { InternalUps.UpsInternalTransformers = value; }
    }

    public bool UpsInternalInputTransformers
    {
      get { return InternalUps.UpsInternalInputTransformers; }
      set { InternalUps.UpsInternalInputTransformers = value; }
    }

    public bool UpsInternalSwitchTransformers
    {
      get { return InternalUps.UpsInternalSwitchTransformers; }
      set { InternalUps.UpsInternalSwitchTransformers = value; }
    }

    public bool UpsInternalOutputTransformers
    {
      get { return InternalUps.UpsInternalOutputTransformers; }
      set { InternalUps.UpsInternalOutputTransformers = value; }
    }

    /// <summary>
    /// Held only in this wrapper and not in the UPS object, so it starts at false for each new
    /// wrapper.
    /// </summary>
    public bool NotSelectable { get; set; }


  }

}
