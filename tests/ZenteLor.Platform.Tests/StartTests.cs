/*
 * Tests two start-up paths: running Program.Main with the expert switch inside a separate
 * application domain, and the client lifetime rules of SupervisorService. The start test hands
 * arguments and a data folder to the new domain with SetData and runs RunExpertStart there through
 * DoCallBack. It then reads back one pipe-joined string and compares it with the expected values,
 * so a single Assert.Equal covers exit code, data folder, plugins, units, language, licence code,
 * open project count and the last project-load log line. StandInSerializer is registered as the
 * project serializer so that the load has one to call. The supervisor test moves time through an
 * injected clock.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZenteLor.Globalization;
using ZenteLor.License;
using ZenteLor.Logging;
using ZenteLor.Packaging;
using ZenteLor.Packaging.V8;
using ZenteLor.Physics;
using ZenteLor.Service;
using ZenteLor.Store;

namespace ZenteLor.Tests
{
    public class StartTests
    {
        /// <summary>
        /// ZenteLor.exe -expert, as ZenteLorExpert.exe calls it, with the user's first argument a
        /// project file. BraraNo and CoreInit hold once per process, so each start runs in its own
        /// application domain, with the user's data folder (XDG_DATA_HOME) in a fresh folder.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ExpertStartSetsUpTheBackEndAndLoadsTheProjectFile(bool fileExists)
        {
            // Each theory case gets its own Guid-named folder, so the true and false runs never
            // share a project file or settings.
            var folder = TestUser.NewFolder();
            var file = Path.Combine(folder, "building.zentelor");
            // With fileExists false no file is written, which gives zero open projects and the
            // 'The file is missing.' log line.
            if (fileExists)
                File.WriteAllText(file, StandInSerializer.Header);

            // Reusing the current domain's setup information lets the new domain load the same
            // test assemblies from the same base directory.
            var domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Inputs cross the domain boundary only through SetData and GetData, as string and
                // string array values.
                domain.SetData("args", new[] { file, "-expert" });
                domain.SetData("data", Path.Combine(folder, "data"));
                // DoCallBack takes a static method with no arguments, which is why RunExpertStart
                // reads its inputs back with GetData.
                domain.DoCallBack(RunExpertStart);
                // The field order must match the string.Join in RunExpertStart, so a reordered
                // field there shows up here as one mismatched string. For fileExists true the
                // expected string ends in 1 and 'Project loaded : ' plus the path.
                Assert.Equal(string.Join("|",
                        0, Path.Combine(folder, "data", "ZenteLor", "ZenteLor Expert"), true, true, "english", InvalidCode.NotExist,
                        fileExists ? 1 : 0, fileExists ? "Project loaded : " + file : "Project not loaded : " + file + " : The file is missing."),
                    domain.GetData("result"));
                // The settings file must exist under the redirected expert folder, which shows
                // that the start saved the user settings there.
                Assert.True(File.Exists(Path.Combine(folder, "data", "ZenteLor", "ZenteLor Expert", ApplicationUser.SettingsFileName)));
            }
            finally
            {
                // Unload sits in finally, so the domain and the static state set up in it are
                // dropped even when an assertion fails.
                AppDomain.Unload(domain);
            }
        }

        private static void RunExpertStart()
        {
            var domain = AppDomain.CurrentDomain;
            // The variable is set before Main runs so that the user data folder resolves under the
            // test folder, and the expected path adds ZenteLor/ZenteLor Expert beneath it.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", (string)domain.GetData("data"));
            // No project serializer is in this code: the stand-in plays the plug-in.
            ProjectSerializerMetadata.Create(out _, typeof(StandInSerializer));

            // The test expects 0 whether or not the file exists, so a missing project file is
            // logged and does not count as a failed start.
            var exitCode = Program.Main((string[])domain.GetData("args"));

            // The cast throws if BraraNo.Current is not a FrontEndApplication after Main returns.
            var app = (FrontEndApplication)BraraNo.Current;
            // Only the last matching log line counts, because the log may hold lines from earlier
            // starts. Adding 3 to the index of ' - Project ' skips ' - ', so the text begins at
            // 'Project'. Last throws if no line matches.
            domain.SetData("result", string.Join("|",
                exitCode,
                app.User.DataDirectory,
                app.Plugins.All(typeof(MeasureTypeMetadata)).Any(),
                Unit.Units.Contains(Area.SquareMeter),
                LanguageManager.ActiveLanguage.LongCode,
                LicenseValidator.LicenseUser.ValidationCode,
                app.OpenProjects.Count,
                File.ReadAllLines(LocalFileLogging.Path).Where(line => line.Contains(" - Project loaded") || line.Contains(" - Project not loaded"))
                    .Select(line => line.Substring(line.IndexOf(" - Project ") + 3)).Last()));
        }

        /// <summary>
        /// The clock steps bracket the expiry rule: a client last heard from 20 seconds ago stays,
        /// while one last heard from 31 or 40 seconds ago is removed.
        /// </summary>
        [Fact]
        public void SupervisorEndsWhenTheLastClientUnregistersOrGoesSilent()
        {
            // The clock lambda captures this local, so each later 'time +=' changes what the
            // supervisor reads on its next call.
            var time = new DateTime(2026, 1, 1, 12, 0, 0);
            var callback = new RecordingCallback();
            // Every supervisor gets the same recorder from the callback factory, and its clock
            // reads the captured time variable.
            var supervisor = new SupervisorService(() => callback, () => time);

            // Register reports its token through the callback rather than a return value, so the
            // tokens are read from the recorder in registration order.
            supervisor.Register(100);
            supervisor.Register(200);
            var first = callback.Tokens[0];
            var second = callback.Tokens[1];
            Assert.Equal(new[] { 100, 200 }, callback.Tokens.Select(t => t.ProcessId));
            Assert.NotEqual(first, second);

            // Timeline: both clients register at 0 s and first pings at 20 s. At 40 s second has
            // been silent for 40 s and is removed, while first, silent for 20 s, stays.
            time += TimeSpan.FromSeconds(20);
            supervisor.KeepAlive(first);
            time += TimeSpan.FromSeconds(20);
            supervisor.RemoveExpiredClients();
            Assert.Equal(new[] { first }, supervisor.Clients);
            // WaitOne(0) polls the handle without blocking, and Ended must stay unset while any
            // client remains.
            Assert.False(supervisor.Ended.WaitOne(0));

            // Unregistering the last client sets Ended at once, without waiting for an expiry
            // sweep.
            supervisor.UnRegister(first);
            Assert.Empty(supervisor.Clients);
            Assert.True(supervisor.Ended.WaitOne(0));

            // The last client stops pinging; and a supervisor nobody registers with.
            var silent = new SupervisorService(() => callback, () => time);
            // The client registers at 0 s. It survives the sweep at 20 s, and at 31 s it is
            // removed and, being the last, sets Ended.
            silent.Register(300);
            time += TimeSpan.FromSeconds(20);
            silent.RemoveExpiredClients();
            Assert.False(silent.Ended.WaitOne(0));
            time += TimeSpan.FromSeconds(11);
            silent.RemoveExpiredClients();
            Assert.True(silent.Ended.WaitOne(0));

            // No client ever registers here, yet a sweep 31 seconds after creation still ends the
            // supervisor.
            var unused = new SupervisorService(() => callback, () => time);
            time += TimeSpan.FromSeconds(31);
            unused.RemoveExpiredClients();
            Assert.True(unused.Ended.WaitOne(0));
        }

        /// <summary>
        /// Records each confirmation token in arrival order. One instance is shared by all three
        /// supervisors, so Tokens also gains the token for process 300.
        /// </summary>
        private sealed class RecordingCallback : ISupervisorServiceCallback
        {
            public System.Collections.Generic.List<ClientToken> Tokens { get; } = new System.Collections.Generic.List<ClientToken>();

            public void ReceiveRegisterConfirmation(ClientToken token) => Tokens.Add(token);
        }
    }

    /// <summary>
    /// Stands in for the project serializer plug-in, which is not in this code: a "project file"
    /// is a text file starting with Header; loading it gives an empty working store.
    /// </summary>
    [ProjectSerializer(Name = "StandInSerializer")]
    public sealed class StandInSerializer : IProjectSerializer
    {
        /// <summary>
        /// Deserialize checks only that the file text starts with this string, and the start test
        /// writes exactly this string.
        /// </summary>
        public const string Header = "stand-in project";

        /// <summary>
        /// Any call throws NotSupportedException, so only loading is usable.
        /// </summary>
        public void Serialize(Project project, SerializationParameter parameter) => throw new NotSupportedException();

        public IDeserializationOutcome Deserialize(Project project, DeserializationParameter parameter)
        {
            // Any text that does not begin with Header is rejected with InvalidDataException
            // naming the location.
            if (!File.ReadAllText(parameter.Location).StartsWith(Header))
                throw new InvalidDataException("Not a project : " + parameter.Location);

            // The store package goes into a new temporary folder, so each load gets its own store.
            var (file, live) = StoreContentManager.CreateLiveStorePackage(TestUser.NewFolder());
            // The package writes below run inside one transaction that is committed only after
            // every part is flushed, and a throwing step never reaches Commit.
            var tx = file.BeginTransaction();
            var root = RootPackagePart.CreateNew(live);
            // A project with a random id is created and the part of its new revision is kept. The
            // first element of the returned pair is discarded.
            var (_, part) = root.CreateNewRevision(root.CreateNewProject(Guid.NewGuid()));
            // Flushing runs from the inside out: the revision part, then the root and the live
            // store, with the project's StoreContent attached before the outer two.
            part.Flush();
            project.StoreContent = new StoreContentManager(live, part);
            root.Flush();
            live.Flush();
            tx.Commit();

            var outcome = DeserializationOutcome.CreateNew();
            // The outcome reports the running program's assembly version as the project version,
            // so the loaded project carries the same version as the build.
            outcome.ProjectVersion = typeof(Program).Assembly.GetName().Version;
            return outcome;
        }
    }
}
