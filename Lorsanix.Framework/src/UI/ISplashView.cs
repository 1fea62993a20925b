/*
 * Describes a splash screen view with show and close calls and a CanClose flag.
 */
using GalaSoft.MvvmLight;

namespace Lorsanix.Framework.UI
{
    public interface ISplashView : IView
    {
        bool CanClose { get; }
        void ShowSplashScreen();
        void CloseSplashScreen();
    }
}
