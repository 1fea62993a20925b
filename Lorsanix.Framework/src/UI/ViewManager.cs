/*
 * Tracks open WinForms forms and WPF windows behind the IView interface, shows them modeless or
 * modal, and raises events as they enter and leave the tracked list. ShowView and ShowViewAsDialog
 * dispatch on the concrete type to form- or window-specific helpers. Modeless display can first
 * look up an open view with the same Id, activate it and dispose the new instance. Modeless views
 * are registered and get a close handler that unregisters them, while modal views are never added
 * to the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Core.Images;

namespace Lorsanix.Framework.UI
{
	/// <summary>
	/// A manager for all views that have been created.
	/// </summary>
	/// <remarks>
	/// Handles state transition for registered Windows and WinForms types, including managing the application graphical window.
	/// </remarks>
	internal class ViewManager : IViewManager
	{
		/// <summary>
		/// Open modeless views; entries are added on show and removed by the close handlers.
		/// </summary>
		private readonly ObservableCollection<IView> views;

		public ViewManager()
		{
			views = new ObservableCollection<IView>();
		}

		/// <summary>
		/// Raised when a new view has been added.
		/// </summary>
		public event EventHandler<DataEventArgs<IView>> ViewAdded;

		/// <summary>
		/// Raised when an existing view has been removed.
		/// </summary>
		public event EventHandler<DataEventArgs<IView>> ViewRemoved;

		#region Methods

		private IView ShowForm(Form form, bool showExistingView, IView owner = null)
		{
			IView viewToShow = form as IView;

			if (showExistingView)
			{
				IView existingView;

                // On a match by Id the already-open view is returned, and the caller gets it
                // instead of the form passed in.
                if (ShowExistingView(viewToShow, out existingView))
				{
					return existingView;
				}
			}

			// Registering before Show attaches the close handler before the form can close.
			RegisterForm(form);

			form.Show();

			return viewToShow;
		}

		private void ShowFormAsDialog(Form form, IView owner = null, params Action<DialogViewResult>[] callbacks)
		{
			// ShowDialog blocks until the form closes; each callback then gets the converted
			// result in array order, with null entries skipped.
			DialogResult result = form.ShowDialog();

			if (callbacks != null)
			{
				foreach (Action<DialogViewResult> callback in callbacks)
				{
					callback?.Invoke(DialogViewResultConverter.ConvertFromDialogResult(result));
				}
			}

			// WinForms does not dispose a form closed from ShowDialog, and this form has no
			// FormClosed handler, so it is disposed here after the callbacks run.
			form.Dispose();
		}

		private IView ShowWindow(Window window, bool showExistingView, IView owner = null)
		{
			IView viewToShow = window as IView;

			if (showExistingView)
			{
				IView existingView;

                if (ShowExistingView(viewToShow, out existingView))
				{
					return existingView;
				}
			}

			// Enables keyboard input for a WPF window shown modeless from a WinForms host.
			ElementHost.EnableModelessKeyboardInterop(window);

			RegisterWindow(window);

			window.Show();

			return viewToShow;
		}

		private void ShowWindowAsDialog(Window window, IView owner = null, params Action<DialogViewResult>[] callbacks)
		{
			bool? result = window.ShowDialog();

			if (callbacks != null)
			{
				foreach (Action<DialogViewResult> callback in callbacks)
				{
					// ConvertFromBool maps true to OK, false to Cancel and null to None.
					callback?.Invoke(DialogViewResultConverter.ConvertFromBool(result));
				}
			}
		}

		private bool ShowExistingView(IView view, out IView shownView)
        {
            shownView = null;

			if (view == null)
			{
				return false;
			}

			bool result = false;

			// Views match by Id, not by reference; the first match wins.
			IView existingView = views.Where(x => x.Id.Equals(view.Id)).FirstOrDefault();

			if (existingView != null)
			{
				existingView.ActivateView();

				result = true;

				shownView = existingView;

				// The new duplicate instance is disposed so that only the open one remains; if the
				// same instance is already registered, it is kept.
				if (view != shownView)
				{
					(view as IDisposable)?.Dispose();
				}
			}

			return result;
		}

		private void RegisterForm(Form form)
		{
			IView view = form as IView;

			views.Add(view);

			OnViewAdded(view);

			form.FormClosed += FormClosed;
		}

		private void RegisterWindow(Window window)
		{
			IView view = window as IView;

			views.Add(view);

			OnViewAdded(view);

			window.Closed += WindowClosed;
		}
		#endregion Methods

		#region Event overrides

		protected virtual void OnViewAdded(IView view)
		{
			ViewAdded?.Invoke(this, new DataEventArgs<IView>(view));
		}

		protected virtual void OnViewRemoved(IView view)
		{
			ViewRemoved?.Invoke(this, new DataEventArgs<IView>(view));
		}


		#endregion Event overrides

		#region Event Handlers

		private void FormClosed(object sender, FormClosedEventArgs e)
		{
			Form form = sender as Form;

			if (form != null)
			{
				form.FormClosed -= FormClosed;
			}

			IView view = sender as IView;

			if (view != null)
			{
				// Only views still in the list are removed and announced, so ViewRemoved fires at
				// most once per registration.
				if (views.Contains(view))
				{
					views.Remove(view);

					OnViewRemoved(view);
				}
			}

			(sender as IDisposable)?.Dispose();
		}

		private void WindowClosed(object sender, EventArgs e)
		{
			Window window = sender as Window;

			if (window != null)
			{
				window.Closed -= WindowClosed;
			}

			IView view = sender as IView;

			if (view != null)
			{
				if (views.Contains(view))
				{
					views.Remove(view);

					OnViewRemoved(view);
				}
			}
		}

		#endregion Event Handlers

		#region IViewManager members

		/// <summary>
		/// Each call wraps the live list in a new read-only wrapper that reflects later changes but
		/// cannot make them.
		/// </summary>
		public ReadOnlyObservableCollection<IView> Views
		{
			get
			{
				return new ReadOnlyObservableCollection<IView>(views);
			}
		}

		public IView ShowView(IView view, bool showExistingView, IView owner = null)
		{
			// Null or disposed views are ignored and yield null rather than an exception.
			if (view == null || view.IsDisposed)
			{
				return null;
			}

			Form form = view as Form;

			if (form != null)
			{
				return ShowForm(form, showExistingView, owner);
			}

			Window window = view as Window;

			if (window != null)
			{
				return ShowWindow(window, showExistingView, owner);
			}

			// Views that are neither a Form nor a Window are rejected.
			throw new NotSupportedException(string.Format("Unknown view (type = '{0}').", view.GetType().FullName));
		}

		public void ShowViewAsDialog(IView view, IView owner = null, params Action<DialogViewResult>[] callbacks)
		{
			if (view == null || view.IsDisposed)
			{
				return;
			}

			Form form = view as Form;

			if (form != null)
			{
				ShowFormAsDialog(form, owner, callbacks);

                return;
			}

			Window window = view as Window;

			if (window != null)
			{
				ShowWindowAsDialog(window, owner, callbacks);

                return;
			}

			throw new NotSupportedException(string.Format("Unknown view (type = '{0}').", view.GetType().FullName));
		}

		public void CloseView(IView view)
		{
			Form form = view as Form;

			if (form != null)
			{
				// Skips forms already disposed, such as one closed earlier whose FormClosed
				// handler disposed it.
				if (!form.Disposing && !form.IsDisposed)
				{
					form.Close();
				}

				return;
			}

			Window window = view as Window;

			if (window != null)
			{
				window.Close();

				return;
			}

			throw new NotSupportedException(string.Format("Unknown view (type = '{0}').", view.GetType().FullName));
		}

		#endregion IViewManager Members
	}
}
