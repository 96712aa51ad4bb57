namespace Plugin.Extension
{
    /// <summary>
    /// Plugin constants
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// The plugin's license module Id.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// The plugin's user PIN.
        /// </summary>
        public const string IikoUserPin = "000000";

        /// <summary>
        /// The Sentry DSN string.
        /// </summary>
        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.braleria.example/57";

        /// <summary>
        /// The ELK URL.
        /// </summary>
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        /// <summary>
        /// The release version.
        /// </summary>
        public const string ReleaseVersion = "0.2.1.1";

        /// <summary>
        /// The type of the release.
        /// </summary>
        public const string ReleaseType = "dev";

        /// <summary>
        /// The project name.
        /// </summary>
        public const string ProjectName = "iiko-quademex";

        /// <summary>
        /// The source name.
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// The plugin name.
        /// </summary>
        public const string PluginName = "QuademexPlugin";
    }
}
