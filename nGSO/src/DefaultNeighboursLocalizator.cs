/*
 * Appends to the agent's existing neighbour list, without clearing it, every other agent that lies
 * within its neighbourhood range and has more luciferin.
 */
using System.Collections.Generic;
using System.Linq;
namespace nGSO
{
    public class DefaultNeighboursLocalizator:INeighboursLocalizator
    {
        public void SetAgentNeighbors(Agent agent, IEnumerable<Agent> agents, int dims)
        {
            // The agent itself is excluded by Id, the same identity Agent.Equals uses.
            var otherAgents = agents.Where(a => a.Id != agent.Id);
            foreach (var otherAgent in otherAgents)
            {
                var dist = agent.GetDistanceTo(otherAgent, dims);
                var neigborhoodRange = agent.NeighborhoodRange;
                // Both tests are strict: an agent exactly at the range edge, or with equal
                // luciferin, is left out.
                if (dist < neigborhoodRange && agent.Luciferin < otherAgent.Luciferin)
                {
                    agent.Neighbors.Add(otherAgent);
                }
            }
        }
    }
}
