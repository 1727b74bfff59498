/*
 * Configuration collection of knapsack settings that creates KpConfigElement entries and
 * identifies each one by its TestSetName.
 */
using System.Configuration;

namespace nGSO.KnapsackProblem
{
    public class KpConfigElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new KpConfigElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((KpConfigElement)element).TestSetName;
        }
    }
}
