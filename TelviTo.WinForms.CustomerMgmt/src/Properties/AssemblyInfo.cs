using System.Runtime.CompilerServices;

// The program's start (Lorsanix.Initialize SettingsManager) saves this assembly's internal Properties.Settings.
[assembly: InternalsVisibleTo("Lorsanix.Initialize")]
