/*
 * Lists sound choices: a plain Beep at 0, followed by five system sounds.
 */
namespace Lorsanix.Framework.Win32
{
    public enum WindowsSoundEnum
    {
        Beep = 0,
        SystemAsterisk,
        SystemExclamation,
        SystemHand,
        SystemNotification,
        SystemQuestion
    }
}
