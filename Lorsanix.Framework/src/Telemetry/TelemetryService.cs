/*
 * Collects user, machine and runtime details once and attaches them to an Application Insights
 * client, so that every event, metric, page view and exception it then sends carries them. Create
 * builds the client from an instrumentation key, and the private constructor stores it and
 * immediately runs Setup, so the context is filled before any Track call can happen. Setup reads
 * hardware details through WMI queries and screen and DPI details through WinForms and GDI+, using
 * SafeResult so a failed query gives an empty value instead of an exception. The public methods
 * then forward directly to the client, and FlushData pushes out anything buffered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;

namespace Lorsanix.Framework.Telemetry
{
    public class TelemetryService : ITelemetryService
    {
        /// <summary>
        /// Assigned before Setup runs, because Setup writes into this client's context.
        /// </summary>
        private readonly TelemetryClient client;

        private String _sessionKey;
        private String _userName;
        private String _osName;
        private String _version;
        private String _manufacturer;
        private String _model;

        private TelemetryService(TelemetryClient client)
        {
            this.client = client;

            Setup();
        }

        public static TelemetryService Create(String instumentationKey)
        {
            return new TelemetryService(new TelemetryClient() { InstrumentationKey = instumentationKey });
        }

        #region - Public Methodas -

        public void TrackView(String view)
        {
            this.client.TrackPageView(view);
        }

        public void TrackEvent(String eventName, IDictionary<String, String> properties = null, IDictionary<String, Double> metrics = null)
        {
            this.client.TrackEvent(eventName, properties, metrics);
        }

        public void TrackMetric(String name, Double metricValue, IDictionary<String, String> properties = null)
        {
            this.client.TrackMetric(name, metricValue, properties);
        }

        public void TrackException(Exception exception, IDictionary<String, String> properties = null, IDictionary<String, Double> metrics = null)
        {
            this.client.TrackException(exception, properties, metrics);
        }

        public void TrackFatalException(Exception exception)
        {
            var exceptionTelemetry = new ExceptionTelemetry(exception);
            // Marks the exception as unhandled, which is what sets it apart from one sent through
            // TrackException.
            exceptionTelemetry.Properties.Add("HandledAt", "Unhandled");
            this.client.TrackException(exceptionTelemetry);
        }

        public void FlushData()
        {
            this.client.Flush();
        }

        #endregion

        #region - Set Tracking -

        /// <summary>
        /// True when the user's domain equals the fixed name or ends with its dotted suffix, both
        /// compared ignoring case; for example a domain of "sub.lorsanix.ch" matches the second
        /// test.
        /// </summary>
        private static bool IsLorsanixCorpRoot()
        {
            return Environment.UserDomainName.Equals("LORSANIX", StringComparison.CurrentCultureIgnoreCase) ||
                   Environment.UserDomainName.EndsWith("LORSANIX.CH", StringComparison.CurrentCultureIgnoreCase);
        }

        private void Setup()
        {
            this._sessionKey = Guid.NewGuid().ToString();
            this._userName = Environment.UserDomainName + "\\" + Environment.UserName;
            this._osName = this.GetWindowsFriendlyName();
            // Reads the version of the assembly that holds this code, which is not necessarily the
            // application that launched it.
            this._version = $"v.{Assembly.GetExecutingAssembly().GetName().Version}";
            // Takes the first Win32_ComputerSystem row; falls back to "Unknown" when there is no
            // row or the property is null, and to an empty string when the query throws.
            this._manufacturer = SafeResult(() => new ManagementObjectSearcher("SELECT Manufacturer FROM Win32_ComputerSystem").Get().OfType<ManagementObject>().Select(x => x.GetPropertyValue("Manufacturer")).FirstOrDefault()?.ToString() ?? "Unknown");
            this._model = SafeResult(() => new ManagementObjectSearcher("SELECT Model FROM Win32_ComputerSystem").Get().OfType<ManagementObject>().Select(x => x.GetPropertyValue("Model")).FirstOrDefault()?.ToString() ?? "Unknown");

            this.client.Context.User.Id = this._userName;
            this.client.Context.User.AuthenticatedUserId = this._userName;
            // The user agent holds the CLR version rather than a browser string.
            this.client.Context.User.UserAgent = Environment.Version.ToString();
            this.client.Context.Component.Version = this._version;
            this.client.Context.Session.Id = this._sessionKey;
            this.client.Context.Device.OemName = this._manufacturer;
            this.client.Context.Device.Model = this._model;
            this.client.Context.Device.OperatingSystem = this._osName;

            // One entry per monitor joined with "|"; for example two screens of 1920x1080 and
            // 1280x1024 give "1920x1080|1280x1024". These Add calls run only once because Setup is
            // called only from the constructor, so no key is ever added twice.
            this.client.Context.GlobalProperties.Add("ScreenResolution", String.Join("|", Screen.AllScreens.Select(x => $"{x.Bounds.Width}x{x.Bounds.Height}")));
            this.client.Context.GlobalProperties.Add(".NET Framework Runtime", Environment.Version.ToString());
            this.client.Context.GlobalProperties.Add("Process Type", Environment.Is64BitProcess ? "64-Bit" : "32-Bit");
            this.client.Context.GlobalProperties.Add("OS Type", Environment.Is64BitOperatingSystem ? "64-Bit" : "32-Bit");
            this.client.Context.GlobalProperties.Add("Is LORSANIX", IsLorsanixCorpRoot().ToString());

            // Creates a Graphics for the desktop handle (IntPtr.Zero) and reports its horizontal
            // DPI truncated to an integer, for example "96"; it gives an empty string if GDI+
            // fails.
            var dpi = SafeResult(() =>
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    var dpiX = (int)g.DpiX;

                    return dpiX.ToString();
                }
            });

            this.client.Context.GlobalProperties.Add("DPI", dpi);
        }

        /// <summary>
        /// Runs the delegate and returns its result, or String.Empty if it throws; the exception
        /// itself is discarded.
        /// </summary>
        private string SafeResult(Func<String> func)
        {
            var result = String.Empty;
            try
            {
                result = func.Invoke();
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Returns the WMI caption of the operating system, or Environment.OSVersion when the query
        /// returns no row, a null caption, or throws.
        /// </summary>
        private String GetWindowsFriendlyName()
        {
            var result = String.Empty;

            try
            {
                return new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem").Get().OfType<ManagementObject>().Select(x => x.GetPropertyValue("Caption")).FirstOrDefault()?.ToString() ?? Environment.OSVersion.ToString();
            }
            catch (Exception)
            {
                result = Environment.OSVersion.ToString();
            }

            return result;
        }

        #endregion
    }
}
