/*
 * Decides whether a newer release exists by comparing the installed version with a version string
 * cached in a file in the user's data folder. When internet use is enabled, it refreshes that file
 * from the update address in settings. Reading the cache never throws: a missing, unreadable or
 * unparsable cache counts as the installed version, and the application then reports itself as up
 * to date.
 */
namespace ZenteLor {
    #region

    using System;
    using System.IO;
    using System.Diagnostics;
    using System.Net;

    using IO;

    #endregion

    public static class UpdateManager {
        public const String LAST_EXPERT_VERSION_FILE_MAIN_SERVER = "https://updates.example/expert/expert.ver";
        private const String CacheFileName = "expert.ver";

        /// <summary>
        /// Fast check that only verify local information
        /// </summary>
        public static Boolean IsUpToDate(this IFrontEndApplication application) {
            return GetLatestVersion(application) <= application.Environment.InstallVersion;
        }

        public static Version GetLatestVersion(IFrontEndApplication application) {
            try {
                String filePath = Path.Combine(application.User.DataDirectory, CacheFileName);
                if (!File.Exists(filePath)) {
                    return application.Environment.InstallVersion;
                }

                Version cacheVersion;
                return Version.TryParse(File.ReadAllText(filePath), out cacheVersion) ? cacheVersion : application.Environment.InstallVersion;
            }
            catch (Exception) {
                return application.Environment.InstallVersion;
            }
        }

        public static Boolean DownloadLatestSoftwareVersion(this IFrontEndApplication application) {
            if (WebUserOptions.GetInternetOption(application.User) == InternetOption.Enabled) {
                try {
                    // Downloads are throttled by the last download time kept in the user config. A
                    // call made 3 minutes after the last download answers from the cache without a
                    // network request, and the DateTime.MinValue default makes a user who has
                    // never downloaded download now.
                    DateTime lastQueryTime = ((IConfigCollection)application.User).GetValue("UpdateManager.LastDownloadTime", DateTime.MinValue);
                    TimeSpan timedeltaSinceLastQuery = DateTime.Now - lastQueryTime;
                    if (timedeltaSinceLastQuery.TotalMinutes < 5) {
                        return IsUpToDate(application);
                    }

                    String cacheFile = Path.Combine(application.User.DataDirectory, CacheFileName);
                    using (WebClient client = new AdvancedWebClient(new TimeSpan(0, 0, 30))) {
                        // The response text is written unchanged, with a 30-second client timeout.
                        // The time is recorded only after the write succeeds, so a failed download
                        // is tried again on the next call.
                        File.WriteAllText(cacheFile, client.DownloadString(Properties.Settings.Default.UpdateVersionFileUrl));
                    }

                    application.User.SetValue("UpdateManager.LastDownloadTime", DateTime.Now);
                }
                catch (Exception e) { TraceEx.TraceHandledException("TryDownloadLatestVersion", e); }
            }

            return IsUpToDate(application);
        }
    }
}
