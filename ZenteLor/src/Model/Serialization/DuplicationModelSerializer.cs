/*
 * Copies model elements by writing each one to XML and reading the XML back through the same
 * controller. Each type's mediator builds the element, and the controller records the elements it
 * references under integer ids. When reading, those ids are looked up in the controller's
 * in-memory map, so a copy points at the same referenced instances the source did instead of at
 * new ones. The same controller therefore has to be used for both Serialize and Deserialize, and
 * it must not be disposed in between. After reading, every state-carrying element in the copy's
 * tree is set Active.
 */
using ZenteLor.Model.Internal;
using ZenteLor.Plugin;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace ZenteLor.Model.Serialization
{
    static class DuplicationModelSerializer
    {
        private const string CoreNamespace = "http://schemas.zentelor.net/dotret/v5/core";

        /// <summary>
        /// The mediator is checked before any XML is built, so an unsupported type throws before
        /// anything is written to the stream. XmlWriter.Create leaves CloseOutput at false by
        /// default, so the stream stays open for the caller to rewind and read.
        /// </summary>
        public static void Serialize(object modelElement, MemoryStream stream, IDuplicationSerializationController controller)
        {
            var document = new XDocument {Declaration = new XDeclaration("1.0", "utf-8", "yes")};
            if (Mediators.GetMediator(modelElement.GetType()) is null)
                throw new NotImplementedException("TODO: Add support for type : " + modelElement.GetType());
            var root = Serialize(modelElement, controller);
            document.Add(root);

            var settings = new XmlWriterSettings
            {
                Indent = true,
                Encoding = Encoding.UTF8,
                NamespaceHandling = NamespaceHandling.OmitDuplicates
            };
            using (var writer = XmlWriter.Create(stream, settings))
            {
                document.WriteTo(writer);
                writer.Flush();
            }
        }

        private static readonly XName AssemblyVersionAttribute = XNamespace.Get(CoreNamespace) + "Assembly.Version";

        /// <summary>
        /// Builds the root element in the mediator's namespace and stamps it with the install
        /// version. It declares the default namespace and the "c" prefix for the core namespace,
        /// then lets the mediator fill the element through a writer obtained from the controller.
        /// </summary>
        private static XElement Serialize(object modelElement, IDuplicationSerializationController controller)
        {
            var mediator = Mediators.GetMediator(modelElement.GetType());
            if (mediator is null)
                throw new NotImplementedException("TODO: Add support for type : " + modelElement.GetType());


            var ns = (XNamespace) Mediators.GetNamespace(mediator);
            var elementName = Mediators.GetElementName(mediator);
            var newElement = new XElement(ns + elementName);
            newElement.SetAttributeValue(AssemblyVersionAttribute, BraraNo.Current.Environment.InstallVersion);
            newElement.SetAttributeValue("xmlns", ns);
            newElement.SetAttributeValue(XNamespace.Xmlns + "c", CoreNamespace);
            var writer = controller.CreateWriter(modelElement, newElement);
            mediator.Serialize(writer, modelElement);
            return newElement;
        }

        public static IDuplicationSerializationController CreateController(IController ctl,
            WriteResourceDelegate saveResources, WriteDataTableDelegate saveTables, AddSupplementDelegate addSupplement, ReadResourceDelegate readResources, ReadDataTableDelegate readTable)
        {
            return new SerializationController(ctl, saveResources, saveTables, addSupplement, readResources, readTable);
        }

        class SerializationController : IDuplicationSerializationController
        {
            /// <summary>
            /// Keeps only the first writer created for each model element.
            /// </summary>
            private readonly Dictionary<IModelElement, XmlModelSerializer.Writer> _writers =
                new Dictionary<IModelElement, XmlModelSerializer.Writer>();

            private IController _controller;
            /// <summary>
            /// The next reference id. It starts at 0 and increases with every reference recorded.
            /// </summary>
            private int _currentID;


            /// <summary>
            /// Maps each reference id to the source element it stands for. This map is what
            /// Deserialize uses to resolve references.
            /// </summary>
            private Dictionary<int, IModelElement> _modelMatchUps = new Dictionary<int, IModelElement>();

            public SerializationController(
                IController controller,
                WriteResourceDelegate saveResources,
                WriteDataTableDelegate saveTables,
                AddSupplementDelegate addSupplement,
                ReadResourceDelegate readResource,
                ReadDataTableDelegate readDataTable)
            {
                _controller = controller;
                SaveResource = saveResources;
                SaveTable = saveTables;
                AddSupplement = addSupplement;
                ReadResource = readResource;
                ReadDataTable = readDataTable;
            }


            public Version ContentVersion
            {
                get { return BraraNo.Current.Environment.InstallVersion; }
            }

            public WriteResourceDelegate SaveResource { get; }

            public AddSupplementDelegate AddSupplement { get; }

            public WriteDataTableDelegate SaveTable { get; }

            public ReadResourceDelegate ReadResource { get; }

            public ReadDataTableDelegate ReadDataTable { get; }

            /// <summary>
            /// Each call gives new ids, even for an element that was already recorded, so one
            /// element can appear under several ids that all map back to it. For a collection, only
            /// its IModelElement items are recorded and written as a list of ids. A key that is
            /// neither an element nor a collection writes nothing.
            /// </summary>
            void ISerializationContext.AddReference(ISerializationContextNode node, string propertyName, Object key)
            {
                int AddItem(IModelElement me)
                {
                    var myid = _currentID++;
                    _modelMatchUps.Add(myid, me);
                    return myid;
                }

                if (key is IModelElement refObject)
                {
                    var myid = AddItem(refObject);
                    node.Write(propertyName, myid);
                    return;
                }

                if (!(key is IEnumerable colEnu))
                    return;
                {
                    var list = colEnu.OfType<IModelElement>().Select(AddItem).ToList();
                    node.Write(propertyName, list);
                }
            }

            void IDeserializationContext.AddReference(PropertyAccessor property, IModelElement destination, int id)
            {
                // Ids not found in the map are ignored, so the property keeps its current value.
                if (_modelMatchUps.TryGetValue(id, out var element))
                    property.Write(destination, element);
            }

            void IDeserializationContext.AddCollectionReference(PropertyAccessor property, IModelElement destination,
                IEnumerable<int> id)
            {
                // Creates a fresh instance of the property's own type, including a non-public
                // constructor, which must implement IList. Only ids found in the map are added, so
                // the new list can be shorter than the list of ids.
                var propertyValue = (IList) Activator.CreateInstance(property.PropertyType, true);
                foreach (var idEle in id)
                    if (_modelMatchUps.TryGetValue(idEle, out var element))
                        propertyValue.Add(element);

                property.Write(destination, propertyValue);
            }


            object IDeserializationContext.Deserialize(IMediator mediator, XElement element, Type expectedType)
            {
                // CreateBlank runs before Deserialize so the mediator can build the empty instance
                // from the node before filling its properties.
                var node = new XmlModelSerializer.Reader(this, element, _controller, expectedType);
                var modelElement = mediator.CreateBlank(node);
                mediator.Deserialize(node, modelElement);
                return modelElement;
            }

            public ISerializationContextNode CreateWriter(object value, XElement element)
            {
                var writer = new XmlModelSerializer.Writer(this, element);
                if (value is IModelElement ime)
                {
                    // Each model element carries its cuid in its serialized form.
                    writer.Write("cuid", ime.CUID);
                    if (!_writers.ContainsKey(ime))
                        _writers.Add(ime, writer);
                }

                return writer;
            }

            /// <summary>
            /// Clears and drops the map, so references can no longer be resolved after disposal.
            /// </summary>
            void IDisposable.Dispose()
            {
                _modelMatchUps.Clear();
                _modelMatchUps = null;
                _controller = null;
            }
        }

        public static object Deserialize(XDocument document, IDuplicationSerializationController context)
        {
            // Children are activated before their parent: in a tree where A contains B, B becomes
            // Active before A.
            void ActivateDeepFirst(ModelTreeNode node)
            {
                node.Childs.Execute(ActivateDeepFirst);
                if (node.Element is IStateModelElement sme)
                    sme.State = ElementState.Active;
            }

            var root = document.Root;
            var rootName = root.Name.LocalName;
            var ns = root.Name.Namespace.NamespaceName;
            var mediator = Mediators.GetMediator(rootName, ns);
            // The expected type is null because the mediator is chosen from the root element's
            // local name and namespace alone.
            var result = context.Deserialize(mediator, root, null);
            if (result is IModelElement me)
                ActivateDeepFirst(ElementHost.BuildTree(me));

            return result;
        }
    }
}
