/*
 * Sorts objects of type T by one property chosen at run time through a PropertyDescriptor. The
 * comparer reads the property from both objects, compares the values with the default comparer for
 * the property's type, and multiplies the result by +1 or -1 for the sort direction. The property
 * and direction can be replaced later through SetPropertyAndDirection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Be.Meltevia.Framework.Collections.Generic
{
    public class PropertyComparer<T> : IComparer<T>
    {
        private IComparer comparer;
        private PropertyDescriptor propertyDescriptor;
        /// <summary>
        /// Holds 1 for ascending or -1 for descending. Multiplying by it flips the sign of the
        /// comparison, so 3 vs 5 gives -1 ascending and +1 descending.
        /// </summary>
        private int reverse;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            SetPropertyDescriptor(property);
            SetListSortDirection(direction);
        }

        #region IComparer<T> Members

        public int Compare(T x, T y)
        {
            return reverse*comparer.Compare(propertyDescriptor.GetValue(x), propertyDescriptor.GetValue(y));
        }

        #endregion

        /// <summary>
        /// The property type is only known at run time, so Comparer&lt;&gt;.Default is built and
        /// fetched by reflection, giving a comparer that fits that type.
        /// </summary>
        private void SetPropertyDescriptor(PropertyDescriptor descriptor)
        {
            propertyDescriptor = descriptor;
            Type comparerForPropertyType = typeof (Comparer<>).MakeGenericType(descriptor.PropertyType);
            comparer = (IComparer) comparerForPropertyType.InvokeMember("Default", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty, null, null, null);
        }

        private void SetListSortDirection(ListSortDirection direction)
        {
            reverse = direction == ListSortDirection.Ascending ? 1 : -1;
        }


        public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
        {
            SetPropertyDescriptor(descriptor);
            SetListSortDirection(direction);
        }
    }
}
