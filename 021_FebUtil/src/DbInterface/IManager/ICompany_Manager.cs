using FebUtil.Entities;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adatkezelői objektum a cég adatokhoz.
    /// </summary>
    public interface ICompany_Manager : IEntityManager<ICompany, FE_Company>
    {

        /// <summary>
        /// Visszaadja a vállalat teljes szerkezetét.
        /// </summary>
        ICompany GetCompanyStructure();

        /// <summary>
        /// Lustán tölti fel a vállata objektumot (feltöltéskor NEM állít be minden property-t!)
        /// </summary>
        ICompany LazyGetCompanyStructure();

        /// <summary>
        /// Lementi a megadott vállalat objektumot
        /// </summary>
        void FullSave(ICompany company);

        /// <summary>
        /// Megkeresi a paraméterként megadott adatokkal rendelkező cég példányok számát.
        /// </summary>
        int GetCount(int? ID, string Name = null, string Department = null, string Address = null, string PostBox = null, string ZipCode = null, string City = null, string Country = null, string Phone = null, string Mobile = null, string Fax = null, string EMail = null, string WebPage = null, string RegistrationNumber = null, string RegistrationNumberSec = null);

        /// <summary>
        /// Megvizsgálja, hogy létezik-e a paraméterként megadott adatokkal rendelkező cég példány
        /// </summary>
        bool Exists(int? ID, string Name = null, string Department = null, string Address = null, string PostBox = null, string ZipCode = null, string City = null, string Country = null, string Phone = null, string Mobile = null, string Fax = null, string EMail = null, string WebPage = null, string RegistrationNumber = null, string RegistrationNumberSec = null);

        /// <summary>
        /// Visszaadja a paraméterként megadott adatokkal rendelkező cég példányok listáját
        /// </summary>
        List<ICompany> FindAll(int? ID, string Name = null, string Department = null, string Address = null, string PostBox = null, string ZipCode = null, string City = null, string Country = null, string Phone = null, string Mobile = null, string Fax = null, string EMail = null, string WebPage = null, string RegistrationNumber = null, string RegistrationNumberSec = null);

        /// <summary>
        /// Törli a paraméterként megadott adatokkal rendelkező összes cég példányt
        /// </summary>
        void DeleteAll(int? ID, string Name = null, string Department = null, string Address = null, string PostBox = null, string ZipCode = null, string City = null, string Country = null, string Phone = null, string Mobile = null, string Fax = null, string EMail = null, string WebPage = null, string RegistrationNumber = null, string RegistrationNumberSec = null);
    
    }
}
