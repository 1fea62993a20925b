using System.Runtime.CompilerServices;

// The start path (TelviTo.WinForms), the tenant change (TelviTo.WinForms.Commands) and the licence manager (Lorsanix.Master.LicenseManagement) set the application
// context, whose setters are internal.
[assembly: InternalsVisibleTo("TelviTo.WinForms")]
[assembly: InternalsVisibleTo("TelviTo.WinForms.Commands")]
[assembly: InternalsVisibleTo("Lorsanix.Master.LicenseManagement")]
