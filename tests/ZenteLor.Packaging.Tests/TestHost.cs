// The parts of the larger program that these tests play: a small model and the project serializer
// plug-in ([ProjectSerializer]), neither of which is in this code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ZenteLor.Model;
using ZenteLor.Packaging;
using ZenteLor.Packaging.V8;
using ZenteLor.Store;
using ZenteLor.Store.Sqlite;

namespace ZenteLor.Packaging.Tests
{
    public static class Host
    {
        /// <summary>
        /// One folder per test run under the system temp path; the GUID in "N" form (32 hex digits,
        /// no dashes) keeps runs apart. NewPath files and CreateStore's live packages go here.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "zentelor-packaging-tests", Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs once, before the first use of any Host member, so Folder exists before anything is
        /// put in it. BraraNo.Instance is set to a front-end application whose user data lives in
        /// Folder. Serializer metadata is then created for TestSerializer; the metadata object
        /// itself is discarded.
        /// </summary>
        static Host()
        {
            Directory.CreateDirectory(Folder);
            BraraNo.Instance = new FrontEndApplication(new ApplicationEnvironment(false), null, new ApplicationUser(Folder));
            ProjectSerializerMetadata.Create(out _, typeof(TestSerializer));
        }

        /// <summary>
        /// The file name gets a prefix of the first six hex digits of a new GUID and a dash, for
        /// example "3fa9c1-p.zentelor". The file is not created.
        /// </summary>
        public static string NewPath(string name = "p.zentelor") => Path.Combine(Folder, Guid.NewGuid().ToString("N").Substring(0, 6) + "-" + name);

        /// <summary>
        /// A project holding a facility model with the given elements (name, XML) and relations.
        /// </summary>
        public static Project NewProject(params (string name, string xml)[] elements)
        {
            var project = new Project();
            // The model reports save history as supported.
            var model = new TestModel(project.Controller) { IsSaveHistorySupported = true };
            // A repeated name overwrites the earlier document, so the last one wins;
            // XDocument.Parse throws on malformed XML.
            foreach (var (name, xml) in elements)
                model.Documents[name] = XDocument.Parse(xml);
            project.Model = model;
            return project;
        }
    }

    /// <summary>
    /// Keeps facility content as named XML documents, relations and an optional media resource.
    /// Serialize writes them into a new facility part under a project part, and Read rebuilds the
    /// documents and relations from such a part.
    /// </summary>
    public sealed class TestModel : MainModel, IPackageSerializable
    {
        public TestModel(IController controller) : base(controller) { }

        public Dictionary<string, XDocument> Documents { get; } = new Dictionary<string, XDocument>();

        public List<ProjectModelPackagePart.Relation> Relations { get; } = new List<ProjectModelPackagePart.Relation>();

        public MediaContent Media { get; set; }

        /// <summary>
        /// Order matters: the part is created, base model data is written, then elements, relations
        /// and media are added, and Flush comes last so everything added is written out.
        /// </summary>
        public void Serialize(ProjectPackagePart projectPart, string projectRelativeLocation)
        {
            var part = FacilityModelPackagePart.CreateNew(projectPart);
            SerializeMainModel(part);
            foreach (var e in Documents)
                part.AddElement(e.Key, Encoding.UTF8.GetBytes(e.Value.ToString()));
            foreach (var r in Relations)
                part.Document.Relations.Add(r);
            if (Media != null)
                part.AddResource(Media);
            part.Flush();
        }

        /// <summary>
        /// A project part with no facility part gives an empty model rather than an error.
        /// </summary>
        public static TestModel Read(Project project, ProjectPackagePart projectPart)
        {
            var model = new TestModel(project.Controller);
            if (FacilityModelPackagePart.TryOpen(projectPart, out var part))
            {
                foreach (var e in part.Document.Elements)
                    model.Documents[e.Name] = part.GetElementDocument(e);
                model.Relations.AddRange(part.Document.Relations);
            }
            return model;
        }
    }

    /// <summary>
    /// Saves a project as a new revision in a SQLite OPC package and loads the master project back,
    /// giving the loaded project a fresh working store.
    /// </summary>
    [ProjectSerializer(Name = "TestSerializer")]
    public sealed class TestSerializer : IProjectSerializer
    {
        /// <summary>
        /// The version this serializer writes into the project part: later than every milestone
        /// (ZenteLor.exe carries the product version, 9.1.0.98).
        /// </summary>
        public const string CurrentVersion = "11.0.0.0";

        /// <summary>
        /// Version written into the project part instead of CurrentVersion (a file of an old version).
        /// </summary>
        public static string WriteAsVersion;

        /// <summary>
        /// Everything happens inside one transaction on the destination, committed only after the
        /// package is flushed; an exception before Commit leaves it uncommitted.
        /// </summary>
        public void Serialize(Project project, SerializationParameter parameter)
        {
            var db = parameter.Destination;
            var tx = db.BeginTransaction();
            var package = SqlOPCPackage.OpenPackage(db);
            // A root part is created only when the package has none, so saving into an existing
            // file adds a revision under its root.
            if (!RootPackagePart.TryOpen(package, out var root))
                root = RootPackagePart.CreateNew(package);
            var projectElement = root.GetOrCreateNewProject(parameter.ProjectId);
            projectElement.IsTemplate = parameter.AsTemplate;
            var (revision, part) = root.CreateNewRevision(projectElement);
            // A null WriteAsVersion means CurrentVersion; the field is static, so a value set by
            // one test stays until it is reset.
            part.Document.AppVersion = WriteAsVersion ?? CurrentVersion;
            ((IPackageSerializable)project.Model).Serialize(part, parameter.ProjectRelativeLocation);
            // A null Supplements list is treated as empty.
            foreach (var (path, contentType, content) in parameter.Supplements ?? new (string, string, byte[])[0])
                part.AddSupplement(path, contentType, content);
            part.Flush();
            // Excess revisions are removed after the new revision is flushed and before the root
            // and package are flushed.
            root.RemoveExcessRevision(projectElement, parameter.MaxHistorySize);
            root.Flush();
            package.Flush();
            tx.Commit();
        }

        /// <summary>
        /// Opens the package at Location, which the using block disposes. It finds the master
        /// project, reads its version and supplements, rebuilds the model and gives the project a
        /// new working store.
        /// </summary>
        public IDeserializationOutcome Deserialize(Project project, DeserializationParameter parameter)
        {
            var outcome = DeserializationOutcome.CreateNew();
            using (var package = PackageUtil.OpenPackage(parameter.Location))
            {
                // A missing root or master project is turned into InvalidPackageFormatException;
                // TryOpenMasterProject can add to the user report.
                if (!RootPackagePart.TryOpen(package, out var root) || !root.TryOpenMasterProject(out var projectPart, outcome.UserReport))
                    throw new InvalidPackageFormatException("No project in package", null);

                outcome.ProjectVersion = Version.Parse(projectPart.Document.AppVersion);
                // Supplements are keyed by relationship id, with the target part's content type
                // and bytes.
                foreach (var rel in projectPart.GetRelationshipsByType(ProjectPackagePart.SUPPLEMENT_RELTYPE))
                    outcome.AddSupplement(rel.Id, package.GetPartContentType(rel.Target), package.GetPartContent(rel.Target));

                project.Model = TestModel.Read(project, projectPart);
                // Only the template flag passes from the file to the new store.
                project.StoreContent = CreateStore(projectPart.IsTemplate);
            }
            return outcome;
        }

        /// <summary>
        /// The working store of a loaded project: a temporary SQLite package with one revision.
        /// </summary>
        public static StoreContentManager CreateStore(bool isTemplate = false)
        {
            // Builds a live store package in Host.Folder with a new project (new GUID each call)
            // and one empty revision. The revision part is flushed before the store manager is
            // made, then the root and package are flushed and the transaction committed.
            var (file, live) = StoreContentManager.CreateLiveStorePackage(Host.Folder);
            var tx = file.BeginTransaction();
            var root = RootPackagePart.CreateNew(live);
            var projectElement = root.CreateNewProject(Guid.NewGuid());
            projectElement.IsTemplate = isTemplate;
            var (_, part) = root.CreateNewRevision(projectElement);
            part.Flush();
            var store = new StoreContentManager(live, part);
            root.Flush();
            live.Flush();
            tx.Commit();
            return store;
        }
    }
}
