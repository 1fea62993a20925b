/*
 * Reports free space and root directories for the application drive and the system drive, and
 * checks whether a path lies on the system drive.
 */
namespace Lorsanix.Bootstrapper.Utils
{
    public interface IDrive
    {
        bool AppDriveAndSystemDriveAreTheSame { get; }
        long AppDriveAvailableFreeSpace { get; }
        string AppDriveRootDirectory { get; }
        long DriveAvailableFreeSpace(string driveName);
        bool IsPathOnSystemDrive(string path);
        long SystemDriveAvailableFreeSpace { get; }
        string SystemDriveRootDirectory { get; }
    }
}
