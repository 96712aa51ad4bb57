namespace Plugin.Extension
{
    using System;
    using Serilog;
    using Serilog.Configuration;
    using Serilog.Core;
    using Serilog.Events;
    using Plugin.Extension.LogEventSinks;

    /// <summary>
    /// Defines extensions for setting up Serilog sinks
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Adds a sink that writes log events to the iiko log.
        /// </summary>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // The sink receives only the format provider, so a null provider leaves message
            // rendering to Serilog's default formatting.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
