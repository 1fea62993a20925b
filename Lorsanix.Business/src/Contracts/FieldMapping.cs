using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Lorsanix.Business.Contracts
{
    /// <summary>
    /// One field that is copied from a source object to a destination object, shown to the user
    /// with a caption and the source's value; either a property pair or an UpdateAction.
    /// </summary>
    public class FieldMapping<TSource, TDestination>
        where TSource : XPBaseObject
        where TDestination : XPBaseObject
    {
        public string Caption { get; set; }

        public OperandProperty SourceProperty { get; set; }

        public OperandProperty DestinationProperty { get; set; }

        public bool IsChecked { get; set; }

        public bool DoNotUpdateIfSourceValueIsNull { get; set; }

        public Func<TSource, string> GetSourceValue { get; set; }

        public Action<TSource, TDestination> UpdateAction { get; set; }

        public void UpdateDestinationValue(TSource source, TDestination destination)
        {
            if (UpdateAction != null)
            {
                UpdateAction(source, destination);
                return;
            }

            var value = source.GetMemberValue(SourceProperty.PropertyName);
            if (value == null && DoNotUpdateIfSourceValueIsNull)
            {
                return;
            }
            destination.SetMemberValue(DestinationProperty.PropertyName, value);
        }
    }
}
