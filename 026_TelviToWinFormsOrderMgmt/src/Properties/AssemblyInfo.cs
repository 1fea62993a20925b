using System.Runtime.CompilerServices;

// The program (022) saves this assembly's internal settings (SettingsManager).
[assembly: InternalsVisibleTo("Lorsanix.Initialize")]
