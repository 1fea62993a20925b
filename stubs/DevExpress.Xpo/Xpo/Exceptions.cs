// Stand-in for the DevExpress XPO exceptions the program catches.
using System;

namespace DevExpress.Xpo.Exceptions
{
    [Serializable]
    public class CannotLoadObjectsException : Exception
    {
        public CannotLoadObjectsException(string message) : base(message) { }
        public CannotLoadObjectsException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>The row was changed or deleted by someone else since it was read (optimistic locking).</summary>
    [Serializable]
    public class LockingException : Exception
    {
        public LockingException() : base("The object was changed by another user.") { }
        public LockingException(string message) : base(message) { }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    /// <summary>A statement broke a database constraint; the database's own exception is the inner one.</summary>
    [Serializable]
    public class ConstraintViolationException : Exception
    {
        public ConstraintViolationException(string sql, string parameters, Exception innerException)
            : base(innerException?.Message ?? sql, innerException)
        {
            Sql = sql;
            Parameters = parameters;
        }

        public string Sql { get; }
        public string Parameters { get; }
    }
}
