// A plain stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's own throws
// NotImplementedException as soon as a series or chart area is added. Only the types and members
// that nGSO calls (Visualization/Charting.cs and nGSOUI's ResultToChart.cs) are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        FastPoint,
        Line
    }

    public enum ChartDashStyle
    {
        Solid,
        Dot,
        Dash
    }

    public enum DateTimeIntervalType
    {
        Number
    }

    public enum Docking
    {
        Top,
        Bottom
    }

    public enum ChartImageFormat
    {
        Png
    }

    public class Axis
    {
        /// <summary>
        /// Interval, IntervalType and IntervalOffset are stored but never read by Draw, which
        /// labels only the two ends of each axis; the library spaces labels and grid lines by them.
        /// </summary>
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public double IntervalOffset { get; set; }
        public string Title { get; set; } = "";
        /// <summary>NaN means unset: the range then comes from the data.</summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
    }

    public class ChartArea
    {
        public ChartArea()
        {
        }

        public ChartArea(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Title
    {
        public Title(string text, Docking docking)
        {
            Text = text;
            Docking = docking;
        }

        public string Text { get; set; }
        public Docking Docking { get; set; }
    }

    public class TitleCollection : Collection<Title>
    {
        public Title Add(string text)
        {
            var title = new Title(text, Docking.Top);
            Add(title);
            return title;
        }
    }

    /// <summary>
    /// An empty class: only the count of Legends is read, and any legend reserves a fixed 100-pixel
    /// column on the right; the library's legend has its own docking, style and items.
    /// </summary>
    public class Legend
    {
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
            : this(xValue, new[] { yValue })
        {
        }

        public DataPoint(double xValue, double[] yValues)
        {
            XValue = xValue;
            YValues = yValues;
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }

        /// <summary>Replaces the points with pairs of plain values; the field names are not used.</summary>
        public void DataBindXY(IEnumerable xValue, string xField, IEnumerable yValue, string yFields)
        {
            // With a data source that has named fields, the library reads those fields; here each
            // item is itself converted to double, and the shorter of the two sequences decides how
            // many points are made.
            Clear();
            var xs = xValue.Cast<object>().Select(Convert.ToDouble);
            var ys = yValue.Cast<object>().Select(Convert.ToDouble);
            foreach (var pair in xs.Zip(ys, (x, y) => new DataPoint(x, y)))
            {
                Add(pair);
            }
        }

        /// <summary>valueName is "X", "Y" or "Y1", "Y2", ...; returns null when there are no points.</summary>
        public DataPoint FindMaxByValue(string valueName)
        {
            Func<DataPoint, double> value;
            if (valueName == "X")
            {
                value = p => p.XValue;
            }
            else
            {
                int index = valueName.Length > 1 ? int.Parse(valueName.Substring(1)) - 1 : 0;
                value = p => p.YValues[index];
            }
            DataPoint max = null;
            foreach (DataPoint point in this)
            {
                if (max == null || value(point) > value(max))
                    max = point;
            }
            return max;
        }
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public SeriesChartType ChartType { get; set; }
        public int MarkerSize { get; set; } = 5;
        /// <summary>Color.Empty means a palette colour is picked when drawing.</summary>
        public Color Color { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }

        public Series Add(string name)
        {
            var series = new Series(name);
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            if (this.Any(s => s.Name == item.Name))
                throw new ArgumentException("A series named '" + item.Name + "' already exists.");
            base.InsertItem(index, item);
        }
    }

    public class CalloutAnnotation
    {
        public DataPoint AnchorDataPoint { get; set; }
        public string Text { get; set; }
        public Color BackColor { get; set; }
        public string ClipToChartArea { get; set; }
        /// <summary>
        /// ClipToChartArea, AllowMoving and AllowAnchorMoving are only stored and never read; the
        /// library clips the callout to the named area and lets the user drag it or its anchor.
        /// </summary>
        public bool AllowMoving { get; set; }
        public bool AllowAnchorMoving { get; set; }
    }

    public class Chart : Control
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod,
            Color.MediumPurple, Color.Teal, Color.Crimson, Color.SlateGray
        };

        public Chart()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public Collection<CalloutAnnotation> Annotations { get; } = new Collection<CalloutAnnotation>();

        protected override Size DefaultSize
        {
            get { return new Size(300, 300); }
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g);
                }
                // The format argument is ignored and the file is always PNG, whereas the library
                // writes the format it is given.
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var center = new StringFormat { Alignment = StringAlignment.Center };
            using (var titleFont = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold))
            {
                // Top titles stack downwards from the top edge, bottom titles upwards from the bottom.
                float top = 5, bottom = Height - 5;
                foreach (Title title in Titles)
                {
                    SizeF size = g.MeasureString(title.Text.TrimEnd(), titleFont, Width - 10);
                    float y = title.Docking == Docking.Top ? top : bottom - size.Height;
                    g.DrawString(title.Text.TrimEnd(), titleFont, Brushes.Black, new RectangleF(5, y, Width - 10, size.Height), center);
                    if (title.Docking == Docking.Top)
                        top += size.Height;
                    else
                        bottom -= size.Height;
                }
                float legendWidth = Legends.Count > 0 ? 100 : 0;
                var plot = RectangleF.FromLTRB(65, top + 10, Width - 20 - legendWidth, bottom - 45);
                if (plot.Width <= 0 || plot.Height <= 0)
                    return;

                // Only the first chart area is drawn, and every series goes into it; the library
                // draws each area in ChartAreas.
                ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
                List<DataPoint> all = Series.SelectMany(s => s.Points).ToList();
                double xMin, xMax, yMin, yMax;
                Range(area.AxisX, all.Select(p => p.XValue), out xMin, out xMax);
                Range(area.AxisY, all.Select(p => p.YValues[0]), out yMin, out yMax);
                Func<DataPoint, PointF> map = p => new PointF(
                    plot.Left + (float)((p.XValue - xMin) / (xMax - xMin)) * plot.Width,
                    plot.Bottom - (float)((p.YValues[0] - yMin) / (yMax - yMin)) * plot.Height);

                // Axes with their min/max labels and titles.
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                var right = new StringFormat { Alignment = StringAlignment.Far };
                g.DrawString(xMin.ToString("G4"), Font, Brushes.Black, plot.Left, plot.Bottom + 3, center);
                g.DrawString(xMax.ToString("G4"), Font, Brushes.Black, plot.Right, plot.Bottom + 3, center);
                g.DrawString(yMin.ToString("G4"), Font, Brushes.Black, plot.Left - 3, plot.Bottom - Font.Height / 2, right);
                g.DrawString(yMax.ToString("G4"), Font, Brushes.Black, plot.Left - 3, plot.Top - Font.Height / 2, right);
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2, plot.Bottom + 20, center);
                g.TranslateTransform(plot.Left - 50, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0, center);
                g.ResetTransform();

                for (int i = 0; i < Series.Count; i++)
                {
                    Series series = Series[i];
                    // Series without a colour cycle through these eight fixed colours by index,
                    // not through the library's default palette.
                    Color color = series.Color.IsEmpty ? Palette[i % Palette.Length] : series.Color;
                    PointF[] points = series.Points.Select(map).ToArray();
                    g.SetClip(RectangleF.Inflate(plot, series.MarkerSize, series.MarkerSize));
                    if (series.ChartType == SeriesChartType.Line)
                    {
                        using (var pen = new Pen(color, 2))
                        {
                            pen.DashStyle = series.BorderDashStyle == ChartDashStyle.Dot ? DashStyle.Dot
                                : series.BorderDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
                            if (points.Length > 1)
                                g.DrawLines(pen, points);
                        }
                    }
                    else
                    {
                        using (var brush = new SolidBrush(color))
                        {
                            float size = series.MarkerSize;
                            foreach (PointF p in points)
                                g.FillEllipse(brush, p.X - size / 2, p.Y - size / 2, size, size);
                        }
                    }
                    g.ResetClip();
                    if (Legends.Count > 0)
                    {
                        float y = plot.Top + i * (Font.Height + 4);
                        using (var brush = new SolidBrush(color))
                            g.FillRectangle(brush, plot.Right + 10, y + 2, 10, Font.Height - 4);
                        g.DrawString(series.Name, Font, Brushes.Black, plot.Right + 24, y);
                    }
                }

                // Callouts: the text in a box above and right of the anchored point, kept inside the
                // plot, with a leader line.
                foreach (CalloutAnnotation callout in Annotations.Where(a => a.AnchorDataPoint != null))
                {
                    PointF anchor = map(callout.AnchorDataPoint);
                    SizeF size = g.MeasureString(callout.Text, Font);
                    var box = new RectangleF(Math.Min(anchor.X + 10, plot.Right - size.Width),
                        Math.Max(anchor.Y - 15 - size.Height, plot.Top), size.Width, size.Height);
                    using (var brush = new SolidBrush(callout.BackColor))
                        g.FillRectangle(brush, box);
                    g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                    g.DrawLine(Pens.Gray, anchor.X, anchor.Y, box.Left, box.Bottom);
                    g.DrawString(callout.Text, Font, Brushes.Black, box.Location);
                }
            }
        }

        private static void Range(Axis axis, IEnumerable<double> values, out double min, out double max)
        {
            List<double> list = values.ToList();
            min = !double.IsNaN(axis.Minimum) ? axis.Minimum : list.Count > 0 ? list.Min() : 0;
            max = !double.IsNaN(axis.Maximum) ? axis.Maximum : list.Count > 0 ? list.Max() : 1;
            if (max <= min)
                max = min + 1;
        }
    }
}
