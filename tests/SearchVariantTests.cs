/*
 * Tests for the knapsack variant of the search, the peak-counting efficiency measure, the optimum
 * CSV reader, the neighbour selectors and the after-move extensions, each checked against values
 * traced from small inputs. Most tests build a GsoConfig from the test settings file and run
 * GsoEngine directly. Tests that need a different app setting go through Settings.With, which runs
 * the check in a fresh domain. Two helpers at the end build a config with a named optima task and
 * an agent with neighbours of given luciferin.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using nGSO.Config;
using nGSO.KnapsackProblem;
using nGSO.Performance;
using nGSO.Utils;
using Xunit;

namespace nGSO.Tests
{
    public class SearchVariantTests
    {
        [Fact]
        public void KnapsackSearchRunsThroughTheEngineScoredByTheKpFitness()
        {
            var kp = Knapsack.Element();
            var config = Knapsack.Config(kp);
            // The fitness pointer is static and shared by every test in the domain, so it is
            // cleared before the engine starts.
            GsoConfig.FitnessFunPointer = null;
            var space = new KPSearchSpace(config, kp);

            new GsoEngine(config, space).StartGSOSolving();

            var calc = new KPFitnessCalulator(kp);
            // Recomputes the knapsack fitness at each agent's sixth history entry and expects the
            // recorded value, so the run must record at least six iterations.
            Assert.All(space.Agents, a => Assert.Equal(calc.EvaluateMultimodalFunction(new Agent { Loc = a.History[5].Loc }, null), a.History[5].FunctionValue));
            var results = new KpSolutionTester().GetResult(space, kp).ToList();
            Assert.Equal(kp.Agents, results.Count);
            for (int i = 0; i < results.Count; i++)
            {
                // The final history entry sits at Iterations - 1, and each coordinate is cast to
                // an int count of that item.
                var loc = space.Agents[i].History[kp.Iterations - 1].Loc.Select(d => (int)d).ToArray();
                // Cost and weight are dot products of the selection with the item costs and
                // weights, e.g. selection 1,0,1 with costs 10,40,10 gives 20.
                int cost = loc.Zip(kp.Costs, (l, c) => l * c).Sum(), weight = loc.Zip(kp.Weights, (l, w) => l * w).Sum();
                Assert.Equal(cost, results[i].TotalCost);
                Assert.Equal(weight, results[i].TotalWeight);
                // Ok is expected exactly when the cost reaches 90 and the weight stays within 10,
                // the same bounds the KpResult test checks.
                Assert.Equal(cost >= 90 && weight <= 10, results[i].Ok);
                Assert.Equal("[ " + string.Join(",", loc) + " ]", results[i].SelectedObjects);
            }
        }

        [Fact]
        public void KpFitnessScalesTheCostDownOnlyOverCapacity()
        {
            // Each item weighs 60, so one item stays under the capacity of 100 and two items
            // exceed it.
            var kp = new KpConfigElement { EncodedCosts = "100,100", EncodedWeights = "60,60", MaxCapacity = 100 };
            var calc = new KPFitnessCalulator(kp);

            Assert.Equal(100, calc.EvaluateMultimodalFunction(new Agent { Loc = new double[] { 1, 0 } }, null));
            // Two items cost 200 and weigh 120, so the expected fitness is the cost scaled by
            // capacity over weight: 200 * 100 / 120 ≈ 166.67.
            Assert.Equal(200 * 100 / 120.0, calc.EvaluateMultimodalFunction(new Agent { Loc = new double[] { 1, 1 } }, null), 9);
        }

        [Fact]
        public void KpResultIsOkFromTheDesiredCostUpToTheCapacity()
        {
            // Both bounds are inclusive: 90/10 passes, a cost of 89 fails and a weight of 11
            // fails.
            Assert.True(new KpResult(90, 10) { TotalCost = 90, TotalWeight = 10 }.Ok);
            Assert.False(new KpResult(90, 10) { TotalCost = 89, TotalWeight = 7 }.Ok);
            Assert.False(new KpResult(90, 10) { TotalCost = 95, TotalWeight = 11 }.Ok);
        }

        [Fact]
        public void KpConfigReadsTheKpSettings()
        {
            var kp = new KPConfig();

            // These values come from the test settings file and change with it.
            Assert.Equal(new[] { 10, 40, 10, 50 }, kp.Costs);
            Assert.Equal(new[] { 9, 4, 8, 3 }, kp.Weights);
            Assert.Equal(10, kp.MaxCapacity);
        }

        [Fact]
        public void KpConfigRejectsBadSettings()
        {
            // Each case alters one setting in a fresh domain and expects an ApplicationException
            // whose message names the faulty key or reports the mismatch.
            Settings.With("KPItemCosts", " ", () => Assert.Contains("(KPItemCosts)", Assert.Throws<ApplicationException>(() => new KPConfig()).Message));
            Settings.With("KPItemWeights", "5;4;6", () => Assert.Contains("not equal", Assert.Throws<ApplicationException>(() => new KPConfig()).Message));
            Settings.With("KPMaxCapacity", "ten", () => Assert.Contains("(KPMaxCapacity)", Assert.Throws<ApplicationException>(() => new KPConfig()).Message));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CountPeaksCountsTheOptimaThatEnoughAgentsReached(bool fromFile)
        {
            // '|' separates optima and ',' separates coordinates; the file form puts one optimum
            // per line and wraps the path in "@file=...@".
            string encoded = "0,0|5,5|-5,5";
            if (fromFile)
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, encoded.Replace("|", "\n"));
                encoded = "@file=" + file + "@";
            }
            var calc = new EffecinityCalc(ConfigWithOptima(encoded));
            // Three agents lie within 0.1 of (0,0) and three within 0.1 of (5,5), and none are
            // near (-5,5), so two of the three optima count as detected.
            var agents = new[] { new[] { 0.1, 0.0 }, new[] { 0.0, -0.1 }, new[] { 0.0, 0.0 }, new[] { 5.0, 5.1 }, new[] { 4.9, 5.0 }, new[] { 5.0, 5.0 } };

            var result = calc.CountPeaks(agents);

            Assert.Equal(3, result.TotalPeaks);
            Assert.Equal(2, result.DetectedPeaks);
            Assert.Equal(2 / 3.0, result.Efficiency, 9);
            // Only two agents near (0,0) fall short of the minimum of three, so no peak is
            // detected.
            Assert.Equal(0, calc.CountPeaks(agents.Take(2)).DetectedPeaks);
        }

        [Fact]
        public void CountPeaksNeedsAgentsStrictlyInsideTheRangeAndAtLeastTheMinimum()
        {
            // PerfMinAgentRangeFromPeak is 0.3 and PerfMinAgetnsAtPeak 3.
            var calc = new EffecinityCalc(ConfigWithOptima("0,0"));

            // Agents at exactly 0.3 are out of range, which leaves only one agent at the peak.
            Assert.Equal(0, calc.CountPeaks(new[] { new[] { 0.3, 0.0 }, new[] { 0.0, 0.3 }, new[] { 0.0, 0.0 } }).DetectedPeaks);
            Assert.Equal(1, calc.CountPeaks(new[] { new[] { 0.29, 0.0 }, new[] { 0.0, 0.29 }, new[] { 0.0, 0.0 } }).DetectedPeaks);
            // Two agents inside the range are still fewer than three.
            Assert.Equal(0, calc.CountPeaks(new[] { new[] { 0.1, 0.0 }, new[] { 0.0, 0.1 } }).DetectedPeaks);
        }

        [Fact]
        public void CountPeaksWithoutOptimaFindsNone()
        {
            // A blank optima value yields no optima at all.
            var calc = new EffecinityCalc(ConfigWithOptima(" "));

            Assert.Equal(0, calc.CountPeaks(new[] { new[] { 0.0, 0.0 } }).TotalPeaks);
        }

        [Fact]
        public void OptimumCsvProviderReadsInlineAndFileOptima()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "1.5,-2\n3,4\n");
            var csv = new OptimumCsvProvider();

            var inline = csv.CreateFromConfigValue("1.5,-2|3,4");
            var fromFile = csv.CreateFromConfigValue("@file=" + file + "@");

            Assert.Equal(new[] { new[] { 1.5, -2 }, new[] { 3.0, 4 } }, inline);
            Assert.Equal(inline, fromFile);
        }

        [Fact]
        public void UseRandomizeSelectorChoosesTheNeighbourSelector()
        {
            // The test settings file selects the roulette selector, and the value "false" selects
            // the maximum-probability one.
            Assert.IsType<RandomizeSelector>(new GsoConfig().NeighbourSelector);
            Settings.With("UseRandomizeSelector", "false", () => Assert.IsType<MaximumProbabilitySelector>(new GsoConfig().NeighbourSelector));
        }

        [Fact]
        public void MaximumProbabilitySelectorPicksTheLargestShareAndTheFirstOnATie()
        {
            // With luciferin differences of 3 and 1 from the agent's 2, the first neighbour has
            // the largest share.
            var agent = WithNeighbours(2, 5, 3);
            Assert.Same(agent.Neighbors[0], new MaximumProbabilitySelector().GetAgentToMoveToward(agent));

            // Differences 1, 2 and 2 tie on the last two, and the earlier one at index 1 wins.
            var tie = WithNeighbours(2, 3, 4, 4);
            Assert.Same(tie.Neighbors[1], new MaximumProbabilitySelector().GetAgentToMoveToward(tie));
        }

        [Fact]
        public void RouletteGivesEachNeighbourItsShareAndNeedsANeighbour()
        {
            // Differences of 1 and 3 from the agent's 3 give shares 0.25 and 0.75.
            var agent = WithNeighbours(3, 4, 6);
            var selector = new RandomizeSelector();

            // 4000 draws bring the first neighbour's frequency close to 0.25; the 0.2–0.3 band
            // absorbs random variation.
            int first = Enumerable.Range(0, 4000).Count(i => selector.GetAgentToMoveToward(agent) == agent.Neighbors[0]);

            // MovingProbability is read after the draws because the selector sets it while
            // choosing.
            Assert.Equal(0.25, agent.Neighbors[0].MovingProbability, 9);
            Assert.Equal(0.75, agent.Neighbors[1].MovingProbability, 9);
            Assert.InRange(first / 4000.0, 0.2, 0.3);
            // An agent with no neighbours makes the selector throw.
            Assert.Throws<ApplicationException>(() => selector.GetAgentToMoveToward(WithNeighbours(3)));
        }

        [Fact]
        public void AfterMoveExtensionsLoadDisabledAndStayOut()
        {
            // Twenty iterations keep the full engine run short.
            var config = new GsoConfig { MaxIterations = 20 };
            double range = config.RadialSensorRange;

            SearchSpace space = new GsoEngine(config).StartGSOSolving();

            // Both extensions load in this order and start disabled, so no history entry carries
            // either flag and the shared sensor range stays the same.
            Assert.Equal(new[] { typeof(ExtendedAgentJump), typeof(NeighborhoodRangeExtender) }, config.AfterAgentMoveExtensions.Select(e => e.GetType()));
            Assert.All(config.AfterAgentMoveExtensions, e => Assert.False(e.Enabled));
            Assert.DoesNotContain(space.Agents.SelectMany(a => a.History), h => h.AppliedGsoV1 || h.AppliedGsoV2);
            Assert.Equal(range, config.RadialSensorRange);
        }

        [Fact]
        public void EnabledExtensionsJumpIsolatedAgentsAndWidenTheRange()
        {
            var config = new GsoConfig { MaxIterations = 20 };
            double range = config.RadialSensorRange;
            // Enabling every extension should produce at least one entry of each kind within
            // twenty iterations, while the config's range still stays the same.
            config.AfterAgentMoveExtensions.ForEach(e => e.Enabled = true);

            SearchSpace space = new GsoEngine(config).StartGSOSolving();

            var history = space.Agents.SelectMany(a => a.History).ToList();
            Assert.Contains(history, h => h.AppliedGsoV1);
            Assert.Contains(history, h => h.AppliedGsoV2);
            Assert.Equal(range, config.RadialSensorRange);
        }

        [Fact]
        public void RangeExtendersWidenTheIsolatedAgentsOwnRangeOnly()
        {
            var config = new GsoConfig();
            double range = config.RadialSensorRange;
            var agent = new Agent { NeighborhoodRange = 2 };

            // Each extender multiplies the agent's own range by 1.05: 2 becomes 2.1 and then
            // 2.205.
            new NeighborhoodRangeExtender().Apply(agent, config, null);
            new Extensions.NeighborhoodRangeExtender().Apply(agent, config, null);

            Assert.Equal(2 * 1.05 * 1.05, agent.NeighborhoodRange, 9);
            Assert.Equal(range, config.RadialSensorRange);
        }

        [Fact]
        public void OtherVersionJumpsWeighTheCandidateLocation()
        {
            var config = new GsoConfig();
            // The objective scores a candidate by how far its first coordinate lies from the
            // agent's, so each jump is expected to leave x = 0 and record AppliedGsoV1.
            ObjectiveFunction distanceMoved = (agent, loc) => Math.Abs(loc[0] - agent.Loc[0]);
            foreach (var jump in new Extensions.BaseAfterAgentMoveExtension[] { new Extensions.ExtendedAgentJump(), new Extensions.SimpleAgentJump() })
            {
                var agent = new Agent { Loc = new double[] { 0, 0 }, Fitness = 0 };

                jump.Apply(agent, config, distanceMoved);

                Assert.True(agent.History.Last().AppliedGsoV1, jump.GetType().Name);
                Assert.NotEqual(0, agent.NextLoc[0]);
            }
        }

        /// <summary>
        /// The efficiency calculator reads its optima from the selected task, so only EncodedOptima
        /// varies between tests.
        /// </summary>
        private static GsoConfig ConfigWithOptima(string encodedOptima)
        {
            var config = new GsoConfig();
            config.SelectedOptimizationTask = new OptimizationTaskElement { Name = "optima", EncodedOptima = encodedOptima };
            return config;
        }

        /// <summary>
        /// Neighbour shares are derived from luciferin, so luciferin is the only value the selector
        /// tests set.
        /// </summary>
        private static Agent WithNeighbours(double luciferin, params double[] neighbours)
        {
            var agent = new Agent { Luciferin = luciferin };
            foreach (var n in neighbours)
            {
                agent.Neighbors.Add(new Agent { Luciferin = n });
            }
            return agent;
        }
    }
}
