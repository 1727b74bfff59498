/*
 * For an agent with no neighbors, it proposes a random shift shared by all dimensions and accepts
 * it as NextLoc only when fitness there is strictly higher.
 */
using System;
using System.Linq;

namespace nGSO.Extensions
{
    public class SimpleAgentJump : BaseAfterAgentMoveExtension
    {
        private static readonly Random _random = new Random();

        public override void Apply(Agent agent, GsoConfig config, ObjectiveFunction fitnessFun)
        {
            if (agent.Neighbors.Count < 1)
            {
                // The same step is added to every coordinate, so the move is along the diagonal; a
                // draw of 0.9 with StepSize 1 gives -0.4.
                double step = (0.5 - _random.NextDouble()) * config.StepSize;
                double[] newLoc = new double[config.Dims];
                for (int j = 0; j < config.Dims; j++)
                {
                    newLoc[j] = agent.Loc[j] + step;
                }
                double previousFitness = agent.Fitness;
                // Fitness is evaluated at the candidate location newLoc.
                double newFitness = fitnessFun(agent, newLoc);
                if(newFitness > previousFitness)
                {
                    agent.NextLoc = newLoc;
                    // Assumes History is non-empty, since Last throws on an empty sequence.
                    agent.History.Last().AppliedGsoV1 = true;
                }
            }
        }
    }
}
