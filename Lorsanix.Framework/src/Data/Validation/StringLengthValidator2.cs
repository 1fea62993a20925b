/*
 * Checks string length by delegating the range test to an inner RangeValidator2<int> built from
 * the same bounds and never negated, then applying its own Negated flag to the inner verdict. Null
 * is handled before delegation, either let through by AllowNull or measured as an empty string.
 * The message is built here, not by the inner validator.
 */
using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Framework.Data.Validation
{
    /// <summary>
    /// Checks the length of a string against a range. A null string has length 0 (so a lower
    /// bound of 1 makes the member mandatory), unless AllowNull lets it pass; a value that is not a
    /// string fails. Negated, the check fails for lengths inside the range.
    /// </summary>
    public class StringLengthValidator2 : ValueValidator
    {
        private readonly RangeValidator2<int> lengthRange;

        public StringLengthValidator2(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType, bool negated)
            : this(lowerBound, lowerBoundType, upperBound, upperBoundType, null, negated) { }

        public StringLengthValidator2(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType, string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            // Negative lengths are rejected here. A lower bound above the upper one is rejected by
            // the inner validator's constructor.
            if (lowerBound < 0) throw new ArgumentOutOfRangeException(nameof(lowerBound));
            if (upperBound < 0) throw new ArgumentOutOfRangeException(nameof(upperBound));

            // The inner validator is never negated, so its verdict always means "length in range"
            // before this class applies its own flag.
            lengthRange = new RangeValidator2<int>(lowerBound, lowerBoundType, upperBound, upperBoundType, null, false);
        }

        public bool AllowNull { get; set; }

        public int LowerBound => lengthRange.LowerBound;

        public RangeBoundaryType LowerBoundType => lengthRange.LowerBoundType;

        public int UpperBound => lengthRange.UpperBound;

        public RangeBoundaryType UpperBoundType => lengthRange.UpperBoundType;

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate == null && AllowNull)
            {
                return;
            }

            bool inRange;
            if (objectToValidate == null || objectToValidate is string)
            {
                // A private result list only captures the inner verdict, and the inner validator's
                // message never reaches the caller's results. For example, null with range 1 to 50
                // inclusive gives length 0, fails the lower bound and makes inRange false.
                var lengthResults = new ValidationResults();
                lengthRange.DoValidate(((string)objectToValidate ?? string.Empty).Length, currentTarget, key, lengthResults);
                inRange = lengthResults.IsValid;
            }
            else
            {
                // Setting inRange to Negated makes the check below always true, so a non-string
                // value such as an int is reported whether or not the validator is negated.
                inRange = Negated;
            }

            if (inRange == Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>
        /// An ignored lower bound is passed to the template as 0, the least length a string can
        /// have, whatever value the bound holds.
        /// </summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Like NotNullValidator2, the member name leads the message, e.g. "Name: ...".
            string message = string.Format(CultureInfo.CurrentCulture, MessageTemplate ?? string.Empty,
                objectToValidate, key, Tag,
                LowerBoundType == RangeBoundaryType.Ignore ? 0 : LowerBound, LowerBoundType,
                UpperBound, UpperBoundType);
            return string.IsNullOrEmpty(key) ? message : $"{key}: {message}";
        }

        protected override string DefaultNonNegatedMessageTemplate => ValidationMessages.StringLengthValidatorNonNegatedDefaultMessageTemplate;

        protected override string DefaultNegatedMessageTemplate => ValidationMessages.StringLengthValidatorNegatedDefaultMessageTemplate;
    }
}
