/*
 * Checks settings kept by a test user and the licence check. Values written with SetValue are
 * reread through a second TestUser on the same data directory and cleared with Reset. The licence
 * tests write a licence file into the user's data directory, call LicenseValidator.Init and then
 * read LicenseValidator.LicenseUser again, since Init replaces it. While the licence is not valid,
 * the licence-bound getters give their defaults and the matching setters leave the stored values
 * as they were.
 */
using System;
using System.IO;
using Xunit;
using ZenteLor.License;

namespace ZenteLor.Tests
{
    /// <summary>
    /// Settings kept in a file, and the licence check with the features it turns off. One class,
    /// because LicenseValidator's state is static.
    /// </summary>
    public class SettingsAndLicenseTests
    {
        /// <summary>
        /// A licence body with no signature: {0} takes the expiry date as yyyy-MM-dd, and {1} takes
        /// the signature element or nothing.
        /// </summary>
        private const string Unsigned =
            "<License><ClientId>C-17</ClientId><AuthorizationKey>K-1</AuthorizationKey><Type>Expert</Type>" +
            "<SubscriberNameDisplay>Test user</SubscriberNameDisplay><ExpirationDate>{0}</ExpirationDate>{1}</License>";

        // A signature element of the right shape whose digest and value sign nothing.
        private const string ForgedSignature =
            "<Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><SignedInfo>" +
            "<CanonicalizationMethod Algorithm=\"http://www.w3.org/TR/2001/REC-xml-c14n-20010315\" />" +
            "<SignatureMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#rsa-sha1\" />" +
            "<Reference URI=\"\"><Transforms><Transform Algorithm=\"http://www.w3.org/2000/09/xmldsig#enveloped-signature\" /></Transforms>" +
            "<DigestMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#sha1\" /><DigestValue>2jmj7l5rSw0yVb/vlWAYkK/YBwk=</DigestValue></Reference>" +
            "</SignedInfo><SignatureValue>{0}</SignatureValue></Signature>";

        /// <summary>
        /// Builds licence XML for the given expiry; with withSignature, the signature element gets
        /// a 128-byte value in Base64.
        /// </summary>
        private static string Licence(DateTime expiration, bool withSignature) =>
            string.Format(Unsigned, expiration.ToString("yyyy-MM-dd"),
                withSignature ? string.Format(ForgedSignature, Convert.ToBase64String(new byte[128])) : "");

        [Fact]
        public void SettingsAreKeptInTheFileAndReadBack()
        {
            // SetValue stores values for the second TestUser below to read back.
            var user = new TestUser();
            var when = new DateTime(2026, 3, 4, 5, 6, 7);
            user.SetValue("Text", "hello");
            user.SetValue("Number", 42);
            user.SetValue("Flag", true);
            user.SetValue("Ratio", 0.25);
            user.SetValue("When", when);
            user.SetValue("Option", (int)InternetOption.Disabled);
            // Setting null removes the key, so Flag is missing when reread.
            user.SetValue("Flag", null);

            // A second user on the same directory has only the stored settings to read, which
            // shows the values were kept.
            var reread = new TestUser(user.DataDirectory);
            Assert.Equal("hello", reread.GetValue<string>("Text"));
            Assert.Equal(42, reread.GetValue("Number", 0));
            Assert.Equal(0.25, reread.GetValue("Ratio", 0.0));
            Assert.Equal(when, reread.GetValue("When", DateTime.MinValue));
            // Option was stored as an int and is read back as the enum.
            Assert.Equal(InternetOption.Disabled, reread.GetValue("Option", InternetOption.Enabled));
            // Removed keys and values of another type give the default.
            Assert.True(reread.GetValue("Flag", true));
            Assert.Equal(-1.0, reread.GetValue("Number", -1.0));
            // Six keys were set and Flag was removed, leaving five.
            Assert.Equal(5, reread.Count);

            // Reset empties the stored settings too: a new user on the directory counts none.
            reread.Reset();
            Assert.Equal(0, new TestUser(user.DataDirectory).Count);
        }

        [Fact]
        public void LicenceChecksRefuseAndTurnFeaturesOff()
        {
            var user = new TestUser();
            // The licence is read from this fixed file name in the user's data directory.
            var keyFile = Path.Combine(user.DataDirectory, LicenseValidator.LicenseKeyFileName);

            // No licence file (and no registry key here).
            LicenseValidator.Init(user);
            var license = LicenseValidator.LicenseUser;
            Assert.False(license.Exist);
            Assert.False(license.IsValid);
            Assert.Equal(InvalidCode.NotExist, license.ValidationCode);
            Assert.Throws<ZenteLorLicenseException>(() => license.AssertProMode());

            // The features a licence turns on fall back to their defaults, whatever is stored.
            var custom = Path.Combine(user.DataDirectory, "Custom");
            // These stored values would turn features on; the getters below ignore them.
            user.SetValue("ApplicationUser.MyFile", custom);
            user.SetValue("ApplicationUser.Save.HistoryIsEnable", true);
            user.SetValue("ApplicationUser.Save.MaxHistory", 50);
            // With no valid licence the file directory, history flag and history size give the
            // defaults, 10 for the size despite the stored 50.
            Assert.Equal(user.DefaultMyFileDirectory, user.GetMyFileDirectory());
            Assert.False(user.GetSaveHistoryIsEnable());
            Assert.Equal(10, user.GetMaxSaveHistorySize());
            // The setters store nothing here: MyTemplatePath stays unset and MaxHistory keeps 50,
            // not 20.
            user.SetMyTemplateDirectory(custom);
            user.SetMaxSaveHistorySize(20);
            Assert.Null(user.GetValue<string>("ApplicationUser.MyTemplatePath"));
            Assert.Equal(50, user.GetValue("ApplicationUser.Save.MaxHistory", 0));

            // An unsigned licence, even far from expiry, is refused for its signature.
            File.WriteAllText(keyFile, Licence(DateTime.Today.AddYears(2), withSignature: false));
            // Init reads the key file again.
            LicenseValidator.Init(user);
            license = LicenseValidator.LicenseUser;
            Assert.True(license.Exist);
            // The licence fields are read even though the licence is refused.
            Assert.Equal("C-17", license.ClientId);
            Assert.Equal(InvalidCode.InvalidSignature, license.ValidationCode);
            Assert.False(license.IsValid);
            Assert.Throws<ZenteLorLicenseException>(() => license.AssertProMode());

            // So is one carrying a signature that does not verify, and one whose date has passed.
            File.WriteAllText(keyFile, Licence(DateTime.Today.AddYears(2), withSignature: true));
            LicenseValidator.Init(user);
            Assert.Equal(InvalidCode.InvalidSignature, LicenseValidator.LicenseUser.ValidationCode);

            // Expired three days ago, and the signature still fails.
            File.WriteAllText(keyFile, Licence(DateTime.Today.AddDays(-3), withSignature: true));
            LicenseValidator.Init(user);
            license = LicenseValidator.LicenseUser;
            Assert.False(license.IsValid);
            // A date already passed gives 0 days left, not a negative count.
            Assert.Equal(0, license.DaysLeftBeforeExpiration());
            Assert.False(license.IsInLastWeekNotice());
            // The licence-bound directory setting still falls back to its default.
            Assert.Equal(user.DefaultMyFileDirectory, user.GetMyFileDirectory());
        }

        [Fact]
        public void ImportLicenseCopiesTheFileAndChecksIt()
        {
            var user = new TestUser();
            // Init runs with no licence file; the two dialog flags are then cleared so the import
            // can be seen to set them.
            LicenseValidator.Init(user);
            user.SetLicenseShowExpiredDialog(false);
            user.SetShowFirstBootLicenseDialog(false);

            var source = Path.Combine(TestUser.NewFolder(), "customer.rkey");
            File.WriteAllText(source, Licence(DateTime.Today.AddDays(20), withSignature: true));
            // ImportLicense copies the file into the data directory under the key file name and
            // runs the check again.
            user.ImportLicense(source);

            Assert.Equal(File.ReadAllText(source), File.ReadAllText(Path.Combine(user.DataDirectory, LicenseValidator.LicenseKeyFileName)));
            Assert.Equal("C-17", LicenseValidator.LicenseUser.ClientId);
            Assert.Equal(DateTime.Today.AddDays(20), LicenseValidator.LicenseUser.ExpirationDate);
            Assert.Equal(InvalidCode.InvalidSignature, LicenseValidator.LicenseUser.ValidationCode);
            // Both dialog flags are set again by the import even though the licence is refused.
            Assert.True(user.GetLicenseShowExpiredDialog());
            Assert.True(user.GetShowFirstBootLicenseDialog());

            // A file that is not XML is refused and leaves the imported licence in place.
            File.WriteAllText(source, "not a licence");
            user.ImportLicense(source);
            // The earlier licence, C-17, is still the one in force.
            Assert.Equal("C-17", LicenseValidator.LicenseUser.ClientId);
        }
    }
}
