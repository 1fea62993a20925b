// Stand-in for DevExpress XtraCharts ChartControl: keeps its series, binds them to a data source (again when a bindable list changes) and draws them simply (pies, bars, lines).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public abstract class Diagram : ChartElement { }

    public class AxisTitle : ChartElement
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class AxisLabel : ChartElement
    {
        public int Angle { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class GridLines : ChartElement
    {
        public bool Visible { get; set; }
        public bool MinorVisible { get; set; }
    }

    public class AxisBase : ChartElement
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public GridLines GridLines { get; } = new GridLines();
        public bool Interlaced { get; set; }
        public bool Visible { get; set; } = true;
        public object VisibleInPanesSerializable { get; set; }
    }

    public class Axis : AxisBase { }
    public class AxisX : Axis { }
    public class AxisY : Axis { }
    public class Axis3D : AxisBase { }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        /// <summary>
        /// The scrolling and zooming switches are only stored, and the chart here never scrolls or
        /// zooms. In DevExpress they let the user scroll and zoom the axes at run time.
        /// </summary>
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
    }

    public abstract class Diagram3D : Diagram
    {
        public int ZoomPercent { get; set; } = 100;
        /// <summary>
        /// RuntimeRotation, RuntimeScrolling, RuntimeZooming and ZoomPercent are never read by this
        /// stub's drawing. DevExpress, by contrast, lets the user rotate, scroll and zoom a 3D
        /// diagram with them.
        /// </summary>
        public bool RuntimeRotation { get; set; }
        public bool RuntimeScrolling { get; set; }
        public bool RuntimeZooming { get; set; }
        public string RotationMatrixSerializable { get; set; }
    }

    public class SimpleDiagram3D : Diagram3D
    {
    }

    public class XYDiagram3D : Diagram3D
    {
        public Axis3D AxisX { get; } = new Axis3D();
        public Axis3D AxisY { get; } = new Axis3D();
    }

    public class Shadow : ChartElement
    {
        public bool Visible { get; set; }
        public Color Color { get; set; }
    }

    public class Legend : ChartElement
    {
        public string Name { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public DefaultBoolean EnableAntialiasing { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool EquallySpacedItems { get; set; } = true;
        public Shadow Shadow { get; } = new Shadow();
        public Font Font { get; set; }
    }

    public class DrawOptions
    {
        public Color Color { get; set; }
    }

    public class PieDrawOptions : DrawOptions { }
    public class Pie3DDrawOptions : PieDrawOptions { }
    public class BarDrawOptions : DrawOptions { }
    public class LineDrawOptions : DrawOptions { }

    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        internal CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point, DrawOptions options, string legend)
        {
            Series = series; SeriesPoint = point; SeriesDrawOptions = options; LegendText = legend;
        }
        public Series Series { get; }
        public SeriesPoint SeriesPoint { get; }
        public DrawOptions SeriesDrawOptions { get; }
        public string LegendText { get; set; }
    }

    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

    /// <summary>A chart: series of points drawn with a title and legend.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165), Color.FromArgb(255, 192, 0),
            Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71), Color.FromArgb(38, 68, 120), Color.FromArgb(158, 72, 14),
        };

        private object dataSource;
        private Diagram diagram;
        private int initializing;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public Series SeriesTemplate { get; } = new Series();
        public string SeriesDataMember { get; set; }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public string PaletteName { get; set; }
        public int PaletteBaseColorNumber { get; set; }
        public string AppearanceNameSerializable { get; set; }
        public object DataAdapter { get; set; }

        /// <summary>The diagram; made from the first series' view when none was set.</summary>
        public Diagram Diagram
        {
            get
            {
                if (diagram == null)
                {
                    var view = Series.FirstOrDefault()?.View ?? SeriesTemplate.View;
                    if (view.IsPie) diagram = new SimpleDiagram3D();
                    else diagram = view.Is3D ? new XYDiagram3D() : new XYDiagram();
                }
                return diagram;
            }
            set => diagram = value;
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (Rows(dataSource) is IBindingList old) old.ListChanged -= DataSourceListChanged;
                dataSource = value;
                if (Rows(dataSource) is IBindingList list) list.ListChanged += DataSourceListChanged;
                RefreshData();
            }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e) => RefreshData();

        public void BeginInit() => initializing++;

        public void EndInit()
        {
            if (initializing > 0) initializing--;
            if (dataSource != null) RefreshData();
        }

        /// <summary>Rebinds the series to the data source and redraws.</summary>
        public void RefreshData()
        {
            if (initializing > 0) return;
            var rows = Rows(dataSource);
            if (rows != null)
            {
                if (!string.IsNullOrEmpty(SeriesDataMember))
                {
                    Series.Clear();
                    foreach (var group in rows.Cast<object>().GroupBy(r => Convert.ToString(XtraCharts.Series.GetValue(r, SeriesDataMember), CultureInfo.CurrentCulture)))
                    {
                        var s = new Series(group.Key, ViewType.Bar)
                        {
                            View = (SeriesViewBase)SeriesTemplate.View.Clone(),
                            ArgumentDataMember = SeriesTemplate.ArgumentDataMember,
                            ArgumentScaleType = SeriesTemplate.ArgumentScaleType,
                            ValueScaleType = SeriesTemplate.ValueScaleType,
                        };
                        s.ValueDataMembers.AddRange(SeriesTemplate.ValueDataMembers);
                        Series.Add(s);
                        s.Bind(group);
                    }
                }
                else
                    foreach (var s in Series) s.Bind(rows);
            }
            Invalidate();
        }

        private static IEnumerable Rows(object source)
        {
            if (source is IListSource listSource) return listSource.GetList();
            if (source is string) return null;
            return source as IEnumerable;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var area = ClientRectangle;
            area.Inflate(-6, -6);
            foreach (var title in Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
            {
                var font = title.Font ?? Font;
                var h = (int)g.MeasureString(title.Text, font).Height;
                g.DrawString(title.Text, font, Brushes.Black, new RectangleF(area.X, area.Y, area.Width, h), new StringFormat { Alignment = StringAlignment.Center });
                area.Y += h; area.Height -= h;
            }
            var visible = Series.Where(s => s.Visible).ToList();
            if (visible.Count == 0 || area.Width < 20 || area.Height < 20) return;

            var legend = new List<Tuple<string, Color>>();
            // The plot always takes three quarters of the width, and the legend is always listed
            // on the right, whatever the Legend settings say. DevExpress, by contrast, places or
            // hides the legend by AlignmentHorizontal and Visibility.
            var plot = new Rectangle(area.X, area.Y, area.Width * 3 / 4, area.Height);
            if (visible[0].View.IsPie)
                DrawPies(g, plot, visible, legend);
            else
                DrawXY(g, plot, visible, legend);

            int y = area.Y;
            foreach (var item in legend)
            {
                using (var brush = new SolidBrush(item.Item2)) g.FillRectangle(brush, plot.Right + 8, y + 3, 10, 10);
                g.DrawString(item.Item1, Font, Brushes.Black, plot.Right + 22, y);
                y += Font.Height + 2;
            }
        }

        private Color Raise(Series series, SeriesPoint point, DrawOptions options, ref string legendText)
        {
            var args = new CustomDrawSeriesPointEventArgs(series, point, options, legendText);
            CustomDrawSeriesPoint?.Invoke(this, args);
            legendText = args.LegendText;
            return options.Color;
        }

        private void DrawPies(Graphics g, Rectangle plot, List<Series> series, List<Tuple<string, Color>> legend)
        {
            int width = plot.Width / series.Count;
            for (int i = 0; i < series.Count; i++)
            {
                var s = series[i];
                var box = new Rectangle(plot.X + i * width, plot.Y, width, plot.Height);
                int size = Math.Min(box.Width, box.Height) - 10;
                if (size <= 0) continue;
                var pie = new Rectangle(box.X + (box.Width - size) / 2, box.Y + (box.Height - size) / 2, size, size);
                double total = s.Points.Sum(p => Math.Abs(p.Value));
                float start = -90;
                for (int j = 0; j < s.Points.Count; j++)
                {
                    var point = s.Points[j];
                    // Pie3DDrawOptions only tells handlers the view is 3D: every pie is still
                    // filled flat here. DevExpress, by contrast, draws 3D pie and doughnut views
                    // with depth.
                    var options = s.View.Is3D ? new Pie3DDrawOptions() : new PieDrawOptions();
                    options.Color = point.Color.IsEmpty ? Palette[j % Palette.Length] : point.Color;
                    string legendText = Convert.ToString(point.Argument, CultureInfo.CurrentCulture);
                    var color = Raise(s, point, options, ref legendText);
                    float sweep = total > 0 ? (float)(Math.Abs(point.Value) / total * 360) : 0;
                    using (var brush = new SolidBrush(color)) if (sweep > 0) g.FillPie(brush, pie, start, sweep);
                    start += sweep;
                    if (i == 0) legend.Add(Tuple.Create(legendText, color));
                }
                if (s.View is Doughnut3DSeriesView doughnut)
                {
                    int hole = size * doughnut.HoleRadiusPercent / 100;
                    using (var brush = new SolidBrush(BackColor)) g.FillEllipse(brush, pie.X + (size - hole) / 2, pie.Y + (size - hole) / 2, hole, hole);
                }
                var title = (s.View as PieSeriesViewBase)?.Titles.FirstOrDefault();
                if (title != null && !string.IsNullOrEmpty(title.Text)) g.DrawString(title.Text, Font, Brushes.Black, box.X, box.Y);
            }
        }

        private void DrawXY(Graphics g, Rectangle plot, List<Series> series, List<Tuple<string, Color>> legend)
        {
            var arguments = series.SelectMany(s => s.Points.Select(p => p.Argument)).Distinct().ToList();
            var values = series.SelectMany(s => s.Points.Select(p => p.Value)).ToList();
            if (arguments.Count == 0) return;
            double max = Math.Max(0, values.DefaultIfEmpty(0).Max()), min = Math.Min(0, values.DefaultIfEmpty(0).Min());
            if (max - min < double.Epsilon) max = min + 1;
            var inner = new Rectangle(plot.X + 40, plot.Y + 4, plot.Width - 44, plot.Height - 20);
            g.DrawLine(Pens.Gray, inner.Left, inner.Bottom, inner.Right, inner.Bottom);
            g.DrawLine(Pens.Gray, inner.Left, inner.Top, inner.Left, inner.Bottom);
            g.DrawString(max.ToString("N0", CultureInfo.CurrentCulture), Font, Brushes.Gray, plot.X, inner.Top);
            g.DrawString(min.ToString("N0", CultureInfo.CurrentCulture), Font, Brushes.Gray, plot.X, inner.Bottom - Font.Height);
            float step = inner.Width / (float)arguments.Count;
            Func<double, float> yOf = v => inner.Bottom - (float)((v - min) / (max - min) * inner.Height);
            for (int i = 0; i < series.Count; i++)
            {
                var s = series[i];
                var baseColor = s.View.Color.IsEmpty ? Palette[i % Palette.Length] : s.View.Color;
                var pts = new List<PointF>();
                foreach (var point in s.Points)
                {
                    DrawOptions options = s.View.IsBar ? new BarDrawOptions() : new LineDrawOptions();
                    options.Color = point.Color.IsEmpty ? baseColor : point.Color;
                    string legendText = s.Name;
                    var color = Raise(s, point, options, ref legendText);
                    int index = arguments.IndexOf(point.Argument);
                    float x = inner.Left + step * index;
                    if (s.View.IsBar)
                    {
                        float w = step / (series.Count + 1);
                        float top = yOf(Math.Max(point.Value, 0)), bottom = yOf(Math.Min(point.Value, 0));
                        using (var brush = new SolidBrush(color)) g.FillRectangle(brush, x + w * (i + 0.5f), top, w, Math.Max(1, bottom - top));
                    }
                    pts.Add(new PointF(x + step / 2, yOf(point.Value)));
                }
                if (!s.View.IsBar && pts.Count > 1)
                {
                    using (var pen = new Pen(baseColor, 2))
                    {
                        if (s.View is StepLineSeriesView)
                            for (int j = 1; j < pts.Count; j++) g.DrawLines(pen, new[] { pts[j - 1], new PointF(pts[j].X, pts[j - 1].Y), pts[j] });
                        else g.DrawLines(pen, pts.ToArray());
                    }
                }
                legend.Add(Tuple.Create(s.Name ?? string.Empty, baseColor));
            }
            // Argument labels are drawn level, and not at all once a slot is narrower than 30
            // pixels. No grid lines are drawn, because AxisLabel.Angle and GridLines are never
            // read here. DevExpress, by contrast, rotates labels by that angle and draws the grid
            // lines.
            for (int j = 0; j < arguments.Count && step >= 30; j++)
            {
                var text = arguments[j] is DateTime d ? d.ToShortDateString() : Convert.ToString(arguments[j], CultureInfo.CurrentCulture);
                g.DrawString(text, Font, Brushes.Gray, new RectangleF(inner.Left + step * j, inner.Bottom + 2, step, Font.Height), new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter });
            }
        }
    }
}

namespace DevExpress.Charts.Model
{
    /// <summary>Model of an area series (marker type of the charts model assembly).</summary>
    public class AreaSeries
    {
        public string DisplayName { get; set; }
    }
}
