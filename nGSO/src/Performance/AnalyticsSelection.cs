/*
 * Pairs a list of items with the chosen value. AnalyticsSelection creates its Functions entry up
 * front but leaves Items and SelectedItemValue unset.
 */
using System.Collections.Generic;

namespace nGSO.Performance
{
    public class AnalyticsSelection
    {
        public AnalyticsEntry<string> Functions { get; set; }

        public AnalyticsSelection()
        {
            Functions = new AnalyticsEntry<string>();
        }
    }

    public class AnalyticsEntry<T>
    {
        public IEnumerable<T> Items { get; set; }

        public T SelectedItemValue { get; set; }
    }
}
