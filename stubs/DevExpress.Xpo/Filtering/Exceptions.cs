// Stand-in for DevExpress.Data.Filtering exceptions: parser errors with their position and unknown member paths.
using System;

namespace DevExpress.Data.Filtering.Exceptions
{
    [Serializable]
    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message) : base(message) { }

        public CriteriaParserException(string message, int line, int column) : base(message)
        {
            Line = line;
            Column = column;
        }

        /// <summary>Zero-based line of the error.</summary>
        public int Line { get; }

        /// <summary>Column of the error within its line.</summary>
        public int Column { get; }
    }

    [Serializable]
    public class InvalidPropertyPathException : Exception
    {
        public InvalidPropertyPathException(string message) : base(message) { }
    }
}
