/*
 * Round-trips projects through V8 files. It checks model and supplement contents, the attached
 * file and its checksum, trimmed revision history with a shared media resource, copies and
 * templates with their own identity, and a user-facing error for a damaged file. Test
 * parallelisation is turned off for the whole assembly because tests share static state.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using ZenteLor.IO;
using ZenteLor.Packaging.V8;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenteLor.Packaging.Tests
{
    public class SaveLoadTests
    {
        private static TestModel Model(Project p) => (TestModel)p.Model;

        /// <summary>
        /// Opens the file as a V8 package and returns the one project entry listed in its root
        /// part.
        /// </summary>
        private static RootPackagePart.ProjectElement ReadProjectElement(string path)
        {
            using (var package = PackageUtil.OpenV8Package(path))
            {
                Assert.True(RootPackagePart.TryOpen(package, out var root));
                return root.Document.Projects.Single();
            }
        }

        [Fact]
        public void Save_then_load_gives_back_model_and_supplements_and_attaches_the_file()
        {
            var path = Host.NewPath();
            var notes = Encoding.UTF8.GetBytes("remember");
            using (var p = Host.NewProject(("Info", "<Info Name='Tower'/>")))
            {
                // Each supplement is a name, a MIME type and its bytes, and it is returned
                // unchanged on load.
                var saved = p.Save(path, supplements: new[] { ("notes.txt", "text/plain", notes) });
                Assert.True(saved.IsSuccess, saved.Exception?.ToString());
                Assert.Equal(path, p.AttachFile.Location);
                // A successful save attaches the file at the new path and clears the modified
                // flag.
                Assert.False(p.Model.IsModified);
                // The checksum kept after saving is the one a fresh handle computes on the file.
                using (var other = FileHandle.OpenReadOnly(path))
                    Assert.Equal(other.Checksum, p.AttachFile.Checksum);
            }

            using (var q = new Project())
            {
                var loaded = q.ExecuteLoadFile(path);
                Assert.True(loaded.IsSuccess, loaded.Error?.ToString());
                Assert.Equal("Tower", (string)Model(q).Documents["Info"].Root.Attribute("Name"));
                Assert.Equal(("notes.txt", "text/plain"), (loaded.Supplements.Single().name, loaded.Supplements.Single().mimeType));
                Assert.Equal(notes, loaded.Supplements.Single().value);
                Assert.False(q.AttachFile.IsReadOnly);
                // A normal load leaves the file writable and the part not marked as a template.
                Assert.False(q.StoreContent.PackagePart.IsTemplate);
            }
        }

        [Fact]
        public void Saving_with_history_keeps_the_newest_revisions_and_loads_the_last_one()
        {
            var path = Host.NewPath();
            using (var p = Host.NewProject(("Info", "<Info Name='v1'/>")))
            {
                // The media bytes become a package resource that later revisions must share.
                Model(p).Media = new ZenteLor.Model.MediaContent("logo.png", new byte[] { 1, 2, 3 }, "image/png");
                Assert.True(p.Save(path).IsSuccess);
                foreach (var name in new[] { "v2", "v3" })
                {
                    Model(p).Documents["Info"].Root.SetAttributeValue("Name", name);
                    // Three saves with historyMaxSize 2 leave only the two newest revisions, which
                    // are checked below as ids 2 and 3.
                    var saved = p.Save(keepHistory: true, historyMaxSize: 2);
                    Assert.True(saved.IsSuccess, saved.Exception?.ToString());
                }
            }

            Assert.Equal(new[] { 2, 3 }, ReadProjectElement(path).Revisions.Select(r => r.RevisionId).OrderBy(i => i));
            using (var package = PackageUtil.OpenV8Package(path))
            {
                // No part under /zentelor/content0/ may remain.
                Assert.DoesNotContain(package.GetParts(), part => part.ToString().StartsWith("/zentelor/content0/"));
                // The revisions share one copy of their resource, kept while a revision uses it.
                var resource = Assert.Single(package.GetParts(), part => part.ToString().StartsWith("/zentelor/resources/"));
                Assert.Equal(new byte[] { 1, 2, 3 }, package.GetPartContent(resource));
            }

            using (var q = new Project())
            {
                Assert.True(q.LoadFile((DeserializationParameter)path).IsSuccess);
                Assert.Equal("v3", (string)Model(q).Documents["Info"].Root.Attribute("Name"));
            }

            // Without history an in-place save leaves one revision.
            using (var p = new Project())
            {
                // The load result is not checked here; the save and the single revision below
                // depend on it.
                p.LoadFile((DeserializationParameter)path);
                Assert.True(p.Save().IsSuccess);
            }
            // A save without keepHistory leaves one revision.
            Assert.Single(ReadProjectElement(path).Revisions);
        }

        [Fact]
        public void Copies_and_templates_get_their_own_identity_and_leave_the_project_attached()
        {
            var path = Host.NewPath();
            var copy = Host.NewPath("copy.zentelor");
            var template = Host.NewPath("template.zentelor");
            using (var p = Host.NewProject(("Info", "<Info Name='Tower'/>")))
            {
                Assert.True(p.Save(path).IsSuccess);
                Assert.True(p.SaveCopy(copy).IsSuccess);
                Assert.True(p.SaveCopy(template, asTemplate: true).IsSuccess);
                // SaveCopy, including as a template, leaves the project attached to its own file.
                Assert.Equal(path, p.AttachFile.Location);

                var copied = ReadProjectElement(copy);
                // A copy gets a new project Uid.
                Assert.NotEqual(p.Uid, copied.Uid);
                Assert.False(copied.IsTemplate);
                Assert.True(ReadProjectElement(template).IsTemplate);
            }

            using (var q = new Project())
            {
                Assert.True(q.LoadFile((DeserializationParameter)template).IsSuccess);
                Assert.True(q.StoreContent.PackagePart.IsTemplate);
                // Loading a template attaches no file, though the content is loaded.
                Assert.Null(q.AttachFile);
                Assert.Equal("Tower", (string)Model(q).Documents["Info"].Root.Attribute("Name"));
            }
        }

        [Fact]
        public void Loading_a_damaged_file_fails_with_a_message_for_the_user()
        {
            var path = Host.NewPath();
            using (var p = Host.NewProject(("Info", "<Info Name='Tower'/>")))
                Assert.True(p.Save(path).IsSuccess);
            var bytes = File.ReadAllBytes(path);
            // Every byte from offset 100 onward becomes 0x5A. In a 4000-byte file only the first
            // 100 bytes stay as written.
            for (int i = 100; i < bytes.Length; i++)
                bytes[i] = 0x5A;
            File.WriteAllBytes(path, bytes);

            using (var q = new Project())
            {
                // Debug builds throw instead of returning a failed result, so each branch asserts
                // its own behaviour.
                if (Config.NotDebug)
                {
                    var result = q.LoadFile((DeserializationParameter)path);
                    Assert.False(result.IsSuccess);
                    // The user sees a resource key, and the underlying error is kept separately in
                    // Error.
                    Assert.Equal("{{TheFileIsNotValidOrIsCorrupted}}", result.UserErrorMessage);
                    Assert.NotNull(result.Error);
                    Assert.Null(q.AttachFile);

                    var missing = q.LoadFile((DeserializationParameter)Host.NewPath("missing.zentelor"));
                    // A missing file gives a different key from a damaged one.
                    Assert.Equal("{{ErrorOpeningFile}}", missing.UserErrorMessage);
                }
                else
                {
                    // Debug builds hand the error to the developer instead.
                    Assert.ThrowsAny<Exception>(() => q.LoadFile((DeserializationParameter)path));
                }
            }
        }
    }
}
