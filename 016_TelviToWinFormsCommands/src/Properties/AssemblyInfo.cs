using System.Runtime.CompilerServices;

// The program (022) registers this assembly's internal commands in its container.
[assembly: InternalsVisibleTo("Lorsanix.Initialize")]
