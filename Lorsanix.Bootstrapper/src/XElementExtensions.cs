/*
 * Reads an attribute of an XElement, returning an empty string instead of null when the attribute
 * is absent, so callers cannot tell absent from empty; a null element throws.
 */
using System;
using System.Xml.Linq;

public static class XElementExtensions
{
    public static string AttributeValue(this XElement element, string attributeName)
    { 
        string attributeValue = String.Empty;
        XAttribute attribute = element.Attribute(attributeName);
        if (attribute != null)
        {
            attributeValue = attribute.Value;
        }
        return attributeValue;
    }
}
