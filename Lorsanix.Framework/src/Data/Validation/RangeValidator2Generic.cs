/*
 * Validates one value against a lower and an upper bound, either of which may be skipped, and logs
 * one result when the outcome matches the negation flag. DoValidate decides whether the value is
 * in range through IsInRange, which tests the lower bound before the upper one. Both tests go
 * through Compare, which handles values and bounds of different runtime types.
 */
using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Framework.Data.Validation
{
    /// <summary>
    /// Checks that a value lies within a range. Each bound is inclusive, exclusive or ignored. A
    /// null value is out of range. Numbers of different types (e.g. an Int32 value and an Int64
    /// bound) are compared by value; negated, the check fails for values inside the range.
    /// </summary>
    public class RangeValidator2<T> : ValueValidator
        where T : IComparable
    {
        public RangeValidator2(T lowerBound, RangeBoundaryType lowerBoundType, T upperBound, RangeBoundaryType upperBoundType, string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            // The order check applies only when both bounds are used and set, so an ignored bound
            // may hold any value. For example, lower 10 and upper 5, both inclusive, throws.
            if (lowerBoundType != RangeBoundaryType.Ignore && upperBoundType != RangeBoundaryType.Ignore
                && lowerBound != null && upperBound != null && Compare(lowerBound, upperBound) > 0)
            {
                throw new ArgumentException("The lower bound is greater than the upper bound.", nameof(upperBound));
            }

            LowerBound = lowerBound;
            LowerBoundType = lowerBoundType;
            UpperBound = upperBound;
            UpperBoundType = upperBoundType;
        }

        public T LowerBound { get; }

        public RangeBoundaryType LowerBoundType { get; }

        public T UpperBound { get; }

        public RangeBoundaryType UpperBoundType { get; }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A value that is null or not IComparable counts as out of range without any
            // comparison.
            bool inRange = objectToValidate is IComparable value && IsInRange(value);
            // A result is logged when inRange equals Negated. Not negated, value 7 with range 0 to
            // 5 gives false == false and is reported. Negated, value 3 gives true == true and is
            // reported.
            if (inRange == Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>
        /// The template receives the value, key, Tag, lower bound, lower type, upper bound and
        /// upper type as placeholders 0 to 6.
        /// </summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Like NotNullValidator2, the member name leads the message, e.g. "Name: ...".
            string message = string.Format(CultureInfo.CurrentCulture, MessageTemplate ?? string.Empty,
                objectToValidate, key, Tag, LowerBound, LowerBoundType, UpperBound, UpperBoundType);
            return string.IsNullOrEmpty(key) ? message : $"{key}: {message}";
        }

        protected override string DefaultNonNegatedMessageTemplate => ValidationMessages.RangeValidatorNonNegatedDefaultMessageTemplate;

        protected override string DefaultNegatedMessageTemplate => ValidationMessages.RangeValidatorNegatedDefaultMessageTemplate;

        private bool IsInRange(IComparable value)
        {
            if (LowerBoundType != RangeBoundaryType.Ignore)
            {
                int lower = Compare(value, LowerBound);
                // Equality passes an inclusive bound and fails an exclusive one. For example,
                // value 0 with lower bound 0 is in range only when LowerBoundType is Inclusive.
                if (lower < 0 || (lower == 0 && LowerBoundType == RangeBoundaryType.Exclusive))
                {
                    return false;
                }
            }

            if (UpperBoundType != RangeBoundaryType.Ignore)
            {
                int upper = Compare(value, UpperBound);
                if (upper > 0 || (upper == 0 && UpperBoundType == RangeBoundaryType.Exclusive))
                {
                    return false;
                }
            }

            return true;
        }

        private static int Compare(IComparable value, object bound)
        {
            // Values and bounds of the same runtime type, and null bounds, go straight to
            // CompareTo on the value.
            if (bound == null || value.GetType() == bound.GetType())
            {
                return value.CompareTo(bound);
            }

            if (IsNumber(value) && IsNumber(bound))
            {
                // All integral types and decimal fit into decimal. For example, an Int32 5 and an
                // Int64 bound 3 compare as 5m against 3m and give a positive result.
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(bound, CultureInfo.InvariantCulture));
            }

            // Every other mix, including float and double, which IsNumber leaves out, converts the
            // bound to the value's type. For example, a double 2.5 against an int bound 3 compares
            // 2.5 with 3.0. A bound that cannot be converted throws here.
            return value.CompareTo(Convert.ChangeType(bound, value.GetType(), CultureInfo.InvariantCulture));
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
