// Stand-in for System.Data.SqlLocalDb: lists the SQL Server LocalDB instances through the SqlLocalDB tool; none where the tool is missing.
namespace System.Data.SqlLocalDb
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;

    public interface ISqlLocalDbInstanceInfo
    {
        string Name { get; }

        Version LocalDbVersion { get; }
    }

    public interface ISqlLocalDbProvider
    {
        IList<ISqlLocalDbInstanceInfo> GetInstances();
    }

    public class SqlLocalDbProvider : ISqlLocalDbProvider
    {
        private sealed class InstanceInfo : ISqlLocalDbInstanceInfo
        {
            public string Name { get; set; }

            public Version LocalDbVersion { get; set; }
        }

        /// <summary>
        /// "SqlLocalDB info" prints one instance name a line; "SqlLocalDB info NAME" prints its
        /// details, among them "Version: 15.0.4153.1".
        /// </summary>
        public IList<ISqlLocalDbInstanceInfo> GetInstances()
        {
            var instances = new List<ISqlLocalDbInstanceInfo>();
            foreach (var name in RunTool("info").Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()))
            {
                var versionLine = RunTool($"info \"{name}\"").FirstOrDefault(x => x.TrimStart().StartsWith("Version:", StringComparison.OrdinalIgnoreCase));
                Version.TryParse(versionLine?.Substring(versionLine.IndexOf(':') + 1).Trim(), out var version);
                instances.Add(new InstanceInfo { Name = name, LocalDbVersion = version });
            }

            return instances;
        }

        private static IEnumerable<string> RunTool(string arguments)
        {
            var startInfo = new ProcessStartInfo("SqlLocalDB", arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            try
            {
                using (var process = Process.Start(startInfo))
                {
                    var output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return process.ExitCode == 0 ? output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
                }
            }
            catch (Win32Exception)
            {
                // The tool is not installed, so there is no LocalDB.
                return new string[0];
            }
        }
    }
}
