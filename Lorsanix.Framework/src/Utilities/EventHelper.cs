using System;
using System.Reflection;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    /// http://stackoverflow.com/a/91937
    /// </summary>
    public class EventHelper
    {
        /// <summary>
        /// Finds private instance fields that share a name with an event, then removes each
        /// delegate in their invocation list through the event's remove accessor. This only covers
        /// field-like events declared on the object's runtime type: events with custom accessors,
        /// and events whose backing field is declared on a base type, are not found. A null
        /// argument throws.
        /// </summary>
        public static void UnregisterAllEvents(object objectWithEvents)
        {
            Type type = objectWithEvents.GetType();
            foreach (FieldInfo field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                EventInfo eventInfo = type.GetEvent(field.Name);
                if (eventInfo != null)
                {
                    MulticastDelegate eventDelegate = field.GetValue(objectWithEvents) as MulticastDelegate;
                    if (eventDelegate != null)
                    {
                        foreach (Delegate del in eventDelegate.GetInvocationList())
                        {
                            eventInfo.RemoveEventHandler(objectWithEvents, del);
                        }
                    }
                }
            }
        }
    }
}
