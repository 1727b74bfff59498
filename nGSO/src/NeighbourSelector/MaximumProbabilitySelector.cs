/*
 * Picks the neighbor with the largest share of the summed luciferin differences,
 * deterministically.
 */
using System.Collections.Generic;
using System.Linq;

namespace nGSO.NeighbourSelector
{
    public class MaximumProbabilitySelector : INeighbourSelector
    {
        public Agent GetAgentToMoveToward(Agent forAgent)
        {
            var agentMovingProbability = new Dictionary<Agent, double>();
            var totalLuminiscence = 0.0;
            foreach (var neighbor in forAgent.Neighbors)
                totalLuminiscence += neighbor.Luciferin - forAgent.Luciferin;
            foreach (var neighbor in forAgent.Neighbors)
            {
                // With differences 1 and 3, the total is 4, so the shares are 0.25 and 0.75.
                var probability = (neighbor.Luciferin - forAgent.Luciferin)/totalLuminiscence;
                agentMovingProbability.Add(neighbor, probability);
            }
            // OrderByDescending is stable, so ties go to the first neighbor. First throws when the
            // agent has no neighbors.
            var selected = agentMovingProbability.OrderByDescending(s => s.Value).First();
            return selected.Key;
        }
    }
}
