/*
 * Times cache acquisition and package execution during a bootstrapper run and reports each
 * duration as a metric through the telemetry service. Start subscribes four handlers to the
 * bootstrapper events and Stop removes them, so metrics are only produced between those two calls.
 * Each begin handler stores the current time in a field. The matching complete handler subtracts
 * that time from now and passes the milliseconds, the package id and the status to AddMetric.
 */
namespace Lorsanix.Bootstrapper.Telemetry
{
   using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
   using System;
   using System.Collections.Generic;

   public class TelemetryDataCapturer
   {
      private readonly BootstrapperApplication ba;
      private readonly ITelemetryService telemetryService;

      /// <summary>
      /// Each field holds a single start time, so a complete event is measured from the most recent
      /// begin event of its kind.
      /// </summary>
      private DateTime cachePackageStart;
      private DateTime executePackageStart;

      public TelemetryDataCapturer(BootstrapperApplication ba, ITelemetryService telemetryService)
      {
         this.ba = ba;
         this.telemetryService = telemetryService;
      }

      /// <summary>
      /// Starts the Capturer
      /// </summary>
      public void Start()
      {
         ba.CacheAcquireBegin += Ba_CacheAcquireBegin;
         ba.CacheAcquireComplete += Ba_CacheAcquireComplete;
         ba.ExecutePackageBegin += Ba_ExecutePackageBegin;
         ba.ExecutePackageComplete += Ba_ExecutePackageComplete;
      }

      /// <summary>
      /// Stops the Capturer
      /// </summary>
      public void Stop()
      {
         ba.CacheAcquireBegin -= Ba_CacheAcquireBegin;
         ba.CacheAcquireComplete -= Ba_CacheAcquireComplete;
         ba.ExecutePackageBegin -= Ba_ExecutePackageBegin;
         ba.ExecutePackageComplete -= Ba_ExecutePackageComplete;
      }

      /// <summary>
      /// Cache Acquire Begin
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void Ba_CacheAcquireBegin(object sender, CacheAcquireBeginEventArgs e)
      {
         cachePackageStart = DateTime.Now;
      }

      /// <summary>
      /// Cache Acquire Complete
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void Ba_CacheAcquireComplete(object sender, CacheAcquireCompleteEventArgs e)
      {
         // A null id becomes empty, which gives the name "CacheTime_". For example, a begin at
         // 10:00:00.000 and a complete at 10:00:01.500 report 1500 ms.
         AddMetric("Cache", e.PackageOrContainerId ?? string.Empty, DateTime.Now.Subtract(cachePackageStart).TotalMilliseconds, e.Status);
      }

      /// <summary>
      /// Package Execution Begin
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void Ba_ExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
      {
         // MinValue marks a package that will not run, so its complete event adds no metric.
         executePackageStart = e.ShouldExecute ? DateTime.Now : DateTime.MinValue;
      }

      /// <summary>
      /// Package Execution Complete
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void Ba_ExecutePackageComplete(object sender, ExecutePackageCompleteEventArgs e)
      {
         if (DateTime.MinValue < executePackageStart)
         {
            AddMetric("Execute", e.PackageId ?? string.Empty, DateTime.Now.Subtract(executePackageStart).TotalMilliseconds, e.Status);
            // Resetting the marker stops a later complete event that has no begin of its own from
            // being reported again against this start time.
            executePackageStart = DateTime.MinValue;
         }
      }

      /// <summary>
      /// Adds a new metric
      /// </summary>
      /// <param name="prefix"></param>
      /// <param name="packageId"></param>
      /// <param name="time"></param>
      /// <param name="result"></param>
      private void AddMetric(string prefix, string packageId, double time, int result)
      {
         // Serialises calls into the telemetry service across threads that reach this method.
         lock (this)
         {
            string name = prefix + "Time_" + packageId;
            // The status is written as lowercase hex, so 5 becomes "0x5". Negative values print
            // their two's-complement bits.
            var properties = new Dictionary<string, string>() { { "Result", "0x" + result.ToString("x") } };
            telemetryService.TrackMetric(name, time, properties);
         }
      }
   }
}
