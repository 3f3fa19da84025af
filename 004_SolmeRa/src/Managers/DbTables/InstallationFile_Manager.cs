/*
 * Provides read access to InstallationFile rows through ManagerBase, with InstallationFile_Mapper
 * supplied by CreateMapper. FindAll and FindFirst both turn five optional filters, each null by
 * default, into criteria through InstallationFile_Mapper.GetCriteria, then call the base method of
 * the same name.
 */
using SolmeRa;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using System.Collections.Generic;

namespace SolmeRa.Managers.DbTables
{
	/// <summary>
	/// Table Manager for base IInstallationFile.<br/>
	/// This manager use <see cref="InstallationFile_Mapper"/> for the mapping operations.<br/>
	/// This manager has <br/>
	///  - 1 <see cref="IManager.IBasicManager"/> methods for elementary operation  DeleteAll,SelectCount and Select<br/>
	///  - 2 public method on criteria.  CountByCriteria and SelectByCriteria<br/>
	/// </summary>
	public class InstallationFile_Manager : ManagerBase<InstallationFile, IInstallationFile, FE_InstallationFile>, IInstallationFile_Manager
	{
		#region constructor

		public InstallationFile_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference) { }

		#endregion

		#region Mapper
		protected override MapperBase<InstallationFile, IInstallationFile, FE_InstallationFile> CreateMapper()
		{
			return new InstallationFile_Mapper();
		}
		#endregion

		#region Find All

		public List<IInstallationFile> FindAll(
			int? ID = null,
			int? InstallationId = null,
			string InstallationGuid = null,
			int? InstallationFileLength = null,
			string InstallationFileBinary = null
		)
		{
			// Arguments go to GetCriteria by position. InstallationGuid and InstallationFileBinary
			// are both strings, so their order must match GetCriteria's parameters, because a swap
			// still compiles.
			return base.FindAll(InstallationFile_Mapper.GetCriteria(
				ID,
				InstallationId,
				InstallationGuid,
				InstallationFileLength,
				InstallationFileBinary
			));
		}

		#endregion

		#region Find First

		public IInstallationFile FindFirst(
			int? ID = null,
			int? InstallationId = null,
			string InstallationGuid = null,
			int? InstallationFileLength = null,
			string InstallationFileBinary = null
		)
		{
			// Uses the same criteria as FindAll but returns only the base FindFirst result.
			return base.FindFirst(InstallationFile_Mapper.GetCriteria(
				ID,
				InstallationId,
				InstallationGuid,
				InstallationFileLength,
				InstallationFileBinary
			));
		}

		#endregion
	}
}
