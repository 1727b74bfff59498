/*
 * Adapts the search space to the 0/1 knapsack problem: each agent location is a bit vector with
 * one entry per item, scored by KPFitnessCalulator. Agents start with each bit set at even odds. A
 * move copies a random number of the bits in which the agent differs from its target, writes the
 * result to NextLoc and leaves Loc unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace nGSO.KnapsackProblem
{
    public class KPSearchSpace : SearchSpace
    {
        private readonly KpConfigElement _kpconfig;
        private int _kpitems;

        public KPSearchSpace(GsoConfig config, KpConfigElement kpConfig)
            : base(config, new KPFitnessCalulator(kpConfig).EvaluateMultimodalFunction)
        {
            // MoveAgent sizes its arrays by Config.Dims, which this assignment keeps equal to the
            // item count.
            config.Dims = kpConfig.Dims;
            _kpconfig = kpConfig;
            _kpitems = kpConfig.Costs.Count();
        }

        protected override void SetInitialAgentLocation(Random rand, Agent agent)
        {
            agent.Loc = new double[_kpconfig.Dims];
            for (int d = 0; d < _kpconfig.Dims; d++)
            {
                double rnd = rand.NextDouble();
                agent.Loc[d] = rnd > 0.5 ? 1 : 0;
            }
        }

        private static Random _rand = new Random();

        public override void MoveAgent(Agent agent, Agent agentToMoveToward)
        {
            var agentLoc = agent.Loc;
            var targetLoc = agentToMoveToward.Loc;
            var result = new double[Config.Dims];
            var differences = new double[Config.Dims];
            for (int d = 0; d < Config.Dims; d++)
            {
                differences[d] = agentLoc[d] == targetLoc[d] ? 0 : 1;
            }
            int goodDifferences = differences.Count(s => s == 1);
            // Example: StepSize 0.1, 4 differing bits and 20 dims give min 8, which is above 4, so
            // min is redrawn from 0..3. With StepSize 0.01, min is 0 and stays.
            int min = (int)(Config.StepSize * goodDifferences * Config.Dims);
            if (goodDifferences<min)
            {
                min = _rand.Next(0, goodDifferences);
            }
            // Random.Next excludes its upper bound, so changes runs up to goodDifferences, and it
            // is 0 when no bits differ.
            int changes = _rand.Next(min, goodDifferences + 1);
            var changeIndexes = new List<int>();
            for (int index = 0; index < differences.Length; index++)
            {
                if (differences[index] == 1)
                {
                    changeIndexes.Add(index);
                }
            }
            for (int d = 0; d < Config.Dims; d++)
            {
                result[d] = agentLoc[d];
            }
            for (int chIndex = 0; chIndex < changes; chIndex++)
            {                
                // Any remaining differing index may be picked.
                int indexToChange = _rand.Next(0, changeIndexes.Count);
                int changeIndex = changeIndexes[indexToChange];
                // With 0/1 values, flipping a differing bit makes it equal the target's bit, and
                // removing the index keeps it from being flipped twice. changes never exceeds the
                // list length.
                result[changeIndex] = agentLoc[changeIndex] == 1 ? 0 : 1;                
                changeIndexes.RemoveAt(indexToChange);
            }
            agent.NextLoc = result;
        }
    }
}
