/*
 * Measures how many known optima a swarm has found. The constructor loads optimum locations from
 * the task's EncodedOptima, either from a CSV file named as "@file=path@" or from the string
 * itself, and reads two thresholds from appSettings. CountPeaks assigns agent locations to nearby
 * optima, counts the optima that have enough agents, and then empties the per-optimum lists for
 * the next call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text.RegularExpressions;
using nGSO.Config;
using nGSO.Utils;

namespace nGSO.Performance
{
    public class EffecinityCalc
    {
        //load optimas from settings, agents with peak closest to given peek can be assigned to it.
        private int _minAgentsAtPeak;
        private double _maxDistanceToPeak;
        private GsoConfig _config;

        /// <summary>
        /// Keys are optimum locations. Each value collects the agent locations within range of that
        /// optimum during one CountPeaks call.
        /// </summary>
        private Dictionary<double[], List<double[]>> _groupedOptimums;

        public EffecinityCalc(GsoConfig config)
        {
            _config = config;
            var conf = _config.SelectedOptimizationTask;
            var peaks = conf.EncodedOptima;

            var csv = new OptimumCsvProvider();
            var optimums = new Dictionary<double[], List<double[]>>();
            if (!string.IsNullOrWhiteSpace(peaks))
            {
                var match = Regex.Match(peaks, "@file=(.+)@");
                if (match.Success)
                {
                    csv.FillFromFile(optimums, match.Groups[1].Value);
                }
                else
                {
                    csv.FillFromString(optimums, peaks);
                }
            }
            _groupedOptimums = optimums;

            _minAgentsAtPeak = int.Parse(ConfigurationManager.AppSettings["PerfMinAgetnsAtPeak"]);
            _maxDistanceToPeak = double.Parse(ConfigurationManager.AppSettings["PerfMinAgentRangeFromPeak"]);
        }

        internal PeakAnalyzeData CountPeaks(IEnumerable<double[]> agentsLoc)
        {
            var result = new PeakAnalyzeData();

            foreach (var agentLoc in agentsLoc)
            {
                // An agent close to several optima is added to each of them, so one agent can help
                // several peaks count as detected.
                foreach (var optimaDescs in _groupedOptimums.Keys)
                {
                    var distance = optimaDescs.GetDistance(_config.Dims, agentLoc);

                    if (distance < _maxDistanceToPeak)
                    {
                        _groupedOptimums[optimaDescs].Add(agentLoc);
                    }
                }
            }

            // With a minimum of 2 and three optima holding 3, 1 and 0 agents, DetectedPeaks is 1
            // and TotalPeaks is 3.
            result.DetectedPeaks = _groupedOptimums.Where(s => s.Value.Count >= _minAgentsAtPeak).Count();
            result.TotalPeaks = _groupedOptimums.Count;
            foreach (var opt in _groupedOptimums)
            {
                opt.Value.Clear();
            }
            return result;
        }
    }
}
