/*
 * Describes one named optimization task read from .NET configuration: the function body text,
 * population, iteration limit, space size, sensor range and an optional encoded optima string.
 * Every property stores its value through the base element's indexer under its attribute name.
 * IXmlSerializable sends XmlSerializer reads and writes through the configuration system's own
 * element serialization.
 */
using System;
using System.Configuration;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace nGSO.Config
{
    [Serializable]
    public class OptimizationTaskElement : ConfigurationElement, IXmlSerializable
    {
        /// <summary>
        /// Marked as the key, so a configuration collection tells these elements apart by name.
        /// </summary>
        [ConfigurationProperty("name", IsKey = true, IsRequired = true)]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }

        [ConfigurationProperty("function_body", IsRequired = true)]
        public string FunctionBody
        {
            get { return (string)this["function_body"]; }
            set { this["function_body"] = value; }
        }

        [ConfigurationProperty("population", IsRequired = true)]
        public int Population
        {
            get { return (int)this["population"]; }
            set { this["population"] = value; }
        }

        [ConfigurationProperty("max_iterations", IsRequired = true)]
        public int MaxIterations
        {
            get { return (int)this["max_iterations"]; }
            set { this["max_iterations"] = value; }
        }

        [ConfigurationProperty("space_size", IsRequired = true)]
        public int SpaceSize
        {
            get { return (int)this["space_size"]; }
            set { this["space_size"] = value; }
        }

        [ConfigurationProperty("sensor_range", IsRequired = true)]
        public double RadialSensorRange
        {
            get { return (double)this["sensor_range"]; }
            set { this["sensor_range"] = value; }
        }

        /// <summary>
        /// This is the only optional attribute; a missing required one makes configuration loading
        /// fail.
        /// </summary>
        [ConfigurationProperty("optima", IsRequired = false)]
        public string EncodedOptima
        {
            get { return (string)this["optima"]; }
            set { this["optima"] = value; }
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return base.Properties;
            }
        }

        public XmlSchema GetSchema()
        {
            return new XmlSchema();
        }

        public void ReadXml(XmlReader reader)
        {
            // Lets the configuration system parse the element's attributes into the properties
            // above.
            this.DeserializeElement(reader, true);
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes the current property values back out as this element's XML.
            this.SerializeElement(writer, true);
        }
    }
}
