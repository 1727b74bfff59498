/*
 * Roulette-wheel choice: each neighbor is chosen with probability equal to its share of the summed
 * luciferin differences.
 */
using System;

namespace nGSO.NeighbourSelector
{
    public class RandomizeSelector : INeighbourSelector
    {
        private static readonly Random _random = new Random();

        public Agent GetAgentToMoveToward(Agent forAgent)
        {
            var totalLuminiscence = 0.0;
            var randomProb = _random.NextDouble();
            double currentProbability = 0;
            foreach (var neighbor in forAgent.Neighbors)
                totalLuminiscence += neighbor.Luciferin - forAgent.Luciferin;
            foreach (var neighbor in forAgent.Neighbors)
            {
                // Writes MovingProbability only on neighbors reached before one is returned.
                neighbor.MovingProbability = (neighbor.Luciferin - forAgent.Luciferin) / totalLuminiscence;
                currentProbability += neighbor.MovingProbability;
                // With shares 0.25 and 0.75 and a draw of 0.6, the running sum 0.25 fails and 1.0
                // passes, so the second neighbor is chosen.
                if (currentProbability > randomProb)
                    return neighbor;
            }
            // Reached when no neighbor is selected, for example when there are no neighbors.
            throw new ApplicationException("Agent to move forward was not selected ");
        }
    }
}
