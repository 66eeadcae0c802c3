/*
 * Compile-time constants for the plugin: a license module id, a user PIN, error-reporting and
 * log-shipping endpoints, and release, project, source and plugin labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<USER_PIN>";

        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.example/65";

        public const string ElkUrl = "https://crm4rest.elk.example";

        /// <summary>
        /// Because these are const, their values are copied into calling assemblies at compile
        /// time.
        /// </summary>
        public const string ReleaseVersion = "0.2.5";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-alrotra";

        public const string SourceName = "plugin";

        public const string PluginName = "AlroTra";
    }
}
