/*
 * Scores a knapsack selection held in agent.Loc as 0/1 values. The score is the sum of the chosen
 * items' costs, scaled by capacity over total weight when the selection is too heavy.
 */
namespace nGSO.KnapsackProblem
{
    public class KPFitnessCalulator : IMultimodalFun
    {
        private KpConfigElement kpConfig;

        public KPFitnessCalulator(KpConfigElement kpConfig)
        {
            this.kpConfig = kpConfig;
        }

        #region IMultimodalFun Members

        public double EvaluateMultimodalFunction(Agent agent, double[] loc)
        {
            double cost = 0;
            int weights = 0;
            for (int index = 0; index < kpConfig.Dims; index++)
            {
                cost += kpConfig.Costs[index] * agent.Loc[index];
                weights += (int)agent.Loc[index] * kpConfig.Weights[index];
            }
            if (weights > kpConfig.MaxCapacity)
            {
                // Example: cost 100, weight 120 and capacity 100 give 100 / 1.2 = 83.3.
                cost = 1 / ((double)weights / kpConfig.MaxCapacity) * cost;
            }
            return cost;
        }

        #endregion
    }
}
