/*
 * Groups the plugin's fixed integer and string settings, such as its license module, endpoints,
 * release identifiers and naming values, in one static class.
 */
namespace Plugin.Extension
{
    // ReSharper disable once InconsistentNaming
    public static class Consts
    {
        public const int PluginLicenseModuleId = 0;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        /// <summary>
        /// Being const, these values are compiled into each referencing assembly, so changing one
        /// needs those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.19";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
