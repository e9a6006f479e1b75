/*
 * Supplies a user and a front-end application that back-end code can run against without a real
 * profile. TestUser keeps its XML settings and each default directory under one data folder, by
 * default a new one from NewFolder. TestApplication wraps such a user with a build-folder
 * environment, its own plugin manager, and null supervisor client and open projects.
 */
using System;
using System.IO;
using ZenteLor.Plugin;
using ZenteLor.Service;

namespace ZenteLor.Tests
{
    /// <summary>A user whose settings and data folder live in a fresh temporary folder.</summary>
    public class TestUser : XmlConfigFile, IUser
    {
        /// <summary>
        /// The private constructor's unused bool separates the two overloads, so the folder chosen
        /// by ?? reaches both base() and DataDirectory.
        /// </summary>
        public TestUser(string dataDirectory = null) : this(dataDirectory ?? NewFolder(), true) { }

        private TestUser(string dataDirectory, bool _) : base(System.IO.Path.Combine(dataDirectory, "settings.xml"))
        {
            DataDirectory = dataDirectory;
        }

        public static string NewFolder()
        {
            // The N format gives 32 hex digits without dashes, and CreateDirectory also creates
            // the shared zentelor-tests parent on first use.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "zentelor-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public string DataDirectory { get; }
        public string DefaultMyTemplateDirectory => System.IO.Path.Combine(DataDirectory, "Templates");
        public string DefaultMyFileDirectory => System.IO.Path.Combine(DataDirectory, "Files");
        public string DefaultMyPortfolioDirectory => System.IO.Path.Combine(DataDirectory, "Portfolios");
        public string DefaultMyKeyPublicDirectory => System.IO.Path.Combine(DataDirectory, "Keys");
    }

    /// <summary>The front end as the back end sees it: environment of the build folder and a user.</summary>
    public class TestApplication : IFrontEndApplication
    {
        public TestApplication(IUser user = null)
        {
            User = user ?? new TestUser();
        }

        public ApplicationEnvironment Environment { get; } = new ApplicationEnvironment(false);
        public IPluginManager Plugins { get; } = new Plugins();
        public bool IsDeployed => false;
        public IUser User { get; }
        /// <summary>
        /// Both members return null, so this application suits only code that never reaches the
        /// supervisor client or the open-project list.
        /// </summary>
        public ISupervisorClient LocalServiceApplicationClient => null;
        public ProjectCollection OpenProjects => null;
    }
}
