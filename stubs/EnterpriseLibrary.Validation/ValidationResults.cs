// Stand-in for Enterprise Library Validation: the result of one failed check and the collected results of a validation.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>One failed check: its message, the object it was made for and the member key.</summary>
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
        }

        public string Message { get; }

        public object Target { get; }

        public string Key { get; }

        public string Tag { get; }

        public Validator Validator { get; }

        public override string ToString() => Message;
    }

    /// <summary>The results of a validation; valid while it holds no result.</summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public bool IsValid => results.Count == 0;

        public int Count => results.Count;

        public void AddResult(ValidationResult validationResult)
        {
            results.Add(validationResult);
        }

        public void AddAllResults(IEnumerable<ValidationResult> sourceValidationResults)
        {
            results.AddRange(sourceValidationResults);
        }

        public IEnumerator<ValidationResult> GetEnumerator() => results.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
