/*
 * Extension methods read and write three on/off license display settings on an IConfigCollection,
 * each stored under a key formed by putting "License." before the setting name. Each setting has a
 * getter and a setter that share one private key constant, so a value written by the setter is the
 * one its getter reads back.
 */
namespace ZenteLor.License
{
    public static class LicenseUserOptions
    {
        // Settings prefix
        private const string LicenseOptionPrefix = "License.";

        // Show License Expired Dialog
        private const string ShowExpiredDialog = LicenseOptionPrefix + "ShowExpiredDialog";

        public static bool GetLicenseShowExpiredDialog(this IConfigCollection user)
        {
            // Passes true as the default, so the expired-license dialog reads as enabled until a
            // value has been set.
            return user.GetValue<bool>(ShowExpiredDialog, true);
        }

        /// <summary>
        /// Writes under the same key the getter reads, so changing the constant would leave values
        /// stored under the old key unread.
        /// </summary>
        public static void SetLicenseShowExpiredDialog(this IConfigCollection user, bool value)
        {
            user.SetValue(ShowExpiredDialog, value);
        }

        // Show Wizard at App Startup
        private const string ShowFirstBootLicenseDialog = LicenseOptionPrefix + "ShowFirstBootLicenseDialog";

        public static bool GetShowFirstBootLicenseDialog(this IConfigCollection user)
        {
            // Also defaults to true, as does the expiring-notice getter below.
            return user.GetValue<bool>(ShowFirstBootLicenseDialog, true);
        }

        public static void SetShowFirstBootLicenseDialog(this IConfigCollection user, bool value)
        {
            user.SetValue(ShowFirstBootLicenseDialog, value);
        }

        // Show License expiring notice
        private const string ShowExpirationNotice = LicenseOptionPrefix + "ShowExpirationNotice";

        public static bool GetLicenseShowExpirationNotice(this IConfigCollection user)
        {
            return user.GetValue<bool>(ShowExpirationNotice, true);
        }

        public static void SetLicenseShowExpirationNotice(this IConfigCollection user, bool value)
        {
            user.SetValue(ShowExpirationNotice, value);
        }
    }
}
