// Stand-in for DevExpress XtraReports: expression bindings, data bindings, calculated fields, group fields and styles.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.Expressions {
    public class ExpressionBindingCollectionBase<T> : Collection<T> {
        public void AddRange(T[] items) { foreach(var i in items) Add(i); }
    }
}

namespace DevExpress.XtraReports.UI {
    /// <summary>Sets a control property (Text, Visible, ForeColor, Font.Name ...) from an expression when the event runs.</summary>
    public class ExpressionBinding {
        public ExpressionBinding() { }
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; } = "BeforePrint";
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : DevExpress.XtraReports.Expressions.ExpressionBindingCollectionBase<ExpressionBinding> { }

    /// <summary>A data binding of a control property to a data member (the older binding form).</summary>
    public class XRBinding : IDisposable {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, string.Empty) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
        public void Dispose() { DataSource = null; }
    }

    public class XRBindingCollection : Collection<XRBinding> {
        public XRBinding this[string propertyName] { get { foreach(var b in this) if(b.PropertyName == propertyName) return b; return null; } }
        public void Add(string propertyName, object dataSource, string dataMember) => Add(new XRBinding(propertyName, dataSource, dataMember));
        public void Add(string propertyName, object dataSource, string dataMember, string formatString) => Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
        public void AddRange(XRBinding[] bindings) { foreach(var b in bindings) Add(b); }
    }

    /// <summary>A field computed from an expression over the rows of its data member.</summary>
    public class CalculatedField : Component {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string Name { get; set; } = string.Empty;
        public string DisplayName { get; set; } = string.Empty;
        public string Expression { get; set; } = string.Empty;
        public string DataMember { get; set; } = string.Empty;
        public object DataSource { get; set; }
        public FieldType FieldType { get; set; }
        public event GetValueEventHandler GetValue;
        internal bool HasGetValue => GetValue != null;
        internal object RaiseGetValue(object row, XtraReport report) {
            var e = new GetValueEventArgs(report, row);
            GetValue?.Invoke(this, e);
            return e.Value;
        }
        public override string ToString() => Name;
    }

    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);
    public class GetValueEventArgs : EventArgs {
        public GetValueEventArgs(XtraReport report, object row) { Report = report; Row = row; }
        public XtraReport Report { get; }
        public object Row { get; }
        public object Value { get; set; }
    }

    public class CalculatedFieldCollection : Collection<CalculatedField> {
        public void AddRange(CalculatedField[] fields) { foreach(var f in fields) Add(f); }
        public CalculatedField this[string name] { get { foreach(var f in this) if(f.Name == name) return f; return null; } }
    }

    /// <summary>A grouping or sorting field of a band.</summary>
    public class GroupField {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; } = string.Empty;
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : Collection<GroupField> {
        public void AddRange(GroupField[] fields) { foreach(var f in fields) Add(f); }
    }

    /// <summary>A named style of the report's style sheet.</summary>
    public class XRControlStyle : Component {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public XRControlStyle() { }
        public string Name { get; set; } = string.Empty;
        public Font Font { get => (Font)Get("Font"); set => Set("Font", value); }
        public Color ForeColor { get => (Color)(Get("ForeColor") ?? Color.Empty); set => Set("ForeColor", value); }
        public Color BackColor { get => (Color)(Get("BackColor") ?? Color.Empty); set => Set("BackColor", value); }
        public Color BorderColor { get => (Color)(Get("BorderColor") ?? Color.Empty); set => Set("BorderColor", value); }
        public BorderSide Borders { get => (BorderSide)(Get("Borders") ?? BorderSide.None); set => Set("Borders", value); }
        public float BorderWidth { get => (float)(Get("BorderWidth") ?? 1f); set => Set("BorderWidth", value); }
        public BorderDashStyle BorderDashStyle { get => (BorderDashStyle)(Get("BorderDashStyle") ?? BorderDashStyle.Solid); set => Set("BorderDashStyle", value); }
        public PaddingInfo Padding { get => (PaddingInfo)(Get("Padding") ?? PaddingInfo.Empty); set => Set("Padding", value); }
        public TextAlignment TextAlignment { get => (TextAlignment)(Get("TextAlignment") ?? TextAlignment.TopLeft); set => Set("TextAlignment", value); }
        internal object Get(string property) => values.TryGetValue(property, out var v) ? v : null;
        internal void Set(string property, object value) {
            if(value == null || value is Color c && c.IsEmpty) values.Remove(property); else values[property] = value;
        }
        internal IEnumerable<KeyValuePair<string, object>> Values => values;
        public override string ToString() => Name;
    }

    public class XRControlStyleSheet : Collection<XRControlStyle> {
        public void AddRange(XRControlStyle[] styles) { foreach(var s in styles) Add(s); }
        public XRControlStyle this[string name] { get { foreach(var s in this) if(s.Name == name) return s; return null; } }
    }
}
