/*
 * Records real searches and knapsack runs through PerfManager into the performance database. Each
 * test then reads the rows back through a fresh context from PerfDatabase.GetContext, checks the
 * stored fields, and deletes what it recorded in a finally block, so later runs find no leftovers.
 */
using System;
using System.Linq;
using nGSO.Config;
using nGSO.Model;
using nGSO.Performance;
using Xunit;

namespace nGSO.Tests
{
    public class PerfRecordingTests
    {
        [Fact]
        public void AddResultRecordsPeaksEfficiencyAndOneHistoryRowPerIteration()
        {
            // Records 50 agents over 20 iterations of the configured function, filed under the key
            // "AgentFunction Peaks".
            var test = Recorded.Search("AgentFunction Peaks", 50, 20);
            try
            {
                using (var context = PerfDatabase.GetContext())
                {
                    var stored = context.PerfTests.Single(t => t.PerfTestId == test.PerfTestId);
                    Assert.NotNull(stored.EndDate);
                    Assert.Equal("normal", stored.GsoVer);
                    // The stored peak count is 3, so overall efficiency must equal detected peaks
                    // divided by 3, compared to five decimals: for example, 2 detected peaks give
                    // 0.66667.
                    Assert.Equal(3, stored.AssertPeaks);
                    Assert.InRange(stored.DetectedPeaks.Value, 0, 3);
                    Assert.Equal(stored.DetectedPeaks.Value / 3f, stored.OverallEfficiency.Value, 5);
                    // History must hold exactly one row per iteration, numbered 0 to 19; the rows
                    // are sorted first because their stored order is not checked.
                    Assert.Equal(Enumerable.Range(0, 20), stored.PerfEntryHistory.Select(h => h.Iteration).OrderBy(i => i));
                }
            }
            finally
            {
                Recorded.Delete(test);
            }
        }

        [Fact]
        public void KpResultIsRecordedAndLinkedToItsTest()
        {
            // A second KP test is given a foreign solution with cost 1000 and weight 0, which
            // would beat every real solution if the real test's result picked it up.
            var otherConfig = Knapsack.Config(Knapsack.Element());
            otherConfig.SelectedOptimizationTask = new OptimizationTaskElement { Name = "KP Problem other" };
            var other = new PerfManager().StartTest(otherConfig);
            using (var context = PerfDatabase.GetContext())
            {
                context.PerfKp.AddObject(new PerfKp { PerfTestId = other.PerfTestId, Cost = 1000, Weight = 0, SolutionId = 99 });
                context.SaveChanges();
            }
            var test = Recorded.Knapsack("KP Problem four items");
            try
            {
                using (var context = PerfDatabase.GetContext())
                {
                    var stored = context.PerfTests.Single(t => t.PerfTestId == test.PerfTestId);
                    var result = stored.PerfKpResult_1;
                    var solutions = stored.PerfKp.ToList();
                    Assert.NotNull(stored.EndDate);
                    // 40 solutions are 2 runs of 20 agents each.
                    Assert.Equal(40, result.TotalSolutions);
                    Assert.Equal(40, solutions.Count);
                    Assert.Equal(solutions.Count(s => s.IsOptimum), result.CorrectSolutions);
                    // SuccessTests counts the attempts that produced at least one optimal
                    // solution.
                    Assert.Equal(solutions.Where(s => s.IsOptimum).GroupBy(s => s.TestAttempt).Count(), result.SuccessTests);
                    Assert.Equal(2, result.NumberOfTests);
                    Assert.Equal("9,4,8,3", result.Weights);
                    // The reported best solution must fit within capacity 10 and carry the highest
                    // cost among the solutions that fit.
                    int bestCost = solutions.Where(s => s.Weight <= 10).Max(s => s.Cost);
                    Assert.Contains(solutions, s => s.SolutionId == result.PerfKpBest && s.Weight <= 10 && s.Cost == bestCost);
                }
            }
            finally
            {
                // The other test is deleted through Recorded too, so its knapsack result row goes
                // with it.
                Recorded.Delete(test);
                Recorded.Delete(other);
            }
        }

        [Fact]
        public void DeleteRemovesTheTestAndItsHistory()
        {
            var test = Recorded.Search("AgentFunction Peaks", 10, 5);

            // Deletion is what is under test here, so there is no finally block to clean up.
            new PerfManager().Delete(test);

            using (var context = PerfDatabase.GetContext())
            {
                Assert.False(context.PerfTests.Any(t => t.PerfTestId == test.PerfTestId));
                Assert.False(context.PerfEntryHistory.Any(h => h.PerfTestId == test.PerfTestId));
            }
        }

        [Fact]
        public void AnalyticsAveragesTheFinishedAgentFunctionTestsOfOneCase()
        {
            // A fresh GUID key keeps every other stored test out of the case being averaged.
            string key = "AgentFunction " + Guid.NewGuid();
            var finished = new[] { Recorded.Search(key, 20, 10), Recorded.Search(key, 20, 10) };
            // This test is started but never given a result, so the averages must match the two
            // finished tests alone.
            var unfinished = new PerfManager().StartTest(new GsoConfig { SelectedOptimizationTask = new OptimizationTaskElement { Name = key } });
            try
            {
                using (var analytics = new AnalyticsManager())
                {
                    var selCase = analytics.GetAnalyticsParameterModel().Single(o => o.FunctionKey == key);

                    Assert.Equal(20, selCase.Population);
                    Assert.Equal(10, selCase.MaxIterations);
                    Assert.Equal(3f, selCase.RadialSensorRange);
                    // Averages are compared to five decimals, against values read from the stored
                    // finished tests.
                    Assert.Equal(finished.Average(t => t.OverallEfficiency.Value), selCase.AvgEfficiency, 5);
                    Assert.Equal(finished.Average(t => t.DetectedPeaks.Value), selCase.AvgDetectedPeaks, 5);
                }
            }
            finally
            {
                foreach (var test in finished.Concat(new[] { unfinished }))
                {
                    Recorded.Delete(test);
                }
            }
        }
    }
}
