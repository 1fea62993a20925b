// Stand-in for DevExpress XtraReports: saves and loads report layouts as a simple XML of bands, controls, bindings, styles, parameters and report properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Serialization {
    public class XRSerializerEventArgs : EventArgs { }

    /// <summary>Reads and writes the named values a report class adds to its layout (SerializeProperties/DeserializeProperties).</summary>
    public class XRSerializer {
        readonly XElement element;
        internal XRSerializer(XElement element) { this.element = element; }

        XElement Find(string name) => element.Elements("Property").FirstOrDefault(e => (string)e.Attribute("Name") == name);
        void Put(string name, string value) {
            Find(name)?.Remove();
            element.Add(new XElement("Property", new XAttribute("Name", name), new XAttribute("Value", value ?? string.Empty)));
        }

        public void SerializeBoolean(string name, bool value) => Put(name, value ? "true" : "false");
        public void SerializeString(string name, string value) => Put(name, value);
        public void SerializeInteger(string name, int value) => Put(name, value.ToString(CultureInfo.InvariantCulture));
        public void SerializeSingle(string name, float value) => Put(name, value.ToString(CultureInfo.InvariantCulture));
        public void SerializeDouble(string name, double value) => Put(name, value.ToString(CultureInfo.InvariantCulture));
        public void SerializeColor(string name, Color value) => Put(name, LayoutValues.ToText(value));
        public void SerializeFont(string name, Font value) => Put(name, LayoutValues.ToText(value));
        public void SerializeEnum(string name, object value) => Put(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        /// <summary>Writes the public read/write properties of an object (e.g. a watermark).</summary>
        public void Serialize(string name, object value) {
            Find(name)?.Remove();
            var e = new XElement("Property", new XAttribute("Name", name));
            if(value != null) LayoutValues.WriteObject(e, value);
            element.Add(e);
        }

        public bool DeserializeBoolean(string name, bool defaultValue) {
            var v = (string)Find(name)?.Attribute("Value");
            return v == null ? defaultValue : bool.TryParse(v, out bool b) ? b : defaultValue;
        }
        public string DeserializeString(string name, string defaultValue) => (string)Find(name)?.Attribute("Value") ?? defaultValue;
        public int DeserializeInteger(string name, int defaultValue) => int.TryParse((string)Find(name)?.Attribute("Value"), NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;
        public float DeserializeSingle(string name, float defaultValue) => float.TryParse((string)Find(name)?.Attribute("Value"), NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
        public double DeserializeDouble(string name, double defaultValue) => double.TryParse((string)Find(name)?.Attribute("Value"), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : defaultValue;
        public Color DeserializeColor(string name, Color defaultValue) { var v = (string)Find(name)?.Attribute("Value"); return v == null ? defaultValue : (Color)LayoutValues.FromText(v, typeof(Color)); }
        public Font DeserializeFont(string name, Font defaultValue) { var v = (string)Find(name)?.Attribute("Value"); return v == null ? defaultValue : (Font)LayoutValues.FromText(v, typeof(Font)); }
        public object DeserializeEnum(string name, Type enumType, object defaultValue) { var v = (string)Find(name)?.Attribute("Value"); return v == null ? defaultValue : Enum.Parse(enumType, v); }
        /// <summary>Sets the saved properties back onto an existing object.</summary>
        public void Deserialize(string name, object value) {
            var e = Find(name);
            if(e != null && value != null) LayoutValues.ReadObject(e, value);
        }
    }

    static class LayoutValues {
        public static string ToText(object value) {
            switch(value) {
                case null: return null;
                case string s: return s;
                case Color c: return c.IsEmpty ? string.Empty : c.IsNamedColor ? c.Name : string.Join(",", c.A, c.R, c.G, c.B);
                case Font f: return string.Join(";", f.FontFamily.Name, f.Size.ToString(CultureInfo.InvariantCulture), f.Style, f.Unit);
                case PointFloat p: return p.X.ToString(CultureInfo.InvariantCulture) + "," + p.Y.ToString(CultureInfo.InvariantCulture);
                case SizeF z: return z.Width.ToString(CultureInfo.InvariantCulture) + "," + z.Height.ToString(CultureInfo.InvariantCulture);
                case PaddingInfo pad: return pad.ToString();
                case Margins m: return string.Join(",", m.Left, m.Right, m.Top, m.Bottom);
                case Type t: return t.AssemblyQualifiedName;
                case Image img: using(var ms = new MemoryStream()) { img.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return Convert.ToBase64String(ms.ToArray()); }
                case IFormattable fo: return fo.ToString(null, CultureInfo.InvariantCulture);
            }
            return value.ToString();
        }

        public static object FromText(string text, Type type) {
            if(text == null) return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            var inv = CultureInfo.InvariantCulture;
            if(type == typeof(string) || type == typeof(object)) return text;
            if(type.IsEnum) return Enum.Parse(type, text);
            if(type == typeof(Color)) {
                if(text.Length == 0) return Color.Empty;
                var p = text.Split(',');
                return p.Length == 4 ? Color.FromArgb(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3])) : Color.FromName(text);
            }
            if(type == typeof(Font)) {
                var p = text.Split(';');
                return new Font(p[0], float.Parse(p[1], inv), (FontStyle)Enum.Parse(typeof(FontStyle), p[2]), (GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), p[3]));
            }
            if(type == typeof(PointFloat)) { var p = text.Split(','); return new PointFloat(float.Parse(p[0], inv), float.Parse(p[1], inv)); }
            if(type == typeof(SizeF)) { var p = text.Split(','); return new SizeF(float.Parse(p[0], inv), float.Parse(p[1], inv)); }
            if(type == typeof(PaddingInfo)) return PaddingInfo.Parse(text);
            if(type == typeof(Margins)) { var p = text.Split(','); return new Margins(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3])); }
            if(type == typeof(Type)) return ResolveType(text);
            if(typeof(Image).IsAssignableFrom(type)) return text.Length == 0 ? null : Image.FromStream(new MemoryStream(Convert.FromBase64String(text)));
            if(type == typeof(Guid)) return new Guid(text);
            return Convert.ChangeType(text, type, inv);
        }

        public static Type ResolveType(string name) {
            if(string.IsNullOrEmpty(name)) return null;
            var t = Type.GetType(name, false);
            if(t != null) return t;
            string fullName = name.Split(',')[0].Trim();
            foreach(var a in AppDomain.CurrentDomain.GetAssemblies()) {
                try { t = a.GetType(fullName, false); } catch(Exception) { t = null; }
                if(t != null) return t;
            }
            return null;
        }

        static IEnumerable<PropertyInfo> SimpleProperties(object o) =>
            o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
             .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetSetMethod() != null && IsSimple(p.PropertyType));

        static bool IsSimple(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(Color) || t == typeof(Font) || typeof(Image).IsAssignableFrom(t);

        public static void WriteObject(XElement e, object o) {
            foreach(var p in SimpleProperties(o)) {
                var v = p.GetValue(o, null);
                if(v != null) e.Add(new XAttribute(p.Name, ToText(v)));
            }
        }

        public static void ReadObject(XElement e, object o) {
            foreach(var p in SimpleProperties(o)) {
                var a = e.Attribute(p.Name);
                if(a == null) continue;
                try { p.SetValue(o, FromText(a.Value, p.PropertyType), null); } catch(Exception) { }
            }
        }
    }

    static class LayoutSerializer {
        // Plain properties saved for each control (where its type has them); style values are saved only where the control sets them itself.
        static readonly string[] ControlProperties = {
            "Name", "Text", "Visible", "Dpi", "Bookmark", "NavigateUrl", "CanGrow", "CanShrink", "KeepTogether", "WordWrap", "AnchorVertical", "AnchorHorizontal",
            "StyleName", "LocationFloat", "SizeF", "Multiline", "TextFormatString", "NullValueText", "ProcessNullValues", "ProcessDuplicatesMode", "Weight",
            "LineDirection", "LineWidth", "PageInfo", "StartPageNumber", "SerializableRtfString", "ImageAlignment", "Sizing", "Module", "ShowText", "PageBreak",
            "Expanded", "KeepTogetherWithDetailReports", "Level", "RepeatEveryPage", "GroupUnion", "PrintAtBottom", "DataMember", "FilterString", "RowSpan"
        };
        /// <summary>
        /// Only the report properties named here and the control properties in the list above are
        /// written. DevExpress saves every serializable property whose value differs from its
        /// default, so any other changed property is lost on a save and load here.
        /// </summary>
        static readonly string[] ReportProperties = {
            "PaperKind", "Landscape", "ReportUnit", "PageWidth", "PageHeight", "SnapGridSize", "SnapGridStepCount", "Version", "DisplayName", "RequestParameters",
            "ShowPrintMarginsWarning", "PrinterName", "ScriptsSource", "ScriptReferencesString", "ScriptLanguage", "Margins", "DrawWatermark"
        };

        /// <summary>
        /// The XML written here uses its own element layout, not the schema of DevExpress's layout
        /// files, so DevExpress cannot read a layout saved by this code.
        /// </summary>
        public static void Save(XtraReport report, Stream stream) {
            var root = new XElement("XtraReportsLayout", new XAttribute("Type", report.GetType().AssemblyQualifiedName), new XAttribute("Version", "1"));
            var props = new XElement("Report");
            foreach(var name in ReportProperties) {
                var p = report.GetType().GetProperty(name);
                var v = p?.GetValue(report, null);
                if(v != null) props.Add(new XAttribute(name, LayoutValues.ToText(v)));
            }
            root.Add(props);
            root.Add(WriteControl(report, report, "Control"));
            // For each parameter, only the name, description, type name, visibility and value are
            // written. MultiValue is not kept, whereas DevExpress stores it with the parameter in
            // the layout.
            root.Add(new XElement("Parameters", report.Parameters.Select(p => new XElement("Parameter",
                new XAttribute("Name", p.Name ?? string.Empty), new XAttribute("Description", p.Description ?? string.Empty),
                new XAttribute("Type", p.Type?.FullName ?? typeof(string).FullName), new XAttribute("Visible", p.Visible),
                new XAttribute("Value", LayoutValues.ToText(p.Value) ?? string.Empty), new XAttribute("HasValue", p.Value != null)))));
            root.Add(new XElement("CalculatedFields", report.CalculatedFields.Select(f => new XElement("Field",
                new XAttribute("Name", f.Name ?? string.Empty), new XAttribute("DisplayName", f.DisplayName ?? string.Empty), new XAttribute("Expression", f.Expression ?? string.Empty),
                new XAttribute("DataMember", f.DataMember ?? string.Empty), new XAttribute("FieldType", f.FieldType)))));
            root.Add(new XElement("StyleSheet", report.StyleSheet.Select(s => new XElement("Style", new XAttribute("Name", s.Name ?? string.Empty),
                s.Values.Select(kv => new XAttribute(kv.Key, LayoutValues.ToText(kv.Value)))))));
            var watermark = new XElement("Watermark");
            LayoutValues.WriteObject(watermark, report.Watermark);
            root.Add(watermark);
            var custom = new XElement("Properties");
            report.CallSerializeProperties(new XRSerializer(custom));
            root.Add(custom);
            var doc = new XDocument(new XDeclaration("1.0", "utf-8", null), root);
            var writer = new StreamWriter(stream, new System.Text.UTF8Encoding(false));
            doc.Save(writer);
            writer.Flush();
        }

        static XElement WriteControl(XtraReport report, XRControl c, string tag) {
            var e = new XElement(tag, new XAttribute("Type", c.GetType().FullName));
            if(c is XtraReport) e.SetAttributeValue("Type", typeof(XtraReport).FullName);
            foreach(var name in ControlProperties) {
                var p = c.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if(p == null || !p.CanWrite || p.GetSetMethod() == null) continue;
                if(name == "Text" && c is XRRichText) continue;
                object v;
                try { v = p.GetValue(c, null); } catch(Exception) { continue; }
                if(v != null) e.Add(new XAttribute(name, LayoutValues.ToText(v)));
            }
            foreach(var kv in c.own) e.Add(new XAttribute("Style." + kv.Key, LayoutValues.ToText(kv.Value)));
            foreach(var name in StylePriority.Names) if(!c.StylePriority.Get(name)) e.Add(new XAttribute("StylePriority.Use" + name, "false"));
            foreach(var name in XRControlScripts.Names) {
                var v = (string)typeof(XRControlScripts).GetProperty(name).GetValue(c.Scripts, null);
                if(!string.IsNullOrEmpty(v)) e.Add(new XAttribute("Scripts." + name, v));
            }
            if(c.Tag is string tagText) e.Add(new XAttribute("Tag", tagText));
            if(c is XRPageInfo info && info.RunningBand != null) e.Add(new XAttribute("RunningBand", info.RunningBand.Name ?? string.Empty));
            // A data source is recorded only as a marker, and only when a subreport shares the
            // report's data source or design data source; the marker is rebound on load.
            // DevExpress serializes the data source components themselves into the layout.
            if(c is XtraReportBase rb && rb.DataSource != null && (ReferenceEquals(rb.DataSource, report.DataSource) || ReferenceEquals(rb.DataSource, report.DesignDataSource)))
                e.Add(new XAttribute("DataSource", "Report"));
            if(c is XRPictureBox pic && pic.ImageSource?.Image != null) e.Add(new XAttribute("Image", LayoutValues.ToText(pic.ImageSource.Image)));
            foreach(var b in c.ExpressionBindings)
                e.Add(new XElement("ExpressionBinding", new XAttribute("Event", b.EventName ?? string.Empty), new XAttribute("Property", b.PropertyName ?? string.Empty), new XAttribute("Expression", b.Expression ?? string.Empty)));
            foreach(var b in c.DataBindings)
                e.Add(new XElement("DataBinding", new XAttribute("Property", b.PropertyName ?? string.Empty), new XAttribute("DataMember", b.DataMember ?? string.Empty), new XAttribute("FormatString", b.FormatString ?? string.Empty)));
            if(c is GroupHeaderBand gh) foreach(var f in gh.GroupFields) e.Add(new XElement("GroupField", new XAttribute("FieldName", f.FieldName), new XAttribute("SortOrder", f.SortOrder)));
            if(c is DetailBand db) foreach(var f in db.SortFields) e.Add(new XElement("SortField", new XAttribute("FieldName", f.FieldName), new XAttribute("SortOrder", f.SortOrder)));
            if(c is XtraReportBase r) {
                var options = r.ReportPrintOptions;
                e.Add(new XAttribute("PrintOnEmptyDataSource", options.PrintOnEmptyDataSource), new XAttribute("DetailCountOnEmptyDataSource", options.DetailCountOnEmptyDataSource));
            }
            foreach(var child in c.Controls) e.Add(WriteControl(report, child, "Control"));
            return e;
        }

        public static XtraReport CreateFromStream(Stream stream) {
            var doc = XDocument.Load(stream);
            var type = LayoutValues.ResolveType((string)doc.Root.Attribute("Type"));
            XtraReport report = null;
            if(type != null && typeof(XtraReport).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                report = (XtraReport)Activator.CreateInstance(type);
            if(report == null) report = new XtraReport();
            Load(report, doc);
            return report;
        }

        public static void Load(XtraReport report, Stream stream) => Load(report, XDocument.Load(stream));

        static void Load(XtraReport report, XDocument doc) {
            var root = doc.Root;
            // The root name must match what Save writes, so a layout file produced by DevExpress
            // is rejected here with InvalidDataException, while DevExpress's own loader reads such
            // files.
            if(root == null || root.Name != "XtraReportsLayout") throw new InvalidDataException("The stream holds no report layout.");
            var props = root.Element("Report");
            if(props != null) foreach(var name in ReportProperties) {
                var a = props.Attribute(name);
                var p = report.GetType().GetProperty(name);
                if(a != null && p != null && p.CanWrite) p.SetValue(report, LayoutValues.FromText(a.Value, p.PropertyType), null);
            }
            report.Bands.Clear();
            report.Controls.Clear();
            report.Parameters.Clear();
            report.CalculatedFields.Clear();
            report.StyleSheet.Clear();
            foreach(var s in root.Element("StyleSheet")?.Elements("Style") ?? Enumerable.Empty<XElement>()) {
                var style = new XRControlStyle { Name = (string)s.Attribute("Name") };
                foreach(var a in s.Attributes()) {
                    if(a.Name == "Name") continue;
                    var p = typeof(XRControlStyle).GetProperty(a.Name.LocalName);
                    if(p != null) style.Set(a.Name.LocalName, LayoutValues.FromText(a.Value, p.PropertyType));
                }
                report.StyleSheet.Add(style);
            }
            foreach(var p in root.Element("Parameters")?.Elements("Parameter") ?? Enumerable.Empty<XElement>()) {
                var parameter = new Parameter {
                    Name = (string)p.Attribute("Name"), Description = (string)p.Attribute("Description"),
                    Type = LayoutValues.ResolveType((string)p.Attribute("Type")) ?? typeof(string), Visible = (bool?)p.Attribute("Visible") ?? true
                };
                if((bool?)p.Attribute("HasValue") ?? false) parameter.ValueInfo = (string)p.Attribute("Value");
                report.Parameters.Add(parameter);
            }
            foreach(var f in root.Element("CalculatedFields")?.Elements("Field") ?? Enumerable.Empty<XElement>())
                report.CalculatedFields.Add(new CalculatedField {
                    Name = (string)f.Attribute("Name"), DisplayName = (string)f.Attribute("DisplayName"), Expression = (string)f.Attribute("Expression"),
                    DataMember = (string)f.Attribute("DataMember"), FieldType = (FieldType)Enum.Parse(typeof(FieldType), (string)f.Attribute("FieldType") ?? "None")
                });
            var watermark = root.Element("Watermark");
            if(watermark != null) LayoutValues.ReadObject(watermark, report.Watermark);
            var runningBands = new List<KeyValuePair<XRPageInfo, string>>();
            var control = root.Element("Control");
            if(control != null) ReadControl(report, report, control, runningBands);
            foreach(var kv in runningBands) kv.Key.RunningBand = report.AllControls().OfType<Band>().FirstOrDefault(b => b.Name == kv.Value);
            report.CallDeserializeProperties(new XRSerializer(root.Element("Properties") ?? new XElement("Properties")));
            report.CallOnDeserialize(new XRSerializerEventArgs());
        }

        static void ReadControl(XtraReport report, XRControl c, XElement e, List<KeyValuePair<XRPageInfo, string>> runningBands) {
            foreach(var a in e.Attributes()) {
                string name = a.Name.LocalName;
                if(name.StartsWith("Style.", StringComparison.Ordinal)) {
                    string prop = name.Substring(6);
                    var p = typeof(XRControl).GetProperty(prop);
                    if(p != null) c.own[prop] = LayoutValues.FromText(a.Value, p.PropertyType);
                } else if(name.StartsWith("StylePriority.Use", StringComparison.Ordinal)) {
                    c.StylePriority.Set(name.Substring(17), a.Value == "true");
                } else if(name.StartsWith("Scripts.", StringComparison.Ordinal)) {
                    typeof(XRControlScripts).GetProperty(name.Substring(8))?.SetValue(c.Scripts, a.Value, null);
                } else if(name == "Tag") {
                    c.Tag = a.Value;
                } else if(name == "RunningBand" && c is XRPageInfo info) {
                    runningBands.Add(new KeyValuePair<XRPageInfo, string>(info, a.Value));
                } else if(name == "DataSource" && c is XtraReportBase rb) {
                    rb.DataSource = report.DesignDataSource ?? report.DataSource;
                } else if(name == "Image" && c is XRPictureBox pic) {
                    pic.ImageSource = new ImageSource((Image)LayoutValues.FromText(a.Value, typeof(Image)));
                } else if(name == "PrintOnEmptyDataSource" && c is XtraReportBase r1) {
                    r1.ReportPrintOptions.PrintOnEmptyDataSource = a.Value == "true" || a.Value == "True";
                } else if(name == "DetailCountOnEmptyDataSource" && c is XtraReportBase r2) {
                    r2.ReportPrintOptions.DetailCountOnEmptyDataSource = int.Parse(a.Value, CultureInfo.InvariantCulture);
                } else if(name != "Type") {
                    var p = c.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                    if(p != null && p.CanWrite && p.GetSetMethod() != null)
                        try { p.SetValue(c, LayoutValues.FromText(a.Value, p.PropertyType), null); } catch(Exception) { }
                }
            }
            foreach(var b in e.Elements("ExpressionBinding"))
                c.ExpressionBindings.Add(new ExpressionBinding((string)b.Attribute("Event"), (string)b.Attribute("Property"), (string)b.Attribute("Expression")));
            foreach(var b in e.Elements("DataBinding"))
                c.DataBindings.Add(new XRBinding((string)b.Attribute("Property"), null, (string)b.Attribute("DataMember"), (string)b.Attribute("FormatString")));
            foreach(var f in e.Elements("GroupField"))
                if(c is GroupHeaderBand gh) gh.GroupFields.Add(new GroupField((string)f.Attribute("FieldName"), (XRColumnSortOrder)Enum.Parse(typeof(XRColumnSortOrder), (string)f.Attribute("SortOrder"))));
            foreach(var f in e.Elements("SortField"))
                if(c is DetailBand db) db.SortFields.Add(new GroupField((string)f.Attribute("FieldName"), (XRColumnSortOrder)Enum.Parse(typeof(XRColumnSortOrder), (string)f.Attribute("SortOrder"))));
            foreach(var child in e.Elements("Control")) {
                var type = LayoutValues.ResolveType((string)child.Attribute("Type"));
                if(type == null || !typeof(XRControl).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null) continue;
                var control = (XRControl)Activator.CreateInstance(type);
                if(control is Band band && c is XtraReportBase owner) owner.Bands.Add(band);
                else if(control is XRTableRow row && c is XRTable table) table.Rows.Add(row);
                else if(control is XRTableCell cell && c is XRTableRow parentRow) parentRow.Cells.Add(cell);
                else c.Controls.Add(control);
                ReadControl(report, control, child, runningBands);
            }
        }
    }
}
