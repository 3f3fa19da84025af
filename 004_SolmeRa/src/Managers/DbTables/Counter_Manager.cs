/*
 * Manages the counter table through the generic base manager. It binds Counter_Mapper and adds two
 * searches whose four optional filters become a criteria object for the inherited FindAll or
 * FindFirst.
 */
using System.Collections.Generic;

using FebUtil.DbInterface.IManager;
using FebUtil.Entities.BaseClasses;
using FebUtil.Entities;
using FebUtil.DbInterface;

using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.GenericMapping.DbTables;
using SolmeRa.Mapping.TableMappers;

namespace SolmeRa.Managers.DbTables
{
    public class Counter_Manager : ManagerBase<Counter, ICounter, FE_Counter>, ICounter_Manager
    {
        public Counter_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter, registerReference)
        { }


        protected override MapperBase<Counter, ICounter, FE_Counter> CreateMapper()
        {
            return new Counter_Mapper();
        }

        #region Search Methods

        /// <summary>
        /// OrderYear and DepartmentCounter are short, so an int variable needs an explicit cast,
        /// while a constant that fits, such as 2000, converts implicitly.
        /// </summary>
        public List<ICounter> FindAll(int? ID = null, int? OrderCount = null, short? OrderYear = null, short? DepartmentCounter = null)
        {
            return FindAll(Counter_Mapper.GetCriteria(ID, OrderCount, OrderYear, DepartmentCounter));
        }


        /// <summary>
        /// Same criteria as FindAll, passed to the inherited single-result overload.
        /// </summary>
        public ICounter FindFirst(int? ID = null, int? OrderCount = null, short? OrderYear = null, short? DepartmentCounter = null)
        {
            return FindFirst(Counter_Mapper.GetCriteria(ID, OrderCount, OrderYear, DepartmentCounter));
        }

        #endregion
    }
}
