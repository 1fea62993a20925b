/*
 * Wraps an Application Insights TelemetryClient that can only be built through Create. Its private
 * constructor runs Setup once to fill the client context before any tracking happens. Setup
 * gathers a random session id, the domain-qualified user, the OS caption and the assembly version,
 * and uses WMI queries to get the machine manufacturer and model. It also records screen sizes,
 * process and OS bitness, a domain flag and DPI as context properties. The Track methods forward
 * to the client unchanged, so every item they send carries this shared context, and FlushData
 * pushes buffered items out.
 */
namespace Lorsanix.Bootstrapper.Telemetry
{ 

   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Reflection;
   using Microsoft.ApplicationInsights;
   using Microsoft.ApplicationInsights.DataContracts;
   using System.Linq;
   using System.Management;
   using System.Windows.Forms;
   using System.Drawing;
   
   /// <summary>
   /// Underlying telemetry service
   /// </summary>
   public class TelemetryService : ITelemetryService
   {
      /// <summary>
      /// The underscore fields keep the values that Setup derives; Setup writes them once and
      /// copies them into the client context.
      /// </summary>
      private readonly TelemetryClient client;
      private string _sessionKey;
      private string _userName;
      private string _osName;
      private string _version;
      private string _manufacturer;
      private string _model;

      /// <summary>
      /// Private Ctor
      /// </summary>
      /// <param name="client"></param>
      private TelemetryService(TelemetryClient client)
      {
         this.client = client;
         // Setup runs inside the constructor, so a service returned by Create already has its
         // context filled.
         Setup();
      }

      /// <summary>
      /// Creates the service
      /// </summary>
      /// <param name="instumentationKey"></param>
      /// <returns></returns>
      public static TelemetryService Create(string instumentationKey)
      {
         return new TelemetryService(new TelemetryClient { InstrumentationKey = instumentationKey });
      }

      /// <summary>
      /// Checks for being in a corporate domain
      /// </summary>
      /// <returns></returns>
      private static bool IsLorsanixCorpRoot()
      {
         // Returns true when the domain name equals a fixed name or ends with a fixed suffix,
         // compared case-insensitively in the current culture.
         return Environment.UserDomainName.Equals("CONTOSO", StringComparison.CurrentCultureIgnoreCase)
             || Environment.UserDomainName.EndsWith("CONTOSO.EXAMPLE", StringComparison.CurrentCultureIgnoreCase);
      }

      /// <summary>
      /// Setup the telemetry client details
      /// </summary>
      private void Setup() 
      {
         // A new GUID per instance groups all items from this service into one session.
         this._sessionKey = Guid.NewGuid().ToString();
         this._userName = Environment.UserDomainName + @"\" + Environment.UserName;
         this._osName = GetWindowsFriendlyName();
         this._version = string.Format("v.{0}", Assembly.GetExecutingAssembly().GetName().Version);
        
         // A WMI failure leaves the value empty through SafeResult, while a query with no rows or
         // a null property yields "Unknown".
         this._manufacturer = SafeResult(() =>
         { 
            var query = new ManagementObjectSearcher("SELECT Manufacturer FROM Win32_ComputerSystem");
            return query.Get().OfType<ManagementObject>().Select(x => x.GetPropertyValue("Manufacturer")).FirstOrDefault()?.ToString() ?? "Unknown";
         });
         
         this._model = SafeResult(() =>
         {
            var query = new ManagementObjectSearcher("SELECT Model FROM Win32_ComputerSystem");
            return query.Get().OfType<ManagementObject>().Select(x => x.GetPropertyValue("Model")).FirstOrDefault()?.ToString() ?? "Unknown";
         });

         client.Context.User.Id = this._userName;
         client.Context.User.AuthenticatedUserId = this._userName;
         client.Context.User.UserAgent = Environment.Version.ToString();
         client.Context.Component.Version = this._version;
         client.Context.Session.Id = this._sessionKey;
         client.Context.Device.OemName = this._manufacturer;
         client.Context.Device.Model = this._model;
         client.Context.Device.OperatingSystem = this._osName;
         // Produces one WIDTHxHEIGHT entry per screen, joined by a bar. For example, two screens
         // give "1920x1080|1280x1024".
         client.Context.Device.ScreenResolution = string.Join("|", Screen.AllScreens.Select(x => $"{x.Bounds.Width}x{x.Bounds.Height}"));
         // Properties.Add throws on a duplicate key, so Setup must run only once per client.
         client.Context.Properties.Add(".NET Framework Runtime", Environment.Version.ToString());
         client.Context.Properties.Add("Process Type", Environment.Is64BitProcess ? "64-Bit" : "32-Bit");
         client.Context.Properties.Add("OS Type", Environment.Is64BitOperatingSystem ? "64-Bit" : "32-Bit");
         client.Context.Properties.Add("Is LORSANIX", IsLorsanixCorpRoot().ToString());

         // DPI is read from a Graphics object created for the null window handle, which is the
         // desktop. Any failure leaves the value empty.
         var dpi = SafeResult(() =>
         {
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
               var dpix = (int)graphics.DpiX;
               return dpix.ToString();
            }
         });

         client.Context.Properties.Add("DPI", dpi);
      }

      /// <summary>
      /// Provides a safe way of getting a return result
      /// </summary>
      /// <param name="func"></param>
      /// <returns></returns>
      private string SafeResult( Func<string> func)
      {
         // Any exception from the delegate is swallowed, and the empty string is returned instead.
         var result = string.Empty;
         try
         {
            result = func.Invoke();
         }
         catch(Exception)
         { }
         return result;
      }

      /// <summary>
      /// Gets the local OS caption
      /// </summary>
      /// <returns></returns>
      private string GetWindowsFriendlyName()
      {
         var result = string.Empty;
         try
         {
            var query = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            // A missing row or a null caption falls back to Environment.OSVersion, and so does any
            // exception caught below.
            return query.Get().OfType<ManagementObject>().Select(x => x.GetPropertyValue("Caption")).FirstOrDefault()?.ToString() ?? Environment.OSVersion.ToString();
         }
         catch(Exception)
         {
            result = Environment.OSVersion.ToString();
         }

         return result;
      }

      /// <summary>
      /// Track a view
      /// </summary>
      /// <param name="view"></param>
      public void TrackView(string view)
      {
         client.TrackPageView(new PageViewTelemetry(view));
      }

      /// <summary>
      /// Track an event
      /// </summary>
      /// <param name="eventName"></param>
      /// <param name="properties"></param>
      /// <param name="metrics"></param>
      public void TrackEvent(string eventName, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
      {
         client.TrackEvent(eventName, properties, metrics);
      }

      /// <summary>
      /// Track a metric
      /// </summary>
      /// <param name="name"></param>
      /// <param name="metricValue"></param>
      /// <param name="properties"></param>
      public void TrackMetric(string name, double metricValue, IDictionary<string, string> properties = null)
      {
         client.TrackMetric(name, metricValue, properties);
      }

      /// <summary>
      /// Tracks an exception
      /// </summary>
      /// <param name="exception"></param>
      /// <param name="properties"></param>
      /// <param name="metrics"></param>
      public void TrackException(Exception exception, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null)
      {
         client.TrackException(exception, properties, metrics);
      }

      /// <summary>
      /// Track a fatal exception
      /// </summary>
      /// <param name="exception"></param>
      public void TrackFatalException(Exception exception)
      {
         // Marking the telemetry as Unhandled is what distinguishes this method from
         // TrackException.
         var et = new ExceptionTelemetry(exception)
         {
            HandledAt = ExceptionHandledAt.Unhandled
         };
         client.TrackException(et);
      }

      /// <summary>
      /// Flushes the telemetry to provider
      /// </summary>
      public void FlushData()
      {
         // Sends buffered items to the service; call it before the process ends so items still
         // queued are sent.
         client.Flush();
      }
   }
}
