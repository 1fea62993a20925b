/*
 * Non-generic range validator over IComparable whose constructor overloads fill in defaults and
 * chain down to the generic base; the ConfigurationElementType attribute lets RangeValidatorData
 * configuration build it.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Framework.Data.Validation
{
    [ConfigurationElementType( typeof( RangeValidatorData ) )]
    public class RangeValidator2 : RangeValidator2<IComparable>
    {
        /// <summary>
        /// Upper bound only: the lower bound is passed as null and marked Ignore, and the upper
        /// bound is marked Inclusive.
        /// </summary>
        public RangeValidator2( IComparable upperBound )
            : this( null, RangeBoundaryType.Ignore, upperBound, RangeBoundaryType.Inclusive ) { }

        /// <summary>
        /// Both bounds given are marked Inclusive.
        /// </summary>
        public RangeValidator2( IComparable lowerBound, IComparable upperBound )
            : this( lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive ) { }

        /// <summary>
        /// No message template: passes null, leaving the template choice to the base.
        /// </summary>
        public RangeValidator2( IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType )
            : this( lowerBound, lowerBoundType, upperBound, upperBoundType, null ) { }

        /// <summary>
        /// Negated flag without a custom message; the template stays null.
        /// </summary>
        public RangeValidator2( IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType, bool negated )
            : this( lowerBound, lowerBoundType, upperBound, upperBoundType, null, negated ) { }

        /// <summary>
        /// Message template given; negation defaults to false.
        /// </summary>
        public RangeValidator2( IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType, string messageTemplate )
            : this( lowerBound, lowerBoundType, upperBound, upperBoundType, messageTemplate, false ) { }

        public RangeValidator2( IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType, string messageTemplate, bool negated )
            : base( lowerBound, lowerBoundType, upperBound, upperBoundType, messageTemplate, negated ) { }
    }
}
