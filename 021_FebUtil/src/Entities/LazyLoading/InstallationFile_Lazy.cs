using System;
using FebUtil.Entities.BaseClasses;

namespace FebUtil.Entities.LazyLoading
{
    /// <summary>
    /// Wraps a stored installation file. All members pass through to Entity.
    /// </summary>
    public class InstallationFile_Lazy : LazyWithId_Base<InstallationFile, IInstallationFile>, IInstallationFile
    {
        /// <summary>
        /// Lazy constructor, create an instance of an object only with a property Id, with a function to get the entity.
        /// </summary>
        /// <param name="entity">A InstallationFile</param>
        public InstallationFile_Lazy(IInstallationFile entity) : base(entity) { }

        /// <summary>
        /// Lazy constructor, create an instance of an object only with a property Id, with a function to get the entity.
        /// </summary>
        /// <param name="id">The the id that identifies the entity</param>
        /// <param name="getEntity">A function that gets the entity by the id</param>
        public InstallationFile_Lazy(int id, Func<int, IInstallationFile> getEntity) : base(id, getEntity) { }

        public int InstallationId { get { return Entity.InstallationId; } set { Entity.InstallationId = value; } }

        /// <summary>
        /// Stored on its own and not computed from InstallationFileBinary, so it can differ from
        /// the array's Length.
        /// </summary>
        public int InstallationFileLength { get { return Entity.InstallationFileLength; } set { Entity.InstallationFileLength = value; } }

        /// <summary>
        /// Returns the entity's array itself. Writing into it changes the data held by the entity.
        /// </summary>
        public byte[] InstallationFileBinary { get { return Entity.InstallationFileBinary; } set { Entity.InstallationFileBinary = value; } }

        public string InstallationGuid { get { return Entity.InstallationGuid; } set { Entity.InstallationGuid = value; } }
    }
}
