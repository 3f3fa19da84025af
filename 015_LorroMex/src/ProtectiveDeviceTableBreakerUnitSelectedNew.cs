/*
 * Holds one selected breaker unit: identifying strings, an ultimate rated current, a list of
 * performance classes kept in order by InsertPerformanceClass, and a list of nominal currents.
 */
using System;
using System.Collections.Generic;
using FebGui.WinForms;
using FebUtil.Entities;
using MelmeVik;
using FebUtil.Operations;


namespace LorroMex
  {
  public class ProtectiveDeviceTableBreakerUnitSelectedNew
    { 
    string _Guid;
    public string Guid
      {
      get { return _Guid; }
      set { _Guid = value; }
      }

    string _Manufacturer;
    public string Manufacturer
      {
      get { return _Manufacturer; }
      set { _Manufacturer = value; }
      }

    private string _BreakerUnit;
    public string BreakerUnit
      {
      get { return _BreakerUnit; }
      set { _BreakerUnit = value; }
      }

    float _UltimateRatedIn;
    public float UltimateRatedIn
      {
      get { return _UltimateRatedIn; }
      set { _UltimateRatedIn = value; }
      }

    string _TrippingUnit;
    public string TrippingUnit
      {
      get { return _TrippingUnit; }
      set { _TrippingUnit = value; }
      }

    List<string> _PerformanceClasses;
    /// <summary>
    /// Created on first read and again after null is assigned, so this getter never returns null;
    /// NominalIns has no such guard.
    /// </summary>
    public List<string> PerformanceClasses
      {
      get
        {
        if(_PerformanceClasses == null)
          _PerformanceClasses = new List<string>();
        return _PerformanceClasses;
        }
      set { _PerformanceClasses = value; }
      }

    List<float> _NominalIns;
    public List<float> NominalIns
      {
      get { return _NominalIns; }
      set { _NominalIns = value; }
      }

    /// <summary>
    /// Reads the field directly, so asking for the count does not create the list.
    /// </summary>
    public int NoOfPerformanceClasses
      {
      get
        {
        if(_PerformanceClasses != null)
          return _PerformanceClasses.Count;
        return 0;
        }
      }

    /// <summary>
    /// Joins the classes with commas, e.g. B, C, D gives "B,C,D". A comma is added only once the
    /// text so far holds non-whitespace, so empty leading entries add no separator.
    /// </summary>
    public string AllPerformanceClasses
      {
      get
        {
        String s = "";
        foreach (String ss in PerformanceClasses)
          {
          if(!String.IsNullOrWhiteSpace(s))
            s += ",";
          s += ss;
          }
        return s;
        }
      }

    /// <summary>
    /// Inserts before the first entry the new value is less than, so a list built only through this
    /// method stays ordered and equal values go after existing ones. Example: inserting C into B, D
    /// stops at index 1 and gives B, C, D; into an empty list the value is simply appended.
    /// </summary>
    public void InsertPerformanceClass(string performanceClass)
      {
      for (int i = 0; i < NoOfPerformanceClasses; i++)
        {
        if(performanceClass.IsLessThan(PerformanceClasses[i], true))
          {
          PerformanceClasses.Insert(i, performanceClass);
          return;
          }
        }
      PerformanceClasses.Add(performanceClass);
      }

    public ProtectiveDeviceTableBreakerUnitSelectedNew()
      {
      }
    }
  }
