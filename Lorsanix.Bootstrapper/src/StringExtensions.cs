/*
 * Null-tolerant string checks as extension methods: null counts as empty, and IsNullOrWhiteSpace
 * trims first, so "  " returns true.
 */
using System;

public static class StringExtensions
{
    public static Boolean IsNullOrWhiteSpace(this string @this)
    {
        if (@this == null) { return true; }
        return (@this.Trim()).IsNullOrEmpty ();
    }

    public static Boolean IsNullOrEmpty(this string @this)
    {
        if (@this == null) { return true; }
        return @this.Equals(string.Empty);
    }
}
