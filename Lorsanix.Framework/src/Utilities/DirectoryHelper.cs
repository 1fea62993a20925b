using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Lorsanix.Framework.Utilities
{
    public class DirectoryHelper
    {
        public static void CreateDirectory(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return;
            }

            if (Directory.Exists(path))
            {
                return;
            }

            // Builds the path one segment at a time and creates each level that is missing. Only
            // DirectorySeparatorChar is split on, so a forward slash stays inside a segment.
            var parts = path.Split(new char[] { Path.DirectorySeparatorChar });
            StringBuilder pathSoFar = new StringBuilder();

            foreach (var part in parts)
            {
                if (!string.IsNullOrWhiteSpace(pathSoFar.ToString()))
                {
                    pathSoFar.Append(Path.DirectorySeparatorChar);
                }

                pathSoFar.Append(part);
                if (!Directory.Exists(pathSoFar.ToString()))
                {
                    Directory.CreateDirectory(pathSoFar.ToString());
                }
            }
        }
    }
}
