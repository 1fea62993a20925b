using System;

namespace Lorsanix.Framework.UI
{
	/// <summary>
	/// Both Show and ShowDialog resolve the view through IoC, hand it to the shell, then run
	/// InitializeView.
	/// </summary>
	public abstract class ShowViewCommand<TView> : IShowViewCommand
		where TView : class, IView, new()
	{
		private TView concreteView;

		protected ShowViewCommand()
		{
			// The shell is resolved once at construction; a null shell is only reported when
			// showing.
			Shell = IoC.Resolve<IShellView>();

			ShowExistingView = true;
		}

		public IShellView Shell { get; set; }

		protected virtual Action<DialogViewResult> CoreDialogViewResultCallback { get; set; }


		/// <summary>
		/// Creates an instance of a view based on the WindowType.
		/// <para>Override to allow custom creation of new views.</para>
		/// </summary>
		protected virtual void CreateView()
		{
			// Reuses the current view unless it has been disposed, so repeated Execute calls do
			// not create duplicates.
			if (View != null && !View.IsDisposed)
			{
				return;
			}

			ConcreteView = IoC.Resolve<TView>();

			View = ConcreteView;
		}

		protected virtual void InitializeView()
		{ }

		protected virtual bool AllowDisplayView() => true;

		/// <summary>
		/// Gets or sets a flag indicating whether or not to show the view as a dialog.
		/// <para>When showing views as dialogs, the modal user interface is presented and awaits user action.</para>
		/// </summary>
		public bool ShowViewAsDialog { get; set; }

		/// <summary>
		///  Gets the result of displaying the view as a dialog.
		/// </summary>
		public DialogViewResult DialogResult { get; private set; }

		/// <summary>
		/// Gets or sets whether a search of existing open views should be used before creating a new instance.
		/// </summary>
		public bool ShowExistingView { get; set; }

		/// <summary>
		/// Gets or sets the concrete view instance.
		/// </summary>
		public TView ConcreteView
        {
            get { return concreteView; }
            set
            {
                concreteView = value;      
                
                // Keeps View and ConcreteView pointing at the same object.
                if (View != concreteView)
                {
                    View = concreteView;
                }
            }
        }

        public IView View { get; private set; }

		public void Show()
		{
			if (!AllowDisplayView())
			{
			    return;
			}
			CreateView();

			if (Shell == null)
			{
				throw new ArgumentNullException("Shell");
			}

			if (View == null)
			{
				throw new ArgumentNullException("View");
			}

			// The shell may return an already open view with the same Id instead; both references
			// are then switched to it so InitializeView acts on the visible window.
			var shownView = Shell.ShowView(View, ShowExistingView);

			if (shownView != View)
			{
				View = shownView;

				ConcreteView = View as TView;
			}

			InitializeView();
		}

        public void ShowDialog(Action<DialogViewResult> callback = null, IView owner = null)
		{
			if (!AllowDisplayView())
			{
				return;
			}

			CreateView();

			if (Shell == null)
			{
				throw new ArgumentNullException("Shell");
			}

			if (View == null)
			{
				throw new ArgumentNullException("View");
			}

			// For dialogs InitializeView runs before showing, because ShowDialog blocks until the
			// dialog closes.
			InitializeView();

			// Callbacks run in this order: core, DialogViewResultCallback, then the caller's; any
			// of them may be null.
			Shell.ShowViewAsDialog(View, owner, CoreDialogViewResultCallback, DialogViewResultCallback, callback);
        }

        public Action<DialogViewResult> DialogViewResultCallback { get; set; }

        public void ForceCreateView()
        {
            CreateView();
        }

		public void Execute()
		{
			if (ShowViewAsDialog)
			{
				// Define our callback...
				Action<DialogViewResult> callback = result => DialogResult = result;

				ShowDialog(callback);
			}
            else
            {
                Show();
            }
		}
	}
}
