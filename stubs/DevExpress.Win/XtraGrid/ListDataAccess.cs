// Stand-in for DevExpress data access of the grid-like controls: reads rows, field values and display texts of a data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid
{
    /// <summary>Row list and field access of a bound data source (IList, IListSource, ITypedList, BindingSource).</summary>
    internal sealed class ListDataAccess
    {
        public ListDataAccess(object dataSource, string dataMember)
        {
            DataSource = dataSource;
            if (dataSource == null) { List = new object[0]; return; }
            IList list = null;
            try { list = ListBindingHelper.GetList(dataSource, dataMember ?? string.Empty) as IList; } catch (ArgumentException) { }
            if (list == null && dataSource is IEnumerable e && !(dataSource is string)) list = e.Cast<object>().ToList();
            List = list ?? new[] { dataSource };
            try { Properties = ListBindingHelper.GetListItemProperties(List); } catch (Exception) { Properties = null; }
        }

        public object DataSource { get; }
        public IList List { get; }
        public PropertyDescriptorCollection Properties { get; }

        public int Count => List.Count;

        public object this[int index] => index >= 0 && index < List.Count ? List[index] : null;

        /// <summary>True when the source (or the row) has a field with this name or path.</summary>
        public bool HasField(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return false;
            if (!fieldCache.TryGetValue(fieldName, out bool has))
                fieldCache[fieldName] = has = Properties?.Find(fieldName, true) != null || FindPath(List.Count > 0 ? List[0] : null, fieldName) != null;
            return has;
        }

        private readonly Dictionary<string, bool> fieldCache = new Dictionary<string, bool>();

        /// <summary>Forgets which fields exist (rows were added or replaced).</summary>
        public void ResetFieldCache() => fieldCache.Clear();

        public object GetValue(object row, string fieldName) => GetFieldValue(row, fieldName, Properties);

        public void SetValue(object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName) || fieldName.Contains("!")) return;
            var pd = Properties?.Find(fieldName, true);
            object owner = row;
            if (pd == null)
            {
                var path = FindPath(row, fieldName);
                if (path == null) return;
                for (int i = 0; i < path.Count - 1; i++) { owner = path[i].GetValue(owner); if (owner == null) return; }
                pd = path[path.Count - 1];
            }
            if (pd.IsReadOnly) return;
            pd.SetValue(owner, ConvertTo(value, pd.PropertyType));
        }

        public Type GetFieldType(string fieldName)
        {
            var pd = Properties?.Find(fieldName ?? string.Empty, true);
            if (pd != null) return pd.PropertyType;
            var path = FindPath(List.Count > 0 ? List[0] : null, fieldName);
            return path?[path.Count - 1].PropertyType ?? typeof(object);
        }

        /// <summary>Reads a field, following a dotted path through the row's properties where needed.</summary>
        public static object GetFieldValue(object row, string fieldName, PropertyDescriptorCollection properties = null)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var pd = properties?.Find(fieldName, true);
            if (pd != null) { try { return Normalize(pd.GetValue(row)); } catch (Exception) { } }
            // XPO member suffixes: "Ref!Key" is the key of the referenced object, "Ref!" the object itself.
            if (fieldName.EndsWith("!Key", StringComparison.Ordinal) || fieldName.EndsWith("!", StringComparison.Ordinal))
            {
                var reference = GetFieldValue(row, fieldName.Substring(0, fieldName.LastIndexOf('!')), properties);
                if (fieldName.EndsWith("!", StringComparison.Ordinal)) return reference;
                return reference is DevExpress.Xpo.Metadata.IXPClassInfoProvider p ? Normalize(p.ClassInfo?.KeyProperty?.GetValue(reference)) : reference;
            }
            object current = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (current == null) return null;
                var p = TypeDescriptor.GetProperties(current).Find(part, true);
                if (p == null) return null;
                current = p.GetValue(current);
            }
            return Normalize(current);
        }

        private static object Normalize(object value) => value is DBNull ? null : value;

        private static List<PropertyDescriptor> FindPath(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            int bang = fieldName.IndexOf('!');
            if (bang > 0) return FindPath(row, fieldName.Substring(0, bang));
            var result = new List<PropertyDescriptor>();
            Type type = null;
            object current = row;
            foreach (var part in fieldName.Split('.'))
            {
                var props = current != null ? TypeDescriptor.GetProperties(current) : TypeDescriptor.GetProperties(type);
                var p = props.Find(part, true);
                if (p == null) return null;
                result.Add(p);
                type = p.PropertyType;
                current = current != null ? p.GetValue(current) : null;
            }
            return result;
        }

        /// <summary>Converts an edited value to the field's type (text typed into a cell, a checked box...).</summary>
        public static object ConvertTo(object value, Type type)
        {
            if (type == null || type == typeof(object)) return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string text && text.Length == 0 && target != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value)) return value;
            try
            {
                if (target.IsEnum) return value is string es ? Enum.Parse(target, es) : Enum.ToObject(target, value);
                if (value is string s)
                {
                    var conv = TypeDescriptor.GetConverter(target);
                    if (conv.CanConvertFrom(typeof(string))) return conv.ConvertFrom(null, CultureInfo.CurrentCulture, s);
                }
                if (value is IConvertible) return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
            }
            catch (Exception) { }
            return value;
        }

        /// <summary>Compares two cell values for sorting (nulls first, numbers by value, texts by culture).</summary>
        public static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCultureIgnoreCase);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        public static bool IsNumericType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(int) || t == typeof(long) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(short) || t == typeof(byte);
        }

        public static bool IsNumber(object v) => v is byte || v is short || v is int || v is long || v is decimal || v is double || v is float || v is ushort || v is uint || v is ulong || v is sbyte;

        /// <summary>Formats a value with a .NET format string ("n2", "{0:d}", "d").</summary>
        public static string Format(object value, string formatString)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (!string.IsNullOrEmpty(formatString))
            {
                try
                {
                    if (formatString.Contains("{")) return string.Format(CultureInfo.CurrentCulture, formatString, value);
                    if (value is IFormattable f) return f.ToString(formatString, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString("g", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>True when the row satisfies the criterion (null criterion: every row).</summary>
        public bool Fit(object row, CriteriaOperator criteria) => RowFilter.Fit(row, criteria, Properties);
    }
}
