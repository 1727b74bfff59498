/*
 * Renders the agents' positions with WinForms charts and saves two 800x600 PNGs in the working
 * directory. One shows every recorded location along each agent's path. The other shows only each
 * agent's latest location. Each agent has its own point series named by its Id. Only coordinates 0
 * and 1 are plotted, so locations need at least two dimensions.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;

namespace nGSO.Visualization
{
    public class Charting : ICharting
    {
        public void SaveSearchSpace(SearchSpace space)
        {
            // The first chart is saved and disposed before the second is built, so only one chart
            // is alive at a time.
            Chart chart = CreateChart();
            BindData(space, chart);
            chart.Size = new Size(800, 600);
            chart.SaveImage("result-moving.png", ChartImageFormat.Png);
            chart.Dispose();
            Chart lastLocChart = CreateChart();

            foreach (Agent nextAgent in space.Agents)
            {
                // Uses the newest history entry, so each agent needs a non-empty History whose
                // last Loc is not null.
                double[] locHistory = nextAgent.History.Last().Loc;
                double locX = locHistory[0];
                double locY = locHistory[1];
                string seriesName = nextAgent.Id.ToString();
                lastLocChart.Series.Add(seriesName).Points.AddXY(locX, locY);
                lastLocChart.Series[seriesName].ChartType = SeriesChartType.FastPoint;
            }

            lastLocChart.Size = new Size(800, 600);
            lastLocChart.SaveImage("result-last-loc.png", ChartImageFormat.Png);
            lastLocChart.Dispose();
        }

        private static void BindData(SearchSpace space, Chart chart)
        {
            foreach (var nextAgent in space.Agents)
            {
                // History entries with a null Loc are skipped, so the X and Y lists stay the same
                // length.
                var agentLoc = nextAgent.History.Select(s => s.Loc).Where(s => s != null);
                var locX = agentLoc.Select(s => s[0]);
                var locY = agentLoc.Select(s => s[1]);
                string seriesName = nextAgent.Id.ToString();
                chart.Series.Add(seriesName)
                    .Points.DataBindXY(locX.ToList(), "x", 
                                       locY.ToList(), "y");
                chart.Series[seriesName].ChartType = SeriesChartType.FastPoint;
            }
        }

        private static Chart CreateChart()
        {
            Chart chart = new Chart();

            ChartArea ch = new ChartArea("nGso");
            // X-axis labels step by 1 and start 1 past the axis minimum.
            ch.AxisX.Interval = 1;
            ch.AxisX.IntervalType = DateTimeIntervalType.Number;
            ch.AxisX.IntervalOffset = 1;

            Title title = new Title("nGso", Docking.Top);

            chart.Titles.Add(title);

            AddConfigValuesBelowChart(chart);
            chart.ChartAreas.Add(ch);

            return chart;
        }

        private static void AddConfigValuesBelowChart(Chart chart)
        {
            // A fresh GsoConfig supplies the caption, so it shows whatever that constructor loads,
            // which may differ from the configuration the search used.
            GsoConfig config = new GsoConfig();
            var sb = new StringBuilder();
            sb.AppendLine("Multimodal test function: " + config.FitnessFunctionCode);
            sb.AppendLine("Iterations: " + config.MaxIterations);
            sb.AppendLine("Population: " + config.Population);
            sb.AppendLine("Desigred neighbors: " + config.DesiredNoOfNeighbors);
            chart.Titles.Add(new Title(sb.ToString(), Docking.Bottom));
        }
    }
}
