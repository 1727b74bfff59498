/*
 * Holds knapsack item costs, item weights and capacity, read from app settings by default. Cost
 * and weight lists must be the same length, and each bad setting becomes an ApplicationException
 * that names its key. With loadFromConfig false, the constructor returns at once and leaves the
 * arrays null and the numbers zero, so the caller must fill them.
 */
using System;
using System.Configuration;
using System.Linq;

namespace nGSO.KnapsackProblem
{
    public class KPConfig
    {
        public int KpItems { get; set; }

        public int MaxCapacity { get; set; }

        public int[] Costs { get; set; }

        public int[] Weights { get; set; } 

        public KPConfig(bool loadFromConfig = true)
        {
            if (!loadFromConfig) return;
            var costsStr = ConfigurationManager.AppSettings["KPItemCosts"];
            if (string.IsNullOrWhiteSpace(costsStr))
            {
                throw new ApplicationException("Invalid KP configuration (KPItemCosts) in application config file");
            }
            var weightsStr = ConfigurationManager.AppSettings["KPItemWeights"];
            if (string.IsNullOrWhiteSpace(weightsStr))
            {
                throw new ApplicationException("Invalid KP configuration (KPItemWeights) in application config file");
            }
            
            // Either separator works: "10,20;30" parses to 10, 20, 30. An entry that is empty or
            // not an integer makes int.Parse throw FormatException, which is not wrapped here.
            Costs = costsStr.Split(',', ';').Select(int.Parse).ToArray();
            Weights = weightsStr.Split(',', ';').Select(int.Parse).ToArray();
            if(Costs.Count() != Weights.Count())
            {
                throw new ApplicationException("Invalid KP configuration (KPItemCosts, KPItemWeights). The number of costs and weights is not equal");
            }
            try
            {
                // A missing key passes null to int.Parse, which throws; the catch turns that and
                // any format error into an ApplicationException with the original message.
                MaxCapacity = int.Parse(ConfigurationManager.AppSettings["KPMaxCapacity"]);
            }
            catch (Exception err)
            {
                throw new ApplicationException("Invalid KP configuration (KPMaxCapacity) " + err.Message);
            }
        }
    }
}
