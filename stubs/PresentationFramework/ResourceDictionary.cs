// Stand-in for WPF System.Windows.ResourceDictionary: application resources by key.
using System.Collections.Generic;

namespace System.Windows
{
    /// <summary>Resources by key; an absent key reads as null.</summary>
    public class ResourceDictionary
    {
        private readonly Dictionary<object, object> values = new Dictionary<object, object>();

        public object this[object key]
        {
            get { return values.TryGetValue(key, out var value) ? value : null; }
            set { values[key] = value; }
        }

        public int Count => values.Count;

        public bool Contains(object key) => values.ContainsKey(key);

        public void Add(object key, object value) => values.Add(key, value);

        public void Remove(object key) => values.Remove(key);
    }
}
