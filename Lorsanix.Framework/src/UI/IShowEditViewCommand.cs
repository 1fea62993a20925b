/*
 * Extends the show-view command for edit views with the id of the entity to load and a read-only
 * flag.
 */
namespace Lorsanix.Framework.UI
{
    public interface IShowEditViewCommand : IShowViewCommand
    {
        bool ShowViewReadOnly { get; set; }
        IEditView EditView { get; }
        object InitialBusinessEntityId { get; set; }
    }
}
