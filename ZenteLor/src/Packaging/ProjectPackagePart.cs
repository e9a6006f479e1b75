using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ZenteLor.Packaging
{
    /// <summary>
    /// The part of one project revision (/zentelor/contentN/project.xml). The model parts, the
    /// table index and the supplements hang from it by relationships.
    /// </summary>
    public sealed class ProjectPackagePart : XmlPackagePart<ProjectPackagePart.ProjectElement>
    {
        public const string DOC_XMLNS = "http://schemas.zentelor.net/packaging/V6.1/documents/project";

        public static readonly string DEFAULT_PART_NAME = "/project.xml";

        public static readonly string SUPPLEMENT_RELTYPE = "http://schemas.zentelor.net/packaging/V6.1/relationships/supplement";

        private static readonly XmlSerializer XmlContentSerializer = new XmlSerializer(typeof(ProjectElement));

        /// <summary>
        /// Child parts already opened, by relationship id, so every caller (milestones, store,
        /// model) works on the same instance.
        /// </summary>
        private readonly Dictionary<string, object> _childParts = new Dictionary<string, object>();

        public ProjectPackagePart(Pri pri, RootPackagePart owner, RootPackagePart.RevisionElement revision)
            : base(owner.Package, pri, () => new ProjectElement())
        {
            Owner = owner;
            RootRevisionElement = revision;
        }

        public RootPackagePart Owner { get; }

        public RootPackagePart.RevisionElement RootRevisionElement { get; }

        public bool IsTemplate => RootRevisionElement?.Owner?.IsTemplate ?? false;

        protected override XmlSerializer GetSerializer()
        {
            return XmlContentSerializer;
        }

        /// <summary>
        /// Opens the part a relationship of this part points to, once.
        /// </summary>
        public T GetChildPart<T>(IPackageRelationship relationship, Func<Pri, ProjectPackagePart, T> create)
        {
            if (!_childParts.TryGetValue(relationship.Id, out var part))
            {
                part = create(relationship.Target, this);
                _childParts.Add(relationship.Id, part);
            }

            return (T)part;
        }

        /// <summary>
        /// Stores a file saved with the project beside this part; the name becomes the id of the
        /// relationship that points to it.
        /// </summary>
        public void AddSupplement(string name, string contentType, byte[] content)
        {
            var fileName = Pri.Clean(Path.GetFileName(name));
            var location = Package.GetValidEmptyPartLocation(Path.Combine(Pri.Directory, "supplements",
                string.IsNullOrWhiteSpace(fileName) ? "supplement" : fileName));
            AddRelationship(location, SUPPLEMENT_RELTYPE, name);
            Package.AddPart(location, contentType, content ?? new byte[0]);
        }

        [XmlRoot("project", Namespace = DOC_XMLNS)]
        public class ProjectElement : IXmlDocumentRootElement
        {
            /// <summary>
            /// Version of the program that wrote the project; the milestones after it run on load.
            /// </summary>
            [XmlAttribute("appVersion")]
            public string AppVersion { get; set; }

            [XmlAttribute("cuidSeed")]
            public ulong CuidSeed { get; set; }

            public byte[] Serialize()
            {
                using (var ms = new MemoryStream())
                {
                    XmlContentSerializer.Serialize(ms, this, PackageDocumentCommon.GetDefaultNamespaces(DOC_XMLNS));
                    return ms.ToArray();
                }
            }
        }
    }
}
