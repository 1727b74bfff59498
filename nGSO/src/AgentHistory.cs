/*
 * Holds a snapshot of one agent's state at one step and defines how it maps to XML attributes. The
 * neighbour list itself is kept out of the XML, and only its count is written.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace nGSO
{
    [XmlRoot(ElementName = "history")]
    public class AgentHistory
    {
        [XmlAttribute("luciferin")]
        public double Luciferin { get; set; }

        [XmlIgnore]
        public IList<Agent> Neighbours { get; set; }

        [XmlAttribute("range")]
        public double NeighborhoodRange { get; set; }

        [XmlAttribute("fun_value")]
        public double FunctionValue { get; set; }
        [XmlAttribute("step")]
        public int Step { get; set; }
        [XmlAttribute("moveProbability")]
        public double MovingProbability { get; set; }
        /// <summary>
        /// XmlSerializer only writes read/write properties, so the empty setter exists to get the
        /// count serialized; any value read back is discarded and the count always comes from
        /// Neighbours.
        /// </summary>
        [XmlAttribute("neighbours")]
        public int TotalNeighbours
        {
            get { return Neighbours.Count; }
            set { }
        }


        [XmlAttribute("gsov1")]
        public bool AppliedGsoV1 { get; set; }

        [XmlAttribute("gsov2")]
        public bool AppliedGsoV2 { get; set; }

        [XmlArrayItem]
        public double[] Loc { get; set; }

        /// <summary>
        /// Neighbours starts as an empty list so that TotalNeighbours can be read before any
        /// neighbours are recorded.
        /// </summary>
        public AgentHistory()
        {
            Neighbours = new List<Agent>();
        }
    }
}
