/*
 * Scores each agent's final position as a 0/1 knapsack solution. For every agent it reads the
 * history entry of the last configured iteration, truncates each coordinate to an int, and sums
 * weights and costs over the selected items. It also records the selection as text and the agent's
 * neighbour count. KpResult then reports whether the target cost was reached within capacity.
 */
using System.Collections.Generic;
using System.Text;
using System.Linq;
namespace nGSO.KnapsackProblem
{
    public class KpSolutionTester
    {
        public IEnumerable<KpResult> GetResult(SearchSpace kpSpace,KpConfigElement kpConfig )
        {
            List<KpResult> result = new List<KpResult>();
            int kpTotalWeight = 0;
            int kpTotalCost = 0;

            foreach (var agent in kpSpace.Agents)
            {
                kpTotalWeight = 0;
                kpTotalCost = 0;
                var selectedObjects = new StringBuilder();
                selectedObjects.Append("[ ");
                var kpResult = new KpResult(kpConfig.OptimizedCost, kpConfig.MaxCapacity);



                // The index assumes the history holds one entry per iteration, so Iterations - 1
                // is the final state.
                var history = agent.History[kpConfig.Iterations - 1];

                for (var i = 0; i < kpConfig.Dims; i++)
                {
                    // The cast truncates toward zero, so 0.9 counts as 0 and 1.7 as 1.
                    var selected = (int)history.Loc[i];
                    kpTotalWeight += selected * kpConfig.Weights[i];
                    kpTotalCost += selected * kpConfig.Costs[i];
                    // With weights [3,5] and Loc [1,0], the total weight is 3 and the text becomes
                    // "[ 1,0 ]" once the trailing comma is trimmed.
                    selectedObjects.Append(selected);
                    selectedObjects.Append(",");
                }

                kpResult.SelectedObjects = selectedObjects.ToString().TrimEnd(',') + " ]";
                kpResult.AgentId = agent.Id;
                kpResult.TotalCost = kpTotalCost;
                kpResult.TotalWeight = kpTotalWeight;
                kpResult.Neighbours = agent.Neighbors.Count;
                result.Add(kpResult);
            }

            return result;
        }
    }

    public class KpResult
    {
        private  int _desigredCostResult;
        private  int _maxCapacity;
        public int TotalWeight { get; set; }
        public int TotalCost { get; set; }
        public System.Guid AgentId { get; set; }


        /// <summary>
        /// True when the cost reaches at least the desired cost and the weight stays within
        /// capacity; meeting the cost alone is not enough.
        /// </summary>
        public bool Ok
        {
            get { return _desigredCostResult <= TotalCost && TotalWeight <= _maxCapacity; }
        }

        public KpResult(int desigredCostResult, int maxCapacity)
        {
            _desigredCostResult = desigredCostResult;
            _maxCapacity = maxCapacity;
        }


        public override string ToString()
        {
            return string.Format("W: {0} - C: {1} OPTIMAL: {2} ", TotalWeight, TotalCost, Ok);
        }

        public string SelectedObjects { get; set; }
        public int Neighbours { get; set; }
    }
}
