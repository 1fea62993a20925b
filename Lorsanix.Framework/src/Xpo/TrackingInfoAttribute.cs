using System;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Names the members of an entity that <see cref="TrackingInfo"/> stamps on save (creator,
    /// creation date, last editor, change date) and the inactive flag whose date it keeps;
    /// <see cref="CreateTrackingInfoTask"/> adds members that the class does not declare.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class TrackingInfoAttribute : Attribute
    {
        public TrackingInfoAttribute()
        {
        }

        public TrackingInfoAttribute(string inactiveFlag, string inactiveDate, string changedBy, string changeDate, string createdBy, string createDate)
        {
            InactiveFlag = inactiveFlag;
            InactiveDate = inactiveDate;
            ChangedBy = changedBy;
            ChangeDate = changeDate;
            CreatedBy = createdBy;
            CreateDate = createDate;
        }

        public string InactiveFlag { get; set; }

        public string InactiveDate { get; set; }

        public string ChangedBy { get; set; }

        public string ChangeDate { get; set; }

        public string CreatedBy { get; set; }

        public string CreateDate { get; set; }
    }
}
