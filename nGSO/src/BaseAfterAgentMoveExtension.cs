/*
 * Abstract base for steps applied to an agent after it moves; XmlInclude lets the serializer
 * handle the two listed subclasses.
 */
using System.Xml.Serialization;
using nGSO.Config;

namespace nGSO
{
    [XmlInclude(typeof(ExtendedAgentJump))]
    [XmlInclude(typeof(NeighborhoodRangeExtender))]
    public abstract class BaseAfterAgentMoveExtension
    {
        [XmlAttribute]
        public abstract string Name { get; }

        public abstract void Apply(Agent agent, GsoConfig config, ObjectiveFunction fitnessFun);
        [XmlAttribute]
        public bool Enabled { get; set; }
    }
}
