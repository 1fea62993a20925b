/*
 * Timing contract: start, stop, restart, and capture named metrics.
 */
namespace Lorsanix.Framework.Performance {
    public interface IPerformanceMeasure {
        void Start();
        void Stop();
        void Restart();
        void CaptureMetric(string name);
    }
}
