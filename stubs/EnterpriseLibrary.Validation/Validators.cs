// Stand-in for Enterprise Library Validation: the validator and attribute bases, self validation and composition attributes.
using System;
using System.Reflection;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>How a range bound takes part in a check.</summary>
    public enum RangeBoundaryType
    {
        Ignore,
        Inclusive,
        Exclusive,
    }

    /// <summary>How the validators of one member are combined.</summary>
    public enum CompositionType
    {
        And,
        Or,
    }

    /// <summary>
    /// A validator that can be negated: the negated form fails where the plain form passes, and
    /// each form has its own default message template.
    /// </summary>
    public abstract class ValueValidator : Validator
    {
        protected ValueValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag)
        {
            Negated = negated;
        }

        public bool Negated { get; }

        protected override string DefaultMessageTemplate => Negated ? DefaultNegatedMessageTemplate : DefaultNonNegatedMessageTemplate;

        protected abstract string DefaultNonNegatedMessageTemplate { get; }

        protected abstract string DefaultNegatedMessageTemplate { get; }
    }

    /// <summary>
    /// Base of the validation attributes. The message template is the attribute's MessageTemplate,
    /// or the string property MessageTemplateResourceName of MessageTemplateResourceType; without
    /// either the validator's own default template is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public abstract class ValidatorAttribute : Attribute
    {
        public string Ruleset { get; set; }

        public string MessageTemplate { get; set; }

        public string MessageTemplateResourceName { get; set; }

        public Type MessageTemplateResourceType { get; set; }

        public string Tag { get; set; }

        public Validator CreateValidator(Type targetType)
        {
            Validator validator = DoCreateValidator(targetType);
            string template = GetMessageTemplate();
            if (template != null)
            {
                validator.MessageTemplate = template;
            }
            if (Tag != null)
            {
                validator.Tag = Tag;
            }
            return validator;
        }

        protected abstract Validator DoCreateValidator(Type targetType);

        private string GetMessageTemplate()
        {
            if (MessageTemplate != null)
            {
                return MessageTemplate;
            }
            if (MessageTemplateResourceType == null || string.IsNullOrEmpty(MessageTemplateResourceName))
            {
                return null;
            }

            PropertyInfo property = MessageTemplateResourceType.GetProperty(MessageTemplateResourceName,
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            if (property == null || property.PropertyType != typeof(string))
            {
                throw new InvalidOperationException($"{MessageTemplateResourceType.FullName} has no string resource '{MessageTemplateResourceName}'.");
            }
            return (string)property.GetValue(null, null);
        }
    }

    /// <summary>Base of the attributes whose validators can be negated.</summary>
    public abstract class ValueValidatorAttribute : ValidatorAttribute
    {
        public bool Negated { get; set; }
    }

    /// <summary>Marks a type whose [SelfValidation] methods take part in its validation; derived types inherit it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class HasSelfValidationAttribute : Attribute
    {
    }

    /// <summary>Marks a method void M(ValidationResults) that checks its object and adds results.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public sealed class SelfValidationAttribute : Attribute
    {
        public string Ruleset { get; set; }
    }

    /// <summary>Combines the validators of one member with And or Or.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    public sealed class ValidatorCompositionAttribute : Attribute
    {
        public ValidatorCompositionAttribute(CompositionType compositionType)
        {
            CompositionType = compositionType;
        }

        public CompositionType CompositionType { get; }
    }
}
