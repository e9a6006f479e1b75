/*
 * Reads and writes the XML part that holds one main model of a project: a list of elements, each
 * pointing by relationship id to its own XML part, and a list of relations carrying bindings. The
 * two sealed subclasses find or create that part through a typed relationship from a project part.
 * AddElement and AddResource add relationships from this part, and element content is stored in
 * separate parts. GetElementDocument loads element parts once and caches them, and Flush writes
 * every cached document back before the base flush, so edits to those documents persist only after
 * Flush.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using ZenteLor.Model;

namespace ZenteLor.Packaging
{
    /// <summary>
    /// The part of one main model of a project: its elements (each one an XML part of its own),
    /// the relations between elements with their bindings, and the resources they use.
    /// </summary>
    public abstract class ProjectModelPackagePart : XmlPackagePart<ProjectModelPackagePart.ModelElement>
    {
        public const string DOC_XMLNS = "http://schemas.zentelor.net/packaging/V6.1/documents/model";

        public static readonly string ELEMENT_RELTYPE = "http://schemas.zentelor.net/packaging/V6.1/relationships/element";

        /// <summary>
        /// ModelElement.Serialize uses the same instance, so both paths produce the same XML shape.
        /// </summary>
        private static readonly XmlSerializer XmlContentSerializer = new XmlSerializer(typeof(ModelElement));

        /// <summary>
        /// Element documents handed out by GetElementDocument; changes made to them are written
        /// back on Flush.
        /// </summary>
        private readonly Dictionary<Element, XDocument> _elementDocuments = new Dictionary<Element, XDocument>();

        protected ProjectModelPackagePart(ProjectPackagePart owner, Pri pri)
            : base(owner.Package, pri, () => new ModelElement())
        {
            Owner = owner;
        }

        /// <summary>
        /// AddResource goes through Owner.Owner to reach the package-wide resource store.
        /// </summary>
        public ProjectPackagePart Owner { get; }

        protected override XmlSerializer GetSerializer()
        {
            return XmlContentSerializer;
        }

        protected static bool TryOpen<T>(ProjectPackagePart projectPart, string relationshipType, Func<Pri, ProjectPackagePart, T> create, out T part)
            where T : ProjectModelPackagePart
        {
            // Only the first relationship of the given type counts. A relationship whose target
            // part is gone is treated as absent: part is null and the result is false.
            var relationship = projectPart.GetRelationshipsByType(relationshipType).FirstOrDefault();
            if (relationship == null || !projectPart.Package.IsPartExists(relationship.Target))
            {
                part = null;
                return false;
            }

            part = projectPart.GetChildPart(relationship, create);
            return true;
        }

        protected static T CreateNew<T>(ProjectPackagePart projectPart, string relationshipType, string partName, Func<Pri, ProjectPackagePart, T> create)
            where T : ProjectModelPackagePart
        {
            // For a project part at "/zentelor/content0/project.xml" and "facilityModel.xml", the
            // candidate is "/zentelor/content0/facilityModel.xml", or "facilityModel1.xml" if that
            // is taken. Only the relationship is added here; no part content is written.
            var location = projectPart.Package.GetValidEmptyPartLocation(Path.Combine(projectPart.Pri.Directory, partName));
            var relationship = projectPart.AddRelationship(location, relationshipType);
            return projectPart.GetChildPart(relationship, create);
        }

        public Relation AddRelation(string source, string destination)
        {
            // The returned instance is the one stored in the document, so bindings added to it
            // through AddBinding end up in the model.
            var relation = new Relation { Source = source, Destination = destination };
            Document.Relations.Add(relation);
            return relation;
        }

        public void AddBinding(Relation relation, string sourcePath, string destinationPath)
        {
            relation.Bindings.Add(new Binding { SourcePath = sourcePath, DestinationPath = destinationPath });
        }

        /// <summary>
        /// Stores the serialized element in a part of its own, in a folder named after this part.
        /// </summary>
        public void AddElement(string elementId, byte[] content)
        {
            // For "/zentelor/content0/facilityModel.xml" the folder is
            // "/zentelor/content0/facilityModel". An id "Pump #1" is cleaned to "Pump1.xml", which
            // becomes "Pump11.xml" if taken. Name keeps the raw id, and ids that clean to the same
            // name still get distinct parts.
            var folder = Path.Combine(Pri.Directory, Path.GetFileNameWithoutExtension((string)Pri));
            var location = Package.GetValidEmptyPartLocation(Path.Combine(folder, Pri.Clean(elementId) + ".xml"));
            var relationship = AddRelationship(location, ELEMENT_RELTYPE);
            Package.AddPart(location, "text/xml", content);
            Document.Elements.Add(new Element { Name = elementId, RelationId = relationship.Id });
        }

        /// <summary>
        /// The media goes to the package's shared resources; the returned id is the id of the
        /// relationship from this part to it ("R" + id).
        /// </summary>
        public Guid AddResource(MediaContent media)
        {
            var id = Guid.NewGuid();
            // The "N" format gives 32 hex digits without hyphens. Callers receive the Guid and
            // must add the "R" prefix themselves to look up the relationship.
            AddRelationship(Owner.Owner.GetOrAddResource(media), PackageDocumentCommon.RESOURCE_RELTYPE, "R" + id.ToString("N"));
            return id;
        }

        /// <summary>
        /// The content of an element as a document, the same instance on every call. No element
        /// gives an empty document; an element whose part is missing gives null.
        /// </summary>
        public XDocument GetElementDocument(Element element)
        {
            if (element == null)
            {
                // This document is created anew on each call and is never cached, so changes to it
                // are not saved by Flush.
                return new XDocument();
            }

            // Element does not override Equals, so the cache is keyed by instance. Another Element
            // object with the same RelationId would load a second, separate document.
            if (!_elementDocuments.TryGetValue(element, out var document))
            {
                var target = GetRelationship(element.RelationId).Target;
                if (!Package.IsPartExists(target))
                {
                    // The miss is not cached, so a later call checks the package again.
                    return null;
                }

                using (var stream = new MemoryStream(Package.GetPartContent(target)))
                {
                    document = XDocument.Load(stream);
                }

                _elementDocuments.Add(element, document);
            }

            return document;
        }

        public override void Flush()
        {
            // Every cached document is saved, changed or not, to the target of its element's
            // relationship. This happens before base.Flush handles the model part itself.
            foreach (var pair in _elementDocuments)
            {
                using (var stream = new MemoryStream())
                {
                    pair.Value.Save(stream);
                    Package.AddPart(GetRelationship(pair.Key.RelationId).Target, "text/xml", stream.ToArray());
                }
            }

            base.Flush();
        }

        /// <summary>
        /// Root element "model" in the model namespace, with a version attribute and wrapped
        /// "elements" and "relations" lists.
        /// </summary>
        [XmlRoot("model", Namespace = DOC_XMLNS)]
        public class ModelElement : IXmlDocumentRootElement
        {
            [XmlAttribute("version")]
            public string Version { get; set; }

            [XmlArray("elements")]
            public List<Element> Elements { get; set; } = new List<Element>();

            [XmlArray("relations")]
            public List<Relation> Relations { get; set; } = new List<Relation>();

            public byte[] Serialize()
            {
                using (var ms = new MemoryStream())
                {
                    XmlContentSerializer.Serialize(ms, this, PackageDocumentCommon.GetDefaultNamespaces(DOC_XMLNS));
                    return ms.ToArray();
                }
            }
        }

        [XmlType("element", Namespace = DOC_XMLNS)]
        public class Element
        {
            [XmlAttribute("name")]
            public string Name { get; set; }

            /// <summary>
            /// This attribute holds the id of the relationship created in AddElement, which leads
            /// to the element's own part.
            /// </summary>
            [XmlAttribute("id", Namespace = PackageDocumentCommon.NS_OPENXMLFORMAT_RELATIONSHIPS)]
            public string RelationId { get; set; }
        }

        [XmlType("relation", Namespace = DOC_XMLNS)]
        public class Relation
        {
            [XmlAttribute("source")]
            public string Source { get; set; }

            [XmlAttribute("destination")]
            public string Destination { get; set; }

            /// <summary>
            /// There is no wrapper element, so binding elements are direct children of relation.
            /// </summary>
            [XmlElement("binding")]
            public List<Binding> Bindings { get; set; } = new List<Binding>();
        }

        [XmlType("binding", Namespace = DOC_XMLNS)]
        public class Binding
        {
            [XmlAttribute("source")]
            public string SourcePath { get; set; }

            [XmlAttribute("destination")]
            public string DestinationPath { get; set; }
        }
    }

    /// <summary>
    /// The model part of a facility project.
    /// </summary>
    public sealed class FacilityModelPackagePart : ProjectModelPackagePart
    {
        public static readonly string RELTYPE = "http://schemas.zentelor.net/packaging/V6.1/relationships/facilityModel";

        /// <summary>
        /// The constructor is private, so instances come only from TryOpen or CreateNew below.
        /// </summary>
        private FacilityModelPackagePart(ProjectPackagePart owner, Pri pri) : base(owner, pri)
        {
        }

        public static bool TryOpen(ProjectPackagePart projectPart, out FacilityModelPackagePart part)
            => TryOpen(projectPart, RELTYPE, (pri, owner) => new FacilityModelPackagePart(owner, pri), out part);

        /// <summary>
        /// The part is named "facilityModel.xml" in the project part's folder, with a counter added
        /// if that name is taken.
        /// </summary>
        public static FacilityModelPackagePart CreateNew(ProjectPackagePart projectPart)
            => CreateNew(projectPart, RELTYPE, "facilityModel.xml", (pri, owner) => new FacilityModelPackagePart(owner, pri));
    }

    /// <summary>
    /// The model part of a portfolio project.
    /// </summary>
    public sealed class PortfolioModelPackagePart : ProjectModelPackagePart
    {
        public static readonly string RELTYPE = "http://schemas.zentelor.net/packaging/V6.1/relationships/portfolioModel";

        private PortfolioModelPackagePart(ProjectPackagePart owner, Pri pri) : base(owner, pri)
        {
        }

        public static bool TryOpen(ProjectPackagePart projectPart, out PortfolioModelPackagePart part)
            => TryOpen(projectPart, RELTYPE, (pri, owner) => new PortfolioModelPackagePart(owner, pri), out part);

        public static PortfolioModelPackagePart CreateNew(ProjectPackagePart projectPart)
            => CreateNew(projectPart, RELTYPE, "portfolioModel.xml", (pri, owner) => new PortfolioModelPackagePart(owner, pri));
    }
}
