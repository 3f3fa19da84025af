/*
 * Wraps a counter entity, including its department counter, so that each property set writes to
 * the base's Entity and then raises a notification named after the property. The object can be
 * held as ICounter or IEntityWithId.
 */
using System;
using System.Runtime.CompilerServices;

using System.Xml.Serialization;

using System.CodeDom.Compiler;



using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;

namespace FebUtil.Entities.NotifyingChange
{
  public class Counters_NotifyingChange : NotifyingChange_Base<Counter, ICounter>, ICounter, IEntityWithId
  {
    public Counters_NotifyingChange() : base() { }
    public Counters_NotifyingChange(ICounter entity) : base(entity) { }

    
    public int ID
    {
      get { return Entity.ID; }
      set { Entity.ID = value; NotifyPropertyChanged("ID"); }
    }
    
    public int OrderCount
    {
      get { return Entity.OrderCount; }
      set { Entity.OrderCount = value; NotifyPropertyChanged("OrderCount"); }
    }
    
    public Int16 OrderYear
    {
      get { return Entity.OrderYear; }
      set { Entity.OrderYear = value; NotifyPropertyChanged("OrderYear"); }
    }
    
    /// <summary>
    /// DepartmentCounter is an Int16, so its values run from -32768 to 32767, and the wrapper does
    /// no range check of its own.
    /// </summary>
    public Int16 DepartmentCounter
    {
      get { return Entity.DepartmentCounter; }
      set { Entity.DepartmentCounter = value; NotifyPropertyChanged("DepartmentCounter"); }
    }
    
  }

}
