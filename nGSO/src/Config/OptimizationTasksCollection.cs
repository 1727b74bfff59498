/*
 * Configuration collection of optimization tasks that creates OptimizationTaskElement entries and
 * identifies each one by its Name.
 */
using System.Configuration;

namespace nGSO.Config
{
    public class OptimizationTasksCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new OptimizationTaskElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((OptimizationTaskElement)element).Name;
        }
    }
}
