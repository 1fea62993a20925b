using System;
using System.Collections.Generic;

namespace Lorsanix.Framework.Telemetry
{
    /// <summary>
    /// Records views, events, metrics and exceptions for usage tracking; registered in the
    /// container, e.g. as <see cref="TelemetryService"/>.
    /// </summary>
    public interface ITelemetryService
    {
        void TrackView(String view);

        void TrackEvent(String eventName, IDictionary<String, String> properties = null, IDictionary<String, Double> metrics = null);

        void TrackMetric(String name, Double metricValue, IDictionary<String, String> properties = null);

        void TrackException(Exception exception, IDictionary<String, String> properties = null, IDictionary<String, Double> metrics = null);

        void TrackFatalException(Exception exception);

        /// <summary>Sends buffered items at once.</summary>
        void FlushData();
    }
}
