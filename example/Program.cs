namespace Plugin.Extension.Example
{
    using System;
    using System.Globalization;
    using Serilog;

    /// <summary>
    /// Logs a handful of events into the iiko log, as the plug-in does.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Configures Serilog with the iiko sink and logs one event of each kind.
        /// </summary>
        public static void Main()
        {
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE"))
                .CreateLogger();

            Log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            Log.Information("Order total {Total}", 1234.56m);
            Log.Warning("Terminal {Terminal} is offline", 3);
            Log.Debug("Polling every {Seconds} seconds", 30);
            Log.Error("Order {OrderId} was not found", 42);
            Log.Error(new InvalidOperationException("The printer is out of paper."), "Printing failed");
            Log.Fatal(new TimeoutException("The host did not answer."), "The plug-in stops");
            Log.CloseAndFlush();
        }
    }
}
