using System.Collections.Generic;
namespace FebUtil.DbInterface.IManager
{
    /// <summary>
    /// TProperty must be a struct and IConvertible, in practice an enum naming the columns. It is
    /// used for criteria, sorting and column selection.
    /// </summary>
    public interface ITableManager<TInterface, TProperty> : IBasicManager<TInterface, TProperty>, IEntityManager<TInterface, TProperty>
        where TProperty : struct, System.IConvertible
    {
        #region Methods

        /// <summary>
        /// The skip and take arguments page the results. A null take returns every row after the
        /// skipped ones; for example, skip 20 with take 10 returns rows 21 to 30.
        /// </summary>
        List<TInterface> FindAll(CriteriaBase<TProperty> crit, int skip = 0, int? take = null, params SortCriteria<TProperty>[] sortParameters);
        /// <summary>
        /// The criteria here are optional, unlike in FindAll, so a null crit pages over the whole
        /// table.
        /// </summary>
        List<TInterface> SlicedFindAll(CriteriaBase<TProperty> crit = null, int skip = 0, int? take = null, params SortCriteria<TProperty>[] sortParameters);

        /// <summary>
        /// Removes every row in the table, with no filter.
        /// </summary>
        void TruncateTable();

        void InsertMultiple(IEnumerable<TInterface> entities);

        /// <summary>
        /// The table-specific managers overload this with flag arguments whose defaults are false.
        /// </summary>
        void UpdateMultiple(IEnumerable<TInterface> entities);

        /// <summary>
        /// Gets rows of values matching the filter criteria, but only the specified properties (optimized for grids etc. where only few properties are needed) returns List of List of object. Outer loop correlates to the rows while inner loop correlates to the properties. The properties are in the same order as defined in the properties argument.
        /// </summary>
        List<List<object>> FindSelectedValues(List<TProperty> properties, CriteriaBase<TProperty> crit = null);
        #endregion //Methods
    }
}
