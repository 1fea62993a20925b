using System.Runtime.CompilerServices;

// The program (Lorsanix.Initialize) registers this assembly's internal commands in its container.
[assembly: InternalsVisibleTo("Lorsanix.Initialize")]
