// Stand-in for DevExpress XtraReports: reads data members of rows and evaluates binding expressions with the XPO stand-in's criteria evaluator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.XtraReports.UI {
    static class ReportData {
        /// <summary>Marks the "?" of an expression binding: the property keeps its designed value.</summary>
        internal static readonly object Keep = new object();

        /// <summary>Value of a member path ("Kunde.Name") of a row; a list met on the way stands for its first item.</summary>
        public static object GetMemberValue(object row, string path) {
            if(row == null || string.IsNullOrEmpty(path)) return row;
            object current = row;
            foreach(var name in path.Split('.')) {
                if(current == null) return null;
                if(!(current is string) && current is IEnumerable list && GetProperty(current, name) == null) {
                    current = First(list);
                    if(current == null) return null;
                }
                current = GetProperty(current, name)?.Invoke(current);
            }
            return current;
        }

        static Func<object, object> GetProperty(object obj, string name) {
            var pd = TypeDescriptor.GetProperties(obj).Find(name, false);
            if(pd != null) return o => pd.GetValue(o);
            var pi = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if(pi != null && pi.GetIndexParameters().Length == 0) return o => pi.GetValue(o, null);
            var fi = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if(fi != null) return o => fi.GetValue(o);
            return null;
        }

        static object First(IEnumerable list) { foreach(var o in list) return o; return null; }

        /// <summary>The rows a data object stands for: a list's items, or the single object itself.</summary>
        public static List<object> ToRows(object data) {
            var rows = new List<object>();
            if(data == null || data is DBNull) return rows;
            if(data is IListSource source) data = source.GetList();
            if(data is string || !(data is IEnumerable)) { rows.Add(data); return rows; }
            foreach(var o in (IEnumerable)data) rows.Add(o);
            return rows;
        }

        /// <summary>Evaluates a report expression for a row; [Parameters.x] and calculated fields are resolved first.</summary>
        public static object Evaluate(string expression, object row, XtraReport report) => Evaluate(expression, new[] { row }, report);

        /// <summary>
        /// Evaluates against the innermost row; where a member is not found there (e.g. a master field used in a
        /// detail report), the rows of the enclosing reports are tried outward. A field written with a report's
        /// data member in front ([TotalSummaries.TotalNetto] in a report over "TotalSummaries") is read relative
        /// to that member, from that report's row (members: the data member of each row's report).
        /// </summary>
        public static object Evaluate(string expression, IList<object> rows, XtraReport report, IList<string> members = null) {
            if(string.IsNullOrWhiteSpace(expression)) return null;
            Exception last = null;
            string lastPrepared = null;
            CriteriaOperator criteria = null;
            for(int i = 0; i < Math.Max(rows.Count, 1); i++) {
                object row = i < rows.Count ? rows[i] : null;
                var values = new List<object>();
                string prepared = Prepare(expression, report, values, 0, members != null && i < members.Count ? members[i] : null);
                // Parsed again only where the row's data member changed the expression.
                if(prepared != lastPrepared) {
                    try { criteria = CriteriaOperator.Parse(prepared, values.ToArray()); }
                    catch(Exception ex) { Trace("parse", expression, ex); return null; }
                    lastPrepared = prepared;
                }
                if(ReferenceEquals(criteria, null)) return null;
                try {
                    return new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(row?.GetType() ?? typeof(object)), criteria).Evaluate(row);
                } catch(Exception ex) { last = ex; }
            }
            Trace("evaluate", expression, last);
            return null;
        }

        static void Trace(string what, string expression, Exception ex) =>
            System.Diagnostics.Trace.WriteLine("Report expression '" + expression + "' (" + what + ") failed: " + ex?.Message);

        /// <summary>
        /// Replaces "?" (keep), [Parameters.name] and calculated-field references by positional parameters or their expressions;
        /// a field that begins with the member (the data member of the row's report) is made relative to it.
        /// </summary>
        static string Prepare(string expression, XtraReport report, List<object> values, int depth, string member) {
            var sb = new StringBuilder();
            for(int i = 0; i < expression.Length; i++) {
                char c = expression[i];
                if(c == '\'') {
                    int j = i + 1;
                    while(j < expression.Length) {
                        if(expression[j] == '\'') { if(j + 1 < expression.Length && expression[j + 1] == '\'') { j += 2; continue; } break; }
                        j++;
                    }
                    sb.Append(expression, i, Math.Min(j, expression.Length - 1) - i + 1);
                    i = j;
                    continue;
                }
                if(c == '?') { sb.Append('?'); values.Add(Keep); continue; }
                if(c == '[') {
                    int close = expression.IndexOf(']', i + 1);
                    int nested = expression.IndexOf('[', i + 1);
                    if(close > i && (nested < 0 || nested > close)) {
                        string name = expression.Substring(i + 1, close - i - 1);
                        // [A].[B] names the same member as [A.B].
                        for(int next; close + 2 < expression.Length && expression[close + 1] == '.' && expression[close + 2] == '[' && (next = expression.IndexOf(']', close + 3)) > 0; close = next)
                            name += "." + expression.Substring(close + 3, next - close - 3);
                        if(name.StartsWith("Parameters.", StringComparison.Ordinal) && report != null) {
                            var p = report.Parameters[name.Substring("Parameters.".Length)];
                            if(p != null) { sb.Append('?'); values.Add(p.Value); i = close; continue; }
                        }
                        var field = report?.CalculatedFields[name];
                        if(field != null && depth < 10 && !string.IsNullOrWhiteSpace(field.Expression)) {
                            sb.Append('(').Append(Prepare(field.Expression, report, values, depth + 1, member)).Append(')');
                            i = close;
                            continue;
                        }
                        if(!string.IsNullOrEmpty(member) && name.StartsWith(member + ".", StringComparison.Ordinal)) name = name.Substring(member.Length + 1);
                        sb.Append('[').Append(name).Append(']');
                        i = close;
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        public static bool IsTrue(object value) {
            if(value == null || value is DBNull || ReferenceEquals(value, Keep)) return false;
            if(value is bool b) return b;
            try { return Convert.ToBoolean(value, CultureInfo.InvariantCulture); } catch(Exception) { return false; }
        }

        public static Color ToColor(object value) {
            if(value is Color c) return c;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture)?.Trim() ?? string.Empty;
            if(s.Length == 0) return Color.Empty;
            if(s.StartsWith("#")) return ColorTranslator.FromHtml(s);
            var parts = s.Split(',');
            if(parts.Length >= 3 && int.TryParse(parts[0], out int first) && int.TryParse(parts[1], out int second) && int.TryParse(parts[2], out int third))
                return parts.Length == 4 && int.TryParse(parts[3], out int fourth) ? Color.FromArgb(first, second, third, fourth) : Color.FromArgb(first, second, third);
            var named = Color.FromName(s);
            return named.IsKnownColor || named.IsNamedColor && named.A > 0 ? named : Color.Empty;
        }

        public static int Compare(object a, object b) {
            if(a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if(b == null || b is DBNull) return 1;
            if(a is IComparable ca) {
                try { return ca.CompareTo(a.GetType() == b.GetType() ? b : Convert.ChangeType(b, a.GetType(), CultureInfo.InvariantCulture)); }
                catch(Exception) { }
            }
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.CurrentCulture);
        }
    }
}
