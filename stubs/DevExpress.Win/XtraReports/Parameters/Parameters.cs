// Stand-in for DevExpress XtraReports: report parameters and the parameter-request event data.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraReports.Parameters {
    /// <summary>A report parameter; expressions read it as [Parameters.Name].</summary>
    public class Parameter : Component {
        object value;
        bool hasValue;
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public bool MultiValue { get; set; }
        public Type Type { get; set; } = typeof(string);
        /// <summary>The value as invariant text (as the designer writes it).</summary>
        public string ValueInfo {
            get => Convert.ToString(Value, CultureInfo.InvariantCulture) ?? string.Empty;
            set { this.value = Parse(value); hasValue = true; }
        }
        public object Value {
            get => hasValue ? value : (Type.IsValueType ? Activator.CreateInstance(Type) : null);
            set { this.value = value; hasValue = true; }
        }
        object Parse(string text) {
            if(text == null) return null;
            try {
                if(Type == typeof(string)) return text;
                if(Type.IsEnum) return Enum.Parse(Type, text);
                if(Type == typeof(Guid)) return new Guid(text);
                return TypeDescriptor.GetConverter(Type).ConvertFromInvariantString(text);
            } catch(Exception) { return text; }
        }
        public override string ToString() => Name;
    }

    public class ParameterCollection : Collection<Parameter> {
        public void AddRange(Parameter[] parameters) { foreach(var p in parameters) Add(p); }
        public Parameter this[string name] { get { foreach(var p in this) if(p.Name == name) return p; return null; } }
    }

    /// <summary>A parameter and the editor the parameters panel uses for it.</summary>
    public class ParameterInfo {
        public ParameterInfo(Parameter parameter, Control editor) { Parameter = parameter; Editor = editor; }
        public Parameter Parameter { get; }
        public Control Editor { get; set; }
    }

    public class ParametersRequestEventArgs : EventArgs {
        public ParametersRequestEventArgs(ParameterInfo[] parametersInformation) { ParametersInformation = parametersInformation; }
        public ParameterInfo[] ParametersInformation { get; }
    }

    public delegate void ParametersRequestEventHandler(object sender, ParametersRequestEventArgs e);
}
