/*
 * Drives the report form and the chart builders against real recorded data. A class fixture
 * records searches of every GSO version at two populations, plus three knapsack tests, once for
 * the whole class; the tests share that data and the fixture deletes it at the end. Tests open
 * KPRaport, find its controls by name, select grid rows and fake header clicks through
 * DataGridView's protected mouse handlers. ResultToChart is given a Panel so the Chart controls it
 * adds can be collected. Smaller tests check PropertyComparer and the PNG files that Charting
 * writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Be.Meltevia.Framework.Collections.Generic;
using nGSO.Config;
using nGSO.Model;
using nGSO.Performance;
using nGSO.UI;
using nGSO.Visualization;
using Xunit;

namespace nGSO.Tests
{
    /// <summary>
    /// Knapsack tests and searches of every GSO version, recorded once for the report tests and
    /// deleted after them.
    /// </summary>
    public sealed class ReportData : IDisposable
    {
        /// <summary>
        /// A GUID key keeps every other stored search out of the cases that the chart tests read.
        /// </summary>
        public readonly string FunctionKey = "AgentFunction " + Guid.NewGuid();
        public readonly List<PerfTests> Searches = new List<PerfTests>();
        public readonly PerfTests OlderKp, NewerKp, UnfinishedKp;

        public ReportData()
        {
            // Records 2 populations times 3 versions: 6 searches of 10 iterations each.
            foreach (int population in new[] { 10, 20 })
            {
                foreach (string gsoVer in new[] { "normal", "gsov1", "gsov2" })
                {
                    Searches.Add(Recorded.Search(FunctionKey, population, 10, gsoVer));
                }
            }
            // OlderKp is recorded before NewerKp, and the ordering test relies on that to tell
            // older from newer.
            OlderKp = Recorded.Knapsack("KP Problem older");
            NewerKp = Recorded.Knapsack("KP Problem newer");
            var unfinished = Knapsack.Config(Knapsack.Element());
            unfinished.SelectedOptimizationTask = new OptimizationTaskElement { Name = "KP Problem unfinished" };
            // Started but never given a result, so the KP report must leave this test out.
            UnfinishedKp = new PerfManager().StartTest(unfinished);
        }

        public void Dispose()
        {
            // Deletion goes through Recorded.Delete, so each knapsack test's result row is removed
            // as well.
            foreach (var test in Searches.Concat(new[] { OlderKp, NewerKp, UnfinishedKp }))
            {
                Recorded.Delete(test);
            }
        }
    }

    /// <summary>
    /// xUnit creates a single ReportData for all tests in this class and disposes it after the last
    /// one.
    /// </summary>
    public class ReportTests : IClassFixture<ReportData>
    {
        private readonly ReportData _data;

        public ReportTests(ReportData data)
        {
            _data = data;
        }

        [Fact]
        public void KpRaportListsFinishedKpTestsNewestFirstAndShowsTheSelectedOne()
        {
            using (var form = new KPRaport())
            {
                // Show creates the form's controls and raises its Load event before the grids are
                // read.
                form.Show();
                var tests = Find<DataGridView>(form, "grvKpTests");
                var listed = tests.Rows.Cast<DataGridViewRow>().Select(r => ((PerfTests)r.DataBoundItem).PerfTestId).ToList();
                Assert.DoesNotContain(_data.UnfinishedKp.PerfTestId, listed);
                // If NewerKp were missing, IndexOf would return -1 and the ordering check would
                // pass anyway; the next assertion rules that out.
                Assert.True(listed.IndexOf(_data.NewerKp.PerfTestId) < listed.IndexOf(_data.OlderKp.PerfTestId));
                Assert.True(listed.IndexOf(_data.NewerKp.PerfTestId) >= 0);

                // Selecting the row makes the form fill its detail boxes and solutions grid for
                // that test.
                Select(tests, listed.IndexOf(_data.OlderKp.PerfTestId));

                using (var context = PerfDatabase.GetContext())
                {
                    var stored = context.PerfTests.Single(t => t.PerfTestId == _data.OlderKp.PerfTestId);
                    var result = stored.PerfKpResult_1;
                    // The text box shows the count with group separators and no decimals, which is
                    // the N0 format.
                    Assert.Equal(result.CorrectSolutions.ToString("N0"), Find<TextBox>(form, "tbxCorrectSolutions").Text);
                    Assert.Equal(result.Costs, Find<TextBox>(form, "tbxCosts").Text);
                    // The best-solution box shows the highest Effecinity among the test's
                    // solutions.
                    Assert.Equal(stored.PerfKp.Max(s => s.Effecinity).ToString(), Find<TextBox>(form, "tbxBestSolution").Text);
                }
                // 40 rows are 2 runs of 20 agents each.
                Assert.Equal(40, Find<DataGridView>(form, "grvKPTestDetails").Rows.Count);
            }
        }

        [Fact]
        public void ClickingASolutionsColumnHeaderSortsTheSolutions()
        {
            using (var form = new KPRaport())
            {
                form.Show();
                var tests = Find<DataGridView>(form, "grvKpTests");
                Select(tests, tests.Rows.Cast<DataGridViewRow>().ToList().FindIndex(r => ((PerfTests)r.DataBoundItem).PerfTestId == _data.NewerKp.PerfTestId));
                var solutions = Find<DataGridView>(form, "grvKPTestDetails");
                var cost = solutions.Columns["costDataGridViewTextBoxColumn"];

                // The first click sorts the costs ascending and the second reverses them; the
                // bound list's SortDirection confirms the final state.
                ClickHeader(solutions, cost);
                var ascending = solutions.Rows.Cast<DataGridViewRow>().Select(r => ((PerfKp)r.DataBoundItem).Cost).ToList();
                ClickHeader(solutions, cost);
                var descending = solutions.Rows.Cast<DataGridViewRow>().Select(r => ((PerfKp)r.DataBoundItem).Cost).ToList();

                Assert.Equal(ascending.OrderBy(c => c), ascending);
                Assert.Equal(ascending.OrderByDescending(c => c), descending);
                Assert.Equal(ListSortDirection.Descending, ((IBindingList)solutions.DataSource).SortDirection);
            }
        }

        [Fact]
        public void ResultToChartAddsOneSeriesPerGsoVersionToThePanel()
        {
            var messages = new List<string>();
            AnalyticsOptions selCase;
            using (var analytics = new AnalyticsManager())
            {
                selCase = analytics.GetAnalyticsParameterModel().Single(o => o.FunctionKey == _data.FunctionKey && o.Population == 20);
            }
            using (var panel = new Panel())
            using (var report = new ResultToChart())
            {
                // CreateControl gives the panel a handle before charts are added to it.
                panel.CreateControl();
                report.OnRaportStateChanged += (s, e) => messages.Add(e.StateDescription);

                report.GenerateEffeciencyByCase(selCase, panel);
                var byCase = Assert.IsType<Chart>(Assert.Single(panel.Controls.Cast<Control>()));
                // The panel is cleared between calls, so each call's charts are counted alone.
                panel.Controls.Clear();
                report.CompareGsoVerWithPopulation(_data.FunctionKey, panel);
                var byPopulation = panel.Controls.Cast<Chart>().ToList();
                panel.Controls.Clear();
                report.IterationGSOVerComparsion(_data.FunctionKey, panel);
                var byIteration = panel.Controls.Cast<Chart>().ToList();

                var versions = new[] { "gsov1", "gsov2", "normal" };
                Assert.Equal(versions, byCase.Series.Select(s => s.Name).OrderBy(n => n));
                // Each version's series holds points at x = 0 to 9, one per iteration of the
                // 10-iteration runs.
                Assert.All(byCase.Series, s => Assert.Equal(Enumerable.Range(0, 10).Select(i => (double)i), s.Points.Select(p => p.XValue)));
                Assert.Equal(3, byCase.Annotations.Count);
                // There is one chart per population, and each series holds a single point at x =
                // 10.
                Assert.Equal(2, byPopulation.Count);
                Assert.All(byPopulation, c => Assert.Equal(versions, c.Series.Select(s => s.Name).OrderBy(n => n)));
                Assert.All(byPopulation.SelectMany(c => c.Series), s => Assert.Equal(10, Assert.Single(s.Points).XValue));
                Assert.Equal(2, byIteration.Count);
                // Each series holds 10 points, one per iteration.
                Assert.All(byIteration.SelectMany(c => c.Series), s => Assert.Equal(10, s.Points.Count));
                Assert.Contains("Loading population 20", messages);
                Assert.Contains("Loading version gsov2", messages);
                Assert.Contains("Get group type normal", messages);
            }
        }

        [Fact]
        public void EachIterationComparisonChartHoldsOnlyItsOwnMaxIterations()
        {
            string key = "AgentFunction " + Guid.NewGuid();
            // Two runs under a fresh key with different iteration counts, 5 and 8.
            var tests = new[] { Recorded.Search(key, 10, 5), Recorded.Search(key, 10, 8) };
            try
            {
                using (var panel = new Panel())
                using (var report = new ResultToChart())
                {
                    panel.CreateControl();

                    report.IterationGSOVerComparsion(key, panel);

                    // Each chart holds one series whose point count equals its own run's iteration
                    // count, so points from the other run never leak in.
                    Assert.Equal(new[] { 5, 8 }, panel.Controls.Cast<Chart>().Select(c => c.Series.Single().Points.Count).OrderBy(n => n));
                }
            }
            finally
            {
                foreach (var test in tests)
                {
                    Recorded.Delete(test);
                }
            }
        }

        [Fact]
        public void PropertyComparerComparesByANewPropertyOfAnotherType()
        {
            var properties = TypeDescriptor.GetProperties(typeof(PerfKp));
            // The comparer starts on Cost and is then switched to the string property
            // EncodedSolution, descending.
            var comparer = new PropertyComparer<PerfKp>(properties["Cost"], ListSortDirection.Ascending);

            comparer.SetPropertyAndDirection(properties["EncodedSolution"], ListSortDirection.Descending);

            // Under descending order "[ 1 ]" comes before "[ 0 ]", so the result is negative.
            Assert.True(comparer.Compare(new PerfKp { EncodedSolution = "[ 1 ]" }, new PerfKp { EncodedSolution = "[ 0 ]" }) < 0);
        }

        [Fact]
        public void SaveSearchSpaceWritesTheMovingAndLastLocationCharts()
        {
            var config = new GsoConfig { MaxIterations = 10 };
            var space = new GsoEngine(config).StartGSOSolving();
            // The files are deleted first, so the image checks can only pass on files written by
            // this call; the relative names resolve against the working directory.
            File.Delete("result-moving.png");
            File.Delete("result-last-loc.png");

            new Charting().SaveSearchSpace(space);

            foreach (var file in new[] { "result-moving.png", "result-last-loc.png" })
            {
                using (var image = Image.FromFile(file))
                {
                    // Both charts must be saved at 800 by 600 pixels.
                    Assert.Equal(new Size(800, 600), image.Size);
                }
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; Single fails when the name is missing or appears
            // twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Select(DataGridView grid, int row)
        {
            // Clearing first leaves exactly one selected row.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        private static void ClickHeader(DataGridView grid, DataGridViewColumn column)
        {
            // Row index -1 selects the column header cell.
            Rectangle header = grid.GetCellDisplayRectangle(column.Index, -1, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                // The protected handlers are invoked through reflection, in the order a real press
                // and release raises them, because a test has no real mouse input.
                typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
            }
        }
    }
}
