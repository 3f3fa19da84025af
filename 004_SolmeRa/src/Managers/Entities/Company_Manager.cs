/*
 * Manages companies that are stored as rows of the user register's address table, using
 * Company_Mapper to translate between the two shapes. The criteria overloads turn optional named
 * filters into a mapper criteria object and hand it to the inherited query methods.
 * GetCompanyStructure and LazyGetCompanyStructure take the first company and attach departments
 * and users to it, eagerly or through delegates, in both cases through UsersToTheUserless.
 * FullSave writes such a structure back: the company, then its direct users, then each department
 * followed by its users.
 */
using System.Collections.Generic;
using System.Linq;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using SolmeRa ;
using SolmeRa.Managers.Entities;
using SolmeRa.GenericMapping.Entities;
using SolmeRa.Mapping.EntityMappers;
using FebUtil.Entities.LazyLoading;

namespace SolmeRa.Managers.Entities
    {
    public class Company_Manager : SingleEntityManagerBase</*                                               */  Company, ICompany, FE_Company  ,  
                                                          /* Managed for 1-1                          */   Address, IAddress, FE_Address   > , ICompany_Manager
        {

        public Company_Manager(UserReg userReg) : base(userReg) { }

        protected override FebUtil.DbInterface.IManager.ITableManager<FebUtil.Entities.IAddress, FebUtil.Entities.FE_Address> GetOriginalManager()
            {
                return UserRegReference.Addresses;
            }

        protected override EntityMapperBase<IAddress, ICompany, FE_Address, FE_Company> GetMapper()
            {
              return new Company_Mapper();
            }

        /// <summary>
        /// Builds the backing Address for a new company: marked IsLicenseAddress and copying each
        /// contact and registration field, with the company's Address going into StreetAddress.
        /// </summary>
        protected override IAddress SupplementNewEntityWithDefaults(ICompany entity)
            {
            return new Address
                {
                IsLicenseAddress = true ,
                Name = entity.Name ,
                Department = entity.Department ,
                StreetAddress = entity.Address ,
                PostBox = entity.PostBox , 
                ZipCode = entity.ZipCode ,
                City = entity.City ,
                Country = entity.Country ,
                Phone = entity.Phone ,
                Mobile = entity.Mobile ,
                Fax = entity.Fax ,
                Email = entity.Email ,
                WebPage = entity.WebPage , 
                RegistrationNumber = entity.RegistrationNumber ,
                RegistrationNumberSec = entity.RegistrationNumberSec
                } ;
            }


        public int GetCount(int? ID,
        string Name = null, string Department = null, string Address = null, string PostBox = null, string ZipCode = null, string City = null,
        string Country = null, string Phone = null, string Mobile = null, string Fax = null, string EMail = null, string WebPage = null, string RegistrationNumber = null, string RegistrationNumberSec = null)
        {
          // Arguments are passed positionally, so their order here must match
          // Company_Mapper.GetCriteria; the same holds for FindAll, DeleteAll and Exists below.
          return GetCount(Company_Mapper.GetCriteria(ID,
        Name, Department, Address, PostBox, ZipCode, City, Country, Phone, Mobile, Fax, EMail, WebPage, RegistrationNumber,
        RegistrationNumberSec));
        }


        public List<ICompany> FindAll(int? ID,
        string Name = null, string Department = null, string Address = null, string PostBox = null, string ZipCode = null, string City = null,
        string Country = null, string Phone = null, string Mobile = null, string Fax = null, string EMail = null, string WebPage = null, string RegistrationNumber = null, string RegistrationNumberSec = null)
        {
          return FindAll(Company_Mapper.GetCriteria(ID,
        Name, Department, Address, PostBox, ZipCode, City, Country, Phone, Mobile, Fax, EMail, WebPage, RegistrationNumber,
        RegistrationNumberSec));
        }


        public void DeleteAll(int? ID,
        string Name = null, string Department = null, string Address = null, string PostBox = null, string ZipCode = null, string City = null,
        string Country = null, string Phone = null, string Mobile = null, string Fax = null, string EMail = null, string WebPage = null, string RegistrationNumber = null, string RegistrationNumberSec = null)
        {
          DeleteAll(Company_Mapper.GetCriteria(ID,
        Name, Department, Address, PostBox, ZipCode, City, Country, Phone, Mobile, Fax, EMail, WebPage, RegistrationNumber,
        RegistrationNumberSec));
        }





    /// <summary>
    /// Returns null when no company exists; otherwise replaces the company's Departments and Users
    /// with freshly loaded lists.
    /// </summary>
    public ICompany GetCompanyStructure()
      {
       ICompany company = FindFirst();
       if(company == null)
         return null;
       List<IDepartment> departments = UserRegReference.Departments.FindAll();
       UsersToTheUserless(company, departments);
       return company ;
      }



    /// <summary>
    /// Groups users under the company or its departments. Company and department IDs share one
    /// dictionary, so a department whose ID equals the company's, or two departments with one ID,
    /// make Add throw. Each user whose Login is not exactly 'Admin' (case-sensitive) goes to the
    /// container whose ID equals its AddressId, otherwise to the company. Example: company 1,
    /// departments 5 and 7; AddressId 7 goes to department 7, AddressId 9 to the company.
    /// </summary>
    private void UsersToTheUserless(ICompany company, List<IDepartment> departments)
        {
       Dictionary<int, IContainingListOfUsers> useruses = new Dictionary<int, IContainingListOfUsers>();
        useruses.Add(company.ID, company);

       // Lists are replaced rather than appended to, so a second call does not duplicate entries.
       company.Departments = new List<IDepartment>();
       company.Users = new List<IUser>();
       foreach(IDepartment department in departments )
         {
         department.Users = new List<IUser>();
         useruses.Add(department.ID, department);
         company.Departments.Add(department);
         }
       foreach( IUser user in UserRegReference.Users.FindAll().Where(u=> u.Login !="Admin"))
         {
         if( useruses.ContainsKey(user.AddressId))
           useruses[user.AddressId].Users.Add(user);
         else
           company.Users.Add(user);
         }
        }



     /// <summary>
     /// Iterates company.Users and company.Departments directly, so both must be non-null, as the
     /// structure methods above leave them.
     /// </summary>
     public void FullSave(ICompany company)
      {
        Save(company);
        foreach( IUser user in company.Users)
          UserRegReference.Users.Save(user);
         foreach (IDepartment dep in company.Departments)
           {
           UserRegReference.Departments.Save(dep);
           foreach( IUser user in dep.Users)
             UserRegReference.Users.Save(user);
           }
      }

     public bool Exists(int? ID,
      string Name = null, string Department = null, string Address = null, string PostBox = null, string ZipCode = null, string City = null,
      string Country = null, string Phone = null, string Mobile = null, string Fax = null, string EMail = null, string WebPage = null, string RegistrationNumber = null, string RegistrationNumberSec = null)
        {
       return Exists(Company_Mapper.GetCriteria(ID,
      Name, Department, Address, PostBox, ZipCode, City, Country, Phone, Mobile, Fax, EMail, WebPage, RegistrationNumber,
        RegistrationNumberSec));
       }


     /// <summary>
     /// Departments are loaded only when GetDepartments is invoked, through
     /// UserRegReference.Departments.LazyFindAll.
     /// </summary>
     public ICompany LazyGetCompanyStructure()
       {
       ICompany company = FindFirst();
       if (company == null)
         return null;
       Company_Lazy lazyCompany= new Company_Lazy(company);
       lazyCompany.GetDepartments = ()=>
         UserRegReference.Departments.LazyFindAll();
       lazyCompany.GetUsers = ()=>
         {
         // lazyCompany.Departments is evaluated as the argument before UsersToTheUserless replaces
         // that property with a new list, which it then refills from the argument.
         UsersToTheUserless(lazyCompany, lazyCompany.Departments);
         return lazyCompany.Users;
         };
       return lazyCompany;
       }


    }
    }
