using System;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Exception when validation failes with business entities.
    /// </summary>
    public class BusinessEntityValidationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessEntityValidationException"/> class.
        /// </summary>
        /// <param name="result"><see cref="ValidationResults"/> instance.</param>
        public BusinessEntityValidationException(ValidationResults result)
            : base(String.Join(Environment.NewLine, result.Select(x => (x.Target != null ? x.Target.GetType().Name + " - " : string.Empty) + x.Message).ToList()))
        {
            // The full results are kept for callers that need more than the joined message.
            ValidationResults = result;
        }

        /// <summary>
        /// Holt ein <see cref="ValidationResults"/>-Objekt, das die Ergebnisse          
        /// der Validierung enthält. 
        /// </summary>
        public ValidationResults ValidationResults { get; }
    }
}
