/*
 * After-move extension that acts only on an agent with no neighbours. It tries a random offset
 * from the current position and keeps it as the staged next location only if the objective value
 * strictly improves. When it keeps the offset, it also marks the current history entry.
 */
using System;
using System.Linq;

namespace nGSO
{
    public class ExtendedAgentJump : BaseAfterAgentMoveExtension
    {
        public override string Name { get { return "ExtendedAgentJumpIfNoNeighbours"; } }

        public override void Apply(Agent agent, GsoConfig config, ObjectiveFunction fitnessFun)
        {
            if (agent.Neighbors.Count < 1)
            {
                // NextDouble is in [0,1), so the offset lies in (-StepSize/2, StepSize/2]; for
                // example, StepSize 0.2 and a draw of 0.1 give 0.08.
                var step = (0.5 - _random.NextDouble()) * config.StepSize;
                var nextLoc = new double[config.Dims];
                for (int i = 0; i < config.Dims; i++)
                {
                    // The same offset is added to every coordinate.
                    nextLoc[i] = agent.Loc[i] + step;
                }

                var old_fitness = agent.Fitness;
                var new_fitness = fitnessFun.Invoke(agent, nextLoc);

                if (new_fitness > old_fitness)
                {
                    agent.NextLoc = nextLoc;
                    agent.History.Last().AppliedGsoV1 = true;
                }
            }
        }

        private static Random _random = new Random();
    }
}
