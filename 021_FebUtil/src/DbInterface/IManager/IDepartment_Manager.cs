using FebUtil.Entities;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adatkezelői objektum a vállalat adatokhoz.
    /// </summary>
    public interface IDepartment_Manager : IEntityManager<IDepartment, FE_Department>
    {

        /// <summary>
        /// Megkeresi a paraméterként megadott adatokkal rendelkező vállalatnak minősülő entitások számát.
        /// </summary>
        int GetCount(int? ID = null, string Name = null, string StreetAddress = null, string PostBox = null, string ZipCode = null, string City = null, string Country = null, string Phone = null, string Mobile = null, string RegistrationNumber = null, string RegistrationNumberSec = null, string Fax = null, string EMail = null);

        /// <summary>
        /// Megvizsgálja, hogy létezik-e a paraméterként megadott adatokkal rendelkező vállalatnak minősülő entitás
        /// </summary>
        bool Exists(int? ID = null, string Name = null, string StreetAddress = null, string PostBox = null, string ZipCode = null, string City = null, string Country = null, string Phone = null, string Mobile = null, string RegistrationNumber = null, string RegistrationNumberSec = null, string Fax = null, string EMail = null);

        /// <summary>
        /// Visszaadja a paraméterként megadott adatokkal rendelkező vállalatnak minősülő entitások listáját
        /// </summary>
        List<IDepartment> FindAll(int? ID = null, string Name = null, string StreetAddress = null, string PostBox = null, string ZipCode = null, string City = null, string Country = null, string Phone = null, string Mobile = null, string RegistrationNumber = null, string RegistrationNumberSec = null, string Fax = null, string EMail = null);

        /// <summary>
        /// Visszaadja a paraméterként megadott adatokkal rendelkező vállalatnak minősülő entitások első példányát;
        /// </summary>
        IDepartment FindFirst(int? ID = null, string Name = null, string StreetAddress = null, string PostBox = null, string ZipCode = null, string City = null, string Country = null, string Phone = null, string Mobile = null, string RegistrationNumber = null, string RegistrationNumberSec = null, string Fax = null, string EMail = null);

        /// <summary>
        /// Lazyn hozza létre a teljes vállalati listát
        /// </summary>
        List<IDepartment> LazyFindAll();

    }
}
