/*
 * Wraps a transformer object so a view can bind to it. Every property except NotSelectable reads
 * and writes straight through to the wrapped instance, with no conversion, checking or cached
 * copy. Edits made through the wrapper therefore show at once in the wrapped object, and changes
 * to that object show here. The constructor does not check its argument, so a null transformer
 * only fails, with a NullReferenceException, when a property is first read or written.
 */
using System;
using FebUtil;
using FebUtil.Entities;
using MelmeVik;
using FebGui.WinForms;
using FebUtil.Entities.BaseClasses;

namespace TalmeRa
{
  class Trafo_VM
  {
    public Trafo_VM (IUserTransformer trafo) { InternalTrafo = trafo; }

    /// <summary>
    /// The setter is private, so the wrapped instance is fixed once the constructor has run.
    /// </summary>
    public IUserTransformer InternalTrafo { get; private set; }

    public string Name
    {
      get { return InternalTrafo.TransformerName; }
      set { InternalTrafo.TransformerName = value; }

    }
    public string Manufacturer
    {
      get { return InternalTrafo.TransformerManufacturer; }
      set { InternalTrafo.TransformerManufacturer = value; }
    }

    public string Type
    {
      get { return InternalTrafo.TransformerTypeDesignation;}
      set { InternalTrafo.TransformerTypeDesignation = value;}
    }
    
    public VectorGroupEnum VectorGroup
    {
      get { return InternalTrafo.VectorGroup;}
      set { InternalTrafo.VectorGroup = value;}    
    }

    /// <summary>
    /// Read-only text form of the vector group, converted by VectorGroupEnumText.ToText on every
    /// read, so it always follows the current VectorGroup value. Nothing can be written back
    /// through it.
    /// </summary>
    public string VectorGroupText { get { return VectorGroupEnumText.ToText(InternalTrafo.VectorGroup); } }

    public float TransformerRatedPower
    {
      get { return InternalTrafo.RatedTotalPower; }
      set { InternalTrafo.RatedTotalPower = value; }
    }
    public float TransformerPrimaryVoltage
    {
      get { return InternalTrafo.RatedVoltagePrimary; }
      set { InternalTrafo.RatedVoltagePrimary = value; }
    }
    public float TransformerSecondaryVoltage
    {
      get { return InternalTrafo.RatedVoltageSecondary; }
      set { InternalTrafo.RatedVoltageSecondary = value; }
    }
    public float TransformerShortCircuitResistance
    {
      get { return InternalTrafo.ShortCircuitVoltageR; }
      set { InternalTrafo.ShortCircuitVoltageR = value; }
    }
    public float TransformerShortCircuitReactance
    {
      get { return InternalTrafo.ShortCircuitVoltageX; }
      set { InternalTrafo.ShortCircuitVoltageX = value; }
    }
    public float TransformerZeroResistance
    {
      get { return InternalTrafo.R0Rpos; }
      set { InternalTrafo.R0Rpos = value; }
    }
    public float TransformerZeroReactance
    {
      get { return InternalTrafo.X0Xpos; }
      set { InternalTrafo.X0Xpos = value; }
    }
    public float TransformerMagnetizingCurrent
    {
      get { return InternalTrafo.MagnetizingCurrent; }
      set { InternalTrafo.MagnetizingCurrent = value; }
    }

    public bool NeutralEarthed
    {
      get { return InternalTrafo.NeutralSecondaryWindingEarthed; }
      set { InternalTrafo.NeutralSecondaryWindingEarthed = value; }
    }

    /// <summary>
    /// The only value the wrapper holds itself rather than passing to the transformer. It is not
    /// stored in the wrapped object, so a new wrapper over the same transformer starts at false.
    /// </summary>
    public bool NotSelectable { get; set; }
    
  }
}
