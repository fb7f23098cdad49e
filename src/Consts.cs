/*
 * Gathers compile-time constants for licensing, error-reporting and log endpoints, and release and
 * naming labels; as const values they are copied into each calling assembly at build time.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";

        public const string ReleaseVersion = "0.5.65";
        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";

    }
}
