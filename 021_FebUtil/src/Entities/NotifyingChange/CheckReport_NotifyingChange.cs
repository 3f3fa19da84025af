/*
 * Exposes a check report entity through properties that raise a change notification on every set.
 * Each getter returns the matching member of the base's Entity. Each setter assigns that member
 * and then calls NotifyPropertyChanged with the property's name, so the entity stays the only
 * store of values. The class also answers to IEntityWithId and IEntityWithLastModified, whose ID
 * and LastModified are routed the same way.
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
  /// When this object is held as ICheckReport, IEntityWithId or IEntityWithLastModified, writes
  /// through that reference still go through the notifying setters.
  /// </summary>
  public class CheckReport_NotifyingChange : NotifyingChange_Base<CheckReport, ICheckReport>, ICheckReport, IEntityWithId, IEntityWithLastModified
  {
    public CheckReport_NotifyingChange() : base() { }
    public CheckReport_NotifyingChange(ICheckReport entity) : base(entity) { }

    
    public int ID
    {
      get { return Entity.ID; }
      // The value is written before the notification, so after ID = 7 a handler for "ID" reads 7.
      set { Entity.ID = value; NotifyPropertyChanged("ID"); }
    }
    
    public string Guid
    {
      get { return Entity.Guid; }
      set { Entity.Guid = value; NotifyPropertyChanged("Guid"); }
    }
    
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
    
    /// <summary>
    /// Type is a string here, unlike the short Type of CheckReportItem_NotifyingChange.
    /// </summary>
    public string Type
    {
      get { return Entity.Type; }
      set { Entity.Type = value; NotifyPropertyChanged("Type"); }
    }
    
    public string Copyright
    {
      get { return Entity.Copyright; }
      set { Entity.Copyright = value; NotifyPropertyChanged("Copyright"); }
    }
    
    public string Version
    {
      get { return Entity.Version; }
      set { Entity.Version = value; NotifyPropertyChanged("Version"); }
    }
    
    /// <summary>
    /// IsTorletra and IsOldVersion are independent flags, and setting one notifies only under its
    /// own name while leaving the other untouched.
    /// </summary>
    public bool IsTorletra
    {
      get { return Entity.IsTorletra; }
      set { Entity.IsTorletra = value; NotifyPropertyChanged("IsTorletra"); }
    }
    
    public string Domain
    {
      get { return Entity.Domain; }
      set { Entity.Domain = value; NotifyPropertyChanged("Domain"); }
    }
    
    public string Title
    {
      get { return Entity.Title; }
      set { Entity.Title = value; NotifyPropertyChanged("Title"); }
    }
    
    public string SubTitle
    {
      get { return Entity.SubTitle; }
      set { Entity.SubTitle = value; NotifyPropertyChanged("SubTitle"); }
    }
    
    public string SubTitle2
    {
      get { return Entity.SubTitle2; }
      set { Entity.SubTitle2 = value; NotifyPropertyChanged("SubTitle2"); }
    }
    
    public string Footer
    {
      get { return Entity.Footer; }
      set { Entity.Footer = value; NotifyPropertyChanged("Footer"); }
    }
    
    public string Footer2
    {
      get { return Entity.Footer2; }
      set { Entity.Footer2 = value; NotifyPropertyChanged("Footer2"); }
    }
    
    public string SignHeader
    {
      get { return Entity.SignHeader; }
      set { Entity.SignHeader = value; NotifyPropertyChanged("SignHeader"); }
    }
    
    /// <summary>
    /// Sign1 and Sign2 notify separately, so changing both raises two notifications in the order
    /// they are assigned.
    /// </summary>
    public string Sign1
    {
      get { return Entity.Sign1; }
      set { Entity.Sign1 = value; NotifyPropertyChanged("Sign1"); }
    }
    
    public string Sign2
    {
      get { return Entity.Sign2; }
      set { Entity.Sign2 = value; NotifyPropertyChanged("Sign2"); }
    }
    
    public string PrefixDescription
    {
      get { return Entity.PrefixDescription; }
      set { Entity.PrefixDescription = value; NotifyPropertyChanged("PrefixDescription"); }
    }
    
    public bool IsOldVersion
    {
      get { return Entity.IsOldVersion; }
      set { Entity.IsOldVersion = value; NotifyPropertyChanged("IsOldVersion"); }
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
    /// LastModified changes only when a caller assigns it here. No other setter touches it, so
    /// changing Title, for example, leaves LastModified as it was.
    /// </summary>
    public DateTime LastModified
    {
      get { return Entity.LastModified; }
      set { Entity.LastModified = value; NotifyPropertyChanged("LastModified"); }
    }
    
  }

}
