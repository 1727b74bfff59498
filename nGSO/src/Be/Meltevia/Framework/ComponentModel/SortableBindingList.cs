/*
 * Lets a bound grid sort the wrapped list in place. BindingList calls ApplySortCore from
 * IBindingList.ApplySort, and it orders the items with a PropertyComparer for the chosen property
 * and direction, writes them back, and records the sort that the three Core getters then report.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Be.Meltevia.Framework.Collections.Generic;

namespace Be.Meltevia.Framework.ComponentModel
{
    /// <summary>
    /// Binding list that a bound grid can sort by any property, compared through PropertyComparer.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        public SortableBindingList(IList<T> list) : base(list)
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            // OrderBy is stable, so rows with equal values keep their order.
            var sorted = Items.OrderBy(item => item, new PropertyComparer<T>(property, direction)).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                // Writing through Items sets the wrapped list directly, so no per-row ListChanged
                // is raised, and the list given to the constructor is reordered too.
                Items[i] = sorted[i];
            }
            sortProperty = property;
            sortDirection = direction;
            isSorted = true;
            // A single Reset makes the grid reload all rows at once; it comes after the fields are
            // set so that handlers read the new sort state.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
    }
}
