/*
 * Lets a bound grid sort the list by a column: the items are reordered in place by one property's
 * values, the sort state is kept for the grid to read, and a Reset notification makes the grid
 * reload every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace PririMex.Biblioteka.Classes
{
    /// <summary>
    /// BindingList, którą tabela może sortować po kliknięciu nagłówka kolumny.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _sorted;
        private ListSortDirection _direction;
        private PropertyDescriptor _property;

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return _sorted; } }
        protected override ListSortDirection SortDirectionCore { get { return _direction; } }
        protected override PropertyDescriptor SortPropertyCore { get { return _property; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Sorts the list that the BindingList wraps, so the BindingList's own order changes.
            List<T> items = (List<T>)Items;
            items.Sort(delegate(T a, T b)
            {
                int r = Comparer.Default.Compare(prop.GetValue(a), prop.GetValue(b));
                // Negating the result turns ascending order into descending; Comparer.Default puts
                // null values first.
                return direction == ListSortDirection.Ascending ? r : -r;
            });
            _property = prop;
            _direction = direction;
            _sorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
    }
}
