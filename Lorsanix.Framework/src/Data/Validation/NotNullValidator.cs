/*
 * Implements a not-null check for the Enterprise Library validation block, which can also be run
 * inverted. A validation failure is logged whenever the null test matches the non-negated mode. A
 * non-empty key prefixes the failure message. The attribute builds the same validator for
 * declarative use on members and parameters.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;

namespace Lorsanix.Framework.Data.Validation
{
    /// <summary>
    /// Reuses the library's standard not-null configuration data type, so configuration-driven
    /// setups can build this validator.
    /// </summary>
    [ConfigurationElementType(typeof(NotNullValidatorData))]
	public class NotNullValidator2 : ValueValidator
	{
		public NotNullValidator2()
			: this(false)
		{ }

		public NotNullValidator2(bool negated)
			: this(negated, null)
		{ }

		public NotNullValidator2(string messageTemplate)
			: this(false, messageTemplate)
		{ }

		/// <summary>
		/// The null passed to the base is the tag. It is one of the three values forwarded with the
		/// message template and the negation flag.
		/// </summary>
		public NotNullValidator2(bool negated, string messageTemplate)
			: base(messageTemplate, null, negated)
		{ }

		public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
		{
			// Logs a failure on null when not negated, and on non-null when negated. For example,
			// with Negated false a null value gives true == true, so a result is logged.
			if ((objectToValidate == null) == !Negated)
            {
				base.LogValidationResult(validationResults, this.GetMessage(objectToValidate, key), currentTarget, key);
            }
		}

		protected override string GetMessage(object objectToValidate, string key)
		{
			string message = base.GetMessage(objectToValidate, key);
			if (!String.IsNullOrEmpty(key))
            {
				// A key of "Name" turns the message "Value is required" into "Name: Value is
				// required". A null or empty key leaves the message unchanged.
				message = $"{key}: {message}";
            }

			return message;
		}

		protected override string DefaultNonNegatedMessageTemplate
		{
			get { return ValidationMessages.NonNullNonNegatedValidatorDefaultMessageTemplate; }
		}

		protected override string DefaultNegatedMessageTemplate
		{
			get { return ValidationMessages.NonNullNegatedValidatorDefaultMessageTemplate; }
		}
	}

	[AttributeUsage(
		AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter,
		AllowMultiple = true, Inherited = false)]
	public sealed class NotNullValidator2Attribute : ValueValidatorAttribute
	{
		protected override Validator DoCreateValidator(Type targetType)
		{
			// Only the negation flag is carried from the attribute into the constructor.
			return new NotNullValidator2(Negated);
		}
	}
}
