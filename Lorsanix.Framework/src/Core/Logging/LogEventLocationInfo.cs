namespace Core.Logging
{
    using log4net;
    using log4net.Util;

    /// <summary>
    /// Location data for a log event; the properties mirror log4net LocationInfo and hold strings,
    /// including the line number.
    /// </summary>
    public class LogEventLocationInfo
    {
        /// <summary>Gets the class associated with this logging event.</summary>
        /// <value>The class where the logging call occurred. This is the class we use to output stack location information.</value>
        /// <remarks>The <see cref="P:log4net.Core.LocationInfo.ClassName" /> property returns the value it was constructed with or <c>null</c></remarks>
        public string ClassName { get; internal set; }

        /// <summary>Gets the file info for the logging event.</summary>
        /// <value>The file where the logging call occurred.</value>
        /// <remarks>The <see cref="P:log4net.Core.LocationInfo.FileName" /> property returns the value it was constructed with or <c>null</c></remarks>
        public string FileName { get; internal set; }

        /// <summary>Gets the source line file number.</summary>
        /// <value>The source line number where the logging call occurred. This is the value we use to output stack location information.</value>
        /// <remarks>The <see cref="P:log4net.Core.LocationInfo.LineNumber" /> property returns the value it was constructed with or <c>null</c></remarks>
        public string LineNumber { get; internal set; }

        /// <summary>Gets the method name for the logging event.</summary>
        /// <value>The method name of the caller where the logging call occurred. This is the value we use to output stack location information.</value>
        /// <remarks>The <see cref="P:log4net.Core.LocationInfo.MethodName" /> property returns the value it was constructed with or <c>null</c></remarks>
        public string MethodName { get; internal set; }

        /// <summary>Gets stack trace information for the logging event.</summary>
        /// <value>Full information for the logging event.</value>
        /// <remarks>The <see cref="P:log4net.Core.LocationInfo.FullInfo" /> property returns the value it was constructed with or <c>null</c></remarks>
        public string FullInfo { get; internal set; }
    }
}
