using System.Runtime.CompilerServices;

// LicenseWrapper and the LicenseManager operations are internal: the common part (001) derives
// its wrapper from this one, and the licence manager's view models (017) call the manager.
[assembly: InternalsVisibleTo("Lorsanix.Common")]
[assembly: InternalsVisibleTo("Lorsanix.Master.LicenseManagement.WPF")]
[assembly: InternalsVisibleTo("Licensing.Tests")]
