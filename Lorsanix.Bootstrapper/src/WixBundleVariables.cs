/*
 * Holds engine variable names as constants for use with the variable store; WixBundleVersion names
 * the built-in variable that holds the bundle's version.
 */
using System;

using Lorsanix.Bootstrapper.Interfaces;

namespace Lorsanix.Bootstrapper
{
    public sealed class WixBundleVariables
    {
        // https://wixtoolset.org/documentation/manual/v3/wixmake/wixvariable/wixvariable_list.html
        // https://wixtoolset.org/documentation/manual/v3/bundle/variables.html

        public const String WixBundleVersion = "WixBundleVersion";

        public WixBundleVariables()
        {
        }
    }
}
