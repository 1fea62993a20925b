using System.Runtime.CompilerServices;

// The program (Lorsanix.Initialize) saves this assembly's internal settings (SettingsManager).
[assembly: InternalsVisibleTo("Lorsanix.Initialize")]
