namespace Lorsanix.DataInterface.Excel
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;

    /// <summary>
    /// Excel column mapping to data transfer object.
    /// </summary>
    /// <typeparam name="TDataDTO">
    /// Datatransfer object
    /// </typeparam>
    public class ExcelColumnMapping<TDataDTO> where TDataDTO : Lorsanix.DataInterface.Contracts.BaseDTO
    {
        #region static fields

        /// <summary>
        /// DTO type
        /// </summary>
        private static Type dtoType;

        #endregion

        #region fields

        /// <summary>
        /// DTO property name
        /// </summary>
        private string dtoPropertyName;

        #endregion
        
        #region constructors

        /// <summary>
        /// Initializes static members of the <see cref="ExcelColumnMapping{TDataDTO}"/> class.
        /// </summary>
        static ExcelColumnMapping()
        {
            // The type is resolved once for each closed generic type, and every mapping of that
            // type shares it for property lookups.
            dtoType = typeof(TDataDTO);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelColumnMapping{TDataDTO}"/> class.
        /// </summary>
        /// <param name="column">Name of the excel column</param>
        /// <param name="dtoPropertyName">Name of the DTO property</param>
        public ExcelColumnMapping(string column, string dtoPropertyName)
        {
            this.Column = column;
            // This goes through the property setter so that DTOPropertyInfo is resolved at once;
            // an unknown name leaves it null, and nothing fails until a value is applied.
            this.DTOPropertyName = dtoPropertyName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelColumnMapping{TDataDTO}"/> class.
        /// </summary>
        /// <param name="column">Name of the excel column</param>
        /// <param name="propertySelector">Property selector</param>
        public ExcelColumnMapping(string column, Expression<Func<TDataDTO, object>> propertySelector)
        {
            this.Column = column;

            // A selector such as x => x.Name yields a MemberExpression body directly.
            MemberExpression propertyExpression = propertySelector.Body as MemberExpression;

            if (propertyExpression == null)
            {
                // Value-type properties such as x => x.Count are boxed to object, so the member
                // access is wrapped in a Convert UnaryExpression and must be unwrapped.
                if (propertySelector.Body is UnaryExpression)
                {
                    propertyExpression = ((UnaryExpression)propertySelector.Body).Operand as MemberExpression;
                }
            }

            if (propertyExpression != null)
            {
                this.DTOPropertyName = propertyExpression.Member.Name;
                return;
            }

            // Anything other than a plain property access, such as a method call or x => x.A.B, is
            // rejected so that no wrong name is stored.
            throw new NotSupportedException("Linq Expression not supported: " + propertySelector.ToString());
        }
        #endregion


        /// <summary>
        /// Gets or sets Column
        /// </summary>
        public string Column { get; set; }

        /// <summary>
        /// Gets or sets DTOPropertyName
        /// </summary>
        public string DTOPropertyName
        {
            get
            {
                return this.dtoPropertyName;
            }

            set
            {
                this.dtoPropertyName = value;
                // GetProperty is case-sensitive and returns null when there is no match;
                // ApplyValue then throws a NullReferenceException on the first mapped cell.
                this.DTOPropertyInfo = dtoType.GetProperty(this.dtoPropertyName);
            }
        }

        /// <summary>
        /// Gets DTO property information.
        /// </summary>
        public PropertyInfo DTOPropertyInfo { get; private set; }
    }
}
