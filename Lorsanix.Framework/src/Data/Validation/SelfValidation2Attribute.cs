using System;

namespace Lorsanix.Framework.Data.Validation
{
    /// <summary>
    /// Used to specify that a method is to be used
    /// when performing self validation for a type.
    /// </summary>
    /// <remarks>
    /// Mark methods with this attribute if you wish
    /// to include the method when self validating the
    /// type.
    /// <para/>
    /// Methods marked with this attribute must
    /// return void and accept a ValidationResults
    /// as a parameter.
    /// </remarks>
    /// <example>
    /// <code>
    /// [SelfValidation2]
    /// public void ValidateSelf(ValidationResults results)
    /// {
    ///   // perform whatever validations are required, logging
    ///   // issues to the specified results instance
    /// }
    /// </code>
    /// </example>
    /// <seealso cref="SelfValidationValidator2"/>
    [AttributeUsage( AttributeTargets.Method, AllowMultiple = true, Inherited = false )]
    public sealed class SelfValidation2Attribute : Attribute
    {
        /// <summary>
        /// The ruleset to invoke self validation for
        /// </summary>
        public string Ruleset { get; set; }
    }
}
