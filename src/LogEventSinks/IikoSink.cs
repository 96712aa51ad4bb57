namespace Plugin.Extension.LogEventSinks
{
    using System;
    using Serilog.Core;
    using Serilog.Events;
    using Resto.Front.Api;

    /// <summary>
    /// A sink that writes log events to the iiko log.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Construct a sink that writes to the iiko log.
        /// </summary>
        /// <param name="formatProvider">Supplies culture-specific formatting information, or null.</param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Emit the provided log event to the sink.
        /// </summary>
        /// <param name="logEvent">The log event to write.</param>
        public void Emit(LogEvent logEvent)
        {
            // Rendering happens once, before level dispatch, so every branch writes the same text.
            string line = logEvent.RenderMessage(_formatProvider);

            // The exception is passed on only for Error and Fatal events; an exception attached to any
            // other level is dropped, and only the rendered text is logged.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(line, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(line);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(line);
            }
            else
            {
                // Every level other than Error, Fatal and Information, that is Warning, Debug and
                // Verbose, is written to the iiko log as a warning.
                PluginContext.Log.Warn(line);
            }
        }
    }
}
