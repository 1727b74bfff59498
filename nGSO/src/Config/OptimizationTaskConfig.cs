/*
 * Builds a read-only table of optimization tasks, keyed by name, from the application's
 * "optimizationTasks" configuration section. The static constructor fills the table once, before
 * Tasks is first read.
 */
using System.Collections.Generic;
using System.Configuration;

namespace nGSO.Config
{
    public class OptimizationTaskConfig
    {
        #region Fields

        private static OptimizationTaskConfig _instance = new OptimizationTaskConfig();

        protected static Dictionary<string, OptimizationTaskElement> _instances;

        #endregion

        #region Properties

        public static IDictionary<string, OptimizationTaskElement> Tasks
        {
            get { return _instances; }
        }

        #endregion

        #region Constructors

        static OptimizationTaskConfig()
        {
            LoadElements();
        }

        private OptimizationTaskConfig()
        {
        } 

        #endregion

        #region Methods

        /// <summary>
        /// Dictionary.Add throws if two configured elements share a name, and a missing section
        /// leaves ots null, so the loop fails in either case.
        /// </summary>
        private static void LoadElements()
        {
            _instances = new Dictionary<string, OptimizationTaskElement>();
            var ots =
                (OptimizationTasksSection) ConfigurationManager.GetSection("optimizationTasks");
            foreach (OptimizationTaskElement el in ots.Instances)
            {
                _instances.Add(el.Name, el);
            }
        }

        #endregion
    }
}
