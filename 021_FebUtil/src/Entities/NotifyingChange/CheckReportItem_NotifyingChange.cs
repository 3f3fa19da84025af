/*
 * Wraps a check report item entity so that every settable property raises a change notification.
 * Each property reads from and writes to the Entity held by NotifyingChange_Base; the wrapper
 * keeps no values of its own. A setter first assigns the entity's member and then calls
 * NotifyPropertyChanged with the property's name, so a handler that reads the property back
 * already sees the new value. One constructor passes an existing ICheckReportItem to the base, and
 * the other leaves setup to the base's parameterless constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using System.Xml.Serialization;

using System.CodeDom.Compiler;



using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;

namespace FebUtil.Entities.NotifyingChange
{
  /// <summary>
  /// Callers can hold this object as ICheckReportItem or IEntityWithId, and writes made through
  /// such a reference still go through the notifying setters below.
  /// </summary>
  public class CheckReportItem_NotifyingChange : NotifyingChange_Base<CheckReportItem, ICheckReportItem>, ICheckReportItem, IEntityWithId
  {
    public CheckReportItem_NotifyingChange() : base() { }
    /// <summary>
    /// The given entity goes straight to the base constructor, and every getter and setter below
    /// works on whatever the base then exposes as Entity.
    /// </summary>
    public CheckReportItem_NotifyingChange(ICheckReportItem entity) : base(entity) { }

    
    /// <summary>
    /// The setter does no comparison, so assigning the same ID again still raises a notification;
    /// code that reacts to ID changes has to tolerate repeats.
    /// </summary>
    public int ID
    {
      get { return Entity.ID; }
      // The value is written before the notification: after ID = 5, Entity.ID already holds 5 when
      // NotifyPropertyChanged("ID") runs, so a handler reading ID gets 5.
      set { Entity.ID = value; NotifyPropertyChanged("ID"); }
    }
    
    public string Guid
    {
      get { return Entity.Guid; }
      set { Entity.Guid = value; NotifyPropertyChanged("Guid"); }
    }
    
    /// <summary>
    /// The literal passed to NotifyPropertyChanged must stay equal to the property name, because a
    /// listener matching on "Name" would miss updates if only the property were renamed.
    /// </summary>
    public string Name
    {
      get { return Entity.Name; }
      set { Entity.Name = value; NotifyPropertyChanged("Name"); }
    }
    
    public string Description
    {
      get { return Entity.Description; }
      set { Entity.Description = value; NotifyPropertyChanged("Description"); }
    }
    
    public string Instruction
    {
      get { return Entity.Instruction; }
      set { Entity.Instruction = value; NotifyPropertyChanged("Instruction"); }
    }
    
    /// <summary>
    /// Boolean flags such as this one are forwarded as they are, and the wrapper applies no rule
    /// that ties them to each other.
    /// </summary>
    public bool TORLETRA
    {
      get { return Entity.TORLETRA; }
      set { Entity.TORLETRA = value; NotifyPropertyChanged("TORLETRA"); }
    }
    
    public bool Mandatory
    {
      get { return Entity.Mandatory; }
      set { Entity.Mandatory = value; NotifyPropertyChanged("Mandatory"); }
    }
    
    public bool Reporting
    {
      get { return Entity.Reporting; }
      set { Entity.Reporting = value; NotifyPropertyChanged("Reporting"); }
    }
    
    public bool NotRelevant
    {
      get { return Entity.NotRelevant; }
      set { Entity.NotRelevant = value; NotifyPropertyChanged("NotRelevant"); }
    }
    
    public bool MeasuredValue
    {
      get { return Entity.MeasuredValue; }
      set { Entity.MeasuredValue = value; NotifyPropertyChanged("MeasuredValue"); }
    }
    
    /// <summary>
    /// Setting MeasureValueRequired leaves MeasuredValue and every other flag untouched. Each
    /// property raises only its own name, so a view that depends on several flags must listen for
    /// each of them.
    /// </summary>
    public bool MeasureValueRequired
    {
      get { return Entity.MeasureValueRequired; }
      set { Entity.MeasureValueRequired = value; NotifyPropertyChanged("MeasureValueRequired"); }
    }
    
    public bool CommentMandatory
    {
      get { return Entity.CommentMandatory; }
      set { Entity.CommentMandatory = value; NotifyPropertyChanged("CommentMandatory"); }
    }
    
    public bool EditLock
    {
      get { return Entity.EditLock; }
      set { Entity.EditLock = value; NotifyPropertyChanged("EditLock"); }
    }
    
    public bool PreVerification
    {
      get { return Entity.PreVerification; }
      set { Entity.PreVerification = value; NotifyPropertyChanged("PreVerification"); }
    }
    
    public bool CheckReportGroup
    {
      get { return Entity.CheckReportGroup; }
      set { Entity.CheckReportGroup = value; NotifyPropertyChanged("CheckReportGroup"); }
    }
    
    public bool CheckReportGroupDependent
    {
      get { return Entity.CheckReportGroupDependent; }
      set { Entity.CheckReportGroupDependent = value; NotifyPropertyChanged("CheckReportGroupDependent"); }
    }
    
    public bool CheckReportGroupDependentActivate
    {
      get { return Entity.CheckReportGroupDependentActivate; }
      set { Entity.CheckReportGroupDependentActivate = value; NotifyPropertyChanged("CheckReportGroupDependentActivate"); }
    }
    
    /// <summary>
    /// ImageId is a plain int, and zero or negative values reach the entity without a check.
    /// </summary>
    public int ImageId
    {
      get { return Entity.ImageId; }
      set { Entity.ImageId = value; NotifyPropertyChanged("ImageId"); }
    }
    
    public string MeasuredValueUnit
    {
      get { return Entity.MeasuredValueUnit; }
      set { Entity.MeasuredValueUnit = value; NotifyPropertyChanged("MeasuredValueUnit"); }
    }
    
    /// <summary>
    /// Type is a short here, while CheckReport_NotifyingChange exposes Type as a string, so the two
    /// wrappers are not interchangeable on this property.
    /// </summary>
    public short Type
    {
      get { return Entity.Type; }
      set { Entity.Type = value; NotifyPropertyChanged("Type"); }
    }
    
    public bool SubItem
    {
      get { return Entity.SubItem; }
      set { Entity.SubItem = value; NotifyPropertyChanged("SubItem"); }
    }
    
    public string CheckLabel1
    {
      get { return Entity.CheckLabel1; }
      set { Entity.CheckLabel1 = value; NotifyPropertyChanged("CheckLabel1"); }
    }
    
    public string CheckLabel2
    {
      get { return Entity.CheckLabel2; }
      set { Entity.CheckLabel2 = value; NotifyPropertyChanged("CheckLabel2"); }
    }
    
    /// <summary>
    /// The seven group header texts are separate properties that notify only under their own names,
    /// so updating all seven raises seven notifications.
    /// </summary>
    public string CheckReportGroupHeaderText1
    {
      get { return Entity.CheckReportGroupHeaderText1; }
      set { Entity.CheckReportGroupHeaderText1 = value; NotifyPropertyChanged("CheckReportGroupHeaderText1"); }
    }
    
    public string CheckReportGroupHeaderText2
    {
      get { return Entity.CheckReportGroupHeaderText2; }
      set { Entity.CheckReportGroupHeaderText2 = value; NotifyPropertyChanged("CheckReportGroupHeaderText2"); }
    }
    
    public string CheckReportGroupHeaderText3
    {
      get { return Entity.CheckReportGroupHeaderText3; }
      set { Entity.CheckReportGroupHeaderText3 = value; NotifyPropertyChanged("CheckReportGroupHeaderText3"); }
    }
    
    public string CheckReportGroupHeaderText4
    {
      get { return Entity.CheckReportGroupHeaderText4; }
      set { Entity.CheckReportGroupHeaderText4 = value; NotifyPropertyChanged("CheckReportGroupHeaderText4"); }
    }
    
    public string CheckReportGroupHeaderText5
    {
      get { return Entity.CheckReportGroupHeaderText5; }
      set { Entity.CheckReportGroupHeaderText5 = value; NotifyPropertyChanged("CheckReportGroupHeaderText5"); }
    }
    
    public string CheckReportGroupHeaderText6
    {
      get { return Entity.CheckReportGroupHeaderText6; }
      set { Entity.CheckReportGroupHeaderText6 = value; NotifyPropertyChanged("CheckReportGroupHeaderText6"); }
    }
    
    public string CheckReportGroupHeaderText7
    {
      get { return Entity.CheckReportGroupHeaderText7; }
      set { Entity.CheckReportGroupHeaderText7 = value; NotifyPropertyChanged("CheckReportGroupHeaderText7"); }
    }
    
    public string Version
    {
      get { return Entity.Version; }
      set { Entity.Version = value; NotifyPropertyChanged("Version"); }
    }
    
    public string DesignBasis
    {
      get { return Entity.DesignBasis; }
      set { Entity.DesignBasis = value; NotifyPropertyChanged("DesignBasis"); }
    }
    
    public string Language
    {
      get { return Entity.Language; }
      set { Entity.Language = value; NotifyPropertyChanged("Language"); }
    }
    
    /// <summary>
    /// Getters keep no cache and each read goes to Entity. A value changed directly on the wrapped
    /// entity shows up on the next read but raises no notification.
    /// </summary>
    public string MeasuredValueUnitSymbol
    {
      get { return Entity.MeasuredValueUnitSymbol; }
      set { Entity.MeasuredValueUnitSymbol = value; NotifyPropertyChanged("MeasuredValueUnitSymbol"); }
    }
    
  }

}
