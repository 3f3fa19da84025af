/*
 * Holds the schema-upgrade machinery of DbVersionUpdater: the version identifiers, the loop that
 * applies pending transformations, and the helper routines those transformations call. Update
 * walks the Transformations map. For each version newer than CurrentVersion it passes that entry's
 * common action list, and then the list for the active Register, to ExecuteListOfTransactions,
 * which runs the actions one by one. DbTransformation builds those entries from parameter lists of
 * actions. The helpers repair duplicate or empty GUIDs, remove overlaps between user access lists,
 * and copy a cable table while renaming its columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;
using FebUtil.Entities.Helpers;
using FebUtil.Operations;

namespace SolmeRa.Custom
{
    public partial class DbVersionUpdater
    {
        /// <summary>
        /// Version keys for upgrade steps. Update compares a member's name, turned into a
        /// ComparableVersionString, against CurrentVersion, so the member's position in this list
        /// does not decide whether it is applied.
        /// </summary>
        internal enum FdVersion
        {
            V5_0__or_below,
            V5_0_60,
            V5_0_79,
            V5_1_00,
            V5_1_01,
            V5_1_02,
            V5_1_03,
            V5_1_54,
            V5_2_02,
            V5_2_05,
            V5_2_09,
            V5_2_11,
            V5_2_16,
            V5_2_18,
            V5_2_19,
            V6_0_01,
            V5_2_12,
            V5_2_13,
            V5_2_14,
            V5_2_15,
            V6_0_00,
            V6_0_03,
            V6_0_04,
            V6_0_05,
            V6_0_06,
            V6_0_07,
            V6_0_08,
            V6_0_09,
            V6_0_10,
            V6_0_11,
            V6_0_12,
            V6_0_13,
            V6_0_14,
            V6_0_16,
            V6_0_17,
            V6_0_18,
            V6_0_19,
            V6_0_20,
            V6_0_21,
            V6_0_22,
            V6_0_23,
            V6_0_24,
            V6_0_25,
            V6_0_26,
            V6_0_27,
            V6_0_28,
            V6_0_29,
            V6_0_30,
            V6_0_31,
            V6_0_32,
            V6_0_33,
            V6_0_50,
            V6_0_51,
            V6_0_52,
            V6_0_53,
            V6_0_54,
            V6_0_55,
            V6_0_56,
            V6_0_57,
            V6_0_58,
            V6_0_59,
            V6_0_60,
            V6_0_61,
            V6_0_62,
            V6_0_63,
            V6_0_64,
            V6_0_65,
            V6_0_66,
            V6_0_67,
            V6_0_68,
            V6_0_69,
            V6_0_70,
            V6_0_71,
            V6_0_72,
            V6_0_73,
            V6_0_74,
            V6_0_75,
            V6_0_76,
            V6_0_77,
            V6_0_78,
            V6_0_79,
            V6_0_80,
            V6_0_81,
            V6_0_82,
            V6_0_83,
            V6_0_84,
            V6_0_85,
            V6_0_86,
            V6_0_87,
            V6_0_88,
            V6_0_89,
            V6_0_90,
            V6_0_91,
            V6_0_92,
            V6_0_93,
        }

        private partial class Updater
        {
            #region Featured transformations

            /// <summary>
            /// Routines for GUID repair, generic over any entity type that exposes a settable Guid.
            /// </summary>
            private static class GuidHelper<TInterface> where TInterface : FebUtil.Entities.BaseClasses.IEntityWithGuid
            {
                /// <summary>
                /// Groups the entities by Guid and keeps the first entity of each duplicate group
                /// unchanged; every later entity in that group gets a fresh IFC GUID. Entities with
                /// a null Guid also fall into one group, so all but the first of them are renamed
                /// too. For example, with GUIDs X, X, Y, X, the second and fourth entities are
                /// changed and passed to saveAll. saveAll is still called when nothing changed, and
                /// then gets an empty list.
                /// </summary>
                public static void UniquifyGuids(List<TInterface> entityList, Action<List<TInterface>> saveAll)
                {
                    var changedEntities = new List<TInterface>();
                    var duplicateGuids = entityList.GroupBy(a => a.Guid).Where(g => g.Count() > 1);
                    foreach (var guidGroup in duplicateGuids)
                    {
                        // Index 0 is skipped on purpose: that entity keeps the original GUID.
                        for (var index = 1; index < guidGroup.Count(); index++)
                        {
                            var conflictingEntity = guidGroup.ElementAt(index);
                            conflictingEntity.Guid = FebGuid.CreateIfcGuid();
                            changedEntities.Add(guidGroup.ElementAt(index));
                        }
                    }
                    // Save updated entities:
                    saveAll(changedEntities);
                }

                /// <summary>
                /// Assigns a new IFC GUID to every entity in the list, whatever its current value.
                /// Any narrowing down to entities that lack a GUID is left to the caller. The whole
                /// list is then handed to saveAll.
                /// </summary>
                public static void FillEmptyGuids(List<TInterface> entityList, Action<List<TInterface>> saveAll)
                {
                    foreach (var entity in entityList)
                    {
                        entity.Guid = FebGuid.CreateIfcGuid();
                    }
                    saveAll(entityList);
                }

                /// <summary>
                /// Works directly in SQL. It gives a new GUID to each row whose GUID is null or
                /// empty, and to each duplicate after the first. The SELECT and the UPDATE use the
                /// GUID and ID columns by those names; columnName is used only for the
                /// unique-constraint check. Example: rows 1:A, 2:A, 3:null, 4:A produce the update
                /// list [3, 2, 4], and row 1 keeps A.
                /// </summary>
                public static void MakeGuidsUniqueAgain(ICustomQueryManager queryManager, string tableName, string columnName, int columnLength = 40)
                {
                    // On the SQL adapter, an existing unique constraint on the column already
                    // rules out duplicates, so the scan is skipped. Other adapters always scan.
                    if (queryManager.AdapterType == AdapterEnum.SqlAdapter && queryManager.UniqueConstraintExists(tableName, columnName))
                    {
                        return;
                    }
                    var idToGuid = new Dictionary<int, string>();
                    // ID values must be unique across rows, or Dictionary.Add throws. DBNull is
                    // mapped to null so that it is caught by the IsNullOrEmpty filter below.
                    queryManager.SimpleQuery("SELECT ID, GUID FROM " + tableName, r =>
                    {
                        var obj = r.GetValue(1);
                        idToGuid.Add(r.GetInt32(0), obj == DBNull.Value ? null : (string)obj);
                    });
                    var idsToUpdate = idToGuid.Where(kvp => string.IsNullOrEmpty(kvp.Value)).Select(kvp => kvp.Key).ToList();

                    // Null and empty keys are excluded here because they are already in
                    // idsToUpdate; without this filter they would be added a second time.
                    var conflictItems = from d in idToGuid
                                        group d by d.Value into g
                                        where !string.IsNullOrEmpty(g.Key) && g.Count() > 1
                                        select g;
                    foreach (var dupGuid in conflictItems)
                    {
                        // Skip(1) leaves the first row of each duplicate group with its existing
                        // GUID.
                        idsToUpdate.AddRange(dupGuid.Skip(1).Select(kvp => kvp.Key));
                    }

                    if (idsToUpdate.Count > 0)
                    {
                        // Builds one UPDATE statement per ID, each with its own freshly created
                        // GUID. The default length of 40 uses the parameterless CreateGuid; any
                        // other length is passed through.
                        queryManager.NonQuery(idsToUpdate.Select(id => string.Format("UPDATE {0} SET [GUID] = '{1}' WHERE [ID] = {2}", tableName, columnLength == 40 ? FebGuid.CreateGuid() : FebGuid.CreateGuid(columnLength), id)));
                    }
                }

            }
            #endregion
            #region Transaction methods

            /// <summary>
            /// Cleans the two access lists of every row over one open connection. The main user is
            /// removed from both lists, and any login that can modify is removed from the reading
            /// list. Example: with main user A, modifying {A, B} and reading {B, C}, the result is
            /// modifying {B} and reading {C}. Only the columns that actually changed are written
            /// back, and rows with no change get no UPDATE.
            /// </summary>
            private void FixUserAccess(string tableName, string idName, string mainUserCol, string modifyingCol, string readingCol)
            {
                using (var cn = QueryManager.GetOpenConnection())
                {
                    foreach (var dic in QueryManager.OneConnectionSelectQuery(cn, tableName, idName, mainUserCol, modifyingCol, readingCol))
                    {
                        var mainUser = (string)dic[mainUserCol];
                        var modificationList = (string)dic[modifyingCol];
                        var readingList = (string)dic[readingCol];

                        // Rows with both lists empty cannot change, so they are skipped before
                        // parsing.
                        if (string.IsNullOrEmpty(modificationList) && string.IsNullOrEmpty(readingList)) continue;

                        var mList = new UsersList(modificationList);
                        var rList = new UsersList(readingList);
                        
                        if (mList.ContainsLogin(mainUser)) mList.RemoveLogin(mainUser);
                        if (rList.ContainsLogin(mainUser)) rList.RemoveLogin(mainUser);
                        

                        // Reading rights are redundant for users who can already modify, so these
                        // users are removed from the reading list.
                        foreach (var m in mList.ListOfLogins)
                        {
                            if (rList.ContainsLogin(m)) rList.RemoveLogin(m);
                        }

                        var colsToUpdate = new Dictionary<string, object>();
                        // A list that was non-empty but is now empty is stored as null rather than
                        // as an empty string.
                        if (string.IsNullOrEmpty(mList.ToString()) && !string.IsNullOrEmpty(modificationList))
                        {
                            colsToUpdate.Add(modifyingCol, null);
                        }
                        else if (modificationList != mList.ToString())
                        {
                            // This guard stops a write when the old value and the new one are both
                            // null or empty, even though the != test sees null and "" as
                            // different.
                            if (!string.IsNullOrEmpty(mList.ToString()) || !string.IsNullOrEmpty(modificationList))
                            {
                                colsToUpdate.Add(modifyingCol, mList.ToString());
                            }
                        }

                        // Same rule as for the modifying column, applied to the reading column.
                        if (string.IsNullOrEmpty(rList.ToString()) && !string.IsNullOrEmpty(readingList))
                        {
                            colsToUpdate.Add(readingCol, null);
                        }
                        else if (readingList != rList.ToString())
                        {
                            if (!string.IsNullOrEmpty(rList.ToString()) || !string.IsNullOrEmpty(readingList))
                            {
                                colsToUpdate.Add(readingCol, rList.ToString());
                            }
                        }
                        
                        if (colsToUpdate.Count != 0)
                        {
                            // The row is matched on its id column, using the value read in this
                            // same pass.
                            QueryManager.Update(tableName, colsToUpdate, CriteriaBase<string>.Equals(idName, dic[idName]));
                        }
                    }
                }
            }


            /// <summary>
            /// Applies the same cleanup rules as FixUserAccess to a single row's values and returns
            /// the new column values instead of writing them. It returns null when both inputs are
            /// empty or when neither list changed after cleanup. Otherwise it returns both columns,
            /// keyed by the fixed names ModifyingUsersList and ReadingUsersList, even if only one
            /// of them changed.
            /// </summary>
            private Dictionary<string, object> RepairUserAccess(string mainUser, string modifList, string readList)
            {
                if (string.IsNullOrEmpty(modifList) && string.IsNullOrEmpty(readList)) return null;

                var mList = new UsersList(modifList);
                var rList = new UsersList(readList);

                if (mList.ContainsLogin(mainUser)) mList.RemoveLogin(mainUser);
                if (rList.ContainsLogin(mainUser)) rList.RemoveLogin(mainUser);

                foreach (var m in mList.ListOfLogins)
                {
                    if (rList.ContainsLogin(m)) rList.RemoveLogin(m);
                }

                // A list counts as unchanged when it was empty and is still empty, or when its
                // text is identical to the original.
                if (((string.IsNullOrEmpty(modifList) && string.IsNullOrEmpty(mList.ToString()) ||
                      modifList == mList.ToString())) &&
                     ((string.IsNullOrEmpty(readList) && string.IsNullOrEmpty(rList.ToString()) ||
                      readList == rList.ToString())))
                {
                    return null;
                }

                // Lists left with no logins become null, so the column is cleared rather than set
                // to an empty string.
                modifList = mList.Count == 0 ? null : mList.ToString();
                readList = rList.Count == 0 ? null : rList.ToString();

                return new Dictionary<string, object>() { { "ModifyingUsersList", modifList }, { "ReadingUsersList", readList } };
            }

            /// <summary>
            /// Copies oldTable into a new table with SELECT INTO and renames its columns in the
            /// copy, giving each column's type and, for character columns, its length. The old
            /// table is dropped only after every rename has succeeded. If a rename throws, the
            /// exception propagates and both tables remain.
            /// </summary>
            private void AnglifyCableTable(string oldTable, string newTable)
            {
                QueryManager.NonQuery(string.Format("SELECT * INTO {0} FROM {1}", newTable, oldTable));
                QueryManager.RenameColumn(newTable, "KabelId", "CableId", typeof(char), 40, true);
                QueryManager.RenameColumn(newTable, "Kabeltype", "CableType", typeof(char), 25, true);
                QueryManager.RenameColumn(newTable, "CENELEC", "CenelecCode", typeof(char), 30, true);
                QueryManager.RenameColumn(newTable, "IFC_GUID", "GUID", typeof(char), 25, true);

                QueryManager.RenameColumn(newTable, "Foreldet", "Obsolete", typeof(bool), null, true);
                QueryManager.RenameColumn(newTable, "Egendefinert", "SelfDefined", typeof(bool), null, true);
                QueryManager.RenameColumn(newTable, "Endringsdato", "ModifiedDate", typeof(System.DateTime), null, true);
                QueryManager.RenameColumn(newTable, "Elnummer", "ArticleNummer", typeof(char), 15, true);
                QueryManager.RenameColumn(newTable, "Isolasjon", "InsulationMaterial", typeof(char), 4, true);
                QueryManager.RenameColumn(newTable, "DriftsTemp", "MaxOperationalTemperature", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Maxtemp", "MaxShortCircuitTemperature", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Spenning", "MaxVoltageLevel", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Faser", "NoOfLiveConductors", typeof(int), null, true);
                QueryManager.RenameColumn(newTable, "Ledere", "NoOfLiveCoresInCable", typeof(int), null, true);
                QueryManager.RenameColumn(newTable, "Lederareal", "LineConductorCsa", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Ledermaterial", "LineConductorMaterial", typeof(char), 2, true);
                QueryManager.RenameColumn(newTable, "Skjerm", "ScreenAvailable", typeof(bool), null, true);
                QueryManager.RenameColumn(newTable, "Nareal", "NConductorCsa", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Nmaterial", "NConductorMaterial", typeof(char), 2, true);
                QueryManager.RenameColumn(newTable, "PEareal", "PEConductorCsa", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "PEmaterial", "PEConductorMaterial", typeof(char), 2, true);
                QueryManager.RenameColumn(newTable, "ExternPEareal", "ExternalPEConductorCsa", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "ExternPEmaterial", "ExternalPEConductorMaterial", typeof(char), 2, true);
                QueryManager.RenameColumn(newTable, "Senteravst", "LiveConductorsCentreDistance", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Ledergmd", "GmdLineConductor", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Kabeldiam", "CableOuterDiameter", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Skjermdiam", "ScreenDiameter", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "ExternPEavstand", "ExternalPEConductorDistance", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Kabelvekt", "CableWeight", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Kabelareal", "CableOuterCsa", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Bending", "CableMinBendingRadius", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "RPhasePhase", "RLineLineConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "LPhasePhase", "LLineLineConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "RPhaseN", "RLineNConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "LPhaseN", "LLineNConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "RPhasePEN", "RLinePEConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "LPhasePEN", "LLinePEConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "PhasePhaseGmd", "GmdLineLineConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "PhasePhaseGroupGmd", "GmdLineLineConductorsGroup", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "PhaseNGmd", "GmdLineNConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "PhasePEGmd", "GmdLinePEConductors", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "NGmd", "GmdNConductor", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "PEGmd", "GmdPEConductor", typeof(float), null, true);
                QueryManager.RenameColumn(newTable, "Kapasitans", "CableCapasitance", typeof(float), null, true);

                // InsulationCode keeps its final name: it is renamed to a temporary name and back,
                // and both steps give int as its type.
                QueryManager.RenameColumn(newTable, "InsulationCode", "InsulationCodeXX", typeof(int), null, true);
                QueryManager.RenameColumn(newTable, "InsulationCodeXX", "InsulationCode", typeof(int), null, true);
                
                QueryManager.DropTable(oldTable, false);
            }
            #endregion
            #region Common methods
            /// <summary>
            /// Versions already at or below CurrentVersion are skipped. Each pending version runs
            /// its common actions first and then the actions for the current Register. A Register
            /// other than the two handled throws NotSupportedException, but only after that
            /// version's common actions have already run.
            /// </summary>
            internal void Update(out bool updated)
            {
                updated = false;

                foreach (var version in Transformations.Keys)
                {
                    if (CurrentVersion >= new ComparableVersionString(version.ToString()))
                    {
                        continue;
                    }

                    ExecuteListOfTransactions(Transformations[version].CommonTransformations, version);

                    switch (Register)
                    {
                        case RegEnum.UserReg:

                            ExecuteListOfTransactions(Transformations[version].UserRegTransformations, version);

                            break;
                        case RegEnum.TorletraReg:

                            ExecuteListOfTransactions(Transformations[version].TorletraRegTransformations, version);

                            break;
                        default:
                            throw new NotSupportedException();
                    }
                    // Set once any version has been applied.
                    updated = true;
                }
            }

            private void ExecuteListOfTransactions(List<System.Action> transactions, FdVersion version)
            {
                // Each DbTransformation factory fills only one of its three lists and leaves the
                // other two null, so a null list simply means there is nothing to run for this
                // version.
                if (transactions == null) return;
                // Transactions run in order; an exception stops the upgrade and is passed on to
                // the caller, so a later step never runs after an earlier one failed.
                for (int i = 0; i < transactions.Count; i++)
                {
                    try
                    {
                        transactions[i]();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            #endregion

            private class MergedCableDescription
            {
                public int NewId { get; set; }
                public List<int> OldIds { get; set; }
                public string Manufacturer { get; set; }
                public string TypeDesignation { get; set; }

                public Dictionary<CountryEnum, String> Descriptions { get; set; }
                public int UsageFlags { get; set; }
                public CountryEnum Originator { get; set; }
            }

            private class PrivUsrPwd
            {
                public int ID { get; set; }
                public string User { get; set; }
                public string FullName { get; set; }
                public string Password { get; set; }
            }
        }

        /// <summary>
        /// One upgrade entry. Actions run in the order they were passed to the factory, and only
        /// the list set by that factory is non-null.
        /// </summary>
        private class DbTransformation
        {
            public static DbTransformation CommonTransformation(params Action[] transformations)
            {
                return new DbTransformation { CommonTransformations = transformations.ToList() };
            }

            public static DbTransformation UserRegTransformation(params Action[] transformations)
            {
                return new DbTransformation { UserRegTransformations = transformations.ToList() };
            }

            internal static DbTransformation TorletraRegTransformation(params Action[] transformations)
            {
                return new DbTransformation { TorletraRegTransformations = transformations.ToList() };
            }

            public List<Action> CommonTransformations { get; set; }
            public List<Action> UserRegTransformations { get; set; }
            public List<Action> TorletraRegTransformations { get; set; }
        }
    }
}
