/*
 * Keeps the package's root content document, an XML list of projects with their revisions and of
 * resources keyed by content hash, and manages the parts these entries point to. TryOpen finds
 * this part through a relationship of the root content type from the package root, and CreateNew
 * adds that relationship and refuses when one exists. Each revision or resource entry reaches its
 * part through a relationship id stored in the XML. Opening a revision builds a
 * ProjectPackagePart, upgrades it with version milestones and caches it with its report per
 * revision object. Removing a revision deletes its part tree and then prunes resource entries
 * whose parts go away.
 */
using System;
using System.Collections.Generic;
using System.Data.HashFunction;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ZenteLor.Model;
using ZenteLor.Packaging.Compatibility;
using ZenteLor.Packaging.V8;
using ZenteLor.UserReport;
using TRACE = System.Diagnostics.TraceEx;

namespace ZenteLor.Packaging
{
    public sealed class RootPackagePart : XmlPackagePart<RootPackagePart.ContentElement>
    {
        public const string DOC_XMLNS = "http://schemas.zentelor.net/packaging/V6.1/documents/packageContent";

        /// <summary>
        /// One serializer shared by every instance, by GetSerializer and by
        /// ContentElement.Serialize, so the XmlSerializer for ContentElement is built only once per
        /// process.
        /// </summary>
        public static readonly XmlSerializer XmlContentSerializer = new XmlSerializer(typeof(ContentElement));

        public static readonly string CONTENT_FOLDER_PREFIX = "/zentelor/content";

        /// <summary>
        /// Preferred location for a new root part; CreateNew passes it through
        /// GetValidEmptyPartLocation, so the part may end up elsewhere if this one is taken.
        /// </summary>
        public static readonly Pri DEFAULT_PART_LOCATION = "zentelor/content.xml";

        public static readonly string ROOT_CONTENT_RELTYPE = "http://schemas.zentelor.net/packaging/V6.1/relationships/content";

        /// <summary>
        /// Relationship type that CreateNewRevision adds from this part to each new revision's
        /// project part; RevisionElement.RelationId holds its id.
        /// </summary>
        public static readonly string PROJECT_REVISION_RELTYPE = "http://schemas.zentelor.net/packaging/V6.1/relationships/project";

        /// <summary>
        /// One wrapper per resource entry that exists when the part is constructed; entries added
        /// later by GetOrAddResource are not added here.
        /// </summary>
        private readonly List<ResourcePackagePart> _resources = new List<ResourcePackagePart>();
        /// <summary>
        /// Cache of opened revisions keyed by the RevisionElement object itself (no equality
        /// override is shown, so lookup is by reference), storing the migrated project and the
        /// report produced while migrating so later opens can replay it.
        /// </summary>
        private readonly Dictionary<RevisionElement, (ProjectPackagePart Project, Report Report)> _loadedProjectParts = new Dictionary<RevisionElement, (ProjectPackagePart, Report)>();

        private RootPackagePart(IOPCPackage package, Pri pri)
            : base(package, pri, () => new ContentElement(), "text/xml")
        {
            // The base constructor has loaded or created Document; both lists are made non-null
            // here so the methods below can use them without further checks.
            if (Document.Projects == null)
            {
                Document.Projects = new List<ProjectElement>();
            }

            if (Document.Resources == null)
            {
                Document.Resources = new List<ResourceElement>();
            }

            foreach (var resource in Document.Resources)
            {
                _resources.Add(new ResourcePackagePart(this, resource));
            }
        }

        /// <summary>
        /// Deserializes the stored bytes, replaces a missing project list with an empty one and
        /// gives each project an empty revision list if it has none.
        /// </summary>
        protected override ContentElement LoadDocument(byte[] content)
        {
            using (var ms = new MemoryStream(content))
            {
                var element = (ContentElement)GetSerializer().Deserialize(ms);

                if (element.Projects == null)
                {
                    element.Projects = new List<ProjectElement>();
                }

                foreach (var project in element.Projects)
                {
                    if (project.Revisions == null)
                    {
                        project.Revisions = new List<RevisionElement>();
                    }

                    // Owner is XmlIgnore, so it is not restored by deserialization; it is set here
                    // because RemoveRevision reaches the owning project only through
                    // revision.Owner.
                    foreach (var revision in project.Revisions)
                    {
                        revision.Owner = project;
                    }
                }

                return element;
            }
        }

        protected override XmlSerializer GetSerializer()
        {
            return XmlContentSerializer;
        }

        /// <summary>
        /// Keeps the skip revisions with the highest ids and removes the rest. Example: ids 1..5
        /// with skip 2 keep 5 and 4 and remove 3, 2 and 1; skip 0 removes every revision.
        /// </summary>
        public void RemoveExcessRevision(ProjectElement project, int skip)
        {
            foreach (var revision in project.Revisions
                .OrderByDescending(r => r.RevisionId)
                .Skip(skip)
                .ToArray())
            {
                RemoveRevision(revision);
            }
        }

        public Pri GetOrAddResource(MediaContent media)
        {
            return GetOrAddResource(media.Name, media.Content, media.ContentType);
        }

        /// <summary>
        /// Stores content once per distinct payload: the base64 xxHash32 of the bytes is looked up
        /// among the resource entries and an existing part is returned if its bytes also pass
        /// AreSameIsh; otherwise a new part, relationship and entry are created.
        /// </summary>
        public Pri GetOrAddResource(string name, byte[] content, string contentType)
        {
            var xxHash32 = Convert.ToBase64String(content.ComputeXXHash32());

            if (!TryGetResource(xxHash32, content, out var part))
            {
                // The name only chooses a file name under this part's resources folder; it plays
                // no part in finding duplicates.
                var cleanedName = Pri.Clean(name);
                if (string.IsNullOrWhiteSpace(cleanedName))
                {
                    cleanedName = "resouce.res";
                }

                // GetValidEmptyPartLocation is asked for a free location, so two different
                // resources with the same cleaned name get separate parts.
                part = Package.GetValidEmptyPartLocation(Path.Combine(this.Pri.Directory, "resources", cleanedName));
                var relationship = AddRelationship(part, PackageDocumentCommon.RESOURCE_RELTYPE);

                ResourceElement resourceElement = new ResourceElement
                {
                    XxHash = xxHash32,
                    RelationId = relationship.Id,
                };

                if (Document.Resources == null)
                {
                    Document.Resources = new List<ResourceElement>();
                }

                Document.Resources.Add(resourceElement);

                // The relationship target is the new part's location, so the part written here is
                // the one the new entry reaches through RelationId.
                Package.AddPart(relationship.Target, contentType, content ?? new byte[0], false);
            }

            return part;
        }

        /// <summary>
        /// Builds a readable dump of every project and its revisions; null and empty revision lists
        /// are reported as different lines so the two states can be told apart.
        /// </summary>
        public string LogPackageContent()
        {
            StringBuilder sb = new StringBuilder();

            if (Document?.Projects == null || Document.Projects.Count == 0)
            {
                sb.AppendLine("Package root document is empty");
            }
            else
            {
                for (int i = 0; i < Document.Projects.Count; i++)
                {
                    var project = Document.Projects[i];
                    sb.AppendLine($"-->Project [{i}]");
                    sb.AppendLine($"    -Uid = {project.Uid}");
                    sb.AppendLine($"    -IsTemplate = {project.IsTemplate}");

                    if (project.Revisions == null)
                    {
                        sb.AppendLine($"    -Revisions = null");
                    }
                    else if (project.Revisions.Count == 0)
                    {
                        sb.AppendLine($"    -Revisions = empty");
                    }
                    else
                    {
                        for (int j = 0; j < project.Revisions.Count; j++)
                        {
                            var revision = project.Revisions[j];
                            sb.AppendLine($"    -->Revision[{j}]");
                            sb.AppendLine($"        -RevisionId = {revision.RevisionId}");
                            sb.AppendLine($"        -RelationId = " + revision.RelationId);
                            sb.AppendLine($"        -Created = {revision.Created}");
                        }
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Removes a project revision from the package and recursively deletes
        /// any exclusively owned parts.
        /// </summary>
        public void RemoveRevision(RevisionElement revision)
        {
            if (Package.IsReadOnly)
            {
                throw new InvalidOperationException("Package is read-only");
            }

            // Owner must have been set, either by LoadDocument or by the RevisionElement(owner)
            // constructor.
            var owner = revision.Owner;

            // The entry leaves the project list even when no relationship with its id exists; in
            // that case nothing else in the package changes.
            owner.Revisions.Remove(revision);

            if (TryGetRelationship(revision.RelationId, out var relationship))
            {
                var subPri = relationship.Target;

                Package.DeleteRelationship(GetRelationship(revision.RelationId));
                // The revision's part tree goes first, so the resource sweep below sees which
                // shared resource parts are still held.
                Package.RemoveRecursive(subPri, null);

                // Each resource entry is checked after the removal: one whose part is missing is
                // dropped, and one whose part still exists is dropped only when RemoveRecursive,
                // given this part's Pri, reports true. ToArray lets the list change while it is
                // walked.
                foreach (var r in Document.Resources.ToArray())
                {
                    var rel = GetRelationship(r.RelationId);

                    if (Package.IsPartExists(rel.Target))
                    {
                        if (Package.RemoveRecursive(rel.Target, Pri))
                        {
                            Document.Resources.Remove(r);
                        }
                    }
                    else
                    {
                        Document.Resources.Remove(r);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the part graph reachable from the revision's relationship and re-adds each part
        /// with the final AddPart flag set to true, unless its raw content type already carries
        /// SqlOPCPackage.CompressMetaKey.
        /// </summary>
        public void CompressRevisionParts(RevisionElement revision)
        {
            if (Package.IsReadOnly)
            {
                throw new InvalidOperationException("Package is read-only");
            }

            // Acts as the visited set: it is seeded with every resource target so shared resources
            // are neither rewritten nor walked, and HashSet.Add returning false stops the walk at
            // parts already seen, which also ends cycles.
            var compress = new HashSet<string>();
            foreach (var rel in Document.Resources.Select(r => GetRelationship(r.RelationId)))
            {
                compress.Add(rel.Target);
            }

            if (TryGetRelationship(revision.RelationId, out var relationship))
            {
                void CompressRecursive(IPackageRelationship rel)
                {
                    if (compress.Add(rel.Target))
                    {
                        var (content, contentType) = Package.GetPartContentRaw(rel.Target);

                        if (!contentType.Contains(SqlOPCPackage.CompressMetaKey))
                        {
                            // The content type passed here comes from GetPartContentType, not the
                            // raw type read above.
                            Package.AddPart(rel.Target, Package.GetPartContentType(rel.Target), content, true);
                        }

                        // Children are visited after the parent has been rewritten, depth first
                        // through each part's own relationships.
                        Package.GetRelationships(rel.Target).Execute(CompressRecursive);
                    }
                }

                CompressRecursive(GetRelationship(revision.RelationId));
            }
        }

        /// <summary>
        /// Adds a revision to the project, gives it the next id and a fresh content folder, and
        /// links it from this part; the returned ProjectPackagePart is not put into the
        /// open-project cache.
        /// </summary>
        public (RevisionElement, ProjectPackagePart) CreateNewRevision(ProjectElement project)
        {
            // This constructor already appends the revision to project.Revisions with RevisionId
            // 0, so the loop below sees it too.
            var revision = new RevisionElement(project);
            revision.Created = DateTime.Now;

            int maxId = 0;

            // Finds the highest existing id. Example: existing ids 1 and 3 plus the new revision's
            // 0 give maxId 3 and a new id 4; a project with no earlier revisions gets id 1.
            foreach (var n in project.Revisions)
            {
                if (n.RevisionId >= maxId)
                {
                    maxId = n.RevisionId;
                }
            }

            revision.RevisionId = maxId + 1;

            // The folder path from GetNextEmptyContentFolder plus the default part name gives the
            // location of the new project part.
            var subpart = new ProjectPackagePart(GetNextEmptyContentFolder() + ProjectPackagePart.DEFAULT_PART_NAME, this, revision);
            var rel = AddRelationship(subpart.Pri, PROJECT_REVISION_RELTYPE);
            revision.RelationId = rel.Id;

            return (revision, subpart);
        }

        /// <summary>
        /// Scans upward from /zentelor/content0 for the first prefix no part starts with. The
        /// match is a plain string prefix, so a part under content10 also blocks content1. Each
        /// probe walks every part, so the cost grows with package size.
        /// </summary>
        public Pri GetNextEmptyContentFolder()
        {
            int counter = 0;

            Pri path;
            bool isntIn;
            do
            {
                path = CONTENT_FOLDER_PREFIX + counter.ToString();
                isntIn = true;

                foreach (var part in Package.GetParts())
                {
                    // Comparison is on the string forms of the part location and the probe path.
                    if (part.ToString().StartsWith(path.ToString()))
                    {
                        isntIn = false;
                        break;
                    }
                }

                // The counter moves on even on success, but path already holds the free prefix,
                // which is what is returned.
                counter++;
            } while (!isntIn);

            return path;
        }

        /// <summary>
        /// Returns null when no project has this uid.
        /// </summary>
        public ProjectElement GetProject(System.Guid uid) => Document.Projects.FirstOrDefault(p => p.Uid == uid);

        /// <summary>
        /// Adds a project without checking for an existing uid, so calling it twice gives two
        /// projects with the same uid; GetOrCreateNewProject avoids that.
        /// </summary>
        public ProjectElement CreateNewProject(System.Guid uid)
        {
            var project = new ProjectElement();
            project.Uid = uid;
            Document.Projects.Add(project);
            return project;
        }

        public ProjectElement GetOrCreateNewProject(Guid uid) => GetProject(uid) ?? CreateNewProject(uid);

        /// <summary>
        /// Only the first root-content relationship from the package root is used; without one,
        /// root is null and false is returned.
        /// </summary>
        public static bool TryOpen(IOPCPackage package, out RootPackagePart root)
        {
            var rel = package.GetRelationshipOfType(Pri.Root, ROOT_CONTENT_RELTYPE).FirstOrDefault();
            if (rel != null)
            {
                root = new RootPackagePart(package, rel.Target);
                return true;
            }
            else
            {
                root = null;
                return false;
            }
        }

        /// <summary>
        /// Throws when the package already has a root-content relationship, so a package holds at
        /// most one root created through this method; relationshipId may be null.
        /// </summary>
        public static RootPackagePart CreateNew(IOPCPackage package, string relationshipId = null)
        {
            var existing = package.GetRelationshipOfType(Pri.Root, ROOT_CONTENT_RELTYPE).FirstOrDefault();
            if (existing != null)
            {
                throw new Exception("Root already exist in package");
            }

            var path = package.GetValidEmptyPartLocation(DEFAULT_PART_LOCATION);

            package.AddRelationship(
                Pri.Root,
                path,
                ROOT_CONTENT_RELTYPE,
                relationshipId);

            return new RootPackagePart(package, path);
        }

        #region Attempt Project Loading

        /// <summary>
        /// Compares hash strings exactly and confirms a hash match by the part's bytes. A hash
        /// match whose part no longer exists ends the search with no match, so the caller adds a
        /// new part.
        /// </summary>
        private bool TryGetResource(string xxHash32, byte[] data, out Pri part)
        {
            if (Document.Resources == null)
            {
                part = null;
                return false;
            }

            foreach (var r in Document.Resources)
            {
                if (string.Equals(r.XxHash, xxHash32, StringComparison.InvariantCulture))
                {
                    var p = GetRelationship(r.RelationId).Target;

                    if (!Package.IsPartExists(p))
                    {
                        part = null;
                        return false;
                    }
                    
                    if (AreSameIsh(Package.GetPartContent(p), data))
                    {
                        part = p;
                        return true;
                    }
                }
            }

            part = null;
            return false;
        }

        /// <summary>
        /// Arrays of different length never match. Up to 2048 bytes every byte is compared; longer
        /// arrays compare only the first and last 1024 bytes. Example: for 5000 bytes, indices
        /// 0-1023 and 3976-4999 are checked and 1024-3975 are not.
        /// </summary>
        private static bool AreSameIsh(byte[] array1, byte[] array2)
        {
            if (array1.Length != array2.Length)
                return false;
            
            int s = array1.Length;

            if (s <= 2048)
            {
                for (int i = 0; i < s; i++)
                {
                    if (array1[i] != array2[i])
                        return false;
                }
            }
            else
            {
                // Take only first 1KB and last 1KB
                for (int i = 0; i < 1024; i++)
                {
                    if (array1[i] != array2[i])
                        return false;
                }

                for (int i = s - 1024; i < s; i++)
                {
                    if (array1[i] != array2[i])
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only the first project is considered; its master revision is the one GetMasterRevision
        /// picks, and false is returned when there are no projects or no revisions.
        /// </summary>
        public bool TryGetMasterRevision(out RevisionElement revisionElement)
        {
            revisionElement = null;

            if (Document.Projects != null)
            {
                if (Document?.Projects == null || Document.Projects.Count() == 0)
                {
                    return false;
                }

                var root = Document.Projects.FirstOrDefault();
                if (root == null)
                {
                    return false;
                }

                revisionElement = root.GetMasterRevision();
                return revisionElement != null;
            }

            return false;
        }

        public bool TryOpenMasterProject(out ProjectPackagePart project, Report report = null)
        {
            if (TryGetMasterRevision(out var revision))
            {
                // The cached report is appended to the caller's report so a repeated open reports
                // the same migration results as the first.
                if (this._loadedProjectParts.TryGetValue(revision, out var data))
                {
                    project = data.Project;
                    report?.AddRange(data.Report);
                    return true;
                }
                else if (TryOpenProject(revision, out project, report))
                {
                    return true;
                }
            }

            project = null;

            return false;
        }

        /// <summary>
        /// Returns a cached project when this revision object was opened before. Otherwise it
        /// builds the project part from the revision's relationship target and applies every
        /// milestone later than the project's recorded app version.
        /// </summary>
        public bool TryOpenProject(RevisionElement revisionNode, out ProjectPackagePart project, Report report = null)
        {
            try
            {
                if (this._loadedProjectParts.TryGetValue(revisionNode, out var data))
                {
                    project = data.Project;
                    report?.AddRange(data.Report);
                    return true;
                }
                else
                {
                    var target = GetRelationship(revisionNode.RelationId).Target;
                    var subpart = new ProjectPackagePart(target, this, revisionNode);
                    project = subpart;

                    // Get the build version of the project
                    if (!Version.TryParse(project.Document.AppVersion, out var projectVersion))
                    {
                        projectVersion = new Version(6, 0, 4, 0);
                    }
                    Log.Info($"{nameof(TryOpenProject)} : Project version is {projectVersion}");


                    var s = Stopwatch.StartNew();
                    // Milestones write into this separate report, which is cached with the project
                    // and then copied to the caller's report.
                    var r = Report.Empty;
                    
                    var milestones = Milestones.GetMilestonesAfter(projectVersion);
                    foreach (var (milestone, version) in milestones)
                    {
                        Log.Debug($"{nameof(TryOpenProject)} : Applying milestone  : {version}");
                        milestone.ApplyChange(project, r);
                    }

                    Log.Debug($"{nameof(TryOpenProject)} : {milestones.Count} milestones applied in {s.ElapsedMilliseconds}ms");
                    // The cache entry is added only after every milestone succeeded; if one
                    // throws, nothing is cached and a later call tries the whole migration again.
                    this._loadedProjectParts.Add(revisionNode, (project, r));
                    report?.AddRange(r);
                    return true;
                }
            }
            catch (Exception ex) when (Config.NotDebug)
            {
                TRACE.TraceHandledException("ProjectPackagePart.TryOpen", ex);
                project = null;
                return false;
            }
        }

        #endregion Attempt Project Loading

        #region XML Elements

        [XmlRoot("content", Namespace = DOC_XMLNS)]
        public class ContentElement : IXmlDocumentRootElement
        {
            /// <summary>
            /// Only Projects is initialised here; Resources stays null until set, which is why
            /// several methods check it before use.
            /// </summary>
            public ContentElement()
            {
                Projects = new List<ProjectElement>();
            }

            /// <summary>
            /// Writes the document with the default namespace setup for DOC_XMLNS through the
            /// shared serializer and returns the bytes.
            /// </summary>
            public byte[] Serialize()
            {
                XmlSerializerNamespaces ns = PackageDocumentCommon.GetDefaultNamespaces(DOC_XMLNS);

                using (var ms = new MemoryStream())
                {
                    XmlContentSerializer.Serialize(ms, this, ns);
                    return ms.ToArray();
                }
            }

            [XmlAttribute("saveWarning")]
            public string SaveWarning { get; set; }

            [XmlAttribute("saveWarningText")]
            public string SaveWarningText { get; set; }

            [XmlArray("projects")]
            public List<ProjectElement> Projects { get; set; }

            /// <summary>
            /// The element names for this list and its items are spelled resouces and resouce; they
            /// must stay as they are for existing documents to keep loading.
            /// </summary>
            [XmlArray("resouces")]
            public List<ResourceElement> Resources { get; set; }

            [XmlAttribute("version")]
            public string Version { get; set; }
        }

        [XmlType("project", Namespace = RootPackagePart.DOC_XMLNS)]
        public class ProjectElement
        {
            public ProjectElement()
            {
                Revisions = new List<RevisionElement>();
            }

            [XmlArray("revisions")]
            public List<RevisionElement> Revisions { get; set; }

            private Guid _uid;

            /// <summary>
            /// The uid is written as 32 hex digits without hyphens ("N" format); any value that
            /// does not parse as a Guid becomes Guid.Empty instead of failing the load.
            /// </summary>
            [XmlAttribute("uid")]
            public string Uid_Str
            {
                get
                {
                    return _uid.ToString("N");
                }
                set
                {
                    _uid = Guid.TryParse(value, out Guid uid) ? uid : new Guid();
                }
            }

            [XmlIgnore]
            public System.Guid Uid
            {
                get
                {
                    return _uid;
                }
                set
                {
                    _uid = value;
                }
            }

            [XmlAttribute("isTemplate")]
            public bool IsTemplate { get; set; }

            /// <summary>
            /// Picks the revision with the latest Created time, not the highest id; a strict
            /// comparison keeps the earliest listed revision when times are equal.
            /// </summary>
            public RevisionElement GetMasterRevision()
            {
                if (Revisions == null || Revisions.Count == 0)
                {
                    return null;
                }

                var master = Revisions.First();
                foreach (var r in Revisions)
                {
                    if (r.Created > master.Created)
                    {
                        master = r;
                    }
                }

                return master;
            }
        }

        [XmlType("revision", Namespace = RootPackagePart.DOC_XMLNS)]
        public class RevisionElement
        {
            /// <summary>
            /// Needed by XmlSerializer; a revision built this way has no Owner until LoadDocument
            /// or the caller sets one.
            /// </summary>
            public RevisionElement()
            {
            }

            /// <summary>
            /// Creates the owner's list if needed and appends this revision to it, so constructing
            /// a revision already registers it with its project.
            /// </summary>
            public RevisionElement(ProjectElement owner)
            {
                if (owner.Revisions == null)
                {
                    owner.Revisions = new List<RevisionElement>();
                }

                owner.Revisions.Add(this);

                Owner = owner;
            }

            [XmlIgnore]
            public ProjectElement Owner { get; set; }

            [XmlAttribute("id")]
            public int RevisionId { get; set; }

            [XmlAttribute("created")]
            public DateTime Created { get; set; }

            /// <summary>
            /// Written in the OPC relationships namespace, so this id attribute does not clash with
            /// the unqualified id attribute that holds RevisionId.
            /// </summary>
            [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships")]
            public string RelationId { get; set; }

            [XmlAttribute("isLive")]
            public bool IsLive { get; set; }
        }

        [XmlType("resouce", Namespace = RootPackagePart.DOC_XMLNS)]
        public class ResourceElement
        {
            /// <summary>
            /// Base64 of the xxHash32 of the resource bytes, as computed in GetOrAddResource and
            /// compared exactly in TryGetResource.
            /// </summary>
            [XmlAttribute("xxHash32")]
            public string XxHash { get; set; }

            [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships")]
            public string RelationId { get; set; }
        }

        #endregion XML Elements
    }
}
