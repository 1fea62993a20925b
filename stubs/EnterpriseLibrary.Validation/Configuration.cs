// Stand-in for Enterprise Library Validation configuration: the configuration element types the validators name; this stand-in reads no configuration.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Configuration
{
    /// <summary>Configuration data of a not-null validator.</summary>
    public class NotNullValidatorData
    {
    }

    /// <summary>Configuration data of a range validator.</summary>
    public class RangeValidatorData
    {
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>Names the configuration data type that describes a validator.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            ConfigurationType = configurationType;
        }

        public Type ConfigurationType { get; }
    }
}
