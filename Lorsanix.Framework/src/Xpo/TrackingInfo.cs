using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Defines a provider which contains cached tracking info
    /// for persistent classes, which has tracking info attribute defined.
    /// </summary>
    public sealed class TrackingInfo
    {
        /// <summary>
        /// Represents the tracking info list.
        /// </summary>
        private static readonly Dictionary<string, TrackingInfoMembers> trackingInfoList;

        /// <summary>
        /// The inactive flag tracking member name.
        /// </summary>
        public const string InactiveFlag = "Inactive";
        /// <summary>
        /// The old inactive flag tracking member name.
        /// For compatiblility reason this flag is continued to use. 
        /// </summary>
        public const string IsInactiveFlag = "IsInactive";
        /// <summary>
        /// The inactive date tracking member name.
        /// </summary>
        public const string InactiveDate = "InactiveDate";
        /// <summary>
        /// The create date tracking member name.
        /// </summary>
        public const string CreateDate = "CreateDate";
        /// <summary>
        /// The created by tracking member name.
        /// </summary>
        public const string CreatedBy = "CreatedBy";
        /// <summary>
        /// The change date tracking member name.
        /// </summary>
        public const string ChangeDate = "ChangeDate";
        /// <summary>
        /// The changed by tracking member name.
        /// </summary>
        public const string ChangedBy = "ChangedBy";

        /// <summary>
        /// Initializes the <see cref="TrackingInfo"/> class.
        /// </summary>
        static TrackingInfo()
        {
            // The cache is static and shared by all sessions and threads; access locks on the dictionary.
            trackingInfoList = new Dictionary<string, TrackingInfoMembers>();
        }

        /// <summary>
        /// Gets the tracking information.
        /// </summary>
        /// <param name="businessObject">The business object.</param>
        /// <returns>The tracking info for the specified business objebt type.</returns>
        private TrackingInfoMembers GetTrackingInfo(BusinessEntity businessObject)
        {
            TrackingInfoMembers info = null;
            // Keyed by the concrete class name, so each subclass gets its own entry even when the
            // attribute sits on a base class.
            lock (trackingInfoList)
            if (trackingInfoList.ContainsKey(businessObject.ClassInfo.FullName))
            {
                // Get the member info from list
                info = trackingInfoList[businessObject.ClassInfo.FullName];
            }
            else
            {
                var c = businessObject.ClassInfo;
                // Walks up the hierarchy to the nearest class that carries the attribute.
                for (; c != null; c = c.BaseClass)
                {
                    // Need to find at use type which have Attribute for TrackingInfoAttribute
                    if (c.HasAttribute(typeof(TrackingInfoAttribute)))
                        break;
                }
                // Classes without the attribute are not cached, so the hierarchy walk is repeated
                // on every save.
                if (c != null)
                {
                    // Get the tracking info attribute
                    var attribute = c.GetAttributeInfo(typeof(TrackingInfoAttribute)) as TrackingInfoAttribute;

                    // Create a new memeber info
                    info = new TrackingInfoMembers();
                    // Add it to the list.
                    trackingInfoList.Add(businessObject.ClassInfo.FullName, info);
                    // The members are resolved on the concrete class; an unknown name yields a
                    // null member, which is then skipped.
                    if (!string.IsNullOrEmpty(attribute.ChangeDate))
                    {
                        info.ChangeDateMember = businessObject.ClassInfo.FindMember(attribute.ChangeDate);
                    }
                    if (!string.IsNullOrEmpty(attribute.ChangedBy))
                    {
                        info.ChangedByMember = businessObject.ClassInfo.FindMember(attribute.ChangedBy);
                    }
                    if (!string.IsNullOrEmpty(attribute.CreateDate))
                    {
                        info.CreateDateMember = businessObject.ClassInfo.FindMember(attribute.CreateDate);
                    }
                    if (!string.IsNullOrEmpty(attribute.CreatedBy))
                    {
                        info.CreatedByMember = businessObject.ClassInfo.FindMember(attribute.CreatedBy);
                    }
                    if (!string.IsNullOrEmpty(attribute.InactiveDate))
                    {
                        info.InactiveDateMember = businessObject.ClassInfo.FindMember(attribute.InactiveDate);
                    }
                    if (!string.IsNullOrEmpty(attribute.InactiveFlag))
                    {
                        info.InactiveFlagMember = businessObject.ClassInfo.FindMember(attribute.InactiveFlag);
                    }
                }
            }
            return info;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public static void Reset()
        {
            // Clears the cache, so members are resolved again after the metadata changes.
            lock (trackingInfoList) trackingInfoList.Clear();
        }

        /// <summary>
        /// Applies the tracking info.
        /// </summary>
        /// <param name="businessObject">The bo.</param>
        /// <param name="isUpdate">if set to <c>true</c> the specified business object is updateing.</param>
        public void ApplyTrackingInfo(BusinessEntity businessObject, bool isUpdate)
        {
            // Safty check
            if (businessObject == null) return;

            // Get the tracking info
            TrackingInfoMembers member = GetTrackingInfo(businessObject);
            // With no tracking attribute, no stamps are written.
            if (member == null) return;

            // An update stamps the change fields and an insert stamps the create fields, never
            // both.
            if (isUpdate)
            {
                if (member.ChangeDateMember != null)
                {
                    // Local time, not UTC.
                    member.ChangeDateMember.SetValue(businessObject, DateTime.Now);
                }
                if (member.ChangedByMember != null)
                {
                    member.ChangedByMember.SetValue(businessObject, ApplContext.Instance.UserId);
                }
            }
            else
            {
                if (member.CreateDateMember != null)
                {
                    member.CreateDateMember.SetValue(businessObject, DateTime.Now);
                }
                if (member.CreatedByMember != null)
                {
                    member.CreatedByMember.SetValue(businessObject, ApplContext.Instance.UserId);
                }
            }

            // The inactive date is maintained only when both members exist, and only when the flag
            // changed in this save.
            if (member.InactiveFlagMember != null && member.InactiveDateMember != null)
            {
                // Check if flag is changed first.
                if (businessObject.ChangedProperties.ContainsKey(member.InactiveFlagMember.Name))
                {
                    DateTime? changeDateInactive = null;
                    // Setting the flag stamps the current time; clearing it resets the date to
                    // null. A null flag value throws.
                    if ((bool)member.InactiveFlagMember.GetValue(businessObject))
                    {
                        changeDateInactive = DateTime.Now;
                    }
                    member.InactiveDateMember.SetValue(businessObject, changeDateInactive);
                }
            }
        }

        /// <summary>
        /// Represents the new bo info.
        /// </summary>
        private class TrackingInfoMembers
        {
            /// <summary>
            /// Represents the created by member.
            /// </summary>
            public DevExpress.Xpo.Metadata.XPMemberInfo CreatedByMember { get; set; }
            /// <summary>
            /// Represents the changed by member.
            /// </summary>
            public DevExpress.Xpo.Metadata.XPMemberInfo ChangedByMember { get; set; }
            /// <summary>
            /// Represents the create date member.
            /// </summary>
            public DevExpress.Xpo.Metadata.XPMemberInfo CreateDateMember { get; set; }
            /// <summary>
            /// Represents the change date member.
            /// </summary>
            public DevExpress.Xpo.Metadata.XPMemberInfo ChangeDateMember { get; set; }
            /// <summary>
            /// Represents the inactive flag member.
            /// </summary>
            public DevExpress.Xpo.Metadata.XPMemberInfo InactiveFlagMember { get; set; }
            /// <summary>
            /// Represents the inactive date member.
            /// </summary>
            public DevExpress.Xpo.Metadata.XPMemberInfo InactiveDateMember { get; set; }
        }
    }
}
