/*
 * Builds Windows Forms charts from stored GSO performance test results and adds them to
 * caller-supplied panels, using Invoke for every change to a panel's control list. One method
 * charts the per-iteration average efficiency of each GSO version for one exact test
 * configuration, using a database context held for the object's lifetime. Two other methods each
 * open their own context and emit one chart per population, or per population and iteration count.
 * Progress messages go out through an event while charts load, and version keys pick each line's
 * colour and dash style.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects.SqlClient;
using nGSO.Model;
using nGSO.Performance;

namespace nGSO.UI
{
    public class ResultToChart : IDisposable
    {
        #region Fields
        /// <summary>
        /// Opened in the constructor, used only by GenerateEffeciencyByCase and released in
        /// Dispose; the other report methods open and dispose their own contexts.
        /// </summary>
        private DataModelEntities _ctx;
        #endregion

        #region Events
        /// <summary>
        /// Raised synchronously on whatever thread runs the report method, so handlers that touch
        /// controls must marshal themselves.
        /// </summary>
        public event nGSO.Performance.LoadRaportStateHandler OnRaportStateChanged;
        #endregion

        #region Constructor
        public ResultToChart()
        {
            _ctx = PerfDatabase.GetContext();
        }
        #endregion

        #region Methods
        internal void GenerateEffeciencyByCase(AnalyticsOptions selCase,Panel container)
        {
            // Invoke blocks until the panel's owning thread has removed the old charts, so the new
            // chart is never added before the clear.
            container.Invoke(new MethodInvoker(()=>{container.Controls.Clear();}));
           
            // The join keeps only history rows whose test matches all five configuration values;
            // the query is deferred and runs at the ToList call below.
            var query = _ctx.PerfTests.Join(_ctx.PerfEntryHistory, t => t.PerfTestId, d => d.PerfTestId, (t, d) => new { t, d }).Where(s =>
                                                                                    s.t.FunctionKey == selCase.FunctionKey &&
                                                                                    s.t.DesiredNoOfNeighbors == selCase.DesiredNoOfNeighbors &&
                                                                                    s.t.MaxIterations == selCase.MaxIterations &&
                                                                                    s.t.Population == selCase.Population&&
                                                                                    s.t.RadialSensorRange==selCase.RadialSensorRange
                                                                                    ).Select(s => new { PerfEntryId = s.d.PerfEntryId, Effecinity = s.d.Effecinity, Iteration = s.d.Iteration, GsoVer = s.t.GsoVer });

            var chart = new Chart() { Width = 700 };
            ChartArea myArea = new ChartArea("Default");
            myArea.AxisX.Title = "Iteration";
            myArea.AxisX.Minimum = 0;
            myArea.AxisX.Maximum = selCase.MaxIterations;
            myArea.AxisY.Title = "Effeciency";
            chart.ChartAreas.Add(myArea);

            chart.Legends.Add(new Legend());
            chart.Titles.Add("Efficiency by iteration");
            // ToList brings the matching rows into memory, so grouping by version and the
            // per-iteration averaging below run as LINQ to Objects.
            var nGSOGrp = query.ToList().GroupBy(s => s.GsoVer);
            // Starts at zero, so the Y axis maximum is never below zero even when every average is
            // negative.
            double max=0;
            foreach (var serie in nGSOGrp)
            {
                var s = GetSerieFromGsoType(serie.Key);

                    // Iterations run from 0 to MaxIterations - 1, and Average needs at least one
                    // history row for each of them in every version group, or it throws on an
                    // empty sequence.
                    for (int i = 0; i < selCase.MaxIterations; i++)
                    {
                        var src = serie.Where(x => x.Iteration == i);

                        var itemEffeciency = src.Average(z => z.Effecinity);

                        // Tracks the largest average across all versions, e.g. averages 0.2, 0.5
                        // and 0.4 leave max at 0.5.
                        if (max < itemEffeciency)
                            max = itemEffeciency;
                        var dp = new DataPoint(i, itemEffeciency);
                        s.Points.Add(dp);
                    }

                    chart.Series.Add(s);
            }
            // Set only after every series is filled, so one Y scale fits the highest average of
            // any version.
            myArea.AxisY.Maximum = max;
            foreach (var sr in chart.Series)
            {
                // Runs after all series are added because the callout looks each series up by
                // name; grouping by version keeps those names distinct.
                AttachMostEffectivePoint(chart, sr);
            }
            container.Invoke(new MethodInvoker(()=>container.Controls.Add(chart)));
        }

        /// <summary>
        /// Anchors a movable yellow callout on the point with the highest first Y value, labelled
        /// e.g. "gsov1 42 effeciency 0.857" for iteration 42.
        /// </summary>
        private static void AttachMostEffectivePoint(Chart chart, Series serie)
        {
            var callout = new CalloutAnnotation();
            var dataPoint = chart.Series[serie.Name].Points.FindMaxByValue("Y1");
            callout.AnchorDataPoint = dataPoint;
            callout.Text = serie.Name+" " + dataPoint.XValue + " effeciency " + string.Format("{0:0.000}", dataPoint.YValues[0]);
            callout.BackColor = Color.FromArgb(255, 255, 128);
            // Matches the name given to the chart area in GenerateEffeciencyByCase, which is the
            // only caller.
            callout.ClipToChartArea = "Default";
            callout.AllowMoving = true;
            callout.AllowAnchorMoving = true;
            chart.Annotations.Add(callout);
        }

        /// <summary>
        /// Emits one scatter chart per population for the given function, with one series per GSO
        /// version and one point per MaxIterations value; the panel is not cleared first, so
        /// repeated calls add more charts.
        /// </summary>
        public void CompareGsoVerWithPopulation(string funKey,Panel container)
        {
            ChangeStateInfo("Loading GSO version comparsion");

            using (var ctx = PerfDatabase.GetContext())
            {
                var querySource =
                    ctx.PerfTests.Where(s => s.FunctionKey == funKey);

                // grupujemy po size
                var groups = querySource.GroupBy(s => s.Population);
                foreach (var g in groups)
                {
                    ChangeStateInfo("Loading population " + g.Key);

                    var chart = new Chart();
                    var population = new ChartArea();
                    population.AxisX.Title = "Population";
                    population.AxisY.Title = "Normalized Efficiency";
                    string titl = funKey +"_"+ g.Key;
                    chart.Titles.Add(titl);
                    chart.ChartAreas.Add(population);
                    chart.Legends.Add(new Legend());

                    foreach (var typeSerie in g.GroupBy(s => s.GsoVer))
                    {
                        ChangeStateInfo("Loading version " + typeSerie.Key);
                        var serie = chart.Series.Add(typeSerie.Key);
                        serie.ChartType = SeriesChartType.FastPoint;
                        serie.MarkerSize = 12;

                        foreach (var item in typeSerie.GroupBy(s => s.MaxIterations))
                        {
                            // grupa reprezentująca punkty

                            // Average skips null efficiencies, but .Value throws if every test in
                            // the group has none.
                            var val = item.Average(s => s.OverallEfficiency);
                            var avgVal = val.Value;

                            // X is the MaxIterations value and Y the mean overall efficiency, e.g.
                            // two tests at 100 iterations with 0.6 and 0.8 give the point (100,
                            // 0.7).
                            var dp = new DataPoint(item.Key, new double[] { avgVal });
                            serie.Points.Add(dp);

                        }
                    }
                    container.Invoke(new MethodInvoker(() => container.Controls.Add(chart)));
                }
            }
        }

        /// <summary>
        /// Emits one line chart per population and MaxIterations pair, each holding one series per
        /// version tested with that pair, again without clearing the panel.
        /// </summary>
        public void IterationGSOVerComparsion(string funKey,Panel pnlIterationEffecinity)
        {
            ChangeStateInfo("Iteration comare by GSO versions");

            using (var ctx = PerfDatabase.GetContext())
            {
                var querySource =
                    ctx.PerfTests.Where(s => s.FunctionKey == funKey);

                // grupujemy po size
                var groups = querySource.GroupBy(s => s.Population);
                foreach (var g in groups)
                {
                    int populationSize = g.Key;
                    ChangeStateInfo("Get population size " + populationSize);

                    foreach (var maxIt in g.GroupBy(s => s.MaxIterations))
                    {
                        ChangeStateInfo("Get group iterations " + maxIt.Key);

                        var chart = new Chart(){Width=700};
                        var chartArea = new ChartArea();
                        chartArea.AxisX.Title = "Iteration";
                        chartArea.AxisX.Minimum = 0;
                        chartArea.AxisX.Maximum = maxIt.Key;
                        chartArea.AxisY.Title = "Effecinity";
                        // The Y limit comes from the whole population group, across all iteration
                        // counts, so charts for one population share a scale; the cast throws if
                        // every test in the group has a null efficiency.
                        chartArea.AxisY.Maximum = (double)g.Max(s => s.OverallEfficiency);

                        chart.Legends.Add(new Legend());
                        string nmCharts = funKey + "_P:" + populationSize +
                                          "_I:" + maxIt.Key +" ";
                        chart.Titles.Add(nmCharts);

                        chart.ChartAreas.Add(chartArea);

                        // Versions are grouped per MaxIterations, so each chart shows only the
                        // versions tested at its iteration count.
                        foreach (var gsoVer in maxIt.GroupBy(s => s.GsoVer))
                        {
                            // The version group supplies only its key; the history points are
                            // re-read from the database through the same context.
                            AddVersionPoints(funKey, ctx, populationSize, maxIt.Key, chart, gsoVer);
                        }

                        pnlIterationEffecinity.Invoke(new MethodInvoker(() => pnlIterationEffecinity.Controls.Add(chart)));

                    }
                }
            }
        }

        /// <summary>
        /// Adds a styled line series to the chart, then one point per history row from every
        /// matching test, so with two such tests each iteration value appears twice in the series.
        /// </summary>
        private void AddVersionPoints(string funKey, DataModelEntities ctx, int populationSize, int maxIterations, Chart chart, IGrouping<string, PerfTests> gsoVer)
        {
            var gsoVerTypeName = gsoVer.Key;
            ChangeStateInfo("Get group type " + gsoVerTypeName);
            var serie = GetSerieFromGsoType(gsoVerTypeName);
            chart.Series.Add(serie);
            // The filter is on version, population, MaxIterations and function. History from every
            // matching test is merged into one series, ordered by iteration.
            var query = ctx.PerfTests.
                Where(s => s.GsoVer == gsoVerTypeName
                    && s.Population == populationSize
                    && s.MaxIterations == maxIterations
                    && s.FunctionKey == funKey)
                    .SelectMany(s => s.PerfEntryHistory).OrderBy(s => s.Iteration);

            foreach (var itm in query)
            {
                var effeciency = itm.Effecinity;
                var iteration = itm.Iteration;
                serie.Points.AddXY(iteration, effeciency);
            }
        }

        private void ChangeStateInfo(string message)
        {
            // The null check covers the case where no handler has subscribed.
            if (OnRaportStateChanged != null) OnRaportStateChanged(this, new LoadRaportEventArg(message));
        }

        /// <summary>
        /// Used as the series name, so the version key also becomes the legend text; keys other
        /// than the three listed keep the chart's default colour and dash style.
        /// </summary>
        private Series GetSerieFromGsoType(string gsoTypeName)
        {
            var serie = new Series(gsoTypeName);
            serie.ChartType = SeriesChartType.Line;
            serie.MarkerSize = 2;

            switch (gsoTypeName)
            {
                case "normal": 
                    serie.Color = Color.Blue;
                    serie.BorderDashStyle = ChartDashStyle.Solid;
                    break;
                case "gsov1": 
                    serie.Color = Color.Red; 
                    serie.BorderDashStyle = ChartDashStyle.Dot;
                    break;
                case "gsov2":
                    serie.Color = Color.Purple;
                    serie.BorderDashStyle = ChartDashStyle.Dash;
                    break;
                default:
                    break;
            }
            return serie;
        }
        #endregion

        public void Dispose()
        {
            // Releases only the long-lived context; per-method contexts are already disposed by
            // their using blocks.
            _ctx.Dispose();
        }
    }
}
