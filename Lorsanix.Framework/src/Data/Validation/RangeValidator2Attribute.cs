/*
 * Declares range checks on members as attribute arguments and turns them into RangeValidator2
 * instances when the validation framework asks for a validator. All public constructors feed one
 * private constructor that stores two bounds with their boundary types. Only the text overload has
 * to convert its bounds first.
 */
using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Framework.Data.Validation
{
    /// <summary>
    /// Specifies that the decorated member must lie in a range, checked by a
    /// <see cref="RangeValidator2" />. Bounds given as text are converted to the named type with
    /// the invariant culture, e.g. [RangeValidator2(typeof(decimal), "0", Inclusive, "100", Inclusive)].
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter,
        AllowMultiple = true, Inherited = false)]
    public sealed class RangeValidator2Attribute : ValueValidatorAttribute
    {
        private readonly IComparable lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly IComparable upperBound;
        private readonly RangeBoundaryType upperBoundType;

        /// <summary>
        /// Int and long bounds are boxed to IComparable, so each stored bound keeps its own numeric
        /// type.
        /// </summary>
        public RangeValidator2Attribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
            : this((IComparable)lowerBound, lowerBoundType, upperBound, upperBoundType) { }

        public RangeValidator2Attribute(long lowerBound, RangeBoundaryType lowerBoundType, long upperBound, RangeBoundaryType upperBoundType)
            : this((IComparable)lowerBound, lowerBoundType, upperBound, upperBoundType) { }

        /// <summary>
        /// Conversion happens when the attribute object is constructed, that is, when it is read
        /// through reflection. Unparsable text such as "abc" for typeof(int) throws at that point.
        /// </summary>
        public RangeValidator2Attribute(Type boundsType, string lowerBound, RangeBoundaryType lowerBoundType, string upperBound, RangeBoundaryType upperBoundType)
            : this(Convert(boundsType, lowerBound, lowerBoundType), lowerBoundType, Convert(boundsType, upperBound, upperBoundType), upperBoundType) { }

        private RangeValidator2Attribute(IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            // Negated comes from the base attribute, so a negated attribute yields a validator
            // that fails for values inside the range.
            return new RangeValidator2(lowerBound, lowerBoundType, upperBound, upperBoundType, Negated);
        }

        private static IComparable Convert(Type boundsType, string bound, RangeBoundaryType boundType)
        {
            // An ignored or missing bound stays null and nothing is converted for it. For example,
            // (typeof(decimal), null, Ignore, "100", Inclusive) stores only 100m, as the upper
            // bound.
            if (boundType == RangeBoundaryType.Ignore || bound == null)
            {
                return null;
            }
            // The invariant culture fixes the decimal point, so "0.5" means one half under any UI
            // culture.
            return (IComparable)System.Convert.ChangeType(bound, boundsType, CultureInfo.InvariantCulture);
        }
    }
}
