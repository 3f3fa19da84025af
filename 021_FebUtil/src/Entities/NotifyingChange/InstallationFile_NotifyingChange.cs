/*
 * Wraps an installation-file entity so that reads come from the base class's Entity. Each write is
 * stored there and then announced through NotifyPropertyChanged with the property's name.
 */
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.NotifyingChange
{
    public class InstallationFile_NotifyingChange : NotifyingChange_Base<InstallationFile, IInstallationFile>, IInstallationFile
    {
        public InstallationFile_NotifyingChange()
        {
        }

        public InstallationFile_NotifyingChange(IInstallationFile entity) : base(entity)
        {
        }

        public        int        ID { get { return Entity.ID; } set { Entity.ID = value; NotifyPropertyChanged ("ID"); } }
        public        int        InstallationId { get { return Entity.InstallationId; } set { Entity.InstallationId = value; NotifyPropertyChanged ("InstallationId"); } }
        /// <summary>
        /// InstallationFileLength is set on its own and is not derived from InstallationFileBinary,
        /// so assigning a new array leaves the length as it was.
        /// </summary>
        public        int        InstallationFileLength { get { return Entity.InstallationFileLength; } set { Entity.InstallationFileLength = value; NotifyPropertyChanged ("InstallationFileLength"); } }
        /// <summary>
        /// The getter returns the array reference itself, so changing its bytes in place raises no
        /// notification.
        /// </summary>
        public        byte[]     InstallationFileBinary { get { return Entity.InstallationFileBinary; } set { Entity.InstallationFileBinary = value; NotifyPropertyChanged ("InstallationFileBinary"); } }
        public        string     InstallationGuid { get { return Entity.InstallationGuid; } set { Entity.InstallationGuid = value; NotifyPropertyChanged ("InstallationGuid"); } }
    }
}
