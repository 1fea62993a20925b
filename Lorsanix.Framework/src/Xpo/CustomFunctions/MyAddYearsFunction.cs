/*
 * Defines a criteria function named MyAddYears that adds a whole number of years to a date. It
 * works both when a query is translated to SQL for an MS SQL Server provider and when criteria are
 * evaluated in memory. The browsable members describe it as taking exactly two operands, a
 * DateTime and then an int, and it returns a DateTime.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;

namespace Lorsanix.Framework.Xpo.CustomFunctions
{
    public class MyAddYearsFunction : ICustomFunctionOperatorFormattable, ICustomFunctionOperatorBrowsable
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            // Only MS SQL Server is handled; the operands are swapped into dateadd(year, years,
            // date) order, and any other provider throws.
            if (providerType == typeof(MSSqlConnectionProvider))
            {
                return string.Format("dateadd(year, {1}, {0})", operands[0], operands[1]);
            }
            throw new NotSupportedException("This provider is not supported: " + providerType.Name);
        }

        /// <summary>
        /// DateTime.AddYears maps February 29 to February 28 when the target year is not a leap
        /// year.
        /// </summary>
        public static DateTime MyGetMonth(DateTime date, int years)
        {
            return date.AddYears(years);
        }

        #region ICustomFunctionOperator Members

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // The unboxing casts require exactly a DateTime and an int; a boxed long, for example,
            // throws InvalidCastException.
            return MyGetMonth((DateTime)operands[0], (int)operands[1]);
        }

        string ICustomFunctionOperator.Name
        {
            get { return "MyAddYears"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(DateTime);
        }

        #endregion

        #region ICustomFunctionOperatorBrowsable Members

        public FunctionCategory Category
        {
            get { return FunctionCategory.Logical; }
        }

        public string Description
        {
            get { return "MyAddYearsFunction"; }
        }

        public bool IsValidOperandCount(int count)
        {
            return count == 2;
        }

        /// <summary>
        /// Only a DateTime is accepted at index 0 and an int at index 1. Any further
        /// index is rejected.
        /// </summary>
        public bool IsValidOperandType(int operandIndex, int operandCount, Type type)
        {
            if (operandIndex == 0)
            {
                return type == typeof(DateTime);
            }
            else if (operandIndex == 1)
            {
                return type == typeof(int);
            }
            return false;
        }

        public int MaxOperandCount
        {
            get { return 2; }
        }

        public int MinOperandCount
        {
            get { return 2; }
        }

        #endregion
    }
}
