/*
 * Models one swarm agent whose visible state lives in a per-iteration history, plus helpers for
 * Euclidean distance. Every state property reads and writes the last History entry, so once a new
 * entry is appended, all later sets land on the new step. NextLoc and NextNeighborhoodRange hold
 * staged values outside the history until the engine copies them into the next entry. Agents
 * compare and hash by Id alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace nGSO
{
    [XmlRoot("agent")]
    public class Agent
    {
        /// <summary>
        /// Belongs to the current history entry, so neighbours found in one step are not carried
        /// into a newly appended entry through this property.
        /// </summary>
        [XmlIgnore]
        public IList<Agent> Neighbors
        {
            get { return History.Last().Neighbours; }
            set { History.Last().Neighbours = value; }
        }

        /// <summary>
        /// Serialized as loc items. On deserialization the constructor has already created step 0,
        /// so the setter writes into that entry.
        /// </summary>
        [XmlArrayItem("loc")]
        public double[] Loc
        {
            get { return History.Last().Loc; }
            set { History.Last().Loc = value; }
        }

        [XmlIgnore]
        public double NeighborhoodRange
        {
            get { return History.Last().NeighborhoodRange; }
            set { History.Last().NeighborhoodRange = value; }
        }

        [XmlAttribute("fun_val")]
        public double Fitness
        {
            get { return History.Last().FunctionValue; }
            set { History.Last().FunctionValue = value; }
        }

        /// <summary>
        /// Staged position for the coming step, written by the engine or by an after-move extension
        /// and copied into the next history entry.
        /// </summary>
        [XmlIgnore]
        public double[] NextLoc { get; set; }

        [XmlIgnore]
        public double NextNeighborhoodRange { get; set; }

        [XmlIgnore]
        public double Luciferin
        {
            get { return History.Last().Luciferin; }
            set { History.Last().Luciferin = value; }
        }

        [XmlIgnore]
        public double MovingProbability
        {
            get { return History.Last().MovingProbability; }
            set { History.Last().MovingProbability = value; }
        }

        [XmlIgnore]
        public List<AgentHistory> History { get; set; }

        [XmlAttribute("id")]
        public Guid Id { get; set; }

        /// <summary>
        /// Seeds a step-0 entry so History.Last() has something to return before the first
        /// iteration.
        /// </summary>
        public Agent()
        {
            History = new List<AgentHistory>();
            History.Add(new AgentHistory() { Step = 0 });
            Id = Guid.NewGuid();
        }

        /// <summary>
        /// Identity is the Id only, so two instances with the same Id are equal in Contains,
        /// Distinct or dictionary lookups, matching GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            Agent a = (Agent)obj;
            return a.Id == this.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }

    public static class AgentExtensions
    {
        public static double GetDistanceTo(this Agent agent, Agent otherAgent, int dims)
        {
            return GetDistanceTo(agent, otherAgent.Loc, dims);
        }
        public static double GetDistanceTo(this Agent agent, double[] targetLoc, int dims)
        {
            var myLoc = agent.Loc;
            return GetDistance(targetLoc, dims, myLoc);
        }
        /// <summary>
        /// Reads the position recorded at History index iterationAt instead of the current one;
        /// index 0 is the constructor's entry.
        /// </summary>
        public static double GetDistanceTo(this Agent agent, double[] targetLoc, int dims, int iterationAt)
        {
            var history = agent.History[iterationAt];
            return GetDistance(targetLoc, dims, history.Loc);
        }

        /// <summary>
        /// Euclidean distance over the first dims coordinates only, so both arrays need at least
        /// dims items. For example, (0,0) to (3,4) gives sqrt(9+16)=5.
        /// </summary>
        public static double GetDistance(this double[] targetLoc, int dims, double[] agentLoc)
        {
            double dist = 0;

            for (int i = 0; i < dims; i++)
                dist += Math.Pow(agentLoc[i] - targetLoc[i], 2);

            return Math.Sqrt(dist);
        }
    }
}
