/*
 * Wraps a company entity, including its lists of departments and users, so that assigning any
 * property raises a change notification named after that property. Getters read straight from the
 * base's Entity, and setters write there first and then call NotifyPropertyChanged. The class also
 * answers to IEntityWithId, IContainingListOfUsers and IEntityWithLastModified, whose members are
 * routed the same way.
 */
using System;
using System.Runtime.CompilerServices;

using System.Xml.Serialization;

using System.Collections.Generic;
using System.CodeDom.Compiler;



using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;

namespace FebUtil.Entities.NotifyingChange
{
  public class Company_NotifyingChange : NotifyingChange_Base<Company, ICompany>, ICompany, IEntityWithId, IContainingListOfUsers, IEntityWithLastModified
  {
    public Company_NotifyingChange() : base() { }
    public Company_NotifyingChange(ICompany entity) : base(entity) { }

    
    public int ID
    {
      get { return Entity.ID; }
      set { Entity.ID = value; NotifyPropertyChanged("ID"); }
    }
    
    public string Name
    {
      get { return Entity.Name; }
      set { Entity.Name = value; NotifyPropertyChanged("Name"); }
    }
    
    public string Department
    {
      get { return Entity.Department; }
      set { Entity.Department = value; NotifyPropertyChanged("Department"); }
    }
    
    public string Address
    {
      get { return Entity.Address; }
      set { Entity.Address = value; NotifyPropertyChanged("Address"); }
    }
    
    /// <summary>
    /// Address, PostBox, ZipCode, City and Country are separate strings, and the wrapper neither
    /// combines nor validates them.
    /// </summary>
    public string PostBox
    {
      get { return Entity.PostBox; }
      set { Entity.PostBox = value; NotifyPropertyChanged("PostBox"); }
    }
    
    public string ZipCode
    {
      get { return Entity.ZipCode; }
      set { Entity.ZipCode = value; NotifyPropertyChanged("ZipCode"); }
    }
    
    public string City
    {
      get { return Entity.City; }
      set { Entity.City = value; NotifyPropertyChanged("City"); }
    }
    
    public string Country
    {
      get { return Entity.Country; }
      set { Entity.Country = value; NotifyPropertyChanged("Country"); }
    }
    
    public string Phone
    {
      get { return Entity.Phone; }
      set { Entity.Phone = value; NotifyPropertyChanged("Phone"); }
    }
    
    public string Mobile
    {
      get { return Entity.Mobile; }
      set { Entity.Mobile = value; NotifyPropertyChanged("Mobile"); }
    }
    
    public string Fax
    {
      get { return Entity.Fax; }
      set { Entity.Fax = value; NotifyPropertyChanged("Fax"); }
    }
    
    /// <summary>
    /// Email and WebPage are forwarded as plain strings with no format check.
    /// </summary>
    public string Email
    {
      get { return Entity.Email; }
      set { Entity.Email = value; NotifyPropertyChanged("Email"); }
    }
    
    public string WebPage
    {
      get { return Entity.WebPage; }
      set { Entity.WebPage = value; NotifyPropertyChanged("WebPage"); }
    }
    
    public string RegistrationNumber
    {
      get { return Entity.RegistrationNumber; }
      set { Entity.RegistrationNumber = value; NotifyPropertyChanged("RegistrationNumber"); }
    }
    
    public string RegistrationNumberSec
    {
      get { return Entity.RegistrationNumberSec; }
      set { Entity.RegistrationNumberSec = value; NotifyPropertyChanged("RegistrationNumberSec"); }
    }
    
    /// <summary>
    /// Only replacing the list raises a notification. Adding to or removing from the returned
    /// List&lt;IDepartment&gt; changes the entity's list in place without any call to
    /// NotifyPropertyChanged.
    /// </summary>
    public List<IDepartment> Departments
    {
      get { return Entity.Departments; }
      set { Entity.Departments = value; NotifyPropertyChanged("Departments"); }
    }
    
    /// <summary>
    /// The same rule as Departments applies: Users.Add(user) alters the entity's list silently,
    /// whereas Users = newList notifies "Users". A null assigned here is passed to the entity
    /// unchecked.
    /// </summary>
    public List<IUser> Users
    {
      get { return Entity.Users; }
      set { Entity.Users = value; NotifyPropertyChanged("Users"); }
    }
    
    /// <summary>
    /// Setting other properties does not update LastModified; it changes only when it is assigned
    /// here.
    /// </summary>
    public DateTime LastModified
    {
      get { return Entity.LastModified; }
      set { Entity.LastModified = value; NotifyPropertyChanged("LastModified"); }
    }
    
  }

}
