using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// A custom Session implementation which allows processing the entity
    /// befor saving by overriding <see cref="GetPropertiesListForUpdateInsert"/>
    /// To process the entity, the type of the entity has to be derived from a business entity class
    /// </summary>
    public class XpoSession : Session
    {
        /// <summary>
        /// Represents the tracking info provider.
        /// </summary>
        private readonly TrackingInfo trackingInfo = new TrackingInfo();

        /// <summary>
        /// Name of the default connection used when a class carries no XpoSession attribute.
        /// </summary>
        public const string MasterConnection = "MasterConnection";

        public const string ClientConnection = "ClientConnection";

        /// <summary>
        /// Initializes a new instance of the <see cref="XpoSession"/> class.
        /// </summary>
        public XpoSession()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XpoSession"/> class.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        public XpoSession(XPDictionary dictionary)
            : base(dictionary)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XpoSession"/> class.
        /// </summary>
        /// <param name="layer">The layer.</param>
        /// <param name="disposeOnDisconnect">The dispose on disconnect.</param>
        public XpoSession(IDataLayer layer, params IDisposable[] disposeOnDisconnect)
            : base(layer, disposeOnDisconnect)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XpoSession"/> class.
        /// </summary>
        /// <param name="layer">The layer.</param>
        /// <param name="disposeOnDisconnect">The dispose on disconnect.</param>
        public XpoSession(IObjectLayer layer, params IDisposable[] disposeOnDisconnect)
            : base(layer, disposeOnDisconnect)
        {
        }

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is disposed; otherwise, <c>false</c>.
        /// </value>
        public bool IsDisposed { get; set; }

        /// <summary>
        /// Defines the database-table row's field names and their contents to be inserted or updated.
        /// </summary>
        /// <param name="theObject">The business entity.</param>
        /// <param name="isUpdate"><c>true</c> for updating; <c>false</c> for inserting.</param>
        /// <param name="addDelayedReference">if set to <c>true</c> [add delayed reference].</param>
        /// <returns>The names of relevant fields.</returns>
        protected override MemberInfoCollection GetPropertiesListForUpdateInsert(object theObject, bool isUpdate,
            bool addDelayedReference)
        {
            // Starts from the base member list and then trims it; objects that are not
            // BusinessEntity pass through unchanged.
            MemberInfoCollection members = base.GetPropertiesListForUpdateInsert(theObject, isUpdate, addDelayedReference);
            // Cast the entity to business entity type
            BusinessEntity businessObject = theObject as BusinessEntity;
            // If the entity does not derived from BusinessEntity class,
            // the process is finished.
            if (businessObject == null)
            {
                return members;
            }

            // Applies the tracking information.
            trackingInfo.ApplyTrackingInfo(businessObject, isUpdate);

            // Removals are collected first because the list cannot be changed while it is being
            // enumerated.
            List<XPMemberInfo> excludeList = new List<XPMemberInfo>();
            
            // The tracking stamps above are applied before trimming, but they are direct member
            // writes, so they stay in the update only if they are already recorded as changed or
            // are added back here.
            if (isUpdate)
            {
                // The member collection contains all the properties of the object.
                // We want only the changed values, so we remove all the properties
                // which were not changed.
                foreach (XPMemberInfo info in (List<XPMemberInfo>)members)
                {
                    // Keeps changed properties and the optimistic lock field, if the class has one.
                    if (!businessObject.ChangedProperties.ContainsKey(info.Name) &&
                        (businessObject.ClassInfo.OptimisticLockFieldName == null ||
                        !businessObject.ClassInfo.OptimisticLockFieldName.Equals(info.Name)))
                    {
                        excludeList.Add(info);
                    }
                }

                foreach (KeyValuePair<string, object> changedProperty in businessObject.ChangedProperties)
                {
                    // Changed properties that the base list left out are added, so every recorded
                    // change is written.
                    if (!((List<XPMemberInfo>)members).Any(x => x.Name.Equals(changedProperty.Key)))
                    {
                        ((List<XPMemberInfo>)members).Add(businessObject.ClassInfo.GetMember(changedProperty.Key));
                    }
                }
            }

            // Applies to inserts too: members marked IgnoreInsertUpdate are never written, even
            // when changed.
            foreach (XPMemberInfo info in (List<XPMemberInfo>)members)
            {
                if (info.HasAttribute(typeof(IgnoreInsertUpdateAttribute)))
                {
                    excludeList.Add(info);
                }
            }

            foreach (XPMemberInfo item in excludeList)
            {
                ((List<XPMemberInfo>)members).Remove(item);
            }

            return members;
        }

        /// <summary>
        /// The flag is set after the base dispose; the setter is public, so callers can also set it
        /// directly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            IsDisposed = true;
        }
    }
}
