using System.Linq;
using nGSO.Config;
using nGSO.KnapsackProblem;
using nGSO.Model;
using nGSO.Performance;

namespace nGSO.Tests
{
    /// <summary>
    /// Records real searches through PerfManager, the way the program does.
    /// </summary>
    public static class Recorded
    {
        /// <summary>
        /// A search over the configured function under another name, with the given GSO version.
        /// </summary>
        public static PerfTests Search(string functionKey, int population, int maxIterations, string gsoVer = "normal")
        {
            var config = new GsoConfig { Population = population, MaxIterations = maxIterations };
            config.SelectedOptimizationTask = new OptimizationTaskElement
            {
                Name = functionKey,
                EncodedOptima = OptimizationTaskConfig.Tasks.First().Value.EncodedOptima
            };
            config.AfterAgentMoveExtensions[0].Enabled = gsoVer != "normal";
            config.AfterAgentMoveExtensions[1].Enabled = gsoVer == "gsov2";
            var perf = new PerfManager();
            var test = perf.StartTest(config);
            perf.AddResult(test, new GsoEngine(config).StartGSOSolving(), config);
            return test;
        }

        /// <summary>
        /// TestCount knapsack runs of Knapsack.Element() recorded as one finished test.
        /// </summary>
        public static PerfTests Knapsack(string functionKey)
        {
            var kp = Tests.Knapsack.Element();
            var config = Tests.Knapsack.Config(kp);
            config.SelectedOptimizationTask = new OptimizationTaskElement { Name = functionKey };
            var perf = new PerfManager();
            var test = perf.StartTest(config);
            for (int attempt = 0; attempt < kp.TestCount; attempt++)
            {
                var space = new KPSearchSpace(config, kp);
                new GsoEngine(config, space).StartGSOSolving();
                perf.AddKpResult(test, space, kp, attempt);
            }
            perf.UpdateOverallKPEffcienty(test, kp);
            return test;
        }

        /// <summary>
        /// Deletes the test through PerfManager, then its knapsack result, which PerfManager keeps.
        /// </summary>
        public static void Delete(PerfTests test)
        {
            int? resultId = test.PerfKpResultId;
            new PerfManager().Delete(test);
            using (var context = PerfDatabase.GetContext())
            {
                context.PerfKpResult.Where(r => r.PerfKpResultId == resultId).ToList().ForEach(context.DeleteObject);
                context.SaveChanges();
            }
        }
    }
}
