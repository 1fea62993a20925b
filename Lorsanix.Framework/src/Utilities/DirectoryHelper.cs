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

            // Builds the path one segment at a time after its root ("/", "C:\" or "\\server\share")
            // and creates each level that is missing. Only DirectorySeparatorChar is split on, so
            // a forward slash stays inside a segment.
            string root = Path.GetPathRoot(path);
            var parts = path.Substring(root.Length).Split(new char[] { Path.DirectorySeparatorChar });
            StringBuilder pathSoFar = new StringBuilder(root);

            foreach (var part in parts)
            {
                if (pathSoFar.Length > 0 && pathSoFar[pathSoFar.Length - 1] != Path.DirectorySeparatorChar)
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
