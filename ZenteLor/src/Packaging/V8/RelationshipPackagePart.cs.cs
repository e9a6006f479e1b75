/*
 * Keeps the relationship list of one package source as an XML document in its own part, located by
 * the source's path under a _rels folder. Entries are added and removed in memory. They are
 * written back through the base class only when Flush finds a change, so callers such as
 * SqlOPCPackage must flush to persist them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZenteLor.Packaging.V8
{
    /// <summary>
    /// http://www.ecma-international.org/publications/standards/Ecma-376.htm
    /// Part 2, 13.3.2
    /// </summary>
    public class RelationshipsPackagePart : XmlPackagePart<RelationshipsPackagePart.RootElement>
    {
        public const string DOC_XMLNS = "http://schemas.openxmlformats.org/package/2006/relationships";
        public const string MIME = "application/vnd.openxmlformats-package.relationships+xml";

        private static readonly XmlSerializer XmlContentSerializer
            = new XmlSerializer(typeof(RootElement));


        public static readonly string RelsFolder = "_rels";
        public static readonly string RelFormat = ".rels";

        /// <summary>
        /// True for a brand-new document and after any AddEntry or DeleteEntry; Flush clears it.
        /// </summary>
        private bool _hasChanged;

        /// <summary>
        /// Container owning this relationship part
        /// </summary>
        public Pri Source { get; }

        public RelationshipsPackagePart(IOPCPackage package, Pri source)
            : base(
                package,
                GetRelPartLocation(source),
                CreatedNew,
                MIME)
        {
            // IsNew is set only by CreatedNew and is ignored by the XML serializer. A document
            // read back from the store therefore reports false, and only a new one is written on
            // the first Flush.
            _hasChanged = Document.IsNew;

            Source = source;
            // Guards against a loaded document whose Relationships list came back null, so that
            // AddEntry and DeleteEntry can use the list directly.
            if (Document.Relationships == null)
                Document.Relationships = new List<RelationshipElement>();
        }

        private static RootElement CreatedNew()
        {
            return new RootElement()
            {
                IsNew = true,
                Relationships = new List<RelationshipElement>()
            };
        }

        internal static Pri GetRelPartLocation(Pri source)
        {
            // A root or null source maps to .rels inside _rels. Otherwise the source's Directory,
            // _rels and the source's file name are joined with the platform separator and .rels is
            // appended; for example, the file name main.xml gives main.xml.rels inside that
            // directory's _rels folder.
            if ((source == null) || (source == Pri.Root))
                return (Pri)System.IO.Path.Combine(RelsFolder, RelFormat);
            
            return (Pri)(System.IO.Path.Combine(
                source.Directory,
                RelsFolder,
                System.IO.Path.GetFileName((string)source)) + RelFormat);
        }

        public override void Flush()
        {
            if (_hasChanged)
            {
                _hasChanged = false;
                base.Flush();
            }
        }

        protected override XmlSerializer GetSerializer()
            => XmlContentSerializer;

        public void AddEntry(string relationshipId, Pri target, string relationshipType)
        {
            Document.Relationships.Add(new RelationshipElement()
            {
                Id = relationshipId,
                Target = target.ToString(),
                Type = relationshipType
            });

            _hasChanged = true;
        }

        public void DeleteEntry(string relationshipId)
        {
            // Removes every entry with that exact, case-sensitive ID, and marks the part changed
            // even if none matched.
            Document.Relationships.RemoveAll(r => r.Id == relationshipId);
            _hasChanged = true;
        }

        [XmlRoot("Relationships", Namespace = DOC_XMLNS)]
        public class RootElement : IXmlDocumentRootElement
        {
            [XmlIgnore]
            internal bool IsNew { get; set; }

            [XmlElement("Relationship")]
            public List<RelationshipElement> Relationships { get; set; }

            public byte[] Serialize()
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    var nsSerializer = new XmlSerializerNamespaces();
                    // Mapping the empty prefix to the namespace writes the root and its entries in
                    // the default namespace, with no prefix.
                    nsSerializer.Add(string.Empty, DOC_XMLNS);
                    XmlContentSerializer.Serialize(ms, this, nsSerializer);

                    return ms.ToArray();
                }
            }
        }

        public class RelationshipElement
        {
            [XmlAttribute("Type")]
            public string Type { get; set; }

            [XmlAttribute("Target")]
            public string Target { get; set; }

            [XmlAttribute("Id")]
            public string Id { get; set; }
        }
    }
}
