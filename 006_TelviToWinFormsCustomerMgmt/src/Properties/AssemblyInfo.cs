using System.Runtime.CompilerServices;

// The program's start (022 SettingsManager) saves this assembly's internal Properties.Settings.
[assembly: InternalsVisibleTo("Lorsanix.Initialize")]
