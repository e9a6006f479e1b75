/*
 * Tests LanguageManager over the shipped language data and over a bad file. The first test
 * initialises with a TestApplication and checks how Parse handles braced codes, bracketed codes,
 * numeric ids and prefixed codes. It then switches the user to French and back while watching
 * ActiveLanguageChanged. The second test copies the build's assemblies to a new folder with a
 * language file lacking the header and initialises LanguageManager in a separate application
 * domain, reporting the outcome as one string.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZenteLor.Globalization;

namespace ZenteLor.Tests
{
    public class TranslationTests
    {
        [Fact]
        public void InitParsesSentencesAndSwitchesLanguage()
        {
            var app = new TestApplication();
            // The test reads back from the user the install language that Init sets up.
            LanguageManager.Init(app);

            // The shipped Data/language.bin holds English and French; a build folder installs English.
            Assert.Equal(new[] { LanguageInfo.English, LanguageInfo.French }, LanguageManager.SupportedLanguages.ToArray());
            Assert.Equal(LanguageInfo.English, LanguageManager.ActiveLanguage);
            Assert.Equal("english", app.User.GetLastInstallLanguage());

            // Parse replaces each {{code}} with its sentence in the active language and leaves the
            // text between codes untouched.
            Assert.Equal("Edit 'x' in Wall", LanguageManager.Parse("{{Edit}} 'x' {{In_dans}} Wall"));
            // The presentation argument upper-cases the whole translated result.
            Assert.Equal("CALCULATING...", LanguageManager.Parse("{{Calculating_3dots}}", SentencePresentations.ForcedUpperCase));
            // The flc: prefixed code comes out as lowercase 'cycle'.
            Assert.Equal("m³/cycle", LanguageManager.Parse("{{xCubicMetreSymbol}}/{{flc:Cycle}}"));
            Assert.Equal("ha", LanguageManager.Parse(Physics.Area.Hectare.Caption));
            // Bracketed codes with a prefix are translated as well.
            Assert.Equal("User Defined", LanguageManager.Parse("[[caw:UserDefined]]"));
            // An unknown code stays as written; a number is taken as a sentence id.
            Assert.Equal("{{NoSuchSentence}} and Undefined", LanguageManager.Parse("{{NoSuchSentence}} and {{41170}}"));

            // The handler keeps only the latest event's arguments. If no event fires, raised stays
            // null and the first assertion after the switch throws NullReferenceException.
            LanguageChangedEventArgs raised = null;
            LanguageChangedEventHandler handler = (sender, e) => raised = e;
            LanguageManager.ActiveLanguageChanged += handler;
            try
            {
                // Changing the user's active language is what raises ActiveLanguageChanged,
                // carrying both the old and the new language.
                app.User.SetActiveLanguage(LanguageInfo.French);
                Assert.Equal(LanguageInfo.English, raised.OldLanguage);
                Assert.Equal(LanguageInfo.French, raised.NewLanguage);
                Assert.Equal("french", app.User.GetApplicationLanguage());
                Assert.Equal("Modifier 'x' dans Mur", LanguageManager.Parse("{{Edit}} 'x' {{In_dans}} Mur"));
                // An explicit language argument overrides the active language for that call only.
                Assert.Equal("Edit", LanguageManager.Parse("{{Edit}}", language: LanguageInfo.English));
            }
            finally
            {
                // The active language is static state shared by the process, so English is
                // restored in finally even when an assertion fails. The restore also raises the
                // event before the handler is removed.
                app.User.SetActiveLanguage(LanguageInfo.English);
                LanguageManager.ActiveLanguageChanged -= handler;
            }
            Assert.Equal("Edit", LanguageManager.Parse("{{Edit}}"));
        }

        /// <summary>
        /// A file without the header falls back to the "Error" language and reports a bad
        /// installation. LanguageManager loads once per process, so this runs in its own
        /// application domain over a copy of the build folder.
        /// </summary>
        [Fact]
        public void FileWithoutHeaderIsABadInstallation()
        {
            var copy = TestUser.NewFolder();
            // Only .dll and .exe files are copied, so the copy's Data folder holds nothing but the
            // file written next.
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith(".exe")))
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            Directory.CreateDirectory(Path.Combine(copy, "Data"));
            // These bytes do not begin with the language file header.
            File.WriteAllBytes(Path.Combine(copy, "Data", "language.bin"), new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 });

            // With ApplicationBase on the copy, the new domain resolves assemblies and
            // Data/language.bin there, and its LanguageManager starts unloaded.
            var domain = AppDomain.CreateDomain("language", null, new AppDomainSetup { ApplicationBase = copy });
            try
            {
                domain.DoCallBack(InitFromBadFile);
                // Init must wrap the failure in BadInstallationException with the inner message
                // 'Missing language data', leaving Error as the only supported language.
                Assert.Equal("BadInstallationException: Missing language data; Error", domain.GetData("result"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void InitFromBadFile()
        {
            string result;
            try
            {
                // Every outcome is reduced to a string, because only that string is passed back to
                // the test's domain.
                LanguageManager.Init(new TestApplication());
                result = "no exception";
            }
            catch (Exception e)
            {
                // The ?. operator yields an empty message when there is no inner exception,
                // instead of throwing.
                result = e.GetType().Name + ": " + e.InnerException?.Message + "; " +
                         string.Join(",", LanguageManager.SupportedLanguages.Select(l => l.LongCode));
            }
            AppDomain.CurrentDomain.SetData("result", result);
        }
    }
}
