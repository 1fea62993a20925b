using System;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Framework.Data.Validation
{
    /// <summary>
    /// Validates a type using a specific method on the instance.
    /// </summary>
    /// <seealso cref="SelfValidation2Attribute"/>
    public class SelfValidationValidator2 : Validator
    {
        private MethodInfo methodInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelfValidationValidator2"/> class.
        /// </summary>
        /// <param name="methodInfo"><see cref="MethodInfo"/> representing the method to execute.</param>
        public SelfValidationValidator2( MethodInfo methodInfo )
          : base( null, null )
        {
            // The method is checked once, here, so a bad signature fails when the validator is
            // built rather than on every validation.
            if ( null == methodInfo ) { throw new ArgumentNullException( "methodInfo" ); }

            if ( typeof( void ) != methodInfo.ReturnType )
            {
                throw
                  new ArgumentException(
                    ValidationMessages.ExceptionSelfValidationMethodWithInvalidSignature,
                    "methodInfo" );
            }

            ParameterInfo[] parameters = methodInfo.GetParameters();
            // Exactly one parameter whose type equals ValidationResults; a base type or subtype
            // parameter is rejected.
            if ( 1 != parameters.Length || typeof( ValidationResults ) != parameters[0].ParameterType )
            {
                throw
                  new ArgumentException(
                    ValidationMessages.ExceptionSelfValidationMethodWithInvalidSignature,
                    "methodInfo" );
            }

            this.methodInfo = methodInfo;
        }

        /// <summary>
        /// Perform the validation of an object and log the results.
        /// </summary>
        /// <param name="objectToValidate">The object to validate.</param>
        /// <param name="currentTarget">The object on the behalf of which validation is done.</param>
        /// <param name="key">The key that identifies the source of <paramref name="objectToValidate"/>.</param>
        /// <param name="validationResults">The <see cref="ValidationResults"/> to store the results.</param>
        public override void DoValidate(
          object objectToValidate,
          object currentTarget,
          string key,
          ValidationResults validationResults )
        {
            // A null object is logged as a failure rather than skipped.
            if ( null == objectToValidate )
            {
                LogValidationResult(
                  validationResults,
                  ValidationMessages.SelfValidationValidatorMessage,
                  currentTarget,
                  key );

                return;
            }

            // wrong type? LogValidationResult.
            if ( !methodInfo.DeclaringType.IsAssignableFrom( objectToValidate.GetType() ) )
            {
                // An object that is not the declaring type or a subtype is logged as a failure, so
                // Invoke never runs against the wrong type.
                LogValidationResult(
                  validationResults,
                  ValidationMessages.SelfValidationValidatorMessage,
                  currentTarget,
                  key );

                return;
            }

            // Any exception from the call is caught and logged as a failure instead of
            // propagating, so one failing method does not abort the whole validation.
            try { methodInfo.Invoke( objectToValidate, new Object[] { validationResults } ); }
            catch ( Exception )
            {
                LogValidationResult(
                  validationResults,
                  ValidationMessages.SelfValidationMethodThrownMessage,
                  currentTarget,
                  key );
            }
        }

        /// <summary>
        /// Returns the default message template for the current validator type.
        /// </summary>
        protected override string DefaultMessageTemplate { get { return null; } }
    }
}
