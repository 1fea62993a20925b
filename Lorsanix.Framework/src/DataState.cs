/*
 * Lifecycle states a data object can be marked with.
 */
namespace Lorsanix.Framework {
    public enum DataState {
        Undefined,
        Empty,
        New,
        Exists,
        Modified
    }
}
