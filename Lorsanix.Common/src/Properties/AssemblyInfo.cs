using System.Runtime.CompilerServices;

// The login, about and change-password commands are internal; the program's start (Lorsanix.Initialize UnityLoader)
// registers them.
[assembly: InternalsVisibleTo("Lorsanix.Initialize")]
