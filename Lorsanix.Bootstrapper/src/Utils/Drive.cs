/*
 * Reports free space and root directories for the system drive and for the application drive. The
 * application drive comes from the "Test" variable and falls back to the system drive root when
 * that variable is empty, is not on a fixed drive, or makes DriveInfo throw. Sizes are in bytes.
 */
using System;
using System.IO;

namespace Lorsanix.Bootstrapper.Utils
{
    public class Drive : IDrive
    {
        /// <summary>
        /// Not guarded: an invalid drive name throws from DriveInfo.
        /// </summary>
        public long DriveAvailableFreeSpace(string driveName)
        {
            var driveInfo = new DriveInfo(driveName);
            return driveInfo.AvailableFreeSpace;
        }

        /// <summary>
        /// Relative paths return false; any exception from path parsing also yields false. Roots
        /// are compared case-insensitively with the system drive root.
        /// </summary>
        public bool IsPathOnSystemDrive(string path)
        {
            try
            {
                return Path.IsPathRooted(path) && string.Equals(SystemDriveRootDirectory, Path.GetPathRoot(path), StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool AppDriveAndSystemDriveAreTheSame => string.Equals(SystemDriveRootDirectory, AppDriveRootDirectory, StringComparison.OrdinalIgnoreCase);

        public long AppDriveAvailableFreeSpace
        {
            get
            {
                var driveInfo = new DriveInfo(AppDriveRootDirectory);
                return driveInfo.AvailableFreeSpace;
            }
        }

        public string AppDriveRootDirectory
        {
            get
            {
                var appVolume = ManagedBootstrapper.Model.Variables.GetString("Test");

                if (!string.IsNullOrEmpty(appVolume))
                {
                    try
                    {
                        var appVolumeInfo = new DriveInfo(Path.GetPathRoot(appVolume));
                        // A removable or network volume falls back to the system drive root.
                        return appVolumeInfo.DriveType != DriveType.Fixed ? SystemDriveRootDirectory : Path.GetPathRoot(appVolume);
                    }
                    catch (Exception)
                    {
                        return SystemDriveRootDirectory;
                    }
                }

                return SystemDriveRootDirectory;
            }
        }

        public long SystemDriveAvailableFreeSpace
        {
            get
            {
                var driveInfo = new DriveInfo(SystemDriveRootDirectory);
                return driveInfo.AvailableFreeSpace;
            }
        }

        public string SystemDriveRootDirectory => SystemUtility.SystemDriveRootDirectory;
    }
}
