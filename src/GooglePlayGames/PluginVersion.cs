namespace GooglePlayGames
{
    // class that gathers the constants pertaining to
    // native version identification
    public class PluginVersion
    {
        // the version of the native component
        public const string VersionKeyCPP = "00911";

        // the Unity native component
        public const string VersionKeyU5 = "00915";

        // the unity native patch component
        public const string VersionKey27Patch = "00927a";

        // Jar resolver lib
        public const string VersionKeyJarResolver = "00928";

        public const string VersionKeyNativeCRM = "00930";

        public const string VersionKeyJNIStats = "00934";

        public const string VersionKeyJarResolverDLL = "00935";

        public const int VersionInt = 2358;

        public const string VersionString = "0.9.36";

        /// <summary>
        /// VersionKey spells VersionString as five digits, so "0.9.36" becomes "00936". Keep the
        /// two and VersionInt in step whenever the plugin version changes.
        /// </summary>
        public const string VersionKey = "00936";

        // The minimum detectable version of play services that
        // supports constraints.  This should match play-services-basement:9.+
        public const int MinGmsCoreVersionCode = 8487000;

        // the Lib resolver string to select the correct play services version.
        // NOTE: This should match MinGmsCoreVersionCode above.
        public const string PlayServicesVersionConstraint = "9+";
    }
}
