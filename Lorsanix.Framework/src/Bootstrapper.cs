/*
 * Runs a fixed application start-up sequence that derived classes shape by overriding its virtual
 * steps and by supplying the shell through CreateShell. Run sets up logging first, then culture,
 * the splash screen, the application context, the XPO defaults, the DevExpress and WPF look, and
 * the IoC registrations. Only then does it create, initialize and show the shell, or close the
 * splash and shut WPF down when DisplayShell is false. WinForms thread exceptions and WPF
 * dispatcher exceptions both end up in OnUnhandeldException.
 */
namespace Lorsanix.Framework
{
    using Lorsanix.Framework.Telemetry;
    using Lorsanix.Framework.UI;
    using Lorsanix.Framework.Xpo;
    using Core;
    using Core.Logging;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Helpers;
    using GalaSoft.MvvmLight.Ioc;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Threading;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Markup;
    using System.Windows.Threading;
    using Application = System.Windows.Application;
    using MessageBox = System.Windows.Forms.MessageBox;

    public abstract class Bootstrapper
    {
        protected Bootstrapper()
        {
            // Defaults to showing the shell; set it to false before Run to start without a visible
            // shell, in which case Run closes the splash screen and shuts the WPF application
            // down.
            this.DisplayShell = true;

            // add exception handlers
            System.Windows.Forms.Application.ThreadException += this.Application_ThreadException;

            // The dispatcher handler is attached only if a WPF Application exists when the
            // bootstrapper is constructed; an Application created later is not hooked here.
            if (Application.Current != null)
            {
                Application.Current.DispatcherUnhandledException += this.Application_DispatcherUnhandledException;
            }
        }

        public IEnumerable<string> Arguments { get; private set; }

        protected IShellView Shell { get; set; }

        public bool DisplayShell { get; set; }

        protected ISplashView SplashView { get; set; }

        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Events that carry no exception are ignored rather than passed on as null.
            if (e.Exception == null)
            {
                return;
            }
            this.OnUnhandeldException(e.Exception);
        }

        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            if (e.Exception == null)
            {
                return;
            }
            this.OnUnhandeldException(e.Exception);
        }

        /// <summary>
        /// UI texts use German while number and date formatting uses Swiss German, set for the
        /// current thread and as the default for threads created later. WPF accepts the Language
        /// metadata override only once per type, so an override of this method must not run it a
        /// second time.
        /// </summary>
        protected virtual void InitializeCultureInfo()
        {
            // definde default culture
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("de");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-ch");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-ch");

            // definde default language
            FrameworkElement.LanguageProperty.OverrideMetadata(
                            typeof(FrameworkElement),
                            new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
        }

        /// <summary>
        /// Clears the data layer, session and connection string XPO holds by default; the two
        /// suppress flags stop XPO from throwing when a data layer or session is used from more
        /// than one thread.
        /// </summary>
        protected virtual void InitializeORM()
        {
            // reset settings becaus setting on some machin results on an XpoDrivers initialization error
            XpoDefault.DataLayer = null;
            XpoDefault.Session = null;
            XpoDefault.ConnectionString = string.Empty;
            XpoDefault.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Default;
            SimpleDataLayer.SuppressReentrancyAndThreadSafetyCheck = true;
            SessionStateStack.SuppressCrossThreadFailuresDetection = true;
        }

        protected virtual void InitializeLogging()
        {
            this.UseLog4Net();
        }

        protected virtual void InitializeLookAndFeel()
        {
            // enable vector scaling
            DevExpress.XtraEditors.WindowsFormsSettings.AllowDpiScale = true;
            DevExpress.Skins.SkinManager.EnableFormSkins();

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.DoEvents();

            // The skin is set before the palette colors are replaced because SetSvgColor edits the
            // palette of the skin currently active on UserLookAndFeel.Default.
            UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Office2019Colorful);
            LookAndFeelManager.SetSvgColor("Yellow", System.Drawing.Color.FromArgb(237, 200, 126));
            LookAndFeelManager.SetSvgColor("Green", System.Drawing.Color.FromArgb(118, 167, 151));
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

            // set theme for WPF controls
            if (Application.Current != null)
            {
                Application.Current.Resources["Theme"] = "Office2019Colorful";
            }

            // Copies the active skin name into Settings.Default so code reading that setting sees
            // the skin chosen here.
            Settings.Default.Skin = UserLookAndFeel.Default.SkinName;
        }

        /// <summary>
        /// Both services are registered as single instances before CreateShell runs, so the shell
        /// and its views can resolve them.
        /// </summary>
        protected virtual void InitializeIoC()
        {
            // Register locator service for the views
            IoC.RegisterInstance<IViewManager>(new ViewManager());

            // Register Session maganger for model classes
            IoC.RegisterInstance<SessionManager>(new SessionManager());
        }

        protected abstract IShellView CreateShell();

        protected virtual void InitializeShell()
        {
        }

        /// <summary>
        /// Overrides that show the shell should still call this base so DispatcherHelper is
        /// initialized.
        /// </summary>
        protected virtual void ShowShell()
        {
            // This should be called from the UI thread, e.g. in 'Bootstrapper.InitializeShell'.
            GalaSoft.MvvmLight.Threading.DispatcherHelper.Initialize();
        }

        protected virtual void ShowSplashScreen()
        {
        }

        protected virtual void HideSplashScreen()
        {
            // The splash closes only when it exists and reports CanClose; otherwise it stays open.
            if (this.SplashView != null && this.SplashView.CanClose)
            {
                this.SplashView.CloseSplashScreen();
            }
        }

        protected virtual void OnUnhandeldException(Exception exception)
        {
            // If showing the dialog or reporting telemetry throws, the message of that second
            // error is shown in a plain WinForms message box instead; telemetry is skipped when
            // resolution returns null.
            try
            {
                ExceptionDialog.ShowException(exception, "Ein unbehandelter Fehler ist aufgetreten.");
                IoC.Resolve<ITelemetryService>()?.TrackFatalException(exception);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Schwerwiegender Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected virtual void InitializeAppContext()
        {
        }

        public virtual void Run(string[] args)
        {
            this.InitializeLogging();
            // Logging is initialized first so this and every later start-up message reach the
            // configured log4net output.
            this.Log().Debug("Start Application.");

            this.Arguments = args;
            this.InitializeCultureInfo();
            this.ShowSplashScreen();
            this.InitializeAppContext();
            this.InitializeORM();
            this.InitializeLookAndFeel();
            this.InitializeIoC();

            this.Shell = this.CreateShell();

            this.InitializeShell();

            if (this.DisplayShell)
            {
                this.ShowShell();
            }
            else
            {
                this.HideSplashScreen();
                // Shuts down the WPF Application only if one exists.
                System.Windows.Application.Current?.Shutdown();
            }
        }
    }
}
