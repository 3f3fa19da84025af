/*
 * Reads protective-device table-data rows by optional filters and deletes them in groups keyed by
 * table number. The two lookups turn their 28 filters (ID, TableNumber, RowNumber and Val1 to
 * Val25) into criteria with ProtectiveDeviceTableData_Mapper.GetCriteria and run them through
 * ManagerBase. The bulk delete instead opens one connection from DbAdapter and issues one
 * criteria-based delete per listed table number over that connection.
 */
using System;
using System.Collections.Generic;
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;
using FebUtil.Entities;

namespace SolmeRa.Managers.DbTables
{
    public class ProtectiveDeviceTableData_Manager : ManagerBase<ProtectiveDeviceTableData, IProtectiveDeviceTableData, FE_ProtectiveDeviceTableData>, IProtectiveDeviceTableData_Manager
    {
        #region Override Abstract Methods

        public ProtectiveDeviceTableData_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        {
        }

        protected override MapperBase<ProtectiveDeviceTableData, IProtectiveDeviceTableData, FE_ProtectiveDeviceTableData> CreateMapper()
        {
            return new ProtectiveDeviceTableData_Mapper();
        }

        #endregion

        #region ProtectiveDeviceTableData Methods

        /// <summary>
        /// The filters go to GetCriteria by position. Val1 to Val25 are all float?, so their order
        /// in the call must match the declaration exactly.
        /// </summary>
        public List<IProtectiveDeviceTableData> FindAll(int? ID = null, int? TableNumber = null, short? RowNumber = null, float? Val1 = null, float? Val2 = null, float? Val3 = null, float? Val4 = null, float? Val5 = null, float? Val6 = null, float? Val7 = null, float? Val8 = null, float? Val9 = null, float? Val10 = null, float? Val11 = null, float? Val12 = null, float? Val13 = null, float? Val14 = null, float? Val15 = null, float? Val16 = null, float? Val17 = null, float? Val18 = null, float? Val19 = null, float? Val20 = null, float? Val21 = null, float? Val22 = null, float? Val23 = null, float? Val24 = null, float? Val25 = null)
        {
            // GET CRITERIA
            var criteria = ProtectiveDeviceTableData_Mapper.GetCriteria(ID, TableNumber, RowNumber, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17, Val18, Val19, Val20, Val21, Val22, Val23, Val24, Val25);
            
            // FETCH
            return (base.FindAll(criteria));
        }

        /// <summary>
        /// This uses the same criteria as FindAll from the same arguments but returns a single row
        /// from the base.
        /// </summary>
        public IProtectiveDeviceTableData FindFirst(int? ID = null, int? TableNumber = null, short? RowNumber = null, float? Val1 = null, float? Val2 = null, float? Val3 = null, float? Val4 = null, float? Val5 = null, float? Val6 = null, float? Val7 = null, float? Val8 = null, float? Val9 = null, float? Val10 = null, float? Val11 = null, float? Val12 = null, float? Val13 = null, float? Val14 = null, float? Val15 = null, float? Val16 = null, float? Val17 = null, float? Val18 = null, float? Val19 = null, float? Val20 = null, float? Val21 = null, float? Val22 = null, float? Val23 = null, float? Val24 = null, float? Val25 = null)
        {
            // GET CRITERIA
            var criteria = ProtectiveDeviceTableData_Mapper.GetCriteria(ID, TableNumber, RowNumber, Val1, Val2, Val3, Val4, Val5, Val6, Val7, Val8, Val9, Val10, Val11, Val12, Val13, Val14, Val15, Val16, Val17, Val18, Val19, Val20, Val21, Val22, Val23, Val24, Val25);

            // FIND
            return base.FindFirst(criteria);
        }

        /// <summary>
        /// The listed values are matched against the TableNumber column, not ID, so each entry
        /// removes every row of that table. For example, the list [3, 7] runs two deletes,
        /// TableNumber == 3 and then TableNumber == 7. An empty list opens and closes the
        /// connection without deleting anything, and a duplicate entry repeats the same delete.
        /// </summary>
        public void DeleteAllTableDataByTableId(List<int> ListOfTableDataTableRecordsToDelete)
        {
            // One connection is shared by all the deletes, and the using block disposes it even
            // when a delete throws.
            using (var connection = DbAdapter.GetOpenConnection())
            {
                // A null list throws here, after the connection is open. The using block still
                // disposes the connection.
                foreach (var t in ListOfTableDataTableRecordsToDelete)
                {
                    // OneConnectionDeleteAll receives the shared connection, so no further
                    // connection is opened for each table number.
                    OneConnectionDeleteAll(connection, CriteriaBase<FE_ProtectiveDeviceTableData>.Equals(FE_ProtectiveDeviceTableData.TableNumber, t));
                }
            }
        }


        #endregion
    }
}
