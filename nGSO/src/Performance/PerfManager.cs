/*
 * Stores glowworm run results in the performance database through DataModelEntities contexts from
 * PerfDatabase. StartTest inserts a PerfTests row for a run and returns it. AddResult,
 * AddKpResult, UpdateOverallKPEffcienty and Delete each open their own context and attach that
 * returned object, so it must already carry the key saved by StartTest. For knapsack runs,
 * AddKpResult stores one row per solution for each test attempt, and UpdateOverallKPEffcienty then
 * sums those rows into a PerfKpResult linked back to the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using nGSO.KnapsackProblem;
using nGSO.Model;

namespace nGSO.Performance
{
    public class PerfManager
    {
        public PerfTests StartTest(GsoConfig config)
        {
            var test = new PerfTests();
            test.GsoVer = GetGsoVersion(config.AfterAgentMoveExtensions);
            test.CreateDate = DateTime.Now;
            test.Population = config.Population;
            test.MaxIterations = config.MaxIterations;
            test.LucifierinEnhancement = (float)config.LuciferinEnhancement;
            test.BetaConst = (float)config.BetaConst;
            test.FunctionKey = config.SelectedOptimizationTask.Name;
            test.RadialSensorRange = (float)config.RadialSensorRange;
            test.SpaceSize = config.SpaceSize;
            test.StepSize = (float)config.StepSize;
            test.UseRandomizeEnhancement = config.UseRandomizeSelector;
            test.DesiredNoOfNeighbors = config.DesiredNoOfNeighbors;
            test.DefaultLuminescence = config.DefaultLuminescence;
            test.Dims = config.Dims;
            test.Decay = (float)config.Decay;
            // The knapsack summary does not exist yet; UpdateOverallKPEffcienty fills this link
            // later.
            test.PerfKpResultId = null;
            using (DataModelEntities context = PerfDatabase.GetContext())
            {
                context.PerfTests.AddObject(test);
                context.SaveChanges();
            }
            return test;
        }

        /// <summary>
        /// Example: with both ExtendedAgentJumpIfNoNeighbours and NeighborhoodRangeExtender enabled
        /// the result is "gsov2". With only the jump extension it is "gsov1". With the extender
        /// alone or neither, it is "normal".
        /// </summary>
        private string GetGsoVersion(List<BaseAfterAgentMoveExtension> list)
        {
            if (list.Any(s => s.Name == "ExtendedAgentJumpIfNoNeighbours" && s.Enabled))
            {
                if (list.Any(s => s.Name == "NeighborhoodRangeExtender" && s.Enabled))
                {
                    return "gsov2";
                }
                else
                {
                    return "gsov1";
                }
            }
            else
            {
                return "normal";
            }
        }

        public void AddResult(PerfTests perfEntry, SearchSpace result, GsoConfig config)
        {
            using (DataModelEntities context = PerfDatabase.GetContext())
            {
                // Attaching puts the detached entity under this context's tracking, so the EndDate
                // set next is saved as an update of its row.
                context.PerfTests.Attach(perfEntry);
                perfEntry.EndDate = DateTime.Now;
                context.SaveChanges();

                var eff = new EffecinityCalc(config);
                var data = result.Agents.Select(s => s.Loc);
                // Peaks are counted from the agents' final locations; TotalPeaks, DetectedPeaks
                // and Efficiency come back from EffecinityCalc.
                var peakAnalyzeData = eff.CountPeaks(data);

                perfEntry.AssertPeaks = peakAnalyzeData.TotalPeaks;
                perfEntry.DetectedPeaks = peakAnalyzeData.DetectedPeaks;
                perfEntry.OverallEfficiency = (float)peakAnalyzeData.Efficiency;

                context.SaveChanges();

                // Each agent's History must hold at least MaxIterations entries, indexed by
                // iteration, or the lookup throws. One PerfEntryHistory row per iteration is
                // queued, and all of them are saved together below.
                for (int t = 0; t < config.MaxIterations; t++)
                {
                    var listIteration = new List<AgentHistory>();
                    foreach (var agent in result.Agents)
                    {
                        listIteration.Add(agent.History[t]);
                    }

                    var dataIteration = listIteration.Select(s => s.Loc);
                    var peakAnalyzeDataIteration = eff.CountPeaks(dataIteration);

                    var perfEntryHistory = new PerfEntryHistory();
                    perfEntryHistory.Iteration = t;
                    perfEntryHistory.Peaks = peakAnalyzeDataIteration.DetectedPeaks;
                    perfEntryHistory.Effecinity = (float)peakAnalyzeDataIteration.Efficiency;
                    perfEntryHistory.PerfTestId = perfEntry.PerfTestId;
                    context.AddToPerfEntryHistory(perfEntryHistory);
                }

                context.SaveChanges();
            }
        }


        public void AddKpResult(PerfTests test, SearchSpace gsoResult, KpConfigElement kpConf, int testAttempt)
        {
            var solutionTester = new KpSolutionTester();
            var results = solutionTester.GetResult(gsoResult, kpConf);
            using (var context = PerfDatabase.GetContext())
            {
                context.Attach(test);
                int i = 0;
                foreach (var result in results)
                {
                    // Averages cost as a share of the optimum with weight as a share of capacity,
                    // and inverts any average above 1. Example: cost 90 of 100 and weight 80 of
                    // 100 give 0.85. Cost 120 of 100 and weight 100 of 100 give 1.1, stored as
                    // about 0.909.
                    var perfEffecinity
                        = (1D * result.TotalCost / kpConf.OptimizedCost * 100 + 1D * result.TotalWeight / kpConf.MaxCapacity * 100) /
                        2D / 100;
                    if (perfEffecinity > 1)
                    {
                        perfEffecinity = 1D / perfEffecinity;
                    }

                    // SolutionId counts from 0 within this call only, so it is unique only
                    // together with TestAttempt.
                    var perfKp = new PerfKp
                                     {
                                         Cost = result.TotalCost,
                                         Weight = result.TotalWeight,
                                         IsOptimum = result.Ok,
                                         SolutionId = i++,
                                         TestAttempt = testAttempt,
                                         PerfTestId = test.PerfTestId,
                                         Effecinity = (float)perfEffecinity,
                                         EncodedSolution = result.SelectedObjects,
                                         Neighbours = result.Neighbours
                                     };
                    context.PerfKp.AddObject(perfKp);
                }
                context.SaveChanges();
            }
        }

        public void UpdateOverallKPEffcienty(PerfTests test, KpConfigElement kpConf)
        {
            using (var context = PerfDatabase.GetContext())
            {
                context.Attach(test);
                test.EndDate = DateTime.Now;
                context.SaveChanges();

                // The query does not run here; each Count and FirstOrDefault below sends its own
                // query against this test's saved PerfKp rows.
                IQueryable<PerfKp> solutions = context.PerfKp.Where(s => s.PerfTestId == test.PerfTestId);

                var perfKpResult = new PerfKpResult();
                var correctSolutions = solutions.Where(s => s.IsOptimum);
                var firstSolution = correctSolutions.OrderBy(s => s.TestAttempt).FirstOrDefault();
                perfKpResult.CorrectSolutions = correctSolutions.Count();
                // This is the earliest attempt that produced an optimal solution, or 0 when none
                // did.
                perfKpResult.FirstSolutionTestIndx = firstSolution != null ? firstSolution.TestAttempt : 0;
                perfKpResult.NumberOfTests = kpConf.TestCount;
                // When no solution fits the capacity the value falls back to 0, as above.
                var bestSolution = solutions.Where(s => s.Weight <= kpConf.MaxCapacity).OrderByDescending(z => z.Cost).FirstOrDefault();
                perfKpResult.PerfKpBest = bestSolution != null ? bestSolution.SolutionId : 0;
                // Counts attempts with at least one optimal solution, whereas CorrectSolutions
                // counts the optimal solutions themselves.
                perfKpResult.SuccessTests = solutions.GroupBy(s => s.TestAttempt).Where(z => z.Any(t => t.IsOptimum)).Count();
                perfKpResult.TotalSolutions = solutions.Count();
                perfKpResult.Costs = kpConf.EncodedCosts;
                perfKpResult.Weights = kpConf.EncodedWeights;
                perfKpResult.DesiredCost = kpConf.OptimizedCost;
                perfKpResult.MaxCapacity = kpConf.MaxCapacity;

                // Saving the new row first gives it the key that the test then stores as
                // PerfKpResultId, which needs the second save.
                context.PerfKpResult.AddObject(perfKpResult);
                context.SaveChanges();
                test.PerfKpResultId = perfKpResult.PerfKpResultId;
                context.SaveChanges();
            }
        }

        

        public void Delete(PerfTests perfEntry)
        {
            using (DataModelEntities context = PerfDatabase.GetContext())
            {
                // The entity must be attached before DeleteObject can mark it for deletion in this
                // context.
                context.Attach(perfEntry);
                context.PerfTests.DeleteObject(perfEntry);
                context.SaveChanges();
            }
        }
    }
}
