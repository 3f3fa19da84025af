/*
 * Holds the electrical parameters of a supply network as an abstract base: earthing arrangement,
 * voltage, frequency, the design earth-fault current range, earthing impedance and location. The
 * setters keep the fault-current minimum no higher than the maximum, and both no lower than 0.01.
 * They also keep earthing resistance and reactance between 0 and 1000. Choosing a DC arrangement
 * sets the frequency to zero. A flag, a nullable date and a reference string record whether and
 * when the data was defined.
 */
using System;
using System.Linq;

using FebUtil;
using FebUtil.Entities;

namespace MelmeVik
{
  public abstract class NetworkDefinition : FebObject
  {
    protected EarthingArrangementEnum _SystemEarthingArrangement = EarthingArrangementEnum.TN_C_S;
    protected double _SystemVoltage = 400.0;
    protected double _SystemFrequency = 50.0; //Hz
    protected double _IdesignEarthFaultMax = 1000.0; // A
    protected double _IdesignEarthFaultMin = 250.0; // A
    protected double _SystemEarthingResistance = 10.0; // Ohm
    /// <summary>
    /// Starts at 0 Ohm, unlike the resistance, which starts at 10 Ohm.
    /// </summary>
    protected double _SystemEarthingReactance;
    protected SystemEarthingLocationEnum _SystemEarthingLocation;

    protected bool _NetCurrentsByUtility;

    protected bool _DataDefined;
    protected DateTime? _DateDefined;
    protected string _DefinedReference;

    protected NetworkDefinition() { }

    public EarthingArrangementEnum SystemEarthingArrangement 
    {
      get { return this._SystemEarthingArrangement; }
      set
      {
        this._SystemEarthingArrangement = value;
        // Frequency is not restored when switching away from DC and stays 0 until SystemFrequency
        // is set again.
        if (this._SystemEarthingArrangement == EarthingArrangementEnum.DC)
        {
          this._SystemFrequency = 0.0;
        }

      }
    }
    public virtual double SystemVoltage 
    {
      get { return this._SystemVoltage; }
      set
      {
        this._SystemVoltage = value;
      }
    }
    public double SystemFrequency 
    {
      get { return this._SystemFrequency; }
      set { this._SystemFrequency = value; }
    }
    public double IdesignEarthFaultMax 
    {
      get { return this._IdesignEarthFaultMax; }
      set
      {
        // Setting 100 while the minimum is 250 gives a maximum of 100 and pulls the minimum down
        // to 100. Setting -5 gives 0.01 for both.
        this._IdesignEarthFaultMax = Math.Max(value, 0.01);
        this._IdesignEarthFaultMin = Math.Min(this._IdesignEarthFaultMin, this._IdesignEarthFaultMax);
      }
    }
    public double IdesignEarthFaultMin
    {
      get { return this._IdesignEarthFaultMin; }
      // Clamped into [0.01, maximum]; with a maximum of 1000, setting 2000 stores 1000.
      set { this._IdesignEarthFaultMin = Math.Min(this._IdesignEarthFaultMax, Math.Max(value, 0.01)); }
    }
    public double SystemEarthingResistance 
    {
      get { return this._SystemEarthingResistance; }
      // Setting -3 stores 0 and setting 5000 stores 1000.
      set { this._SystemEarthingResistance = Math.Min(1000.0, Math.Max(value, 0.0)); }
    }
    public double SystemEarthingReactance 
    {
      get { return this._SystemEarthingReactance; }
      set { this._SystemEarthingReactance = Math.Min(1000.0, Math.Max(value, 0.0)); }
    }
    public SystemEarthingLocationEnum SystemEarthingLocation { get => this._SystemEarthingLocation; set => this._SystemEarthingLocation = value; }
    public bool NetCurrentsByUtility { get => this._NetCurrentsByUtility; set => this._NetCurrentsByUtility = value; }

    public bool DataDefined
    {
      get { return this._DataDefined; }
      set { this._DataDefined = value; }
    }
    public DateTime? DateDefined
    {
      get { return this._DateDefined; }
      set { this._DateDefined = value; }
    }
    public string DefinedReference
    {
      get
      {
        return _DefinedReference;
      }
      set
      {
        _DefinedReference = value;
      }
    }
  }
}
