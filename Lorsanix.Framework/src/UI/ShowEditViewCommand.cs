
/*
 * Extends the generic show-view command for edit views. After the base initialization, it loads
 * the business entity identified by InitialBusinessEntityId into the view, but only when both the
 * view and the id are set.
 */
namespace Lorsanix.Framework.UI
{
    public abstract class ShowEditViewCommand<TView> : ShowViewCommand<TView>, IShowEditViewCommand
        where TView : class, IEditView, new()
    {
        protected override void InitializeView()
        {
            base.InitializeView();

            if (EditView == null)
            {
                return;
            }

            if (InitialBusinessEntityId != null)
            {
                EditView.LoadBusinessEntity(InitialBusinessEntityId);
            }

        }

        public bool ShowViewReadOnly{ get; set; }      

        public IEditView EditView
        {
            get
            {
                return View as IEditView;
            }
        }

        public object InitialBusinessEntityId { get; set; }
    }
}
