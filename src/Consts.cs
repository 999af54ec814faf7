/*
 * Holds the plugin's compile-time constants: license module id, user pin, error-reporting and log
 * endpoints, and release, project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Being const, each value is copied into callers at compile time, so changes need them
        /// rebuilt.
        /// </summary>
        public const int PluginLicenseModuleId = 0;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.example/0";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "3.4.0.1";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        
        public const string PluginName = "Plugin.EvbeNor";
    }
}
