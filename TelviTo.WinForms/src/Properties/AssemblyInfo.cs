using System.Runtime.CompilerServices;

// The program (Lorsanix.Initialize) registers this assembly's internal controllers and extenders in its container.
[assembly: InternalsVisibleTo("Lorsanix.Initialize")]
