using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Framework.Data.Validation
{
    /// <summary>
    /// Specifies that the decorated element must be validated using a <see cref="StringLengthValidator2" />.
    /// </summary>
    [AttributeUsage( AttributeTargets.Method
      | AttributeTargets.Property
      | AttributeTargets.Field
      | AttributeTargets.Parameter,
      AllowMultiple = true, Inherited = false )]
    public sealed class StringLengthValidator2Attribute : ValueValidatorAttribute
    {
        /// <summary>
        /// Bounds and their types are kept as given until DoCreateValidator builds the validator.
        /// The single-argument constructor stores a lower bound of 0 with type Ignore.
        /// </summary>
        private int lowerBound;
        private RangeBoundaryType lowerBoundType;
        private int upperBound;
        private RangeBoundaryType upperBoundType;

        /// <summary>
        /// Initializes a new instance of the <see cref="StringLengthValidator2Attribute" /> class
        /// with an upper bound and an inclusive upper bound.
        /// </summary>
        /// <param name="upperBound">The upper bound. It must be non-negative.</param>
        public StringLengthValidator2Attribute( int upperBound )
          : this( 0, RangeBoundaryType.Ignore, upperBound, RangeBoundaryType.Inclusive ) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringLengthValidator2Attribute" /> class
        /// with a lower bound and an inclusive upper bound.
        /// </summary>
        /// <param name="lowerBound">The lower bound. It must be non-negative.</param>
        /// <param name="upperBound">The upper bound. It must be non-negative.</param>
        public StringLengthValidator2Attribute( int lowerBound, int upperBound )
          : this( lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive ) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringLengthValidator2Attribute" /> class
        /// with a lower bound and an upper bound.
        /// </summary>
        /// <param name="lowerBound">The lower bound. It must be non-negative.</param>
        /// <param name="lowerBoundType">The type of lower bound.</param>
        /// <param name="upperBound">The upper bound. It must be non-negative.</param>
        /// <param name="upperBoundType">The type of upper bound.</param>
        public StringLengthValidator2Attribute(
          int lowerBound,
          RangeBoundaryType lowerBoundType,
          int upperBound,
          RangeBoundaryType upperBoundType )
        {
            // AllowNull is not a constructor argument; it is set as a named property on the
            // attribute.
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        /// <summary>
        /// Creates the <see cref="StringLengthValidator2" />.
        /// </summary>
        /// <param name="targetType">Ignored.</param>
        /// <returns>A validator, given the information included in the configuration object.</returns>
        protected override Validator DoCreateValidator( Type targetType )
        {
            // A new validator is created on each call with Negated from the base attribute and
            // this attribute's AllowNull; targetType is not used. For example,
            // [StringLengthValidator2(1, 50)] accepts lengths 1 through 50, both inclusive.
            return new StringLengthValidator2(
              lowerBound, lowerBoundType,
              upperBound, upperBoundType,
              Negated )
            { AllowNull = AllowNull };
        }

        /// <summary>
        /// Allow null strings or not.
        /// </summary>
        public bool AllowNull { get; set; } 
    }
}
