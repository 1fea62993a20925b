using System;
using System.Linq;

namespace Lorsanix.Database.Data
{
    /// <summary>
    /// Converts between version integers and major.minor versions.
    /// </summary>
    public static class VersionConverter
    {
        /// <summary>
        /// Converts a version integer to a version number (major.minor)
        /// </summary>
        /// <param name="version">version to convert</param>
        /// <returns>version instance converted from integer</returns>
        public static Version ToVersion(int version)
        {
            // All but the last digit become Major and the last digit Minor. For
            // example 42 gives 4.2, and 123 gives 12.3.
            int major = version / 10;
            int minor = version % 10;
            return new Version(major, minor, 0, 0);
        }

        /// <summary>
        /// Converts a version string to a version number, this may be a simple integer or a version number (major.minor).
        /// </summary>
        /// <param name="version">version string to convert</param>
        /// <returns>integer version number</returns>
        public static int ToVersion(string version)
        {
            if (string.IsNullOrWhiteSpace(version))
                return -1;

            var integerVersion = version;

            // convert a major.minor version
            if (version.Contains(".") && Version.TryParse(version, out Version parsedVersion))
            {
                integerVersion = $"{parsedVersion.Major}{parsedVersion.Minor}";
            }

            int defaultVersion = -1;
            int tryVersion = -1;
            if (int.TryParse(integerVersion, out tryVersion))
                defaultVersion = tryVersion;

            return defaultVersion;
        }
    }
}
