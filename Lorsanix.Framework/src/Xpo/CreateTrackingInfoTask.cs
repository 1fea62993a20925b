using System.Linq;
using DevExpress.Xpo.Metadata;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Is use to create tracking info if it does not exists. It iterates for each type in the specified dictionary,
    /// and checks if the class has <see cref="TrackingInfoAttribute"/> attribute defined. If yes, it checks if the defined members
    /// exists.
    /// </summary>
    public sealed class CreateTrackingInfoTask : ICommand
    {
        /// <summary>
        /// Represents the persistant dictionary.
        /// </summary>
        private readonly XPDictionary dictionary;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateTrackingInfoTask"/> class.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        public CreateTrackingInfoTask(XPDictionary dictionary)
        {
            this.dictionary = dictionary;
        }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        public void Execute()
        {
            if (dictionary == null) return;
            // The cast assumes every class in the dictionary is a ReflectionClassInfo; any other
            // kind throws an invalid cast.
            foreach (ReflectionClassInfo info in dictionary.Classes)
            {
                // Check if the class has tracking info attribute defined.
                if (info.HasAttribute(typeof(TrackingInfoAttribute)))
                {
                    // Read the tracking info attribute.
                    var trackingInfo = info.GetAttributeInfo(typeof(TrackingInfoAttribute)) as TrackingInfoAttribute;

                    // Create the following members if not exists.
                    if (!string.IsNullOrEmpty(trackingInfo.InactiveFlag) && info.Members.Where(x => x.Name.Equals(trackingInfo.InactiveFlag)).FirstOrDefault() == null)
                        info.CreateMember(trackingInfo.InactiveFlag, typeof(bool));

                    // Like the inactive flag, these members are created only if they do not
                    // already exist.
                    if (!string.IsNullOrEmpty(trackingInfo.InactiveDate) && info.Members.Where(x => x.Name.Equals(trackingInfo.InactiveDate)).FirstOrDefault() == null)
                        info.CreateMember(trackingInfo.InactiveDate, typeof(System.DateTime));

                    if (!string.IsNullOrEmpty(trackingInfo.CreatedBy) && info.Members.Where(x => x.Name.Equals(trackingInfo.CreatedBy)).FirstOrDefault() == null)
                        info.CreateMember(trackingInfo.CreatedBy, typeof(System.Guid));

                    if (!string.IsNullOrEmpty(trackingInfo.CreateDate) && info.Members.Where(x => x.Name.Equals(trackingInfo.CreateDate)).FirstOrDefault() == null)
                        info.CreateMember(trackingInfo.CreateDate, typeof(System.DateTime));

                    if (!string.IsNullOrEmpty(trackingInfo.ChangedBy) && info.Members.Where(x => x.Name.Equals(trackingInfo.ChangedBy)).FirstOrDefault() == null)
                        info.CreateMember(trackingInfo.ChangedBy, typeof(System.Guid));

                    if (!string.IsNullOrEmpty(trackingInfo.ChangeDate) && info.Members.Where(x => x.Name.Equals(trackingInfo.ChangeDate)).FirstOrDefault() == null)
                        info.CreateMember(trackingInfo.ChangeDate, typeof(System.DateTime));
                }
            }
        }
    }
}
