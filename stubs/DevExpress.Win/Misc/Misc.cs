// Stand-in for small DevExpress types: serialization attribute and XML serializer, designer service interface, expression editor form, types the program only names.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.Utils.Serializing
{
    public enum XtraSerializationVisibility { Hidden, Visible, SimpleCollection, Collection, Content, Reference, NameCollection }
    public enum XtraSerializationFlags { None = 0, DefaultValue = 1, Cached = 2, DeserializeCollectionItemBeforeCallSetIndex = 4 }

    /// <summary>Marks a property the suite's serializers write.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute() : this(XtraSerializationVisibility.Visible) { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }
        public XtraSerializablePropertyAttribute(bool useCreateItem) : this(XtraSerializationVisibility.Collection) { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, XtraSerializationFlags flags) : this(visibility) { Flags = flags; }
        public XtraSerializablePropertyAttribute(int order) : this() { Order = order; }
        public XtraSerializationVisibility Visibility { get; }
        public XtraSerializationFlags Flags { get; }
        public int Order { get; }
    }

    /// <summary>Writes an object's public read-write properties (and nested option objects) as XML, and reads them back.</summary>
    public class XmlXtraSerializer
    {
        public bool SerializeObject(object obj, Stream stream, string appName)
        {
            var doc = new XElement("XtraSerializer", new XAttribute("application", appName ?? string.Empty), Write(obj, "Object", 0));
            doc.Save(stream);
            return true;
        }

        public bool SerializeObject(object obj, string path, string appName) { using (var s = File.Create(path)) return SerializeObject(obj, s, appName); }

        public void DeserializeObject(object obj, Stream stream, string appName)
        {
            var doc = XElement.Load(stream);
            var root = doc.Element("Object");
            if (root != null) Read(obj, root, 0);
        }

        public void DeserializeObject(object obj, string path, string appName) { using (var s = File.OpenRead(path)) DeserializeObject(obj, s, appName); }

        private static XElement Write(object obj, string name, int depth)
        {
            var e = new XElement(name);
            if (obj == null || depth > 4) return e;
            foreach (var p in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0 || !p.CanRead) continue;
                object v;
                try { v = p.GetValue(obj); } catch (TargetInvocationException) { continue; }
                if (v == null) continue;
                var conv = TypeDescriptor.GetConverter(p.PropertyType);
                if (p.CanWrite && p.GetSetMethod() != null && conv.CanConvertTo(typeof(string)) && conv.CanConvertFrom(typeof(string)))
                    e.Add(new XElement(p.Name, conv.ConvertToInvariantString(v)));
                else if (!p.CanWrite && !p.PropertyType.IsValueType && p.PropertyType != typeof(string) && p.PropertyType.Namespace?.StartsWith("DevExpress") == true)
                    e.Add(Write(v, p.Name, depth + 1));
            }
            return e;
        }

        private static void Read(object obj, XElement e, int depth)
        {
            if (obj == null || depth > 4) return;
            foreach (var x in e.Elements())
            {
                var p = obj.GetType().GetProperty(x.Name.LocalName, BindingFlags.Public | BindingFlags.Instance);
                if (p == null || p.GetIndexParameters().Length > 0) continue;
                if (x.HasElements || (!p.CanWrite && p.CanRead)) { Read(p.GetValue(obj), x, depth + 1); continue; }
                if (p.GetSetMethod() == null) continue;
                try { p.SetValue(obj, TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(x.Value)); }
                catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is ArgumentException) { }
            }
        }
    }
}

namespace DevExpress.Utils.Design
{
    /// <summary>A designer menu command service that can invoke commands with arguments and tells when its commands change.</summary>
    public interface IMenuCommandServiceEx : IMenuCommandService
    {
        bool GlobalInvoke(CommandID commandID, object[] args);
        event EventHandler MenuCommandChanged;
    }
}

namespace DevExpress.Utils.UI
{
    /// <summary>The suite's collection editor (a design-time editor; the program only names its type).</summary>
    public class CollectionEditor : System.ComponentModel.Design.CollectionEditor
    {
        public CollectionEditor(Type type) : base(type) { }
    }
}

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}

namespace DevExpress.DataAccess
{
    /// <summary>A data component of the suite's data access library (the program only names its type).</summary>
    public interface IDataComponent { }
}

namespace DevExpress.Data.Utils
{
    /// <summary>Helper functions of the suite's data library; the program takes its type to find that library's assembly (for report scripts).</summary>
    public static class Helpers { }
}

namespace DevExpress.Data
{
    /// <summary>The suite's data controller base (the program only names its type).</summary>
    public abstract class BaseGridController { }
}

namespace DevExpress.XtraEditors.Design
{
    /// <summary>The suite's expression editor dialog (the program takes its type for resources).</summary>
    public class ExpressionEditorForm : XtraForm { }
}
