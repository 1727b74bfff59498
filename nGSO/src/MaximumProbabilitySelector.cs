/*
 * Picks the neighbour with the largest share of the total luciferin gain.
 */
using System.Collections.Generic;
using System.Linq;

namespace nGSO
{
    public class MaximumProbabilitySelector : INeighbourSelector
    {
        public Agent GetAgentToMoveToward(Agent forAgent)
        {
            var probabilities = new Dictionary<Agent, double>();
            double luciferinSum = 0d;

            // Sums how much brighter each neighbour is than the agent.
            foreach (var n in forAgent.Neighbors)
            {
                luciferinSum += n.Luciferin - forAgent.Luciferin;
            }

            foreach (var n in forAgent.Neighbors)
            {
                // Each share is that neighbour's gain divided by the total. Gains of 2 and 6 give
                // 0.25 and 0.75, and the second neighbour is chosen.
                var p = (n.Luciferin - forAgent.Luciferin) / luciferinSum;
                probabilities.Add(n, p);
            }

            // First() throws when the agent has no neighbours.
            return probabilities.OrderByDescending(s => s.Value).First().Key;
        }
    }
}
