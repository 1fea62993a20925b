// Stand-in for Enterprise Library Validation: the base of every validator.
using System;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>
    /// A check of one value. The message template is formatted with {0} the value, {1} the key and
    /// {2} the tag; without a template of its own the validator uses its default template.
    /// </summary>
    public abstract class Validator
    {
        private string messageTemplate;

        protected Validator(string messageTemplate, string tag)
        {
            this.messageTemplate = messageTemplate;
            Tag = tag;
        }

        public string MessageTemplate
        {
            get { return messageTemplate ?? DefaultMessageTemplate; }
            set { messageTemplate = value; }
        }

        public string Tag { get; set; }

        protected abstract string DefaultMessageTemplate { get; }

        public ValidationResults Validate(object target)
        {
            var results = new ValidationResults();
            Validate(target, results);
            return results;
        }

        public void Validate(object target, ValidationResults validationResults)
        {
            if (validationResults == null) throw new ArgumentNullException(nameof(validationResults));
            DoValidate(target, target, null, validationResults);
        }

        public abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);

        protected virtual string GetMessage(object objectToValidate, string key)
        {
            string template = MessageTemplate;
            if (template == null) return string.Empty;
            try
            {
                return string.Format(CultureInfo.CurrentCulture, template, objectToValidate, key, Tag);
            }
            catch (FormatException)
            {
                return template;
            }
        }

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key)
        {
            validationResults.AddResult(new ValidationResult(message, target, key, Tag, this));
        }
    }
}
