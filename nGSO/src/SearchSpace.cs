/*
 * Holds the run configuration and the agent population of a glowworm search, and serializes both
 * to XML under a root element named space. InitAgents fills the population through the virtual
 * GetAgent and SetInitialAgentLocation hooks, and MoveAgent gives the default continuous move.
 * Subclasses such as KPSearchSpace override these hooks for other location types. The constructors
 * fix AgentObjectiveFun.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace nGSO
{
    [XmlRoot("space")]
    public class SearchSpace
    {
        [XmlElement("config")]
        public GsoConfig Config
        {
            get;
            set;
        }

        [XmlArray("agents")]
        public List<Agent> Agents
        {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer needs this constructor; it leaves Agents and AgentObjectiveFun null.
        /// </summary>
        public SearchSpace()
        {
        }
        public readonly ObjectiveFunction AgentObjectiveFun;

        public SearchSpace(GsoConfig config)
        {
            Config = config;
            Agents = new List<Agent>();
            // GsoConfig.FitnessFunPointer must be set before this constructor runs, or it throws.
            AgentObjectiveFun += GsoConfig.FitnessFunPointer.EvaluateMultimodalFunction;            
        }

        public SearchSpace(GsoConfig config, ObjectiveFunction fitnessFun)
        {
            Config = config;
            Agents = new List<Agent>();
            AgentObjectiveFun += fitnessFun;
        }

        public void InitAgents()
        {
            Random rand = new Random();
            // Sharing one Random across the loop gives each agent the next values of a single
            // sequence.
            for (int a = 0; a < Config.Population; a++)
            {
                Agent agent = GetAgent();
                agent.Luciferin = Config.DefaultLuminescence;
                agent.NeighborhoodRange = Config.RadialSensorRange;
                SetInitialAgentLocation(rand, agent);
                Agents.Add(agent);
            }
        }

        protected virtual Agent GetAgent()
        {
            return new Agent();
        }

        protected virtual void SetInitialAgentLocation(Random rand, Agent agent)
        {
    agent.Loc = new double[Config.Dims];
    for (int d = 0; d < Config.Dims; d++)
    {
      // Each coordinate falls strictly between minus and plus SpaceSize / 2, for example within
      // -5..5 for SpaceSize 10.
      agent.Loc[d] = rand.NextDouble() * Config.SpaceSize / 2 * (rand.NextDouble()>0.5?1:-1);
    }
  }

        public virtual void MoveAgent(Agent agent, Agent agentToMoveToward)
        {
            var agentLoc = agent.Loc;
            var targetLoc = agentToMoveToward.Loc;
            var differences = new double[Config.Dims];
            for (int d = 0; d < Config.Dims; d++)
            {
                differences[d] = targetLoc[d] - agentLoc[d];
            }

            double sum = 0;
            for (int d = 0; d < Config.Dims; d++)
            {
                sum += Math.Pow(differences[d], 2);
            }
            // When both agents share a location the distance is 0, and the agent stays where it is.
            double mod = Math.Sqrt(sum);

            var unitVector = new double[Config.Dims];
            for (int d = 0; d < Config.Dims; d++)
            {
                unitVector[d] = mod == 0 ? 0 : differences[d] / mod;
            }

            var result = new double[Config.Dims];
            for (int d = 0; d < Config.Dims; d++)
            {
                // The agent moves exactly StepSize along the unit vector, even when the target is
                // nearer, so it can pass the target. Example: from (0,0) toward (3,4) with
                // StepSize 0.5, mod is 5 and NextLoc is (0.3,0.4).
                result[d] = agentLoc[d] + unitVector[d] * Config.StepSize;
            }
            agent.NextLoc = result;
        }
    }
}
