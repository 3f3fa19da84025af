/*
 * Manages departments that are stored as address rows flagged IsLicenseDepartment, using
 * Department_Mapper for translation and the address table for storage. The criteria overloads map
 * optional named filters to a mapper criteria object, passing null for its last argument, and call
 * the inherited query methods. DeleteAll(criteria) does not remove address rows: it clears the
 * license-department flags on each match and moves projects, Febdok installations and contact
 * persons pointing at them to the first address still flagged as a license department. LazyFindAll
 * wraps each department so its users are fetched only on demand.
 */
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using SolmeRa ;
using SolmeRa.Managers.Entities;
using SolmeRa.GenericMapping.Entities;
using SolmeRa.Mapping.EntityMappers ;
using FebUtil.Entities.LazyLoading;

namespace SolmeRa.Managers.Entities
    {
    public class Department_Manager : SingleEntityManagerBase</*                                               */  Department, IDepartment, FE_Department  ,  
                                                              /* Managed for 1-1                          */   Address, IAddress, FE_Address  >  , IDepartment_Manager
        {        
        public Department_Manager(UserReg userReg): base(userReg) { }

        

        protected override EntityMapperBase<IAddress, IDepartment, FE_Address, FE_Department> GetMapper()
           {
           return new Department_Mapper();
           }

       protected override ITableManager<IAddress, FE_Address> GetOriginalManager()
           {
            return UserRegReference.Addresses ;
           }

        /// <summary>
        /// Unlike the company version this copies the department's ID, maps CompanyName to Name and
        /// DepartmentName to Department, and sets IsLicenseDepartment.
        /// </summary>
        protected override IAddress SupplementNewEntityWithDefaults(IDepartment entity)
           {
           return new Address
               {
               ID = entity.ID ,
               Name = entity.CompanyName ,
               Department = entity.DepartmentName ,
               StreetAddress = entity.StreetAddress ,
               PostBox = entity.PostBox ,
               ZipCode = entity.ZipCode ,
               City = entity.City ,
               Country = entity.Country ,
               Phone = entity.Phone ,
               Mobile = entity.Mobile ,
               RegistrationNumber = entity.RegistrationNumber ,
               RegistrationNumberSec = entity.RegistrationNumberSec ,
               Fax = entity.Fax ,
               Email = entity.Email ,
               IsLicenseDepartment = true
               } ;
           }


        public int GetCount( int? ID = null , string Name = null
            , string StreetAddress = null , string PostBox = null , string ZipCode = null , string City = null , string Country = null , string Phone = null , string Mobile = null
            , string RegistrationNumber = null , string RegistrationNumberSec = null , string Fax = null , string EMail = null )
            {
            // Positional call: the arguments must follow Department_Mapper.GetCriteria's parameter
            // order; the trailing null fills its final parameter, which none of these overloads
            // exposes.
            return GetCount( Department_Mapper.GetCriteria( ID , Name , StreetAddress , PostBox , ZipCode , City , Country , Phone , Mobile
                , RegistrationNumber , RegistrationNumberSec , Fax , EMail , null ) ) ;
            }



        public List<IDepartment> FindAll( int? ID = null , string Name = null
            , string StreetAddress = null , string PostBox = null , string ZipCode = null , string City = null , string Country = null , string Phone = null , string Mobile = null
            , string RegistrationNumber = null , string RegistrationNumberSec = null , string Fax = null , string EMail = null )
            {
            return FindAll( Department_Mapper.GetCriteria( ID , Name , StreetAddress , PostBox , ZipCode , City , Country , Phone , Mobile
                , RegistrationNumber , RegistrationNumberSec , Fax , EMail , null ) ) ;
            }


        public IDepartment FindFirst( int? ID = null , string Name = null
            , string StreetAddress = null , string PostBox = null , string ZipCode = null , string City = null , string Country = null , string Phone = null , string Mobile = null
            , string RegistrationNumber = null , string RegistrationNumberSec = null , string Fax = null , string EMail = null )
            {
            return FindFirst( Department_Mapper.GetCriteria( ID , Name , StreetAddress , PostBox , ZipCode , City , Country , Phone , Mobile
                , RegistrationNumber , RegistrationNumberSec , Fax , EMail , null ) ) ;
            }


        public bool Exists( int? ID = null , string Name = null
            , string StreetAddress = null , string PostBox = null , string ZipCode = null , string City = null , string Country = null , string Phone = null , string Mobile = null
            , string RegistrationNumber = null , string RegistrationNumberSec = null , string Fax = null , string EMail = null )
            {           
            return Exists( Department_Mapper.GetCriteria( ID , Name , StreetAddress , PostBox , ZipCode , City , Country , Phone , Mobile
                , RegistrationNumber , RegistrationNumberSec , Fax , EMail , null ) ) ;
            }


        public void DeleteAll( int? ID = null , string Name = null
            , string StreetAddress = null , string PostBox = null , string ZipCode = null , string City = null , string Country = null , string Phone = null , string Mobile = null
            , string RegistrationNumber = null , string RegistrationNumberSec = null , string Fax = null , string EMail = null )
            {
            DeleteAll( Department_Mapper.GetCriteria( ID , Name , StreetAddress , PostBox , ZipCode , City , Country , Phone , Mobile
                , RegistrationNumber , RegistrationNumberSec , Fax , EMail , null ) ) ;
            }


        /// <summary>
        /// Thirteen arguments resolve to the named-parameter DeleteAll, with only ID set.
        /// </summary>
        public void DeleteById( int id )
           {
           DeleteAll( new int?( id ) , null , null , null , null , null , null , null ,null , null , null , null , null ) ;
           }




       /// <summary>
       /// Deletion here means demotion: matched address rows stay in the table but lose their
       /// license-department status, and records pointing at them are moved elsewhere.
       /// </summary>
       public void DeleteAll( CriteriaBase<FE_Department> criteria )
           {
           // IDs are kept twice because LicenseDepartmentId columns hold text while
           // ContactPerson.AddressId holds an int; for example addresses 12 and 15 give '12','15'
           // and 12,15.
           List<object> departmentIdTexts = new List<object>( ) ;
           List<int> departmentIds = new List<int>( ) ;
           // The department criteria are translated by GetStandardCriteria into the criteria the
           // address table query accepts.
           var standardCriteria = GetStandardCriteria( criteria );
           var addresses = UserRegReference.Addresses.FindAll( standardCriteria );
           foreach( IAddress addr in addresses )
               {
               departmentIdTexts.Add( addr.ID.ToString( ) ) ;
               departmentIds.Add( addr.ID ) ;
               // Clearing both flags and the ID string, then updating with a fresh timestamp but
               // the same Guid, demotes the row.
               addr.IsLicenseDepartment = false ;
               addr.IsLicenseDepartmentDummy = false ;
               addr.LicenseDepartmentId = "" ;
               UserRegReference.Addresses.Update( addr , updateGuid: false , autoTimestamp: true ) ;
               }


           // Queried after the loop, when the cleared rows no longer have IsLicenseDepartment set.
           // At least one license department must remain whenever any project, installation or
           // contact person refers to a removed one, because addressUpdate.ID is read for each.
           var addressUpdate = UserRegReference.Addresses.FindFirst( LicenseDepartment: true ) ;


           // Projects selected by LicenseDepartmentId against the removed text IDs are repointed
           // to the fallback address.
           foreach( IProject item in UserRegReference.Projects.FindAll( CriteriaBase<FE_Project>.OrifiedObjectList( FE_Project.LicenseDepartmentId , departmentIdTexts ) ) )
               {
               item.LicenseDepartmentId = addressUpdate.ID.ToString();
               UserRegReference.Projects.Update( item , true ) ;
               }

           foreach( IFebdokInstallation febDokInstallation in UserRegReference.FebdokInstallations.FindAll( CriteriaBase<FE_FebdokInstallation>.OrifiedObjectList( FE_FebdokInstallation.LicenseDepartmentId , departmentIdTexts ) ) )
               {
               febDokInstallation.LicenseDepartmentId = addressUpdate.ID.ToString();
               // An empty History is stored as null rather than an empty string.
               if (febDokInstallation.History =="")
                    febDokInstallation.History = null ;
               UserRegReference.FebdokInstallations.Update( febDokInstallation , updateGuid: false , autoTimestamp: true ) ;
               }
           // Contact persons are matched on the integer ID list instead and repointed to the
           // fallback address ID.
           foreach( FebUtil.Entities.IContactPerson contactPerson in UserRegReference.ContactPersons.FindAll( CriteriaBase<FE_ContactPerson>.SmartIntRecapOr( FE_ContactPerson.AddressId , departmentIds ) ) )
               {
               contactPerson.AddressId = addressUpdate.ID;
               UserRegReference.ContactPersons.Update( contactPerson , updateGuid: false , autoTimestamp: true ) ;
               }
           }




    /// <summary>
    /// Each department is wrapped with a GetUsers delegate that queries users by that department's
    /// ID, passed as the tenth argument, so the query runs only when the delegate is invoked. Each
    /// lambda captures its own dep, since foreach gives a fresh variable per iteration.
    /// </summary>
    public List<IDepartment> LazyFindAll( )
      {
      List<IDepartment> result = new List<IDepartment>();
      foreach(IDepartment dep in FindAll( ))
         {
         Department_Lazy depLazy = new Department_Lazy(dep);
         depLazy.GetUsers = ()=> UserRegReference.Users.FindAll( default(int?) , null , null , default(bool?) , default(bool?) , null , null , null , null , dep.ID) ;
         result.Add(depLazy);
         }
    return result ;
     }


}
}
