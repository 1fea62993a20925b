namespace Lorsanix.Bootstrapper.Utils
{
   using System;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.IO;
   using Interfaces;
   using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
   using Microsoft.Win32;

   /// <summary>
   /// Static Utility class for interfacing with the system.
   /// </summary>
   internal static class SystemUtility
   {
      /// <summary>
      /// Executes a given process.
      /// </summary>
      /// <param name="executableName">Name of the executable.</param>
      /// <param name="arguments">The arguments.</param>
      /// <param name="maxmiumExecutionTimeInSeconds">The maxmium execution time in seconds.</param>
      /// <param name="logger">A logger.</param>
      internal static bool ExecuteProcess(string executableName, string arguments, int maxmiumExecutionTimeInSeconds, ILogger logger)
      {
         Process process = new Process();
         bool result = true;

         try
         {
            logger.Log(LogLevel.Verbose, $"Executing Process: Exe:{executableName} Arguments:{arguments}");

            process.StartInfo.UseShellExecute = false;
            process.StartInfo.Arguments = arguments;
            process.StartInfo.FileName = executableName;
            process.Start();

            // The timeout is in milliseconds, so 30 seconds becomes 30000; a false result leaves
            // the process running and does not kill it.
            result = process.WaitForExit(maxmiumExecutionTimeInSeconds * 1000);
            if (!result)
            {
               logger.Log(LogLevel.Verbose, "Process did not terminate within the time limit.");
               return result;
            }

            // The exit code is logged only; a non-zero code still returns true.
            logger.Log(LogLevel.Verbose, "Process exit code: " + process.ExitCode.ToString());
         }
         catch (Exception ex)
         {
            // Start failures, such as a missing executable, return false instead of throwing.
            result = false;
            LogUtility.LogExceptionInformation("Exception thrown when creating process", false, ex);
         }

         return result;
      }

      internal static string SystemDirectory
      {
         get
         {
            return Environment.GetFolderPath(Environment.SpecialFolder.System);
         }
      }

      internal static string SystemDriveRootDirectory
      {
         get
         { 
            // SpecialFolder.System can come back empty, and GetPathRoot would then give no usable
            // root, so this throws instead.
            if (string.IsNullOrEmpty(SystemDirectory))
            {
               throw new ArgumentNullException("SystemDirectory");
            }

            return Path.GetPathRoot(SystemDirectory);
         }
      }

      internal static string GetExistingDirectoryfromPath(string path)
      {
         string result = path;
         // Null or empty input is returned as is.
         if (string.IsNullOrEmpty(result))
         {
            return result;
         }

         // Relative paths give an empty string, because walking parents needs a root to stop at.
         if (!Path.IsPathRooted(path))
         {
            return string.Empty;
         }

         Path.GetPathRoot(path);

         // Walks up one parent at a time until a directory exists, e.g. C:\a\b\missing gives
         // C:\a\b if that exists.
         while (true)
         {
            if (Directory.Exists(path))
            {
               return path;
            }

            DirectoryInfo directoryInfo = Directory.GetParent(path);
            if (directoryInfo == null)
            {
               break;
            }

            path = directoryInfo.FullName;
         }

         // If nothing on the chain exists, not even the root, the original path is returned.
         return result;
      }

      /// <summary>
      /// Returns the operating system architecture name.
      /// </summary>
      /// <returns>the PROCESSOR_ARCHITECTURE value of the system environment, or an empty string.</returns>
      internal static string GetOsArchitecture()
      {
         // Reads the machine-wide environment variable from the registry, which reports the OS
         // architecture rather than that of this process.
         return RegistryUtility.GetStringValue(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment", "PROCESSOR_ARCHITECTURE", string.Empty);
      }

      /// <summary>
      /// Returns the operating system architecture id.
      /// </summary>
      /// <returns>0=X86, 1=MIPS, 2=ALPHA, 3=POWERPC, 5=ARM, 6=IA64, 9=AMD64, 15=Unknown</returns>
      internal static uint GetOsArchitectureId()
      {
         uint result;
         try
         {
            // Parses names such as "AMD64" or "x86", ignoring case, into the enum and returns its
            // number.
            result = (uint)(CPUArchitecture)Enum.Parse(typeof(CPUArchitecture), GetOsArchitecture(), true/*ignoreCase*/);
         }
         catch (ArgumentException)
         {
            // execution shouldn't never get here unless os architecture values don't match CPUArchitecture enum
            result = (uint)CPUArchitecture.UNKNOWN;
         }

         return result;
      }

      /// <summary>
      /// Separates the path into Stack of parts.
      /// </summary>
      /// <param name="path">Path to be divided into parts.</param>
      /// <returns>an array of strings containing the parts.</returns>
      internal static string[] GetPathParts(string path)
      {
         // split file paths by splitting on directory separators
         Stack<string> pathParts = new Stack<string>();
         // Walks from the leaf up to the root; pushing onto a stack reverses the order, so ToArray
         // yields root first, e.g. C:\a\b gives ["C:\", "a", "b"].
         for (DirectoryInfo directory = new DirectoryInfo(path); directory != null; directory = directory.Parent)
         {
            pathParts.Push(directory.Name);
         }

         return pathParts.ToArray();
      }

      /// <summary>
      /// Checks whether given process is running (lookup is performed by process name).
      /// </summary>
      /// <param name="processName">process name to check for.</param>
      /// <returns>a bool value indicating whether the process is running or not.</returns>
      internal static bool IsProcessRunning(string processName)
      {
         Process[] currentProcesses = Process.GetProcesses();
         for (int i = 0; i < currentProcesses.Length; i++)
         {
            // ProcessName has no ".exe" suffix, so the argument must not include it either.
            if (processName.Equals(currentProcesses[i].ProcessName, StringComparison.InvariantCultureIgnoreCase))
            {
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Combines one or more strings into a path.
      /// </summary>
      /// <param name="paths">An array of parts of the path.</param>
      /// <returns>path.</returns>
      internal static string PathCombine(string[] paths)
      {
         if (paths == null || paths.Length == 0)
         {
            return string.Empty;
         }

         // first part of the path cannot be empty
         string combinedPath = paths[0];
         // Path.Combine discards earlier parts when a later part is rooted, so an absolute element
         // restarts the path.
         for (int i = 1; i < paths.Length; i++)
         {
            combinedPath = Path.Combine(combinedPath, paths[i]);
         }

         return combinedPath;
      }

      /// <summary>
      /// An enumeration of CPU types.
      /// </summary>
      private enum CPUArchitecture : uint
      {
         ALPHA = 2,
         AMD64 = 9,
         ARM = 5,
         IA64 = 6,
         MIPS = 1,
         POWERPC = 3,
         UNKNOWN = 15,
         X86 = 0,
      }
   }
}
