/*
 * Supplies one fixed four-item knapsack case and turns its GSO tuning values into a GsoConfig for
 * the knapsack and report tests. With capacity 10 and weights 9, 4, 8 and 3, any single item fits,
 * but every pair except items 2 and 4 weighs more than 10, so no set beats 90.
 */
using nGSO.KnapsackProblem;

namespace nGSO.Tests
{
    /// <summary>
    /// A small knapsack set (best: items 2 and 4, cost 90, weight 7) and a GSO config built from
    /// its values.
    /// </summary>
    public static class Knapsack
    {
        public static KpConfigElement Element()
        {
            return new KpConfigElement
            {
                TestSetName = "four items",
                EncodedCosts = "10,40,10,50",
                EncodedWeights = "9,4,8,3",
                MaxCapacity = 10,
                OptimizedCost = 90,
                TestCount = 2,
                Agents = 20,
                Iterations = 30,
                LuceferinInitialValue = 5,
                DecisionRange = 3,
                UpdateDecisionRange = 0.08,
                NeighbourhoodThreshold = 5,
                StepSize = 0.03,
                UpdateLuceferingValue = 0.6,
                DissipationOfLuceferin = 0.4
            };
        }

        public static GsoConfig Config(KpConfigElement kp)
        {
            // Each tuning value maps to a constructor argument only by position, so reordering
            // either list silently swaps the values.
            return new GsoConfig(kp.UpdateDecisionRange, kp.LuceferinInitialValue, kp.DissipationOfLuceferin, kp.Agents,
                kp.DecisionRange, kp.Iterations, kp.NeighbourhoodThreshold, kp.UpdateLuceferingValue, kp.StepSize,
                kp.Dims, new MaximumProbabilitySelector());
        }
    }
}
