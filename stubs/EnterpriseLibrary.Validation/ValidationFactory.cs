// Stand-in for Enterprise Library Validation: builds the validator of a type from its validation attributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>Where the validation rules come from; this stand-in reads attributes only.</summary>
    public enum ValidationSpecificationSource
    {
        /// <summary>
        /// Enterprise Library's ValidationSpecificationSource also has Configuration and
        /// DataAnnotations members and their combinations, but this stub defines Attributes only.
        /// </summary>
        Attributes = 1,
    }

    /// <summary>
    /// Builds one validator per type: the validator attributes on the class, on its public
    /// properties and fields (combined per member with And, or Or under
    /// [ValidatorComposition(CompositionType.Or)]), and the [SelfValidation] methods of a type marked
    /// [HasSelfValidation]. Only rules of the default (unnamed) rule set take part. Without a
    /// source, the data annotations of the public properties ([Required], [StringLength], ...)
    /// take part too.
    /// </summary>
    public static class ValidationFactory
    {
        private static readonly ConcurrentDictionary<Type, Validator> attributeValidators = new ConcurrentDictionary<Type, Validator>();
        private static readonly ConcurrentDictionary<Type, Validator> allValidators = new ConcurrentDictionary<Type, Validator>();

        public static Validator CreateValidator(Type targetType)
        {
            if (targetType == null) throw new ArgumentNullException(nameof(targetType));
            // Rules kept in configuration files are never read here, unlike Enterprise Library,
            // whose CreateValidator without a source also takes rules from configuration.
            return allValidators.GetOrAdd(targetType, t => Build(t, true));
        }

        public static Validator CreateValidator(Type targetType, ValidationSpecificationSource source)
        {
            if (targetType == null) throw new ArgumentNullException(nameof(targetType));
            // In this stub the source argument is not read, and the result always holds attribute
            // rules only. Enterprise Library builds the validator from whichever source is passed.
            return attributeValidators.GetOrAdd(targetType, t => Build(t, false));
        }

        private static Validator Build(Type type, bool withDataAnnotations)
        {
            var validators = new List<Validator>();

            // Class-level rules check the object itself.
            foreach (var attribute in RuleAttributes(type))
            {
                validators.Add(attribute.CreateValidator(type));
            }

            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name)
                .Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First());
            foreach (var property in properties)
            {
                var memberValidator = MemberValidator(property, property.PropertyType, property.GetValue);
                if (memberValidator != null) validators.Add(memberValidator);

                if (withDataAnnotations)
                {
                    foreach (var annotation in property.GetCustomAttributes(typeof(DataAnnotations.ValidationAttribute), true).Cast<DataAnnotations.ValidationAttribute>())
                    {
                        validators.Add(new MemberValueValidator(property.Name, property.GetValue, new DataAnnotationValidator(annotation, property)));
                    }
                }
            }

            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var memberValidator = MemberValidator(field, field.FieldType, field.GetValue);
                if (memberValidator != null) validators.Add(memberValidator);
            }

            if (type.IsDefined(typeof(HasSelfValidationAttribute), true))
            {
                foreach (var method in SelfValidationMethods(type))
                {
                    validators.Add(new SelfValidationMethodValidator(method));
                }
            }

            return new CompositeValidator(validators, false);
        }

        private static IEnumerable<ValidatorAttribute> RuleAttributes(MemberInfo member)
        {
            return member.GetCustomAttributes(typeof(ValidatorAttribute), true)
                .Cast<ValidatorAttribute>()
                .Where(a => string.IsNullOrEmpty(a.Ruleset));
        }

        private static Validator MemberValidator(MemberInfo member, Type memberType, Func<object, object> read)
        {
            var inner = RuleAttributes(member).Select(a => a.CreateValidator(memberType)).ToList();
            if (inner.Count == 0) return null;

            var composition = (ValidatorCompositionAttribute)member.GetCustomAttributes(typeof(ValidatorCompositionAttribute), true).FirstOrDefault();
            bool or = composition != null && composition.CompositionType == CompositionType.Or;
            return new MemberValueValidator(member.Name, read, new CompositeValidator(inner, or));
        }

        private static IEnumerable<MethodInfo> SelfValidationMethods(Type type)
        {
            // Non-public methods are declared per type, so the hierarchy is walked; an override is
            // reached through its base declaration only once.
            var seen = new HashSet<MethodInfo>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (var method in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var attribute = (SelfValidationAttribute)method.GetCustomAttributes(typeof(SelfValidationAttribute), false).FirstOrDefault();
                    if (attribute == null || !string.IsNullOrEmpty(attribute.Ruleset)) continue;
                    if (seen.Add(method.GetBaseDefinition())) yield return method;
                }
            }
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (var t = type; t != null; t = t.BaseType) depth++;
            return depth;
        }

        /// <summary>All inner validators must pass (And), or at least one (Or).</summary>
        private sealed class CompositeValidator : Validator
        {
            private readonly IList<Validator> validators;
            private readonly bool or;

            public CompositeValidator(IList<Validator> validators, bool or) : base(null, null)
            {
                this.validators = validators;
                this.or = or;
            }

            protected override string DefaultMessageTemplate => null;

            public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
            {
                if (!or)
                {
                    foreach (var validator in validators)
                    {
                        validator.DoValidate(objectToValidate, currentTarget, key, validationResults);
                    }
                    return;
                }

                var failures = new ValidationResults();
                foreach (var validator in validators)
                {
                    var own = new ValidationResults();
                    validator.DoValidate(objectToValidate, currentTarget, key, own);
                    if (own.IsValid) return;
                    failures.AddAllResults(own);
                }
                validationResults.AddAllResults(failures);
            }
        }

        /// <summary>Reads a member of the target and checks its value under the member's name.</summary>
        private sealed class MemberValueValidator : Validator
        {
            private readonly string name;
            private readonly Func<object, object> read;
            private readonly Validator inner;

            public MemberValueValidator(string name, Func<object, object> read, Validator inner) : base(null, null)
            {
                this.name = name;
                this.read = read;
                this.inner = inner;
            }

            protected override string DefaultMessageTemplate => null;

            public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
            {
                if (objectToValidate == null) return;
                inner.DoValidate(read(objectToValidate), objectToValidate, name, validationResults);
            }
        }

        /// <summary>Checks a member value with a data annotation; the message is the annotation's own.</summary>
        private sealed class DataAnnotationValidator : Validator
        {
            private readonly DataAnnotations.ValidationAttribute annotation;
            private readonly PropertyInfo property;

            public DataAnnotationValidator(DataAnnotations.ValidationAttribute annotation, PropertyInfo property) : base(null, null)
            {
                this.annotation = annotation;
                this.property = property;
            }

            protected override string DefaultMessageTemplate => null;

            public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
            {
                var display = (DataAnnotations.DisplayAttribute)property.GetCustomAttributes(typeof(DataAnnotations.DisplayAttribute), true).FirstOrDefault();
                var context = new DataAnnotations.ValidationContext(currentTarget, null, null)
                {
                    MemberName = property.Name,
                    DisplayName = display?.GetName() ?? property.Name,
                };
                var result = annotation.GetValidationResult(objectToValidate, context);
                if (result != DataAnnotations.ValidationResult.Success)
                {
                    LogValidationResult(validationResults, result.ErrorMessage, currentTarget, key);
                }
            }
        }

        /// <summary>Calls a [SelfValidation] method, which adds its own results.</summary>
        private sealed class SelfValidationMethodValidator : Validator
        {
            private readonly MethodInfo method;

            public SelfValidationMethodValidator(MethodInfo method) : base(null, null)
            {
                this.method = method;
            }

            protected override string DefaultMessageTemplate => "The self validation method {1} of {0} failed.";

            public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
            {
                if (objectToValidate == null) return;
                var parameters = method.GetParameters();
                if (parameters.Length != 1 || parameters[0].ParameterType != typeof(ValidationResults))
                {
                    throw new InvalidOperationException($"Self validation method {method.DeclaringType.Name}.{method.Name} must take one ValidationResults.");
                }

                try
                {
                    method.Invoke(objectToValidate, new object[] { validationResults });
                }
                catch (TargetInvocationException ex)
                {
                    var message = string.Format(MessageTemplate, objectToValidate.GetType().Name, method.Name);
                    LogValidationResult(validationResults, message + " " + ex.InnerException?.Message, currentTarget, key);
                }
            }
        }
    }
}
