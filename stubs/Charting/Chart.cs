// Stand-in for the Windows Forms chart control (System.Windows.Forms.DataVisualization.Charting), whose Mono
// build throws NotImplementedException: holds chart areas, axes, cursors, legends, series and their points as
// the LANVAVO screens use them, and paints each series as a line (or steps) and the X cursor. Nothing more.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line,
        StepLine
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection();
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }

        /// <summary>Axis limits left unset (NaN) follow the data at every paint, so this only repaints.</summary>
        public void ResetAutoValues()
        {
            Changed();
        }

        /// <summary>
        /// Nothing is suspended between BeginInit and EndInit in this stub; each change repaints as
        /// soon as the handle exists, while the library chart defers layout and drawing until
        /// EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            Changed();
        }

        internal void Changed()
        {
            if (IsHandleCreated)
                Invalidate();
        }

        /// <summary>
        /// Unlike the library chart, this paint draws no axis lines, tick labels, grid lines,
        /// titles, legends or point markers, so Interval, Title, TitleFont, MajorGrid, LabelStyle,
        /// Legend and MarkerSize are stored but never used.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (ChartArea area in ChartAreas)
            {
                Rectangle rect = ClientRectangle;
                if (!area.BackColor.IsEmpty)
                    using (Brush b = new SolidBrush(area.BackColor))
                        e.Graphics.FillRectangle(b, rect);
                rect.Inflate(-8, -8);
                if (rect.Width <= 0 || rect.Height <= 0)
                    continue;
                List<Series> list = Series.Where(s => s.ChartArea == area.Name || (ChartAreas.IndexOf(area) == 0 && !ChartAreas.Any(a => a.Name == s.ChartArea))).ToList();
                // Points without X values are placed at 1, 2, 3, ...
                double[][] xs = list.Select(s => s.Points.All(p => p.XValue == 0) ? s.Points.Select((p, i) => i + 1.0).ToArray() : s.Points.Select(p => p.XValue).ToArray()).ToArray();
                double[][] ys = list.Select(s => s.Points.Select(p => p.YValues.Length > 0 ? p.YValues[0] : double.NaN).ToArray()).ToArray();
                double x0, x1, y0, y1;
                area.AxisX.Range(xs.SelectMany(v => v), out x0, out x1);
                area.AxisY.Range(ys.SelectMany(v => v), out y0, out y1);
                Func<double, float> px = x => Clamp(rect.Left + (x - x0) / (x1 - x0) * rect.Width);
                Func<double, float> py = y => Clamp(rect.Bottom - (y - y0) / (y1 - y0) * rect.Height);
                e.Graphics.SetClip(rect);
                for (int n = 0; n < list.Count; n++)
                {
                    List<PointF> line = new List<PointF>();
                    for (int i = 0; i < xs[n].Length; i++)
                    {
                        if (double.IsNaN(ys[n][i]))
                            continue;
                        if (list[n].ChartType == SeriesChartType.StepLine && line.Count > 0)
                            line.Add(new PointF(px(xs[n][i]), line[line.Count - 1].Y));
                        line.Add(new PointF(px(xs[n][i]), py(ys[n][i])));
                    }
                    if (line.Count < 2)
                        continue;
                    // A series without a colour is drawn in one fixed blue here, so several
                    // uncoloured series look alike, whereas the library chart gives each one its
                    // own colour from its palette.
                    Color c = list[n].Color.IsEmpty ? Color.DodgerBlue : list[n].Color;
                    using (Pen pen = new Pen(c, Math.Max(1, list[n].BorderWidth)))
                        e.Graphics.DrawLines(pen, line.ToArray());
                }
                var cursor = area.CursorX;
                if (!double.IsNaN(cursor.Position) && cursor.Position >= x0 && cursor.Position <= x1)
                    using (Pen pen = new Pen(cursor.LineColor, Math.Max(1, cursor.LineWidth)))
                        e.Graphics.DrawLine(pen, px(cursor.Position), rect.Top, px(cursor.Position), rect.Bottom);
                e.Graphics.ResetClip();
            }
        }

        private static float Clamp(double v)
        {
            return (float)Math.Max(-100000, Math.Min(100000, v));
        }
    }

    public class ChartArea
    {
        internal Chart Chart;

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            CursorX = new Cursor(this);
        }

        public string Name { get; set; } = "";
        public Color BackColor { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Cursor CursorX { get; }
    }

    public class Axis
    {
        private readonly ChartArea area;
        private double maximum = double.NaN, minimum = double.NaN;

        internal Axis(ChartArea area)
        {
            this.area = area;
        }

        /// <summary>NaN (the default) leaves the limit to the data's range.</summary>
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; area.Chart?.Changed(); }
        }

        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; area.Chart?.Changed(); }
        }

        public double Interval { get; set; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = Color.Black;
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();

        /// <summary>The limits to paint: those set, the rest from the values given.</summary>
        internal void Range(IEnumerable<double> values, out double min, out double max)
        {
            double[] v = values.Where(d => !double.IsNaN(d) && !double.IsInfinity(d)).ToArray();
            // Unset limits take the exact smallest and largest data values here, with no rounding.
            // The library chart rounds automatic limits outward and by default starts the Y axis
            // from zero.
            min = !double.IsNaN(minimum) ? minimum : v.Length > 0 ? v.Min() : 0;
            max = !double.IsNaN(maximum) ? maximum : v.Length > 0 ? v.Max() : 1;
            if (max <= min)
            {
                // A constant line sits in the middle when neither limit is set.
                if (double.IsNaN(maximum) && double.IsNaN(minimum)) { min -= 0.5; max = min + 1; }
                else if (double.IsNaN(maximum)) max = min + 1;
                else min = max - 1;
            }
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; } = "";
    }

    public class Cursor
    {
        private readonly ChartArea area;
        private double position = double.NaN;

        internal Cursor(ChartArea area)
        {
            this.area = area;
        }

        /// <summary>X value the cursor line stands at; NaN (the default) draws none.</summary>
        public double Position
        {
            get { return position; }
            set { position = value; area.Chart?.Changed(); }
        }

        public int LineWidth { get; set; } = 1;
        public Color LineColor { get; set; } = Color.Red;
        /// <summary>
        /// Stored only: this stub handles no mouse input, so users cannot place the cursor by
        /// clicking, as they can in the library chart when this is true.
        /// </summary>
        public bool IsUserEnabled { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
    }

    public class Series
    {
        internal Chart Chart;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public DataPointCollection Points { get; }
    }

    public class DataPoint
    {
        internal DataPoint(double xValue, double[] yValues)
        {
            XValue = xValue;
            YValues = yValues;
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>Adds a point with these Y values and no X value (placed by its index).</summary>
        public DataPoint Add(params double[] y)
        {
            DataPoint p = new DataPoint(0, y);
            Add(p);
            return p;
        }

        public int AddXY(double xValue, params double[] yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        /// <summary>Replaces the points with one per item: X from the xField property, Y from the comma-separated yFields.</summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            // The otherFields argument is ignored here, while the library chart binds the point
            // properties it names.
            string[] names = yFields.Split(',').Select(n => n.Trim()).ToArray();
            List<DataPoint> points = new List<DataPoint>();
            foreach (object item in dataSource)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                double x = string.IsNullOrEmpty(xField) ? 0 : Convert.ToDouble(props[xField].GetValue(item));
                points.Add(new DataPoint(x, names.Select(n => Convert.ToDouble(props[n].GetValue(item))).ToArray()));
            }
            Replace(points);
        }

        /// <summary>Replaces the points with one per index of the enumerables, each giving one Y value.</summary>
        public void DataBindY(params IEnumerable[] yValue)
        {
            List<double>[] columns = yValue.Select(e => e.Cast<object>().Select(Convert.ToDouble).ToList()).ToArray();
            int n = columns.Length == 0 ? 0 : columns.Min(c => c.Count);
            Replace(Enumerable.Range(0, n).Select(i => new DataPoint(0, columns.Select(c => c[i]).ToArray())).ToList());
        }

        public DataPoint FindMaxByValue()
        {
            return this.OrderByDescending(p => p.YValues[0]).FirstOrDefault();
        }

        public DataPoint FindMinByValue()
        {
            return this.OrderBy(p => p.YValues[0]).FirstOrDefault();
        }

        private void Replace(List<DataPoint> points)
        {
            Items.Clear();
            foreach (DataPoint p in points)
                Items.Add(p);
            series.Chart?.Changed();
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Chart?.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Chart?.Changed();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            base.SetItem(index, item);
            series.Chart?.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Chart?.Changed();
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Changed();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Changed();
        }
    }

    public class LegendCollection : Collection<Legend>
    {
    }
}
