using FebUtil.Entities;
using System;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adatkezelői objektum a megfelelőségi nyilatkozatokhoz.
    /// </summary>
    public interface IDeclarationOfConformance_Manager : ITableManager<IDeclarationOfConformance, FE_DeclarationOfConformance>
    {

        /// <summary>
        /// Megkeresi a paraméterként megadott adatokkal rendelkező megfelelőségi nyilatkozat példányok listáját.
        /// </summary>
        List<IDeclarationOfConformance> FindAll(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null, int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null);

        /// <summary>
        /// Visszaadja az első megfelelő adatokkal rendelkező megfelelőségi nyilatkozat példányt.
        /// </summary>
        IDeclarationOfConformance FindFirst(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null, int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null);

        /// <summary>
        /// Visszaadja a megadott guid-dal rendelkező megfelelőségi nyilatkozatot.
        /// </summary>
        IDeclarationOfConformance FindByGuid(string guid);

        /// <summary>
        /// Berakja az új példány adatait, és fel is tölti az autófeltöltő metódusokkal.
        /// </summary>
        int Insert(IDeclarationOfConformance entity, bool autogenerateGuid = true, bool autoTimestamp = true);

        /// <summary>
        /// Több megfelelőségi nyilatkozat példányt rak be 1 query-vel. autogenerateGuid, autoTimestamp használata nem ajánlott.
        /// </summary>
        void InsertMultiple(IEnumerable<IDeclarationOfConformance> entities, bool autogenerateGuid = false, bool autoTimestamp = false);

        /// <summary>
        /// GUID alapján frissít egy megfelelőségi nyilatkozat példányt, amely a paraméterben megadott példány tulajdonságai szerint épül fel, majd frissíti az adatbázisban.
        /// </summary>
        void Update(IDeclarationOfConformance entity, bool updateGuid = false, bool autoTimestamp = true);

        /// <summary>
        /// Több megfelelőségi nyilatkozat példány frissítése 1 query-vel. autogenerateGuid, autoTimestamp használata nem ajánlott.
        /// </summary>
        void UpdateMultiple(IEnumerable<IDeclarationOfConformance> entities, bool updateGuid = false, bool autoTimestamp = false);

        #region Teljesen betöltő metódusok, végtelen rekurziótól védve

        /// <summary>
        /// Visszaadja a paraméterben megadott adatokkal rendelkező megfelelőségi nyilatkozat példányokat teljesen betöltve, végtelen rekurziótól védve.
        /// </summary>
        List<IDeclarationOfConformance> FullFindAll(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null, int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null);

        /// <summary>
        /// Visszaadja a paraméterként megadott feltételnek megfelelő megfelelőségi nyilatkozat példányokat teljesen betöltve, végtelen rekurziótól védve.
        /// </summary>
        List<IDeclarationOfConformance> FullFindAll(CriteriaBase<FE_DeclarationOfConformance> criteria);

        /// <summary>
        /// Visszaadja a paraméterként megadott guid-dal rendelkező megfelelőségi nyilatkozatot teljesen betöltve, végtelen rekurziótól védve.
        /// </summary>
        IDeclarationOfConformance FullFindByGuid(string guid);
        #endregion

        #region Lusta metódusok, végtelen rekurziótól védve
        /// <summary>
        /// Visszaadja a paraméterben megadott adatokkal rendelkező megfelelőségi nyilatkozat példányokat, úgy hogy nem adja hozzá a hivatkozott entitásokat (végtelen rekurzió elkerülése végett).
        /// </summary>
        List<IDeclarationOfConformance> LazyFindAll(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null, int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null);

        /// <summary>
        /// Visszaadja a paraméterként megadott feltételnek megfelelő megfelelőségi nyilatkozat példányokat, úgy hogy nem adja hozzá a hivatkozott entitásokat (végtelen rekurzió elkerülése végett).
        /// </summary>
        List<IDeclarationOfConformance> LazyFindAll(CriteriaBase<FE_DeclarationOfConformance> criteria);
        #endregion
    }
}
