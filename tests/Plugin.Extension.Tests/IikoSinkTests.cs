/*
 * Tests that each Serilog level reaches the matching call of the host log, by swapping a recorder
 * into PluginContext.Log and writing one event through a de-DE logger. Each test then expects
 * exactly one recorded call, checking its name, text and exception.
 */
namespace Plugin.Extension.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Resto.Front.Api;
    using Serilog;
    using Serilog.Events;
    using Xunit;

    /// <summary>
    /// Tests of the iiko sink through Serilog's configuration.
    /// </summary>
    public class IikoSinkTests
    {
        /// <summary>
        /// Each level goes to its call of the iiko log, with the text rendered in the culture.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Verbose, false, "Warn", false)]
        [InlineData(LogEventLevel.Debug, false, "Warn", false)]
        [InlineData(LogEventLevel.Information, true, "Info", false)]
        [InlineData(LogEventLevel.Warning, true, "Warn", false)]
        [InlineData(LogEventLevel.Error, false, "Error", false)]
        [InlineData(LogEventLevel.Error, true, "Error", true)]
        [InlineData(LogEventLevel.Fatal, false, "Error", false)]
        [InlineData(LogEventLevel.Fatal, true, "Error", true)]
        public void WritesEachLevelToTheIikoLog(LogEventLevel level, bool withException, string call, bool exceptionPassedOn)
        {
            var log = new RecordingLog();
            // Replaces the shared static log with the recorder, whose calls the assertion reads.
            PluginContext.Log = log;
            var exception = withException ? new InvalidOperationException("boom") : null;

            // Disposing the logger at the end of the block flushes the sink before the assertion
            // runs.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger())
            {
                logger.Write(level, exception, "Total {Total}", 1234.5m);
            }

            // With de-DE, 1234.5m renders as "1234,5". An exception is expected only for Error and
            // Fatal, so Warning with an exception would still expect ("Warn", "Total 1234,5",
            // null).
            Assert.Equal((call, "Total 1234,5", exceptionPassedOn ? exception : null), Assert.Single(log.Calls));
        }

        private sealed class RecordingLog : ILog
        {
            /// <summary>
            /// Each entry holds the method name, the message and the exception, or null.
            /// </summary>
            public List<(string, string, Exception)> Calls { get; } = new List<(string, string, Exception)>();

            public void Info(string message) => Calls.Add(("Info", message, null));

            public void Warn(string message) => Calls.Add(("Warn", message, null));

            public void Error(string message) => Calls.Add(("Error", message, null));

            public void Error(string message, Exception exception) => Calls.Add(("Error", message, exception));
        }
    }
}
