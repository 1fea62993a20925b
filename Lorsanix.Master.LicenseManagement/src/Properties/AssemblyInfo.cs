using System.Runtime.CompilerServices;

// LicenseWrapper and the LicenseManager operations are internal: the common part (Lorsanix.Common) derives
// its wrapper from this one, and the licence manager's view models (Lorsanix.Master.LicenseManagement.WPF) call the manager.
[assembly: InternalsVisibleTo("Lorsanix.Common")]
[assembly: InternalsVisibleTo("Lorsanix.Master.LicenseManagement.WPF")]
[assembly: InternalsVisibleTo("Licensing.Tests")]
