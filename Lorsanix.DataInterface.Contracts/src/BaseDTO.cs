/*
 * Base class for the import DTOs; it reports DataAnnotations validation errors for a single
 * property through IDataErrorInfo. The string indexer finds the named property by reflection and
 * runs Validator.TryValidateProperty on its current value. It turns each failure into a "-
 * message" line. Error always returns null, so no object-level error is ever reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Text;

namespace Lorsanix.DataInterface.Contracts
{
    public class BaseDTO : IDataErrorInfo
    {

        public string DataSourceInfo { get; set; }
        public bool IsNew { get; set; }
        public bool Import { get; set; }
        public int Line { get; set; }
        /// <summary>
        /// Returns the member name from a lambda body that is a member access, so () =&gt; Name
        /// gives "Name"; any other body, such as a method call, gives an empty string.
        /// </summary>
        protected internal string Property<T>(Expression<Func<T>> propertySelector)
        {
            string propertyName = string.Empty;
            var memberExpression = propertySelector.Body as MemberExpression;
            if (memberExpression != null)
            {
                propertyName = memberExpression.Member.Name;
            }
            return propertyName;
        }

        string IDataErrorInfo.Error
        {
            get { return null; }
        }
        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                ValidationContext context = new ValidationContext(this, null, null) { MemberName = columnName };
                List<ValidationResult> valresults = new List<ValidationResult>();
                // columnName must name a public property of the runtime type, or the chained
                // GetValue call fails; a property that passes validation produces an empty string.
                bool valid = Validator.TryValidateProperty(GetType().GetProperty(columnName).GetValue(this, null), context, valresults);
                if (!valid)
                    valresults.ForEach(x => { sb.AppendLine("- " + x.ErrorMessage); });
                return sb.ToString();
            }
        }
    }
}
