// Stand-in for the iiko host's plug-in API, holding only the members this project calls.
// The host program is not rebuilt: the default log writes to standard output in place of the host's log file.
namespace Resto.Front.Api
{
    using System;

    /// <summary>
    /// The host's log.
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// Writes an information line.
        /// </summary>
        void Info(string message);

        /// <summary>
        /// Writes a warning line.
        /// </summary>
        void Warn(string message);

        /// <summary>
        /// Writes an error line.
        /// </summary>
        void Error(string message);

        /// <summary>
        /// Writes an error line and its exception.
        /// </summary>
        void Error(string message, Exception exception);
    }

    /// <summary>
    /// What the host hands to the plug-in.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The host's log.
        /// </summary>
        public static ILog Log { get; set; } = new ConsoleLog();

        private sealed class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO  " + message);

            public void Warn(string message) => Console.WriteLine("WARN  " + message);

            public void Error(string message) => Console.WriteLine("ERROR " + message);

            public void Error(string message, Exception exception)
            {
                Error(message);
                Console.WriteLine(exception);
            }
        }
    }
}
