/*
 * Wraps a contact person entity so that setting any of its properties raises a change
 * notification, and adds copy methods that return new wrappers. Getters read from the base's
 * Entity, and setters assign it and then call NotifyPropertyChanged with the property's name.
 * CopyShallow and CopyDeep let the entity make the copy and then wrap the result, so the copy
 * carries its own notifications. IsEmpty is read-only and passes the entity's answer through.
 */
using System;
using System.Runtime.CompilerServices;

using System.Xml.Serialization;

using System.CodeDom.Compiler;



using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;

namespace FebUtil.Entities.NotifyingChange
{
  public class ContactPerson_NotifyingChange : NotifyingChange_Base<ContactPerson, IContactPerson>, IContactPerson, IEntityWithLastModified, IEntityWithGuid, IEntityWithId
  {
    public ContactPerson_NotifyingChange() : base() { }
    public ContactPerson_NotifyingChange(IContactPerson entity) : base(entity) { }

    
    public int ID
    {
      get { return Entity.ID; }
      set { Entity.ID = value; NotifyPropertyChanged("ID"); }
    }
    
    public int AddressId
    {
      get { return Entity.AddressId; }
      set { Entity.AddressId = value; NotifyPropertyChanged("AddressId"); }
    }
    
    public string Name
    {
      get { return Entity.Name; }
      set { Entity.Name = value; NotifyPropertyChanged("Name"); }
    }
    
    public string JobTitle
    {
      get { return Entity.JobTitle; }
      set { Entity.JobTitle = value; NotifyPropertyChanged("JobTitle"); }
    }
    
    public string Department
    {
      get { return Entity.Department; }
      set { Entity.Department = value; NotifyPropertyChanged("Department"); }
    }
    
    public string EmailAddress
    {
      get { return Entity.EmailAddress; }
      set { Entity.EmailAddress = value; NotifyPropertyChanged("EmailAddress"); }
    }
    
    public string DirectPhone
    {
      get { return Entity.DirectPhone; }
      set { Entity.DirectPhone = value; NotifyPropertyChanged("DirectPhone"); }
    }
    
    public string DirectFax
    {
      get { return Entity.DirectFax; }
      set { Entity.DirectFax = value; NotifyPropertyChanged("DirectFax"); }
    }
    
    public string MobilePhone
    {
      get { return Entity.MobilePhone; }
      set { Entity.MobilePhone = value; NotifyPropertyChanged("MobilePhone"); }
    }
    
    public DateTime LastModified
    {
      get { return Entity.LastModified; }
      set { Entity.LastModified = value; NotifyPropertyChanged("LastModified"); }
    }
    
    public string UserLogin
    {
      get { return Entity.UserLogin; }
      set { Entity.UserLogin = value; NotifyPropertyChanged("UserLogin"); }
    }
    
    public string Guid
    {
      get { return Entity.Guid; }
      set { Entity.Guid = value; NotifyPropertyChanged("Guid"); }
    }
    
    /// <summary>
    /// A null DateOfBirth is passed to the entity as it is and still raises the "DateOfBirth"
    /// notification.
    /// </summary>
    public DateTime? DateOfBirth
    {
      get { return Entity.DateOfBirth; }
      set { Entity.DateOfBirth = value; NotifyPropertyChanged("DateOfBirth"); }
    }
    
    public bool ClientAdministrator
    {
      get { return Entity.ClientAdministrator; }
      set { Entity.ClientAdministrator = value; NotifyPropertyChanged("ClientAdministrator"); }
    }
    
    /// <summary>
    /// SignatureBitmap is held as a string, and its type is kept separately in SignatureBitmapType.
    /// Setting one neither updates nor checks the other.
    /// </summary>
    public string SignatureBitmap
    {
      get { return Entity.SignatureBitmap; }
      set { Entity.SignatureBitmap = value; NotifyPropertyChanged("SignatureBitmap"); }
    }
    
    public string SignatureBitmapType
    {
      get { return Entity.SignatureBitmapType; }
      set { Entity.SignatureBitmapType = value; NotifyPropertyChanged("SignatureBitmapType"); }
    }
    
    /// <summary>
    /// The new wrapper is a separate object. Handlers subscribed to this one are not attached to
    /// the copy, so edits to the copy raise events only on the copy.
    /// </summary>
    public IContactPerson CopyShallow()
    {
      return new Entities.NotifyingChange.ContactPerson_NotifyingChange(Entity.CopyShallow());
    }
    
    /// <summary>
    /// onlyOneLevel defaults to true and is passed unchanged to the entity's CopyDeep, which
    /// decides how far the copy goes.
    /// </summary>
    public IContactPerson CopyDeep(bool onlyOneLevel = true)
    {
      return new Entities.NotifyingChange.ContactPerson_NotifyingChange(Entity.CopyDeep(onlyOneLevel));
    }
    
    /// <summary>
    /// IsEmpty has no setter, so it never raises a notification of its own, and none of the setters
    /// here announce it either.
    /// </summary>
    public bool IsEmpty
    {
      get { return Entity.IsEmpty; }
    }
    
  }

}
