/*
 * Holds one knapsack test set read from a configuration section: item costs and weights as
 * comma-separated integer strings, the capacity, the known optimal cost and the glowworm run
 * settings. Weights, Costs and Dims turn the strings into arrays on demand. KPFitnessCalulator and
 * KPSearchSpace read them on every use.
 */
using System.Configuration;
using System.Linq;

namespace nGSO.KnapsackProblem
{
    public class KpConfigElement : ConfigurationElement
    {
        /// <summary>
        /// Each read splits and parses EncodedWeights again, so callers get a fresh array.
        /// int.Parse throws FormatException on any entry that is not an integer, including the
        /// empty entry left by a trailing comma. Example: "3,5,8" gives {3, 5, 8}.
        /// </summary>
        public int[] Weights
        {
            get
            {
                var array = EncodedWeights.Split(',');
                return array.Select(s => int.Parse(s)).ToArray();
            }
        }

        /// <summary>
        /// Parsed the same way as Weights. Costs fixes the item count, so the weights list must
        /// hold at least as many entries, because the fitness loop indexes Weights by the same
        /// positions.
        /// </summary>
        public int[] Costs
        {
            get
            {
                var array = EncodedCosts.Split(',');
                return array.Select(s => int.Parse(s)).ToArray();
            }
        }

        /// <summary>
        /// The item count comes from the costs only, and every read re-parses EncodedCosts; for
        /// example "4,7,1" gives 3.
        /// </summary>
        public int Dims
        {
            get
            {
                return Costs.Count();
            }
        }

        [ConfigurationProperty("TestSetName")]
        public string TestSetName
        {
            get { return (string) this["TestSetName"]; }
            set { this["TestSetName"] = value; }
        }

        [ConfigurationProperty("EncodedCosts")]
        public string EncodedCosts
        {
            get { return (string)this["EncodedCosts"]; }
            set { this["EncodedCosts"] = value; }
        }

        [ConfigurationProperty("EncodedWeights")]
        public string EncodedWeights
        {
            get { return (string) this["EncodedWeights"]; }
            set { this["EncodedWeights"] = value; }
        }

        /// <summary>
        /// This limit is in the same units as EncodedWeights. The fitness function scales down any
        /// selection above it, and the result reports compare against it.
        /// </summary>
        [ConfigurationProperty("MaxCapacity")]
        public int MaxCapacity
        {
            get { return (int) this["MaxCapacity"]; }
            set { this["MaxCapacity"] = value; }
        }

        [ConfigurationProperty("TestCount")]
        public int TestCount
        {
            get { return (int)this["TestCount"]; }
            set { this["TestCount"] = value; }
        }

        [ConfigurationProperty("OptimizedCost")]
        public int OptimizedCost
        {
            get { return (int)this["OptimizedCost"]; }
            set { this["OptimizedCost"] = value; }
        }

        [ConfigurationProperty("LuceferinInitialValue")]
        public int LuceferinInitialValue
        {
            get { return (int)this["LuceferinInitialValue"]; }
            set { this["LuceferinInitialValue"] = value; }
        }

        [ConfigurationProperty("DecisionRange")]
        public double DecisionRange
        {
            get { return (double)this["DecisionRange"]; }
            set { this["DecisionRange"] = value; }
        }

        [ConfigurationProperty("UpdateDecisionRange")]
        public double UpdateDecisionRange
        {
            get { return (double)this["UpdateDecisionRange"]; }
            set { this["UpdateDecisionRange"] = value; }
        }

        [ConfigurationProperty("NeighbourhoodThreshold")]
        public int NeighbourhoodThreshold
        {
            get { return (int)this["NeighbourhoodThreshold"]; }
            set { this["NeighbourhoodThreshold"] = value; }
        }

        [ConfigurationProperty("StepSize")]
        public double StepSize
        {
            get { return (double)this["StepSize"]; }
            set { this["StepSize"] = value; }
        }

        [ConfigurationProperty("UpdateLuceferingValue")]
        public double UpdateLuceferingValue
        {
            get { return (double)this["UpdateLuceferingValue"]; }
            set { this["UpdateLuceferingValue"] = value; }
        }

        [ConfigurationProperty("DissipationOfLuceferin")]
        public double DissipationOfLuceferin
        {
            get { return (double)this["DissipationOfLuceferin"]; }
            set { this["DissipationOfLuceferin"] = value; }
        }

        [ConfigurationProperty("Iterations")]
        public int Iterations
        {
            get { return (int)this["Iterations"]; }
            set { this["Iterations"] = value; }
        }

        [ConfigurationProperty("Agents")]
    public int Agents
    {
      get { return (int)this["Agents"]; }
      set { this["Agents"] = value; }
    }

        /// <summary>
        /// Returning false lets the setters assign values at run time; ConfigurationElement
        /// otherwise rejects writes to an element that is read-only.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }
    }
}
