// Stand-in for WPF System.Windows.FrameworkElement: the Language property whose default the start path sets from the current culture.
using System.Windows.Markup;

namespace System.Windows
{
    public class FrameworkElement : DependencyObject
    {
        // Registered on DependencyObject, so that the start path can still set the default of
        // FrameworkElement with OverrideMetadata (WindowsBase allows one metadata per type).
        public static readonly DependencyProperty LanguageProperty =
            DependencyProperty.Register("Language", typeof(XmlLanguage), typeof(DependencyObject),
                new PropertyMetadata(XmlLanguage.GetLanguage("en-US")));

        public XmlLanguage Language
        {
            get
            {
                // Unset, it is the default of the most derived type that has one.
                object local = ReadLocalValue(LanguageProperty);
                if (local != DependencyProperty.UnsetValue)
                {
                    return (XmlLanguage)local;
                }
                for (Type type = GetType(); type != null; type = type.BaseType)
                {
                    PropertyMetadata metadata = LanguageProperty.GetMetadata(type);
                    if (metadata != null && metadata.DefaultValue is XmlLanguage language)
                    {
                        return language;
                    }
                }
                return null;
            }
            set { SetValue(LanguageProperty, value); }
        }
    }

    /// <summary>Property metadata with a default value.</summary>
    public class FrameworkPropertyMetadata : PropertyMetadata
    {
        public FrameworkPropertyMetadata(object defaultValue)
            : base(defaultValue)
        {
        }
    }
}

namespace System.Windows.Markup
{
    /// <summary>A language named by its IETF tag (e.g. de-CH); one instance per tag.</summary>
    public sealed class XmlLanguage
    {
        private static readonly Collections.Generic.Dictionary<string, XmlLanguage> languages =
            new Collections.Generic.Dictionary<string, XmlLanguage>(StringComparer.OrdinalIgnoreCase);

        private XmlLanguage(string ietfLanguageTag)
        {
            IetfLanguageTag = ietfLanguageTag;
        }

        public string IetfLanguageTag { get; }

        public static XmlLanguage GetLanguage(string ietfLanguageTag)
        {
            if (ietfLanguageTag == null) throw new ArgumentNullException(nameof(ietfLanguageTag));
            lock (languages)
            {
                if (!languages.TryGetValue(ietfLanguageTag, out var language))
                {
                    language = new XmlLanguage(ietfLanguageTag);
                    languages.Add(ietfLanguageTag, language);
                }
                return language;
            }
        }

        public Globalization.CultureInfo GetEquivalentCulture() => Globalization.CultureInfo.GetCultureInfoByIetfLanguageTag(IetfLanguageTag);

        public override string ToString() => IetfLanguageTag;
    }
}
