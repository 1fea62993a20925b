// Stand-in for DevExpress XtraCharts series: points given by code or built from a data source (argument and value members, filter, summary, top N).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, Pie, Doughnut, Point,
        Line, StepLine, Spline, Area, SplineArea, StackedArea, StackedSplineArea, FullStackedArea, FullStackedSplineArea,
        Bar3D, Pie3D, Doughnut3D, Line3D, StepLine3D, Spline3D,
        Area3D, SplineArea3D, StackedArea3D, StackedSplineArea3D, FullStackedArea3D, FullStackedSplineArea3D,
    }

    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum SortingMode { None, Ascending, Descending }
    public enum SeriesPointKey { Argument, Value_1, Value_2, Value_3, Value_4 }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }

    /// <summary>Base of chart parts.</summary>
    public abstract class ChartElement : ICloneable, ISupportInitialize
    {
        public virtual object Clone() => MemberwiseClone();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>One point: an argument and its values.</summary>
    public class SeriesPoint : ChartElement
    {
        public SeriesPoint() { Values = new double[] { 0 }; }
        public SeriesPoint(object argument) : this() { Argument = argument; }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[] { 0 }; }
        public SeriesPoint(object argument, params object[] values) { Argument = argument; Values = (values ?? new object[0]).Select(ToDouble).ToArray(); }
        public SeriesPoint(DateTime argument, params double[] values) : this((object)argument, values) { }
        public SeriesPoint(double argument, params double[] values) : this((object)argument, values) { }

        public object Argument { get; set; }
        public double[] Values { get; set; }
        public double Value => Values.Length > 0 ? Values[0] : 0;
        public object Tag { get; set; }
        public Color Color { get; set; }
        public bool IsEmpty { get; set; }

        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is DateTime d) return d.ToOADate();
            try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); } catch (FormatException) { return 0; } catch (InvalidCastException) { return 0; }
        }

        public override string ToString() => Convert.ToString(Argument, CultureInfo.CurrentCulture) + ": " + Value.ToString(CultureInfo.CurrentCulture);
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        private readonly Series owner;
        internal SeriesPointCollection(Series owner) { this.owner = owner; }

        public new void Add(SeriesPoint point) { base.Add(point); owner.Changed(); }
        public new void AddRange(IEnumerable<SeriesPoint> points) { base.AddRange(points); owner.Changed(); }
        public new void Clear() { base.Clear(); owner.Changed(); }
        public new bool Remove(SeriesPoint point) { var r = base.Remove(point); owner.Changed(); return r; }
    }

    public class SeriesTitle : ChartElement
    {
        public string Text { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class SeriesTitleCollection : List<SeriesTitle> { }

    public class ChartTitle : ChartElement
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public DefaultBoolean Visibility { get; set; }
        public bool Visible { get => Visibility != DefaultBoolean.False; set => Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; }
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class ChartTitleCollection : List<ChartTitle> { }

    /// <summary>How a series looks; the kind decides how it is drawn.</summary>
    public abstract class SeriesViewBase : ChartElement
    {
        public Color Color { get; set; }
        internal abstract ViewType Kind { get; }
        internal bool IsPie => Kind == ViewType.Pie || Kind == ViewType.Pie3D || Kind == ViewType.Doughnut || Kind == ViewType.Doughnut3D;
        internal bool Is3D => Kind.ToString().EndsWith("3D", StringComparison.Ordinal);
        internal bool IsBar => Kind.ToString().Contains("Bar");

        internal static SeriesViewBase Create(ViewType type)
        {
            switch (type)
            {
                case ViewType.Pie3D: return new Pie3DSeriesView();
                case ViewType.Doughnut3D: return new Doughnut3DSeriesView();
                case ViewType.StepLine: return new StepLineSeriesView();
                case ViewType.Area: return new AreaSeriesView();
                case ViewType.Area3D: return new Area3DSeriesView();
                case ViewType.SplineArea: return new SplineAreaSeriesView();
                case ViewType.FullStackedArea: return new FullStackedAreaSeriesView();
                case ViewType.FullStackedArea3D: return new FullStackedArea3DSeriesView();
                case ViewType.FullStackedSplineArea: return new FullStackedSplineAreaSeriesView();
                case ViewType.FullStackedSplineArea3D: return new FullStackedSplineArea3DSeriesView();
                default: return new GenericSeriesView(type);
            }
        }
    }

    /// <summary>A view of any kind without its own options.</summary>
    public class GenericSeriesView : SeriesViewBase
    {
        private readonly ViewType kind;
        public GenericSeriesView(ViewType kind) { this.kind = kind; }
        internal override ViewType Kind => kind;
    }

    public class PieSeriesViewBase : SeriesViewBase
    {
        internal override ViewType Kind => ViewType.Pie;
        public SeriesTitleCollection Titles { get; } = new SeriesTitleCollection();
    }

    public class Pie3DSeriesView : PieSeriesViewBase
    {
        internal override ViewType Kind => ViewType.Pie3D;
        public int Depth { get; set; } = 15;
    }

    public class Doughnut3DSeriesView : Pie3DSeriesView
    {
        internal override ViewType Kind => ViewType.Doughnut3D;
        public int HoleRadiusPercent { get; set; } = 60;
    }

    public class LineSeriesView : SeriesViewBase
    {
        internal override ViewType Kind => ViewType.Line;
    }

    public class StepLineSeriesView : LineSeriesView
    {
        internal override ViewType Kind => ViewType.StepLine;
    }

    public class AreaSeriesView : SeriesViewBase
    {
        internal override ViewType Kind => ViewType.Area;
    }

    public class SplineAreaSeriesView : AreaSeriesView { internal override ViewType Kind => ViewType.SplineArea; }
    public class FullStackedAreaSeriesView : AreaSeriesView { internal override ViewType Kind => ViewType.FullStackedArea; }
    public class FullStackedSplineAreaSeriesView : FullStackedAreaSeriesView { internal override ViewType Kind => ViewType.FullStackedSplineArea; }
    public class Area3DSeriesView : SeriesViewBase { internal override ViewType Kind => ViewType.Area3D; }
    public class FullStackedArea3DSeriesView : Area3DSeriesView { internal override ViewType Kind => ViewType.FullStackedArea3D; }
    public class FullStackedSplineArea3DSeriesView : FullStackedArea3DSeriesView { internal override ViewType Kind => ViewType.FullStackedSplineArea3D; }

    public class SeriesLabelBase : ChartElement
    {
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public DefaultBoolean LineVisibility { get; set; }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
    }

    public class Pie3DSeriesLabel : PieSeriesLabel { }
    public class Doughnut3DSeriesLabel : Pie3DSeriesLabel { }
    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
    }

    public class NumericSummaryOptions
    {
        public string SummaryFunction { get; set; }
    }

    /// <summary>
    /// Only a point count is modelled: DevExpress also picks the top points by a threshold value or
    /// percent, chosen through a mode setting that this stub does not have.
    /// </summary>
    public class TopNOptions
    {
        public bool Enabled { get; set; }
        public int Count { get; set; } = 5;
        public bool ShowOthers { get; set; } = true;
        public string OthersArgument { get; set; } = "Others";
    }

    /// <summary>
    /// A named series of points. Points come from code (Points.Add) or, when the chart has a data
    /// source and the series an ArgumentDataMember, from the rows that fit FilterCriteria: one
    /// point per row, or one per argument when NumericSummaryOptions names a summary function.
    /// </summary>
    public class Series : ChartElement
    {
        private SeriesViewBase view;

        public Series() { Points = new SeriesPointCollection(this); view = SeriesViewBase.Create(ViewType.Bar); }
        public Series(string name, ViewType viewType) : this() { Name = name; view = SeriesViewBase.Create(viewType); }

        public string Name { get; set; }
        public SeriesPointCollection Points { get; }
        public SeriesViewBase View { get => view; set { view = value ?? SeriesViewBase.Create(ViewType.Bar); Changed(); } }
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
        public string ArgumentDataMember { get; set; }
        public StringCollectionEx ValueDataMembers { get; } = new StringCollectionEx();
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public CriteriaOperator FilterCriteria { get; set; }
        public string FilterString { get => FilterCriteria?.ToString(); set => FilterCriteria = CriteriaOperator.Parse(value); }
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
        public bool SynchronizePointOptions { get; set; } = true;
        public NumericSummaryOptions NumericSummaryOptions { get; } = new NumericSummaryOptions();
        public TopNOptions TopNOptions { get; } = new TopNOptions();
        public bool Visible { get; set; } = true;
        public string LegendText { get; set; }
        public object Tag { get; set; }
        public object DataSource { get; set; }
        internal ChartControl Owner { get; set; }

        public void ChangeView(ViewType viewType) => View = SeriesViewBase.Create(viewType);
        internal void Changed() => Owner?.Invalidate();

        /// <summary>Rebuilds the points from a data source.</summary>
        internal void Bind(IEnumerable rows)
        {
            if (rows == null || string.IsNullOrEmpty(ArgumentDataMember)) return;
            var list = rows.Cast<object>().Where(r => r != null).ToList();
            if (!ReferenceEquals(FilterCriteria, null) && list.Count > 0)
            {
                var evaluator = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(list[0].GetType()), FilterCriteria);
                list = list.Where(evaluator.Fit).ToList();
            }
            var points = new List<SeriesPoint>();
            var summary = Regex.Match(NumericSummaryOptions.SummaryFunction ?? string.Empty, @"^\s*(\w+)\s*\(\s*(?:\[([^\]]+)\])?\s*\)\s*$");
            if (summary.Success)
            {
                string function = summary.Groups[1].Value.ToUpperInvariant(), member = summary.Groups[2].Value;
                foreach (var group in list.GroupBy(r => GetValue(r, ArgumentDataMember)))
                {
                    var values = group.Select(r => SeriesPoint.ToDouble(string.IsNullOrEmpty(member) ? 1 : GetValue(r, member))).ToList();
                    double v = function == "COUNT" ? values.Count : function == "AVERAGE" || function == "AVG" ? values.Average() : function == "MIN" ? values.Min() : function == "MAX" ? values.Max() : values.Sum();
                    points.Add(new SeriesPoint(group.Key, v) { Tag = group.First() });
                }
            }
            else
            {
                foreach (var row in list)
                {
                    var values = ValueDataMembers.Count == 0 ? new double[] { 0 } : ValueDataMembers.Select(m => SeriesPoint.ToDouble(GetValue(row, m))).ToArray();
                    points.Add(new SeriesPoint(GetValue(row, ArgumentDataMember), values) { Tag = row });
                }
            }
            if (TopNOptions.Enabled && points.Count > TopNOptions.Count)
            {
                var ordered = points.OrderByDescending(p => p.Value).ToList();
                points = ordered.Take(TopNOptions.Count).ToList();
                if (TopNOptions.ShowOthers)
                    points.Add(new SeriesPoint(TopNOptions.OthersArgument, ordered.Skip(TopNOptions.Count).Sum(p => p.Value)));
            }
            if (SeriesPointsSorting != SortingMode.None)
            {
                Func<SeriesPoint, IComparable> key = p => SeriesPointsSortingKey == SeriesPointKey.Argument ? p.Argument as IComparable : p.Values.ElementAtOrDefault((int)SeriesPointsSortingKey - 1);
                points = (SeriesPointsSorting == SortingMode.Ascending ? points.OrderBy(key) : points.OrderByDescending(key)).ToList();
            }
            Points.Clear();
            Points.AddRange(points);
        }

        /// <summary>The value of a property path ("A.B") of a row.</summary>
        internal static object GetValue(object row, string path)
        {
            foreach (var part in path.Split('.'))
            {
                if (row == null) return null;
                var property = TypeDescriptor.GetProperties(row).Find(part, true);
                if (property == null) return null;
                row = property.GetValue(row);
            }
            return row;
        }

        public override string ToString() => Name;
    }

    public class StringCollectionEx : List<string>
    {
        public new void AddRange(IEnumerable<string> items) => base.AddRange(items);
    }

    public class SeriesCollection : List<Series>
    {
        private readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }

        public Series this[string name] => Find(s => s.Name == name);
        public new void Add(Series series) { base.Add(series); series.Owner = owner; owner.Invalidate(); }
        public new void AddRange(IEnumerable<Series> series) { foreach (var s in series) Add(s); }
        public new void Clear() { base.Clear(); owner.Invalidate(); }
        public new bool Remove(Series series) { var r = base.Remove(series); owner.Invalidate(); return r; }
    }
}
