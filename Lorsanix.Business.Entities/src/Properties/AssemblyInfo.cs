using System.Runtime.CompilerServices;

// The repositories (Lorsanix.Data) update order status and document discounts through internal members.
[assembly: InternalsVisibleTo("Lorsanix.Data")]
