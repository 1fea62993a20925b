/*
 * Base for change notification. A property name can be given as a string, as an array of strings,
 * or as a lambda whose name PropertySupport extracts. Every route ends in the virtual string
 * overload, which raises PropertyChanged and does nothing when there are no subscribers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Lorsanix.Bootstrapper.UI.Common
{
    public class ObservableObject : INotifyPropertyChanged
    {
        /// <summary>
        /// With the Conditional attribute, calls to this method compile away in builds that do not
        /// define DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        private void VerifyPropertyName(string propertyName)
        {
            var property = TypeDescriptor.GetProperties(this)[propertyName];
        }

        protected ObservableObject () { }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            var propertyName = PropertySupport.ExtractPropertyName(propertyExpression);
            RaisePropertyChanged(propertyName);
        }

        protected virtual void RaisePropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// A null array throws; an empty array raises nothing; otherwise one event is raised per
        /// name, in array order, duplicates included.
        /// </summary>
        protected void RaisePropertyChanged(string[] propertyNames)
        {
            if (propertyNames == null)
            {
                throw new ArgumentNullException(nameof(propertyNames));
            }

            foreach (var propertyName in propertyNames)
            {
                RaisePropertyChanged(propertyName);
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
    }

}
