/*
 * Times an operation with a stopwatch and reports the elapsed seconds to a telemetry service. It
 * also writes the value to the debug log. Call Start or Restart before CaptureMetric.
 */
using System.Diagnostics;
using Lorsanix.Framework.Telemetry;

namespace Lorsanix.Framework.Performance
{
    public class PerformanceMeasure : IPerformanceMeasure
    {
        private readonly ITelemetryService telemetryService;

        private readonly Stopwatch timer = new Stopwatch();

        public PerformanceMeasure(ITelemetryService telemetryService)
        {
            this.telemetryService = telemetryService;
        }

        public void Stop()
        {
            timer.Stop();            
        }

        public void Start()
        {
            timer.Start();
        }

        public void Restart()
        {
            timer.Restart();
        }

        /// <summary>
        /// CaptureMetric reads the elapsed time without stopping the timer, so repeated calls
        /// report cumulative values. For example, with name "Load" and 1.23456 s elapsed, it tracks
        /// "Load (s)" = 1.23456 and logs 1.235.
        /// </summary>
        public void CaptureMetric(string name)
        {
            string metricName = $"{name} (s)";
            double value = timer.Elapsed.TotalSeconds;
            telemetryService.TrackMetric(metricName, value, null);

            this.Log().Debug($"Performance measure: {metricName} = {value:0.000}");
        }
    }
}
