/*
 * Picks one neighbour by roulette wheel, weighting each one by how much more luciferin it has than
 * the moving agent.
 */
using System;

namespace nGSO
{
    public class RandomizeSelector : INeighbourSelector
    {
        private static readonly Random _random = new Random();

        public Agent GetAgentToMoveToward(Agent forAgent)
        {
            double luciferinSum = 0;
            double randomLimit = _random.NextDouble();
            double probabilitySum = 0;

            foreach (var agent in forAgent.Neighbors)
            {
                luciferinSum += agent.Luciferin - forAgent.Luciferin;
            }

            foreach (var agent in forAgent.Neighbors)
            {
                // Each probability is stored on the neighbour's current history entry. For
                // example, own luciferin 1 and neighbours at 2 and 4 give weights 1 and 3, so
                // probabilities 0.25 and 0.75. A draw of 0.3 skips the first (running total 0.25)
                // and picks the second (1.0).
                agent.MovingProbability = (agent.Luciferin - forAgent.Luciferin) / luciferinSum;
                probabilitySum += agent.MovingProbability;
                if (probabilitySum > randomLimit)
                {
                    return agent;
                }
            }

            // Reached when the running total never exceeds the draw, for example with an empty
            // neighbour list.
            throw new ApplicationException("Agent to move forward was not selected ");
        }
    }
}
