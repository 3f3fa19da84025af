/*
 * Wraps a counter entity so that assigning ID, OrderCount or OrderYear writes to the base's Entity
 * and then raises a change notification with that property's name.
 */
using System;
using System.Runtime.CompilerServices;

using System.Xml.Serialization;

using System.CodeDom.Compiler;



using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;

namespace FebUtil.Entities.NotifyingChange
{
  public class Counter_NotifyingChange : NotifyingChange_Base<Counter, ICounter>
  {
    public Counter_NotifyingChange() : base() { }
    public Counter_NotifyingChange(ICounter entity) : base(entity) { }

    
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
    
    /// <summary>
    /// OrderYear is an Int16, so a year above 32767 cannot be stored.
    /// </summary>
    public Int16 OrderYear
    {
      get { return Entity.OrderYear; }
      set { Entity.OrderYear = value; NotifyPropertyChanged("OrderYear"); }
    }
    
  }

}
