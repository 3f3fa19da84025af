using FebUtil.Entities;
using System;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adatkezelői objektum a Febdok installáció adatokhoz.
    /// </summary>
    public interface IFebdokInstallation_Manager : ITableManager<IFebdokInstallation, FE_FebdokInstallation>
    {

        /// <summary>
        /// Visszaadja a paraméterként megadott adatokkal rendelkező Febdok installációk listáját.
        /// </summary>
        List<IFebdokInstallation> FindAll(int? ID = null, string InstallationName = null, string InstallationNumber = null, string OrderNumber = null, string FileName = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, string SystemEarthingArrangement = null, bool? InstallationStartAtTransformer = null, float? SystemVoltage = null, DateTime? CreationDate = null, DateTime? ModifiedDate = null, DateTime? InstallationSupplyApplicationFormSentDate = null, DateTime? DeclarationOfConformanceSentDate = null, string MainUser = null, string ModifyingUsersList = null, string ReadingUsersList = null, string InstallationHistory = null, int? InstallationEdition = null, string DesignBasis = null, string OpenedByUser = null, string GUID = null, bool? InstallationFileAsBlob = null, string InstallationCheckedOutBy = null, DateTime? InstallationCheckedOutDate = null, int? ProjectId = null, string ProjectName = null, string InstallationLicenseNumber = null, string InstallationLicenseDepartmentId = null, string LoginInModifyList = null, string LoginInReadList = null, int? InstallationLicenseOption = null, string InstallationVersionSaved = null, NetworkDefinitionEnum? InstallationStart = null);

        /// <summary>
        /// Visszaadja az elsőt azon Febdok installációk közül, amelyek rendelkeznek a paraméterként megadott adatokkal.
        /// </summary>
        IFebdokInstallation FindFirst(int? ID = null, string InstallationName = null, string InstallationNumber = null, string OrderNumber = null, string FileName = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, string SystemEarthingArrangement = null, bool? InstallationStartAtTransformer = null, float? SystemVoltage = null, DateTime? CreationDate = null, DateTime? ModifiedDate = null, DateTime? InstallationSupplyApplicationFormSentDate = null, DateTime? DeclarationOfConformanceSentDate = null, string MainUser = null, string ModifyingUsersList = null, string ReadingUsersList = null, string InstallationHistory = null, int? InstallationEdition = null, string DesignBasis = null, string OpenedByUser = null, string GUID = null, bool? InstallationFileAsBlob = null, string InstallationCheckedOutBy = null, DateTime? InstallationCheckedOutDate = null, int? ProjectId = null, string ProjectName = null, string InstallationLicenseNumber = null, string InstallationLicenseDepartmentId = null, string LoginInModifyList = null, string LoginInReadList = null, int? InstallationLicenseOption = null, string InstallationVersionSaved = null, NetworkDefinitionEnum? InstallationStart = null);

        /// <summary>
        /// Visszaadja azt a Febdok installációt, amely rendelkezik a megadott guid-dal.
        /// </summary>
        IFebdokInstallation FindByGuid(string guid);

        /// <summary>
        /// Törli a paraméterként megadott adatokkal rendelkező Febdok installációkat.
        /// </summary>
        void DeleteAll(int? ID = null, string InstallationName = null, string InstallationNumber = null, string OrderNumber = null, string FileName = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, string SystemEarthingArrangement = null, bool? InstallationStartAtTransformer = null, float? SystemVoltage = null, DateTime? CreationDate = null, DateTime? ModifiedDate = null, DateTime? InstallationSupplyApplicationFormSentDate = null, DateTime? DeclarationOfConformanceSentDate = null, string MainUser = null, string ModifyingUsersList = null, string ReadingUsersList = null, string InstallationHistory = null, int? InstallationEdition = null, string DesignBasis = null, string OpenedByUser = null, string GUID = null, bool? InstallationFileAsBlob = null, string InstallationCheckedOutBy = null, DateTime? InstallationCheckedOutDate = null, int? ProjectId = null, string ProjectName = null, string InstallationLicenseNumber = null, string InstallationLicenseDepartmentId = null, string LoginInModifyList = null, string LoginInReadList = null, int? InstallationLicenseOption = null, string InstallationVersionSaved = null, NetworkDefinitionEnum? InstallationStart = null);

        /// <summary>
        /// Visszaadja a paraméterként megadott adatokkal rendelkező Febdok installációk számát.
        /// </summary>
        int GetCount(int? ID = null, string InstallationName = null, string InstallationNumber = null, string OrderNumber = null, string FileName = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, string SystemEarthingArrangement = null, bool? InstallationStartAtTransformer = null, float? SystemVoltage = null, DateTime? CreationDate = null, DateTime? ModifiedDate = null, DateTime? InstallationSupplyApplicationFormSentDate = null, DateTime? DeclarationOfConformanceSentDate = null, string MainUser = null, string ModifyingUsersList = null, string ReadingUsersList = null, string InstallationHistory = null, int? InstallationEdition = null, string DesignBasis = null, string OpenedByUser = null, string GUID = null, bool? InstallationFileAsBlob = null, string InstallationCheckedOutBy = null, DateTime? InstallationCheckedOutDate = null, int? ProjectId = null, string ProjectName = null, string InstallationLicenseNumber = null, string InstallationLicenseDepartmentId = null, string LoginInModifyList = null, string LoginInReadList = null, int? InstallationLicenseOption = null, string InstallationVersionSaved = null, NetworkDefinitionEnum? InstallationStart = null);

        /// <summary>
        /// Berakja a paraméterként megadott Febdok installációt, egyéb beállítások megadásával.
        /// </summary>
        int Insert(IFebdokInstallation entity, bool autogenerateGuid = true, bool autoTimestamp = true);

        /// <summary>
        /// Többet rak be egy lekérdezéssel, egyéb beállítások megadásával.
        /// </summary>
        void InsertMultiple(IEnumerable<IFebdokInstallation> entities, bool autogenerateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// Frissíti a paraméterként megadott Febdok installációt, egyéb beállítások megadásával.
        /// </summary>
        void Update(IFebdokInstallation entity, bool updateGuid = false, bool autoTimestamp = true);

        /// <summary>
        /// Több Febdok installációt frissít 1 lekérdezéssel, egyéb opciók megadási lehetőségével.
        /// </summary>
        void UpdateMultiple(IEnumerable<IFebdokInstallation> entities, bool updateGuid = false, bool autoTimestamp = false);
    }
}
