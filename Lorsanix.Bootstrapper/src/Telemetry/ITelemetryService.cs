/*
 * Records views, named events, metrics and exceptions, each optionally with string properties and
 * numeric metrics. There is a separate call for fatal exceptions and one for flushing data.
 */
using System;
using System.Collections.Generic;

namespace Lorsanix.Bootstrapper.Telemetry
{
    public interface ITelemetryService
    {
        void TrackView(string view);
        void TrackEvent(string eventName, IDictionary<string, string> properties = null,
            IDictionary<string, double> metrics = null);
        void TrackMetric(string metricName, double metricValue, IDictionary<string, string> properties = null);
        void TrackException(Exception exception, IDictionary<string, string> properties = null,
            IDictionary<string, double> metrics = null);
        void TrackFatalException(Exception exception);
        void FlushData();
       
    }
}
