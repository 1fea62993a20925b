/*
 * Copies an XPO object into a new object of the same class in the same session. Key and service
 * fields are skipped. Plain values and non-aggregated references are shared with the source, while
 * aggregated references and aggregated collection items are cloned recursively.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace Lorsanix.Framework.Utilities {
	public static class XpoHelper {
		public static object Clone(IXPSimpleObject source) {
			if(source == null)
				return null;
			object result = ((IXPClassInfoProvider)source).ClassInfo.CreateObject(((ISessionProvider)source).Session);
			foreach(XPMemberInfo member in ((IXPClassInfoProvider)source).ClassInfo.PersistentProperties) {
				if(member is DevExpress.Xpo.Metadata.Helpers.ServiceField)
					continue;
				if(member.IsKey)
					continue;
				object value;
				if(member.ReferenceType != null) {
					// A null aggregated reference stays null, because the recursive call returns
					// null for it.
					if(member.HasAttribute(typeof(AggregatedAttribute))) {
						value = Clone((IXPSimpleObject)member.GetValue(source));
					} else {
						value = member.GetValue(source);
					}
				} else {
					value = member.GetValue(source);
				}
				member.SetValue(result, value);
			}
			foreach(XPMemberInfo member in ((IXPClassInfoProvider)source).ClassInfo.CollectionProperties) {
				if(member.HasAttribute(typeof(AggregatedAttribute))) {
					// The collection is read from the result, so the cloned items belong to the
					// copy and not to the source.
					XPCollection col = (XPCollection)member.GetValue(result);
					foreach(IXPSimpleObject item in (XPCollection)member.GetValue(source)) {
						col.Add(Clone(item));
					}
				}
			}
			return result;
		}
	}
}
