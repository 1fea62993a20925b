/*
 * Fills a text template with an object's member values. The constructor and the DisplayFormat
 * setter parse the template through SetDisplayColumns into two collections: DisplayProperties, the
 * member names in placeholder order, and displayFormatProperties, a name-to-format map. Interpret
 * reads both, so they must be filled before it runs. It picks an overload by runtime type, starts
 * from the template and replaces each "[name]" or "[name!format]" with that member's text. Each
 * overload logs a warning and returns an empty string if anything throws.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using DevExpress.Xpo;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    /// Fills a display format such as "[Name] [Price!N2]" with member values. The text after '!' is
    /// a .NET format string.
    /// </summary>
    public class BusinessEntityValueInterpreter
    {
        /// <summary>
        /// Holds only the names written with '!'; for "[Price!N2]" the entry is "Price" mapped to
        /// "N2". The Interpret overloads use its keys to decide whether to format a value and to
        /// rebuild the "!format" suffix of the placeholder.
        /// </summary>
        private readonly Dictionary<string, string> displayFormatProperties = new Dictionary<string, string>();

        /// <summary>
        /// Bare member names without their format suffix, in the order they appear in the template.
        /// A name written twice is listed twice.
        /// </summary>
        public StringCollection DisplayProperties { get; } = new StringCollection();

        public BusinessEntityValueInterpreter(string displayFormat)
        {
            this.displayFormat = displayFormat;
            this.Init();
        }

        /// <summary>
        /// The initializer runs before the constructor body, so the constructor's assignment
        /// replaces this empty value.
        /// </summary>
        private string displayFormat = string.Empty;
        public string DisplayFormat
        {
            get
            {
                return this.displayFormat;
            }

            set
            {
                // The field is set first because SetDisplayColumns reads it, not the property
                // argument.
                this.displayFormat = value;
                // Both collections are cleared before re-parsing; otherwise names from the
                // previous template would stay and the Interpret overloads would go on looking
                // them up.
                this.DisplayProperties.Clear();
                this.displayFormatProperties.Clear();
                this.SetDisplayColumns();
            }
        }

        public string Interpret(object businessObject)
        {
            string result = string.Empty;

            if (businessObject != null)
            {
                XPBaseObject xpBaseObject = businessObject as XPBaseObject;
                // XPO objects are tried first, then ViewRecord, and anything else is read by
                // reflection.
                ViewRecord viewRecord = businessObject as ViewRecord;

                if (xpBaseObject != null)
                {
                    result = this.Interpret(xpBaseObject);
                }
                else if (viewRecord != null)
                {
                    result = this.Interpret(viewRecord);
                }
                else
                {
                    result = this.InterpretWithReflection(businessObject);
                }
            }

            return result;
        }

        public string Interpret(XPBaseObject businessObject)
        {
            // Placeholders are replaced in this copy of the template, so text outside brackets
            // passes through unchanged.
            string result = this.displayFormat;

            if (businessObject == null)
            {
                return string.Empty;
            }

            try
            {
                for (int i = 0; i < this.DisplayProperties.Count; i++)
                {
                    string key = this.DisplayProperties[i];

                    // http://stackoverflow.com/a/2678429
                    // http://stackoverflow.com/a/11102840
                    bool isNestedProperty = key.Contains(".");

                    if (!isNestedProperty)
                    {
                        string displayText = string.Empty;
                        object value = businessObject.GetMemberValue(key);

                        if (value != null)
                        {
                            if (this.displayFormatProperties.ContainsKey(key))
                            {
                                // Builds a format item such as "{0:N2}" from the stored format.
                                displayText = string.Format(string.Format("{{0:{0}}}", this.displayFormatProperties[key]), value);
                                // The key gets its format suffix back so the placeholder
                                // "[Price!N2]" matches.
                                key += string.Format("!{0}", this.displayFormatProperties[key]);
                            }
                            else
                            {
                                displayText = value.ToString();
                            }
                        }
                        else if (this.displayFormatProperties.ContainsKey(key))
                        {
                            key += string.Format("!{0}", this.displayFormatProperties[key]);
                        }

                        // A null value replaces its placeholder with an empty string.
                        result = result.Replace(string.Format("[{0}]", key), displayText);
                    }
                    else
                    {
                        // Example: "Customer.Address.City" gives the segments "Customer",
                        // "Address" and "City", which are read in that order.
                        string[] nestedKeys = key.Split(new[] { '.' });

                        // Navigate map path
                        object lastValue = null;
                        string displayText = string.Empty;
                        XPBaseObject lastObject = businessObject;

                        foreach (string nestedKey in nestedKeys)
                        {
                            // Walks the dotted path one segment at a time. A null or non-XPO
                            // intermediate value yields null for the rest of the path.
                            lastValue = lastObject != null ? lastObject.GetMemberValue(nestedKey) : null;
                            lastObject = lastValue as XPBaseObject;
                        }

                        // Format and replace
                        if (this.displayFormatProperties.ContainsKey(key))
                        {
                            // A null lastValue formats to an empty string here, so a broken path
                            // still clears its placeholder.
                            displayText = string.Format(string.Format("{{0:{0}}}", this.displayFormatProperties[key]), lastValue);
                            key += string.Format("!{0}", this.displayFormatProperties[key]);
                        }
                        else
                        {
                            displayText = lastValue != null ? lastValue.ToString() : string.Empty;
                        }

                        result = result.Replace(string.Format("[{0}]", key), displayText);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception discards the whole result, not just the failing placeholder.
                result = string.Empty;
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        public string Interpret(ViewRecord record)
        {
            string result = this.displayFormat;

            if (record == null)
            {
                return string.Empty;
            }

            try
            {
                for (int i = 0; i < this.DisplayProperties.Count; i++)
                {
                    string key = this.DisplayProperties[i];
                    string displayText = string.Empty;
                    // The whole key, dots included, is used as one column name; no nested
                    // navigation is done for records.
                    object value = record[key];
                    if (value != null)
                    {
                        if (this.displayFormatProperties.ContainsKey(key))
                        {
                            displayText = string.Format(string.Format("{{0:{0}}}", this.displayFormatProperties[key]), value);
                            key += string.Format("!{0}", this.displayFormatProperties[key]);
                        }
                        else
                        {
                            displayText = value.ToString();
                        }
                    }
                    else if (this.displayFormatProperties.ContainsKey(key))
                    {
                        key += string.Format("!{0}", this.displayFormatProperties[key]);
                    }

                    result = result.Replace(string.Format("[{0}]", key), displayText);
                }
            }
            catch (System.Exception ex)
            {
                result = string.Empty;
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        /// <summary>
        /// Overridable, so a subclass can parse a different placeholder syntax, as long as it fills
        /// DisplayProperties and displayFormatProperties the way the Interpret overloads expect.
        /// </summary>
        protected virtual void SetDisplayColumns()
        {
            if (string.IsNullOrEmpty(this.displayFormat))
            {
                return;
            }

            // Every '[' needs a matching ']'; otherwise Substring throws, which also happens from
            // the constructor.
            int start = this.displayFormat.IndexOf("[");
            while (start >= 0)
            {
                int end = this.displayFormat.IndexOf("]", start);
                // Example: "[Name] [Price!N2]" first gives start 0 and end 5, so key is "Name";
                // the next pass gives start 7 and end 16, so key is "Price!N2".
                string key = this.displayFormat.Substring(start + 1, end - (start + 1));

                if (key.Contains("!"))
                {
                    var itemsOtherFormat = key.Split(new char[] { '!' });
                    // A key with more than one '!' is ignored entirely.
                    if ((itemsOtherFormat != null) && (itemsOtherFormat.Length == 2))
                    {
                        // The first format given for a name is the one kept.
                        if (!this.displayFormatProperties.ContainsKey(itemsOtherFormat[0]))
                        {
                            this.displayFormatProperties.Add(itemsOtherFormat[0], itemsOtherFormat[1]);
                        }

                        // The name is stored without its suffix. The Interpret overloads add the
                        // suffix back before replacing.
                        this.DisplayProperties.Add(itemsOtherFormat[0]);
                    }
                }
                else
                {
                    this.DisplayProperties.Add(key);
                }

                // The search resumes at the closing bracket, so each placeholder is read once and
                // the loop ends when no '[' remains.
                start = this.displayFormat.IndexOf("[", end);
            }

            return;
        }

        /// <summary>
        /// Exceptions from GetProperty or GetValue are caught below and discard the whole result.
        /// </summary>
        protected virtual string InterpretWithReflection(object businessObject)
        {
            string result = this.displayFormat;

            try
            {
                for (int i = 0; i < this.DisplayProperties.Count; i++)
                {
                    string key = this.DisplayProperties[i];
                    string displayText = string.Empty;

                    // Matches plain property names only, so formatted or dotted placeholders are
                    // left in the text untouched.
                    PropertyInfo propertyInfo = businessObject.GetType().GetProperty(key);
                    if (propertyInfo != null)
                    {
                        if (propertyInfo.CanRead)
                        {
                            // The null argument means no index values, so only non-indexed
                            // properties are read.
                            object value = propertyInfo.GetValue(businessObject, null);

                            if (value != null)
                            {
                                displayText = value.ToString();
                            }

                            // Values here go through ToString only; any format stored in
                            // displayFormatProperties is not applied on this path.
                            result = result.Replace(string.Format("[{0}]", key), displayText);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                result = string.Empty;
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }

            return result;
        }

        /// <summary>
        /// Called only from the constructor, after displayFormat has been assigned.
        /// </summary>
        private void Init()
        {
            this.SetDisplayColumns();
        }
    }
}
