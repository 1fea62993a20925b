/*
 * Billing interval for a production license; members travel by name, and annually is the default.
 */
namespace Lorsanix.Licensing.Contracts.DTOs
{
    public enum PaymentPeriod
    {
        annually = 0,

        semiannually = 1,

        quarterly = 2,

        monthly = 3
    }
}
