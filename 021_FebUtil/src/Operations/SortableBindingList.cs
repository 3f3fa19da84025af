/*
 * Adds column-header sorting to BindingList by sorting its backing List<T> in place on one
 * property, then raising a Reset so bound controls redraw every row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace FebUtil.Operations
{
    /// <summary>
    /// A BindingList that a DataGridView can sort by clicking a column header.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IEnumerable<T> items) : base(items.ToList())
        {
        }

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _isSorted;
        protected override ListSortDirection SortDirectionCore => _sortDirection;
        protected override PropertyDescriptor SortPropertyCore => _sortProperty;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // The cast holds because both constructors leave a List<T> behind Items: BindingList's
            // default constructor makes one, and the other constructor passes ToList().
            var items = (List<T>)Items;
            var comparer = Comparer<object>.Default;
            items.Sort((a, b) =>
            {
                // Comparer<object>.Default puts null first and needs values that implement
                // IComparable; descending order just negates the result, and List.Sort is not
                // stable, so equal values may swap places.
                int result = comparer.Compare(prop.GetValue(a), prop.GetValue(b));
                return direction == ListSortDirection.Ascending ? result : -result;
            });
            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only clears the sort state; the items keep the order of the last sort.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
        }
    }
}
