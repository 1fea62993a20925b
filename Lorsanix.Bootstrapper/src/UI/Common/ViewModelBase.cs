/*
 * Adds a static design-mode flag for all view models; it is set once on first read and, as
 * written, is always false.
 */
using System.Linq.Expressions;

namespace Lorsanix.Bootstrapper.UI.Common
{
	public abstract class ViewModelBase : ObservableObject
	{
        private static bool? _isInDesignMode;
        public static bool IsInDesignModeStatic
		{
			get
			{
				if (!_isInDesignMode.HasValue)
				{
					_isInDesignMode = false;
				}

				return _isInDesignMode.Value;
			}
		}

    }
}
