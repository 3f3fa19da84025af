using FebUtil.Entities;
using System.Collections.Generic;

namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// Adatkezelői objektum a Febdok installáció fájlok adataihoz.
    /// </summary>
    public interface IInstallationFile_Manager : ITableManager<IInstallationFile, FE_InstallationFile>
    {

        /// <summary>
        /// Visszaadja a paraméterként megadott adatokkal rendelkező Febdok installáció fájlok listáját.
        /// </summary>
        List<IInstallationFile> FindAll(int? ID = null, int? InstallationId = null, string InstallationGuid = null, int? InstallationFileLength = null, string InstallationFileBinary = null);

        /// <summary>
        /// Visszaadja azt a Febdok installáció fájlt, amely megfelel a paraméterben megadott adatoknak.
        /// </summary>
        new IInstallationFile FindFirst(int? ID = null, int? InstallationId = null, string InstallationGuid = null, int? InstallationFileLength = null, string InstallationFileBinary = null);
    }
}
