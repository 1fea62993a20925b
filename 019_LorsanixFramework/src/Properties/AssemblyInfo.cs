using System.Runtime.CompilerServices;

// The start path (018), the tenant change (016) and the licence manager (003) set the application
// context, whose setters are internal.
[assembly: InternalsVisibleTo("TelviTo.WinForms")]
[assembly: InternalsVisibleTo("TelviTo.WinForms.Commands")]
[assembly: InternalsVisibleTo("Lorsanix.Master.LicenseManagement")]
