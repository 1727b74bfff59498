/*
 * Declares a configuration section whose single unnamed default collection, read and written
 * through the base indexer, holds OptimizationTasksCollection elements.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Configuration;

namespace nGSO.Config
{
    public class OptimizationTasksSection : ConfigurationSection
    {
        /// <summary>
        /// The empty name with IsDefaultCollection places collection elements directly inside the
        /// section element.
        /// </summary>
        [XmlIgnore]
        [ConfigurationProperty("", IsRequired = true, IsDefaultCollection = true)]
        public OptimizationTasksCollection Instances { get { return ((OptimizationTasksCollection)(base[""])); } set { base[""] = value; } }
    }
}
