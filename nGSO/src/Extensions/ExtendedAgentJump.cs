/*
 * When an agent has no neighbors, it tries a random jump of up to half the step size and keeps it
 * only if fitness improves strictly; it then sets NextLoc and flags the latest history entry.
 */
using System;
using System.Linq;

namespace nGSO.Extensions
{
    public class ExtendedAgentJump : BaseAfterAgentMoveExtension
    {
        private static readonly Random _random = new Random();

        public override void Apply(Agent agent, GsoConfig config, ObjectiveFunction fitnessFun)
        {
            if (agent.Neighbors.Count < 1)
            {
                // NextDouble is in [0,1), so step lies in (-0.5, 0.5] times StepSize; with 0.2 and
                // StepSize 0.03, step is 0.009, added to every dimension.
                double step = (0.5 - _random.NextDouble()) * config.StepSize;
                double[] nextLoc = new double[config.Dims];
                for (int j = 0; j < config.Dims; j++)
                {
                    nextLoc[j] = agent.Loc[j] + step;
                }
                double prevFitness = agent.Fitness;
                // The candidate location is evaluated and compared against present fitness.
                double evaluatedFitness = fitnessFun(agent, nextLoc);
                if (evaluatedFitness > prevFitness)
                {
                    agent.NextLoc = nextLoc;
                    agent.History.Last().AppliedGsoV1 = true;
                }
            }
        }
    }
}
