/*
 * Holds an XML index part listing data packages: each has a name, a temporary flag, SQL table and
 * metadata table names, and columns carrying an id, a name and a store type. The XmlPackagePart
 * base loads the document when the part exists or starts from an empty ContentPackageIndex, and
 * GetSerializer supplies the shared static serializer. TryOpen finds the part through the project
 * part's first relationship of DEFAULT_RELTYPE and reports failure as false. CreateNew reuses that
 * relationship's target if there is one, or else adds a relationship to a new part beside the
 * project part.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ZenteLor.Store;

#endregion

namespace ZenteLor.Packaging.V8
{
    public class ContentTableIndexPackagePart : XmlPackagePart<ContentTableIndexPackagePart.ContentPackageIndex>
    {
        public const string DOC_XMLNS = "http://schemas.project-packages.example/packaging/V6.1/documents/tableIndex";

        public static readonly string DEFAULT_PART_NAME = "tableIndex.xml";

        public static readonly string DEFAULT_RELTYPE = "http://schemas.project-packages.example/packaging/V6.1/relationships/contentTableIndex";

        /// <summary>
        /// Created once and shared by GetSerializer and ContentPackageIndex.Serialize; it must be
        /// static because the base constructor calls GetSerializer.
        /// </summary>
        private static readonly XmlSerializer XmlContentSerializer = new XmlSerializer(typeof(ContentPackageIndex));

        public ProjectPackagePart Owner { get; }
        
        public ContentTableIndexPackagePart(ProjectPackagePart owner, string partUri)
            : base(owner.Package, partUri, () => new ContentPackageIndex())
        {
            Owner = owner;
        }

        protected override XmlSerializer GetSerializer()
        {
            return XmlContentSerializer;
        }

        [XmlRoot("contentPackageIndex", Namespace = DOC_XMLNS)]
        public class ContentPackageIndex : IXmlDocumentRootElement
        {
            public ContentPackageIndex()
            {
                // Ensures a newly built index serializes with an empty dataPackages element rather
                // than none.
                DataPackages = new List<DataPackage>();
            }

            [XmlArray("dataPackages")]
            public List<DataPackage> DataPackages { get; set; }

            public byte[] Serialize()
            {
                // Namespace declarations come from PackageDocumentCommon for DOC_XMLNS, so the
                // output carries them instead of serializer defaults.
                var postSerializationNamespaces = PackageDocumentCommon.GetDefaultNamespaces(DOC_XMLNS);

                using (MemoryStream stream = new MemoryStream())
                {
                    XmlContentSerializer.Serialize(stream, this, postSerializationNamespaces);
                    return stream.ToArray();
                }
            }
        }

        [XmlType("dataPackage", Namespace = DOC_XMLNS)]
        public class DataPackage
        {
            private Guid _id;

            public DataPackage()
            {
                Columns = new List<TableIndexColumn>();
            }

            [XmlAttribute("name")]
            public string Name { get; set; }

            [XmlAttribute("isTemporary")]
            public bool IsTemporary { get; set; }
            
            [XmlAttribute("SqlTableName")]
            public string SqlTableName { get; set; }

            [XmlAttribute("SqlMetadataTableName")]
            public string SqlMetadataTableName { get; set; }

            [XmlArray("columns")]
            public List<TableIndexColumn> Columns { get; set; }

            /// <summary>
            /// Written as 32 hex digits without hyphens ("N" format). The setter accepts any form
            /// Guid.TryParse reads; a missing or unparseable value gives Guid.Empty rather than an
            /// error.
            /// </summary>
            [XmlAttribute("id", Namespace = DOC_XMLNS)]
            public string Id_Str
            {
                get => _id.ToString("N");
                set => _id = Guid.TryParse(value, out var g) ? g : new Guid();
            }

            [XmlIgnore]
            public Guid Id { get => _id; set => _id = value; }
        }

        [XmlType("column", Namespace = DOC_XMLNS)]
        public class TableIndexColumn
        {
            private Guid _id;
            private StoreDataType? _type;

            [XmlAttribute("id", Namespace = DOC_XMLNS)]
            public string Id_Str
            {
                get => _id.ToString("N");
                set => _id = Guid.TryParse(value, out var g) ? g : new Guid();
            }

            [XmlAttribute("name")]
            public string Name { get; set; }

            [XmlAttribute("type")]
            public string Type_Str
            {
                // The type travels as text: ToDbString on write and GetStoreDataType on read,
                // through the nullable field.
                get => _type.ToDbString();
                set => _type = value.GetStoreDataType();
            }

            [XmlIgnore]
            public StoreDataType? Type { get => _type; set => _type = value; }

            [XmlIgnore]
            public Guid Id { get => _id; set => _id = value; }
        }

        #region Static helpers

        public static bool TryOpen(ProjectPackagePart projectPart, out ContentTableIndexPackagePart contentTableIndexPackagePart)
        {
            try
            {
                // Only the first relationship of this type counts if several exist.
                var relationToProject = projectPart.GetRelationshipsByType(DEFAULT_RELTYPE).FirstOrDefault();

                if (relationToProject == null)
                {
                    contentTableIndexPackagePart = null;
                    return false;
                }

                // A relationship whose target part is missing is treated the same as no index.
                if (!projectPart.Package.IsPartExists(relationToProject.Target))
                {
                    contentTableIndexPackagePart = null;
                    return false;
                }

                // The factory ignores its arguments and builds the part from projectPart and the
                // relationship's target.
                contentTableIndexPackagePart = projectPart.GetChildPart(relationToProject,
                    (pri, owner) => new ContentTableIndexPackagePart(projectPart, relationToProject.Target));

                return true;
            }
            catch (Exception ex)
            {
                // Any failure while opening is logged as a warning and returned as false with a
                // null out value.
                Log.Warn(ex.DebugInfo());
                contentTableIndexPackagePart = null;
                return false;
            }
        }

        public static ContentTableIndexPackagePart CreateNew(ProjectPackagePart owner)
        {
            // An existing relationship is reused, so repeated calls never add a second index
            // relationship.
            var existing = owner.GetRelationshipsByType(DEFAULT_RELTYPE).FirstOrDefault();
            if (existing == null)
            {
                // The part goes in the owner part's directory, and the package supplies an unused
                // location based on that name.
                string partName = Path.Combine(owner.Pri.Directory, DEFAULT_PART_NAME);
                Pri partUri = owner.Package.GetValidEmptyPartLocation(partName);
                // The relationship is added first. The new part then finds no existing content and
                // the base constructor registers it with an empty default document.
                owner.AddRelationship(partUri, DEFAULT_RELTYPE);
                return new ContentTableIndexPackagePart(owner, partUri);
            }
            else
            {
                return new ContentTableIndexPackagePart(owner, existing.Target);
            }
        }

        #endregion
    }
}
