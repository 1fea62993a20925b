using System.Runtime.CompilerServices;

// The repositories (005) update order status and document discounts through internal members.
[assembly: InternalsVisibleTo("Lorsanix.Data")]
