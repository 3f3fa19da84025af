/*
 * Provides database access to FebdokInstallation rows on top of ManagerBase, which gets its mapper
 * from CreateMapper. DeleteAll, GetCount, FindAll and FindFirst all work the same way: they take
 * 35 optional filter arguments, each defaulting to null, pass them in a fixed order to
 * FebdokInstallation_Mapper.GetCriteria, and hand the resulting criteria to the base method of the
 * same name. Single writes go through the base Protected_Insert and Protected_Update helpers.
 * InsertMultiple opens one connection for a whole batch. The login maintenance methods load
 * installations with a parameterless FindAll, edit owner and user lists through a change-tracking
 * wrapper, and write back only the rows that changed.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities.NotifyingChange;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SolmeRa.Managers.DbTables
{
	/// <summary>
	/// Table Manager for base IInstallation.<br/>
	/// This manager use <see cref="FebdokInstallation_Mapper"/> for the mapping operations.<br/>
	/// This manager has <br/>
	///  - 2 public method  for mnemonic aspect.  Select .... and Insert<br/>
	///  - 3 <see cref="IManager.IBasicManager"/> methods for elementary operation  DeleteAll,SelectCount and Select<br/>
	///  - 2 public method on criteria.  CountByCriteria and SelectByCriteria<br/>
	/// </summary>
	public class FebdokInstallation_Manager : ManagerBase<FebdokInstallation, IFebdokInstallation, FE_FebdokInstallation>, IFebdokInstallation_Manager
	{
		#region constructor

		/// <summary>
		/// Passes the adapter and the CommonRegTables reference straight to ManagerBase; this class
		/// declares no fields of its own, and the DbAdapter used in InsertMultiple is inherited.
		/// </summary>
		public FebdokInstallation_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference) { }

		#endregion

		#region Mapper
		/// <summary>
		/// Gives ManagerBase a new FebdokInstallation_Mapper; the static GetCriteria calls below
		/// come from the same mapper class.
		/// </summary>
		protected override MapperBase<FebdokInstallation, IFebdokInstallation, FE_FebdokInstallation> CreateMapper()
		{
			return new FebdokInstallation_Mapper();
		}
		#endregion

		#region Delete Methode

		/// <summary>
		/// Deletes the rows matched by the criteria built from the given filters. Every argument
		/// defaults to null, so a call with no arguments hands GetCriteria 35 nulls; which rows
		/// that selects is decided by GetCriteria and the base DeleteAll.
		/// </summary>
		public void DeleteAll(
			int? ID = null,
			string InstallationName = null,
			string InstallationNumber = null,
			string OrderNumber = null,
			string FileName = null,
			int? ClientAddress = null,
			int? ClientContactPerson = null,
			int? InstallationAddress = null,
			string SystemEarthingArrangement = null,
			bool? InstallationStartAtTransformer = null,
			float? SystemVoltage = null,
			DateTime? CreationDate = null,
			DateTime? ModifiedDate = null,
			DateTime? InstallationSupplyApplicationFormSentDate = null,
			DateTime? DeclarationOfConformanceSentDate = null,
			string MainUser = null,
			string ModifyingUsersList = null,
			string ReadingUsersList = null,
			string InstallationHistory = null,
			int? InstallationEdition = null,
			string DesignBasis = null,
			string OpenedByUser = null,
			string GUID = null,
			bool? InstallationFileAsBlob = null,
			string InstallationCheckedOutBy = null,
			DateTime? InstallationCheckedOutDate = null,
			int? ProjectId = null,
			string ProjectName = null,
			string InstallationLicenseNumber = null,
			string InstallationLicenseDepartmentId = null,
			string LoginInModifyList = null,
			string LoginInReadList = null,
			int? InstallationLicenseOption = null,
			string InstallationVersionSaved = null,
  			NetworkDefinitionEnum? InstallationStart = null
		)
		{
			// Arguments are passed by position, and many neighbouring parameters share a type
			// (string, int?, DateTime?), so this order must match GetCriteria's parameter list
			// exactly, because a swap still compiles. The same list is repeated in GetCount,
			// FindAll and FindFirst, and all four must change together.
			base.DeleteAll(FebdokInstallation_Mapper.GetCriteria(
				ID,
				InstallationName,
				InstallationNumber,
				OrderNumber,
				FileName,
				ClientAddress,
				ClientContactPerson,
				InstallationAddress,
				SystemEarthingArrangement,
				InstallationStartAtTransformer,
				SystemVoltage,
				CreationDate,
				ModifiedDate,
				InstallationSupplyApplicationFormSentDate,
				DeclarationOfConformanceSentDate,
				MainUser,
				ModifyingUsersList,
				ReadingUsersList,
				InstallationHistory,
				InstallationEdition,
				DesignBasis,
				OpenedByUser,
				GUID,
				InstallationFileAsBlob,
				InstallationCheckedOutBy,
				InstallationCheckedOutDate,
				ProjectId,
				ProjectName,
				InstallationLicenseNumber,
				InstallationLicenseDepartmentId,
				LoginInModifyList,
				LoginInReadList,
				InstallationLicenseOption,
 				InstallationVersionSaved,
				InstallationStart
			));
		}

		#endregion

		#region Select - Count

		/// <summary>
		/// Takes the same filters as DeleteAll but returns the count that the base GetCount reports
		/// for the criteria, leaving the rows untouched.
		/// </summary>
		public int GetCount(
			int? ID = null,
			string InstallationName = null,
			string InstallationNumber = null,
			string OrderNumber = null,
			string FileName = null,
			int? ClientAddress = null,
			int? ClientContactPerson = null,
			int? InstallationAddress = null,
			string SystemEarthingArrangement = null,
			bool? InstallationStartAtTransformer = null,
			float? SystemVoltage = null,
			DateTime? CreationDate = null,
			DateTime? ModifiedDate = null,
			DateTime? InstallationSupplyApplicationFormSentDate = null,
			DateTime? DeclarationOfConformanceSentDate = null,
			string MainUser = null,
			string ModifyingUsersList = null,
			string ReadingUsersList = null,
			string InstallationHistory = null,
			int? InstallationEdition = null,
			string DesignBasis = null,
			string OpenedByUser = null,
			string GUID = null,
			bool? InstallationFileAsBlob = null,
			string InstallationCheckedOutBy = null,
			DateTime? InstallationCheckedOutDate = null,
			int? ProjectId = null,
			string ProjectName = null,
			string InstallationLicenseNumber = null,
			string InstallationLicenseDepartmentId = null,
			string LoginInModifyList = null,
			string LoginInReadList = null,
			int? InstallationLicenseOption = null,
			string InstallationVersionSaved = null,
  			NetworkDefinitionEnum? InstallationStart = null
		)
		{
			return base.GetCount(FebdokInstallation_Mapper.GetCriteria(
				ID,
				InstallationName,
				InstallationNumber,
				OrderNumber,
				FileName,
				ClientAddress,
				ClientContactPerson,
				InstallationAddress,
				SystemEarthingArrangement,
				InstallationStartAtTransformer,
				SystemVoltage,
				CreationDate,
				ModifiedDate,
				InstallationSupplyApplicationFormSentDate,
				DeclarationOfConformanceSentDate,
				MainUser,
				ModifyingUsersList,
				ReadingUsersList,
				InstallationHistory,
				InstallationEdition,
				DesignBasis,
				OpenedByUser,
				GUID,
				InstallationFileAsBlob,
				InstallationCheckedOutBy,
				InstallationCheckedOutDate,
				ProjectId,
				ProjectName,
				InstallationLicenseNumber,
				InstallationLicenseDepartmentId,
				LoginInModifyList,
				LoginInReadList,
				InstallationLicenseOption,
 				InstallationVersionSaved,
				InstallationStart
			));
		}


		#endregion

		#region Find All

		/// <summary>
		/// Returns the rows the base FindAll yields for the criteria; AdaptLoginChanges calls this
		/// with no arguments.
		/// </summary>
		public List<IFebdokInstallation> FindAll(
			int? ID = null,
			string InstallationName = null,
			string InstallationNumber = null,
			string OrderNumber = null,
			string FileName = null,
			int? ClientAddress = null,
			int? ClientContactPerson = null,
			int? InstallationAddress = null,
			string SystemEarthingArrangement = null,
			bool? InstallationStartAtTransformer = null,
			float? SystemVoltage = null,
			DateTime? CreationDate = null,
			DateTime? ModifiedDate = null,
			DateTime? InstallationSupplyApplicationFormSentDate = null,
			DateTime? DeclarationOfConformanceSentDate = null,
			string MainUser = null,
			string ModifyingUsersList = null,
			string ReadingUsersList = null,
			string InstallationHistory = null,
			int? InstallationEdition = null,
			string DesignBasis = null,
			string OpenedByUser = null,
			string GUID = null,
			bool? InstallationFileAsBlob = null,
			string InstallationCheckedOutBy = null,
			DateTime? InstallationCheckedOutDate = null,
			int? ProjectId = null,
			string ProjectName = null,
			string InstallationLicenseNumber = null,
			string InstallationLicenseDepartmentId = null,
			string LoginInModifyList = null,
			string LoginInReadList = null,
			int? InstallationLicenseOption = null,
			string InstallationVersionSaved = null,
  			NetworkDefinitionEnum? InstallationStart = null
		)
		{
			return base.FindAll(FebdokInstallation_Mapper.GetCriteria(
				ID,
				InstallationName,
				InstallationNumber,
				OrderNumber,
				FileName,
				ClientAddress,
				ClientContactPerson,
				InstallationAddress,
				SystemEarthingArrangement,
				InstallationStartAtTransformer,
				SystemVoltage,
				CreationDate,
				ModifiedDate,
				InstallationSupplyApplicationFormSentDate,
				DeclarationOfConformanceSentDate,
				MainUser,
				ModifyingUsersList,
				ReadingUsersList,
				InstallationHistory,
				InstallationEdition,
				DesignBasis,
				OpenedByUser,
				GUID,
				InstallationFileAsBlob,
				InstallationCheckedOutBy,
				InstallationCheckedOutDate,
				ProjectId,
				ProjectName,
				InstallationLicenseNumber,
				InstallationLicenseDepartmentId,
				LoginInModifyList,
				LoginInReadList,
				InstallationLicenseOption,
 				InstallationVersionSaved,
				InstallationStart
			));
		}

		#endregion

		#region Find First

		/// <summary>
		/// Works like FindAll but returns the single result of the base FindFirst; what comes back
		/// when nothing matches is decided by the base method.
		/// </summary>
		public IFebdokInstallation FindFirst(
			int? ID = null,
			string InstallationName = null,
			string InstallationNumber = null,
			string OrderNumber = null,
			string FileName = null,
			int? ClientAddress = null,
			int? ClientContactPerson = null,
			int? InstallationAddress = null,
			string SystemEarthingArrangement = null,
			bool? InstallationStartAtTransformer = null,
			float? SystemVoltage = null,
			DateTime? CreationDate = null,
			DateTime? ModifiedDate = null,
			DateTime? InstallationSupplyApplicationFormSentDate = null,
			DateTime? DeclarationOfConformanceSentDate = null,
			string MainUser = null,
			string ModifyingUsersList = null,
			string ReadingUsersList = null,
			string InstallationHistory = null,
			int? InstallationEdition = null,
			string DesignBasis = null,
			string OpenedByUser = null,
			string GUID = null,
			bool? InstallationFileAsBlob = null,
			string InstallationCheckedOutBy = null,
			DateTime? InstallationCheckedOutDate = null,
			int? ProjectId = null,
			string ProjectName = null,
			string InstallationLicenseNumber = null,
			string InstallationLicenseDepartmentId = null,
			string LoginInModifyList = null,
			string LoginInReadList = null,
			int? InstallationLicenseOption = null,
			string InstallationVersionSaved = null,
  			NetworkDefinitionEnum? InstallationStart = null
		)
		{
			return base.FindFirst(FebdokInstallation_Mapper.GetCriteria(
				ID,
				InstallationName,
				InstallationNumber,
				OrderNumber,
				FileName,
				ClientAddress,
				ClientContactPerson,
				InstallationAddress,
				SystemEarthingArrangement,
				InstallationStartAtTransformer,
				SystemVoltage,
				CreationDate,
				ModifiedDate,
				InstallationSupplyApplicationFormSentDate,
				DeclarationOfConformanceSentDate,
				MainUser,
				ModifyingUsersList,
				ReadingUsersList,
				InstallationHistory,
				InstallationEdition,
				DesignBasis,
				OpenedByUser,
				GUID,
				InstallationFileAsBlob,
				InstallationCheckedOutBy,
				InstallationCheckedOutDate,
				ProjectId,
				ProjectName,
				InstallationLicenseNumber,
				InstallationLicenseDepartmentId,
				LoginInModifyList,
				LoginInReadList,
				InstallationLicenseOption,
 				InstallationVersionSaved,
				InstallationStart
			));
		}

		#endregion
		#region Find by Guid

		/// <summary>
		/// Returns null when no loaded row has exactly this Guid, since FirstOrDefault yields the
		/// default of the interface type.
		/// </summary>
		public IFebdokInstallation FindByGuid(string guid)
		{
			// The database criterion narrows the rows. The in-memory check then repeats it with
			// C#'s ordinal, case-sensitive string equality. So if the database matched 'ABC' for
			// 'abc', that row is discarded and only an exact match is returned.
			return base.FindAll(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
		}

		#endregion
		#region GroupMethod

		/// <summary>
		/// Inserts the whole batch over one connection rather than one per entity; autogenerateGuid
		/// and autoTimestamp are forwarded unchanged.
		/// </summary>
		public void InsertMultiple(IEnumerable<IFebdokInstallation> entities, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			// The using block disposes the connection once the batch insert returns or throws.
			using (IDbConnection con = DbAdapter.GetNewConnection())
			{
				// The connection is opened here, so OneConnectionInsertMultiple receives it
				// already open.
				con.Open();

				OneConnectionInsertMultiple(con, entities, autogenerateGuid, autoTimestamp, null);
			}
		}

		#endregion

		public int Insert(IFebdokInstallation entity, bool autogenerateGuid = true, bool autoTimestamp = true)
		{
			return Protected_Insert(entity, autogenerateGuid, autoTimestamp);
		}

		/// <summary>
		/// updateGuid defaults to false and autoTimestamp to true. UpdateMultiple defaults
		/// autoTimestamp to false, so single and batch updates behave differently unless the caller
		/// passes the flag explicitly.
		/// </summary>
		public void Update(IFebdokInstallation entity, bool updateGuid = false, bool autoTimestamp = true)
		{
			Protected_Update(entity, updateGuid, autoTimestamp);
		}

		#region OtherMethod

		/// <summary>
		/// Renames a login in the installations returned by FindAll: MainUser and both user lists
		/// get newLogin wherever oldLogin appears.
		/// </summary>
		internal void ChangeUserLogin(string oldLogin, string newLogin)
		{
			AdaptLoginChanges(oldLogin, newLogin, deleteLoginFromLists: false);
		}

		/// <summary>
		/// Installations owned by the removed login pass to the literal login "Admin", and the
		/// login is dropped from both lists. Example: RemoveUserLogin("userA") on a row with
		/// MainUser "userA" sets MainUser to "Admin", calls RemoveLogin("userA") on both lists, and
		/// saves the row if the wrapper reports IsDirty.
		/// </summary>
		internal void RemoveUserLogin(string login)
		{
			AdaptLoginChanges(login, "Admin", deleteLoginFromLists: true);
		}

		/// <summary>
		/// deleteLoginFromLists chooses between removing oldLogin from the two lists and replacing
		/// it with newLogin; the MainUser swap happens in both modes.
		/// </summary>
		private void AdaptLoginChanges(string oldLogin, string newLogin, bool deleteLoginFromLists)
		{
			// ConvertAll wraps every fetched row in a FebdokInstallation_NotifyingChange, whose
			// IsDirty flag is checked below. The whole list of wrappers is built before any update
			// runs.
			foreach (FebdokInstallation_NotifyingChange installationConfiguration in FindAll().ConvertAll(i => new FebdokInstallation_NotifyingChange(i)))
			{
				// This is an ordinal, case-sensitive comparison, so a MainUser that differs from
				// oldLogin only in letter case is left unchanged.
				if (installationConfiguration.MainUser == oldLogin)
				{
					installationConfiguration.MainUser = newLogin;
				}

				if (deleteLoginFromLists)
				{
					installationConfiguration.ModifyingUsersList.RemoveLogin(oldLogin);
					installationConfiguration.ReadingUsersList.RemoveLogin(oldLogin);
				}
				else
				{
					installationConfiguration.ModifyingUsersList.ReplaceLogin(oldLogin, newLogin);
					installationConfiguration.ReadingUsersList.ReplaceLogin(oldLogin, newLogin);
				}

				// Only rows the wrapper marks as changed are written, so installations that never
				// referenced the login cause no update call.
				if (installationConfiguration.IsDirty)
				{
					// Each changed row is saved with its own Update call, passing updateGuid false
					// and leaving autoTimestamp at its default of true.
					Update(installationConfiguration, false);
				}
			}
		}

		#endregion
		/// <summary>
		/// Batch counterpart of Update; note that autoTimestamp defaults to false here.
		/// </summary>
		public void UpdateMultiple(IEnumerable<IFebdokInstallation> entities, bool updateGuid = false, bool autoTimestamp = false)
		{
			// MSSQL doesn't serialize empty strings. Empty strings were set to null in the where clause piece, resulting in a wrong query
			foreach (var item in entities)
			{
				// This mutates the caller's entities in place: an item whose History is "" still
				// has History null after the method returns.
				if (string.IsNullOrEmpty(item.History))
				{
					item.History = null;
				}
			}

			// Runs only after every item has been normalised, so the batch update never receives
			// an empty History.
			Protected_UpdateMultiple(entities, updateGuid, autoTimestamp);
		}
	}
}
