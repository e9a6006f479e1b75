/*
 * Resolves at construction where the running application lives and what it is: its bin and data
 * folders, a scratch folder, its language and its version. It then logs them all in one block. A
 * deployed build is checked against the values its installer left under the local machine registry
 * key, and a mismatch in folder or version raises BadInstallationException, which stops
 * construction. A non-deployed build skips the registry and takes English and the assembly's own
 * version. The static registry readers all go through TryRead, which turns every failure into
 * null.
 */
namespace ZenteLor {
    #region

    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using Globalization;
    using log4net;
    using Microsoft.Win32;

    using ZenteLor.IO;

    #endregion

    public class ApplicationEnvironment {
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor");
        public bool IsDeployed { get; }

        /// <summary>
        /// Order matters: GetBinPath runs first, so a broken installation throws before the temp
        /// folder is created. DataPath is derived, not checked, so it is BinPath plus a Data
        /// subfolder whether or not that folder exists.
        /// </summary>
        public ApplicationEnvironment(bool isDeployed) {
            IsDeployed = isDeployed;

            Assembly entryAssembly = GetReferenceAssembly();
            Log.Info("Reference assembly : " + entryAssembly?.FullName);

            BinPath = GetBinPath(isDeployed);
            DataPath = Path.Combine(BinPath, "Data");
            InstallLanguage = GetInstallLanguage(isDeployed);
            TempDirectory = GetTempDirectory(isDeployed);
            InstallVersion = GetInstallVersion(isDeployed);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine();
            TraceEx.PrintDashTitle(builder, "ApplicationEnvironment");
            TraceEx.PrintInfo(builder, "InstallLanguage", InstallLanguage);
            TraceEx.PrintInfo(builder, "InstallVersion", InstallVersion);
            TraceEx.PrintInfo(builder, "TempDirectory", TempDirectory);
            TraceEx.PrintInfo(builder, "BinPath", BinPath);
            TraceEx.PrintInfo(builder, "DataPath", DataPath);
            Log.Info(builder.ToString());
        }

        private static Assembly GetReferenceAssembly() {
            // GetEntryAssembly returns null when the process was not started from a managed
            // executable, for example under some hosts, so the executing assembly is used instead.
            return Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
        }

        private static string GetBinPath(bool isDeployed) {
            string exeFilePath = GetReferenceAssembly()?.Location;
            Log.Info("Reference assembly path : " + exeFilePath);

            string binPath = Path.GetDirectoryName(exeFilePath);

            // Path.GetDirectoryName of a null location or a root yields null, and Directory.Exists
            // reports null as false, so those cases also end here.
            if (!Directory.Exists(binPath)) {
                Log.Fatal("Application's bin path is invalid");
                throw new BadInstallationException("Application's bin path is invalid");
            }

            if (isDeployed) {
                string registryInstallPath = TryReadRegistryInstallPath();
                Log.Info("Registry - InstallPath : " + registryInstallPath);
                // The comparison uses the PathEquals extension. A missing registry value arrives
                // as null from TryReadRegistryInstallPath.
                if (!binPath.PathEquals(registryInstallPath)) {
                    Log.Fatal("Mismatched installed directory detected");
                    throw new BadInstallationException("Mismatched installed directory detected");
                }
            }

            return binPath;
        }

        public static string GetTempDirectory(bool isDeployed) {
            string tempDirectory;

            // Deployed builds use one shared folder under the user's system temp path. Development
            // runs use .tmp resolved against the current working directory, so that folder depends
            // on where the process was started.
            if (isDeployed) {
                tempDirectory = Path.Combine(Path.GetTempPath(), "ZenteLor Expert");
            }
            else {
                tempDirectory = Path.GetFullPath(".tmp");
            }

            // CreateDirectory also creates any missing parent folders; the Exists check only skips
            // a redundant call.
            if (!Directory.Exists(tempDirectory)) {
                Directory.CreateDirectory(tempDirectory);
            }

            return tempDirectory;
        }

        private static string GetInstallLanguage(bool isInstalled) {
            if (!isInstalled) {
                return LanguageInfo.English.LongCode;
            }

            string registryInstallLanguage = TryReadRegistryInstallLanguage();
            Log.Info("Registry - InstallLanguage : " + registryInstallLanguage);

            // A missing key, a missing value and a failed read all arrive here as null, and each
            // falls back to English with a warning instead of failing startup.
            if (string.IsNullOrEmpty(registryInstallLanguage)) {
                Log.Warn("Failed to read 'InstallLanguage' from Registry. Default language will be set to English");
                return LanguageInfo.English.LongCode;
            }
            return registryInstallLanguage;
        }

        private static Version GetInstallVersion(bool isInstalled) {
            Version exeVersion = GetReferenceAssembly().GetName().Version;

            if (!isInstalled) {
                return exeVersion;
            }

            string registryVersion = TryReadRegistryInstallVersion();
            Log.Info("Registry - InstallVersion : " + registryVersion);

            // Unlike the language, a missing or unparsable version is fatal for a deployed build.
            if (string.IsNullOrEmpty(registryVersion) || !Version.TryParse(registryVersion, out Version installVersion)) {
                Log.Fatal("Failed to parsed 'InstallVersion' from Registry. Value='" + registryVersion + "'");
                installVersion = null;
                throw new BadInstallationException("Failed to parsed 'InstallVersion' from Registry. Value='" + registryVersion + "'");
            }

            if (installVersion != exeVersion) {
                Log.Fatal($"Mismatched version detected. Assembly='{exeVersion}' Registry='{installVersion}'");
                throw new BadInstallationException($"Mismatched version detected. Assembly='{exeVersion}' Registry='{installVersion}'");
            }

            return exeVersion;
        }

        public string InstallLanguage { get; }
        public Version InstallVersion { get; }
        public string TempDirectory { get; }
        public string BinPath { get; }
        public string DataPath { get; }

        private static string TryReadRegistryInstallVersion() {
            return TryRead("SOFTWARE\\ZenteLor\\ZenteLorExpert", "InstallVersion")?.ToString();
        }

        public static string TryReadRegistryInstallPath() {
            return TryRead("SOFTWARE\\ZenteLor\\ZenteLorExpert", "InstallPath")?.ToString();
        }

        public static string TryReadRegistryInstallLanguage() {
            return TryRead("SOFTWARE\\ZenteLor\\ZenteLorExpert", "InstallLanguage")?.ToString();
        }

        public static string TryReadRegistryInstallKey() {
            return TryRead("SOFTWARE\\ZenteLor\\ZenteLorExpert", "Key")?.ToString();
        }

        /// <summary>
        /// Opens HKEY_LOCAL_MACHINE in the default view for the process bitness and returns the raw
        /// value object. It returns null when the key or value is absent or any exception is
        /// thrown, and the caller decides how to convert the result.
        /// </summary>
        private static object TryRead(string key, string value) {
            try {
                RegistryKey currentMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);

                RegistryKey registryKey = currentMachine.OpenSubKey(key, RegistryKeyPermissionCheck.ReadSubTree);
                if (registryKey == null) {
                    Log.Error("Registry key not found : " + key + "\\" + value);
                    return null;
                }

                object result = registryKey.GetValue(value);
                registryKey.Close();

                return result;
            }
            catch {
                Log.Error("Failed to read registry : " + key + "\\" + value);
                return null;
            }
        }
    }
}
