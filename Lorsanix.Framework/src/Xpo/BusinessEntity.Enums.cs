/*
 * Lists entity states from New (0) to Deleted (4), and load directions numbered 1 to 7, so no
 * DataLoadDirection member has the value 0.
 */
using DevExpress.Xpo;

namespace Lorsanix.Framework.Xpo
{
    public enum BusinessEntityState
    {
        New = 0,
        Unchanged = 1,
        Changed = 2,
        Deleting = 3,
        Deleted = 4
    }

    public enum DataLoadDirection
    {
        Actual = 1,
        Next = 2,
        Previous = 3,
        Last = 4,
        First = 5,
        Empty = 6,
        GreaterEqual = 7
    }
}
