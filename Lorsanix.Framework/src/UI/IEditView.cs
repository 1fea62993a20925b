/*
 * Marks a view that can load a business entity from its id; edit-view commands expose it.
 */
namespace Lorsanix.Framework.UI
{
    public interface IEditView : IView
    {
        void LoadBusinessEntity(object id);
    }
}
