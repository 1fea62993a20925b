/*
 * Lists the application modes; the shell reports the current one and takes one when it loads its
 * menu.
 */
namespace Lorsanix.Framework.UI
{
    public enum ApplicationMode
    {
        Default = 0,
        SystemManagement = 1
    }
}
