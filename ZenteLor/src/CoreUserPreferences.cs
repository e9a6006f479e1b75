/*
 * Extension methods that read and write user preferences in a config collection under fixed keys,
 * with each read supplying a default for when nothing is stored. Number-format settings apply to
 * every user. Folder and save-history settings depend on LicenseValidator.LicenseUser.IsValid:
 * without a valid license the getters return built-in defaults and the setters do nothing. The
 * folder setters create the target directory first and store an empty value when that fails, which
 * the matching getter turns back into the default folder.
 */
namespace ZenteLor {
    #region

    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;

    using log4net;

    using Mathematics;

    #endregion

    public static class CoreUserPreferences {
        private const Boolean DEFAULT_USE_SYSTEM_NUMBER_FORMAT = true;

        public const Int32 MAX_SAVE_HISTORY_SIZE = 100;
        public const Int32 MIN_SAVE_HISTORY_SIZE = 1;
        private const Int32 DEFAULT_MAX_SAVE_HISTORY_SIZE = 10;
        private const Boolean DEFAULT_SAVE_HISTORY_IS_ENABLE = false;
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor");

        #region Number Format

        public static Boolean GetUseSystemNumberFormat(this IConfigCollection user) {
            return user.GetValue("ApplicationUser.UseSystemNumberFormat", DEFAULT_USE_SYSTEM_NUMBER_FORMAT);
        }

        public static void SetUseSystemNumberFormat(this IConfigCollection user, Boolean value) {
            user.SetValue("ApplicationUser.UseSystemNumberFormat", value);
        }

        public static String GetNumberFormatDecimalSeparator(this IConfigCollection user) {
            // Falls back to the decimal separator of the current culture, so an unset preference
            // follows the system locale.
            return user.GetValue("ApplicationUser.NumberFormatDecimalSeparator", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
        }

        public static void SetNumberFormatDecimalSeparator(this IConfigCollection user, String value) {
            user.SetValue("ApplicationUser.NumberFormatDecimalSeparator", value);
        }

        public static String GetNumberFormatThousandSeparator(this IConfigCollection user) {
            return user.GetValue("ApplicationUser.NumberFormatThousandSeparator", NumberFormatInfo.CurrentInfo.NumberGroupSeparator);
        }

        public static void SetNumberFormatThousandSeparator(this IConfigCollection user, String value) {
            // A single space is stored as the text whitespace; any other value, including other
            // blank strings, is stored as given.
            user.SetValue("ApplicationUser.NumberFormatThousandSeparator", value == " " ? "whitespace" : value);
        }

        #endregion

        #region User Directory

        public static String GetMyFileDirectory(this IUser user) {
            // The cast exposes the config store behind the user. A blank or whitespace-only stored
            // path counts as unset and yields the default folder.
            if (!License.LicenseValidator.LicenseUser.IsValid) { return user.DefaultMyFileDirectory; }
            String value = ((IConfigCollection)user).GetValue("ApplicationUser.MyFile", String.Empty);
            return String.IsNullOrWhiteSpace(value) ? user.DefaultMyFileDirectory : value;
        }

        public static void SetMyFileDirectory(this IUser user, String value) {
            if (!License.LicenseValidator.LicenseUser.IsValid) { return; }
            try {
                // CreateDirectory does nothing for an existing folder and creates missing parents.
                // It throws for an invalid or empty path or a denied location, which leads to the
                // catch block.
                Directory.CreateDirectory(value);
            }
            catch (Exception e) {
                Log.Warn("Failed to set '" + value + "' as MyFile");
                Log.Error(TraceEx.DebugInfo(e));
                // Storing an empty value instead of keeping the old one means a failed attempt
                // resets the preference to the default folder.
                user.SetValue("ApplicationUser.MyFile", String.Empty);
                return;
            }
            user.SetValue("ApplicationUser.MyFile", value);
        }

        public static String GetMyPortfolioDirectory(this IUser user) {
            if (!License.LicenseValidator.LicenseUser.IsValid) { return user.DefaultMyPortfolioDirectory; }
            String value = ((IConfigCollection)user).GetValue("ApplicationUser.MyPortfolioPath", String.Empty);
            return String.IsNullOrWhiteSpace(value) ? user.DefaultMyPortfolioDirectory : value;
        }

        public static void SetMyPortfolioDirectory(this IUser user, String value) {
            if (!License.LicenseValidator.LicenseUser.IsValid) { return; }
            try {
                Directory.CreateDirectory(value);
            }
            catch (Exception e) {
                Log.Warn("Failed to set '" + value + "' as MyPortfolioPath");
                Log.Warn(TraceEx.DebugInfo(e));
                user.SetValue("ApplicationUser.MyPortfolioPath", String.Empty);
                return;
            }
            user.SetValue("ApplicationUser.MyPortfolioPath", value);
        }

        public static String GetMyTemplateDirectory(this IUser user) {
            if (!License.LicenseValidator.LicenseUser.IsValid) { return user.DefaultMyTemplateDirectory; }
            String value = ((IConfigCollection)user).GetValue("ApplicationUser.MyTemplatePath", String.Empty);
            return String.IsNullOrWhiteSpace(value) ? user.DefaultMyTemplateDirectory : value;
        }

        public static void SetMyTemplateDirectory(this IUser user, String value) {
            if (!License.LicenseValidator.LicenseUser.IsValid) { return; }
            try {
                Directory.CreateDirectory(value);
            }
            catch (Exception e) {
                Log.Warn("Failed to set '" + value + "' as MyTemplatePath");
                Log.Warn(TraceEx.DebugInfo(e));
                // Gives the same result as the other folder setters by clearing value and falling
                // through to the single SetValue call.
                value = String.Empty;
            }
            user.SetValue("ApplicationUser.MyTemplatePath", value);
        }

        #endregion

        #region Save

        public static Boolean GetSaveHistoryIsEnable(this IConfigCollection user) {
            // The license check short-circuits, so an unlicensed user reads false whatever value
            // is stored.
            return License.LicenseValidator.LicenseUser.IsValid && user.GetValue("ApplicationUser.Save.HistoryIsEnable", DEFAULT_SAVE_HISTORY_IS_ENABLE);
        }

        public static void SetSaveHistoryIsEnable(this IConfigCollection user, Boolean value) {
            if (License.LicenseValidator.LicenseUser.IsValid) { user.SetValue("ApplicationUser.Save.HistoryIsEnable", value); }
        }

        public static Int32 GetMaxSaveHistorySize(this IConfigCollection user) {
            // Licensed users get the stored count, which defaults to 10, passed through
            // AssertInRange with bounds 1 and 100. Unlicensed users get 10 whatever is stored.
            return License.LicenseValidator.LicenseUser.IsValid
                ? AdvancedMath.AssertInRange(user.GetValue("ApplicationUser.Save.MaxHistory", DEFAULT_MAX_SAVE_HISTORY_SIZE), MIN_SAVE_HISTORY_SIZE, MAX_SAVE_HISTORY_SIZE)
                : DEFAULT_MAX_SAVE_HISTORY_SIZE;
        }

        public static void SetMaxSaveHistorySize(this IConfigCollection user, Int32 value) {
            if (License.LicenseValidator.LicenseUser.IsValid) {
                // The value goes through the same AssertInRange call with bounds 1 and 100 before
                // it is stored, matching the getter.
                user.SetValue("ApplicationUser.Save.MaxHistory", AdvancedMath.AssertInRange(value, MIN_SAVE_HISTORY_SIZE, MAX_SAVE_HISTORY_SIZE));
            }
        }

        #endregion
    }
}
