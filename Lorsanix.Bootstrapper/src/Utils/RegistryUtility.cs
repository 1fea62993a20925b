namespace Lorsanix.Bootstrapper.Utils
{
   using System;
   using System.Runtime.InteropServices;
   using Microsoft.Win32;

   /// <summary>
   /// Utility class for working with the registry.
   /// </summary>
   internal class RegistryUtility
   {
      /// <summary>
      /// Check whether a registry key exists.
      /// </summary>
      /// <param name="key">Base registry key, from which the <c>path</c> is derived.</param>
      /// <param name="path">Path to an existing registry key.</param>
      /// <returns>a boolean value indicating whether the registry key exists, or not.</returns>
      public static bool Exists(RegistryKey key, string path)
      {
         bool result = false;
         try
         {
            if (string.IsNullOrEmpty(path))
            {
               return result;
            }

            // Disposes the caller's key on exit, so a shared key such as Registry.LocalMachine is
            // closed after this call and cannot be reused by the caller.
            using (RegistryKey hive = key)
            {
               using (RegistryKey productKey = hive.OpenSubKey(path))
               {
                  // A null subkey means the path does not exist or cannot be opened; both report
                  // false.
                  return productKey != null;
               }
            }
         }
         catch (Exception ex)
         {
            // Any registry failure is logged and reported as a missing key rather than thrown.
            LogUtility.LogExceptionInformation(string.Empty, false, ex);
         }

         return result;
      }

      /// <summary>
      /// Look up a registry hive.
      /// </summary>
      /// <param name="hive">Hive to look up.</param>
      /// <returns>the hive.</returns>
      public static RegistryKey GetHive(string hive)
      {
         // Only "hklm" and "hkcu" are accepted, case-insensitively; a null hive throws
         // NullReferenceException before the switch.
         switch (hive.ToLower())
         {
            case "hklm":
               return Registry.LocalMachine;
            case "hkcu":
               return Registry.CurrentUser;
            default:
               throw new ArgumentException("Invalid LaunchPath's Hive.");
         }
      }

      /// <summary>
      /// Get the Key from RegistryKey Object
      /// </summary>
      /// <param name="registeryKey">Registry Key Object</param>
      /// <returns>returns the Handle value</returns>
      private static IntPtr GetRegistryKeyHandle(RegistryKey registeryKey)
      {
         // Reads the non-public "hkey" field by reflection, so this depends on the framework's
         // internal RegistryKey layout and the handle stays valid only while the key is open.
         return ((SafeHandle)
             Type.GetType("Microsoft.Win32.RegistryKey").GetField("hkey",
                     System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(registeryKey)).DangerousGetHandle();
      }

      /// <summary>
      /// Get a registry value as string.
      /// </summary>
      /// <param name="key">Base registry key, from which the <c>path</c> is derived.</param>
      /// <param name="path">Path to a registry value.</param>
      /// <param name="value">Registry value.</param>
      /// <param name="defaultValue">Default value to provide, if value is missing.</param>
      /// <returns>a string containing the current value for the registry value.</returns>
      public static string GetStringValue(RegistryKey key, string path, string value, string defaultValue)
      {
         string result = defaultValue;
         try
         {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(value))
            {
               return result;
            }

            // The passed key is disposed when this block ends, same as in Exists.
            using (RegistryKey hive = key)
            {
               using (RegistryKey registryKey = hive.OpenSubKey(path))
               {
                  if (registryKey != null)
                  {
                     // GetValue returns null for a missing value; ToString turns non-string types
                     // such as DWORD into text, e.g. 9 becomes "9".
                     object obj = registryKey.GetValue(value);
                     if (obj != null)
                     {
                        result = obj.ToString();
                     }
                  }
               }

               return result;
            }
         }
         catch (Exception ex)
         {
            // On failure the default value is returned, never an exception.
            LogUtility.LogExceptionInformation(string.Empty, false, ex);
         }

         return result;
      }
   }
}
