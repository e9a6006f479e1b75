/*
 * Converts model object graphs to and from XML. Serialize looks up the mediator for the root type,
 * builds the root element with version and namespace attributes, and lets mediators write
 * properties through `Writer` nodes. Writing happens in two phases: references registered during
 * writing are emitted only after the whole tree exists, as numeric core `id` attributes plus id
 * values. Deserialize does the reverse with a `Reader` per element, which finds each property as
 * an attribute, a "Parent.Property" child element or default content, with loose fallbacks. Ids
 * collected while reading resolve the recorded references afterwards, and then the tree is
 * activated children first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using ZenteLor.Model.Internal;

namespace ZenteLor.Model.Serialization
{
    /// <summary>
    /// This class handle model serialization/deserialization.
    /// </summary>
    public class XmlModelSerializer
    {
        /// <summary>
        /// Namespace of the version and id attributes and of the `resource` and `table` elements,
        /// declared with prefix "c" on serialized roots.
        /// </summary>
        public const string CoreNs = "http://schemas.zentelor.net/dotret/v5/core";

        private static readonly XName AssemblyVersionAttribute = (XNamespace)CoreNs + "Assembly.Version";
        /// <summary>
        /// `new Version()` is 0.0, used when the root has no readable version.
        /// </summary>
        private static readonly Version DefaultVersion = new Version();

        /// <summary>
        /// Deserializes the model element from the specified document.
        /// </summary>
        /// <param name="document">The document to deserialze from.</param>
        /// <param name="controller">The controller of the element.</param>
        /// <param name="readResource">The read resource callback.</param>
        /// <param name="readDataTable">The read data table callback.</param>
        /// <returns>The cereated element.</returns>
        [return: NotNullIfNotNull(nameof(document))]
        public static object? Deserialize(
            XDocument? document,
            IController controller,
            ReadResourceDelegate readResource,
            ReadDataTableDelegate? readDataTable = null)
        {
            // Recursing before setting the state makes every descendant Active before its parent.
            void ActivateDeepFirst(ModelTreeNode node)
            {
                node.Childs.Execute(ActivateDeepFirst);

                if (node.Element is IStateModelElement se)
                {
                    se.State = ElementState.Active;
                }
            }

            var rootNode = document!.Root!;

            // parse version
            if (!Version.TryParse((string?)rootNode.Attribute(AssemblyVersionAttribute), out Version? version))
            {
                // A missing or unparsable version attribute does not fail the read; the content is
                // treated as version 0.0.
                version = DefaultVersion;
            }

            var controllerDeserialize = new DeserializationController(controller, version, readResource, readDataTable);

            // The root's mediator is chosen from its local name and namespace.
            var mediator = Mediators.GetMediator(rootNode.Name.LocalName, rootNode.Name.Namespace.NamespaceName);
            var item = controllerDeserialize.Deserialize(mediator, rootNode, null);

            // Must run after the whole tree is read so that every referenced id is registered; an
            // id that was never defined makes the dictionary lookup throw `KeyNotFoundException`.
            controllerDeserialize.SetDuplicataReferences();

            // Activation happens only when the root is a model element.
            if (item is IModelElement inst)
            {
                ActivateDeepFirst(ElementHost.BuildTree(inst));
            }

            return item;
        }

#pragma warning restore SA1111 // Closing parenthesis should be on line of last parameter

        /// <summary>
        /// Serializes the model element into the specified stream.
        /// </summary>
        /// <param name="modelElement">The instance of the model element to be serialized.</param>
        /// <param name="stream">The stream to serialied into.</param>
        /// <param name="saveRessource">Resource serialization callback.</param>
        /// <param name="saveTable">DataTable serialization callback.</param>
        /// <param name="addSupplement">Callback to add a supplement to the serialization.</param>
        public static void Serialize(
            object modelElement,
            Stream stream,
            WriteResourceDelegate saveRessource,
            WriteDataTableDelegate saveTable,
            AddSupplementDelegate addSupplement)
        {
            var document = new XDocument
            {
                Declaration = new XDeclaration("1.0", "utf-8", "yes")
            };

            var rootNode = Serialize(modelElement, saveRessource, saveTable, addSupplement);

            document.Add(rootNode);

            // `OmitDuplicates` drops namespace declarations that repeat one already in scope, such
            // as those on child elements.
            var xmlSettings = new XmlWriterSettings()
            {
                Indent = true,
                Encoding = System.Text.Encoding.UTF8,
                NamespaceHandling = NamespaceHandling.OmitDuplicates
            };

            // The writer is flushed and disposed here; the default settings leave the caller's
            // stream open.
            using (var writer = XmlWriter.Create(stream, xmlSettings))
            {
                document.WriteTo(writer);
                writer.Flush();
            }
        }

#pragma warning disable SA1003 // Symbols should be spaced correctly
#pragma warning disable SA1111 // Closing parenthesis should be on line of last parameter

        /// <summary>
        /// Serializes the model element into an XML element.
        /// </summary>
        /// <param name="modelElement">The instance of the model element to be serialized.</param>
        /// <param name="saveRessource">Resource serialization callback.</param>
        /// <param name="saveTable">DataTable serialization callback.</param>
        /// <param name="addSupplement">Callback to add a supplement to the serialization.</param>
        public static XElement Serialize(
            object modelElement,
            WriteResourceDelegate saveRessource,
            WriteDataTableDelegate saveTable,
            AddSupplementDelegate addSupplement)
        {
            // Do the proper serialization
            var mediator = Mediators.GetMediator(modelElement.GetType());
            // Types without a mediator cannot be serialized and throw.
            if (mediator == null)
            {
                throw new NotImplementedException("TODO: Add support for type : " + modelElement.GetType());
            }

            // Create root node
            var ns = (XNamespace)Mediators.GetNamespace(mediator);
            string name = Mediators.GetElementName(mediator);

            var element = new XElement(ns + name);

            // set version attribute
            element.SetAttributeValue(AssemblyVersionAttribute, BraraNo.Current.Environment.InstallVersion);

            // The mediator's namespace is declared explicitly as the default namespace, next to
            // the "c" prefix for the core namespace.
            element.SetAttributeValue("xmlns", ns);
            element.SetAttributeValue(XNamespace.Xmlns + "c", CoreNs);

            // A fresh controller per call keeps writer lookup and reference ids scoped to this one
            // tree.
            var controller = new SerializationController(saveRessource, saveTable, addSupplement);
            // Creating the root writer also writes its `cuid` and registers it for reference ids.
            var writer = controller.CreateWriter(modelElement, element);

            mediator.Serialize(writer, modelElement);

            // Runs after the full tree is written so that every referenced element already has a
            // writer; referencing an element outside this tree makes the lookup throw
            // `KeyNotFoundException`.
            controller.SerializeDuplicataReferences();

            return element;
        }

        /// <summary>
        /// Attempts to read an attribute.
        /// </summary>
        /// <param name="element">The element holding the attribute.</param>
        /// <param name="name">The name of the attribute.</param>
        public static T? ReadAttribute<T>(XElement? element, XName? name)
        {
            // A null element or name, or a missing attribute, yields `default(T)` instead of
            // throwing.
            if (element == null || name == null)
            {
                return default;
            }

            var attribute = element.Attribute(name);
            if (attribute == null)
            {
                return default;
            }

            return AdvancedXmlConverter.GetValueFromXmlString<T>(attribute.Value);
        }

        #region Reader

        /// <summary>
        /// Deserialization view over one XML element, handed to a mediator so it can pull property
        /// values by id.
        /// </summary>
        internal class Reader : IDeserializationContextNode, IModelInitializationContext
        {
            private readonly XElement _node;
            private readonly IDeserializationContext _owner;

            public Type? ExpectedType { get; }

            public bool IsIdle => true;

            public Reader(IDeserializationContext owner, XElement node, IController controller, Type? expectedType)
            {
                _owner = owner;
                _node = node;
                Controller = controller;
                ExpectedType = expectedType;
            }

            public IDeserializationContext Context => _owner;

            public IController Controller { get; }

            public T? Read<T>(string value, Func<object?>? defaultValue = null, bool isDefault = false)
                => (T?)Read(value, typeof(T), defaultValue, isDefault);

            public object? Read(string propertyId, Type? expectedType, Func<object?>? defaultValue = null, bool isDefault = false)
                => Read(propertyId, expectedType, defaultValue, isDefault, null);

            /// <summary>
            /// A property element found by the lookup wins over an attribute. An empty property
            /// element, or finding neither, gives the default. An element is parsed through
            /// mediators; an attribute is converted from its string.
            /// </summary>
            public object? Read(string propertyId, Type? expectedType, Func<object?>? defaultValue, bool isDefault, string? ns)
            {
                if (propertyId == null)
                {
                    throw new ArgumentNullException(nameof(propertyId));
                }

                if (expectedType == null)
                {
                    throw new ArgumentNullException(nameof(expectedType));
                }

                // Find the best candidate for deserializing property
                GetBestXObject(propertyId, isDefault, isEnumerable: expectedType.Is<System.Collections.IEnumerable>(), ns, out var attribute, out var propertyElement);

                if (propertyElement != null)
                {
                    var children = GetContentElements(propertyElement);

                    // Check if there is any child (ignore XComment)
                    if (!children.Any())
                    {
                        return GetDefault(expectedType, defaultValue);
                    }

                    // For a non-enumerable type the extra children are only logged;
                    // `GetPropertyValue` then uses just the first one.
                    if (children.Count() > 1 && !expectedType.Is<System.Collections.IEnumerable>())
                    {
                        Mediator.Log.Debug($"Xml read : multiple content in element '{propertyElement.Name.LocalName}'");
                    }

                    return GetPropertyValue(children, expectedType);
                }
                else if (attribute != null)
                {
                    return AdvancedXmlConverter.GetValueFromXmlString(attribute.Value, expectedType);
                }

                return GetDefault(expectedType, defaultValue);
            }

            /// <summary>
            /// When reading the node itself as default content, its property elements are excluded.
            /// For `&lt;Shape&gt;` with children `&lt;Shape.Color&gt;` and `&lt;Circle&gt;`, only
            /// `&lt;Circle&gt;` counts.
            /// </summary>
            private IEnumerable<XElement> GetContentElements(XElement element)
                => element == _node
                    ? element.Elements().Where(e => !e.Name.LocalName.StartsWith(_node.Name.LocalName + ".", StringComparison.Ordinal))
                    : element.Elements();

            /// <summary>
            /// A supplied callback takes priority; otherwise the type's own default is used, or
            /// null when no type is given.
            /// </summary>
            private static object? GetDefault(Type? expectedType, Func<object?>? fct)
            {
                if (fct == null)
                {
                    return expectedType != null ? expectedType.GetDefaultValue() : null;
                }
                else
                {
                    return fct();
                }
            }

            /// <summary>
            /// Exact lookup first: attribute "Color" or child `&lt;Shape.Color&gt;` for node
            /// `&lt;Shape&gt;` and property "Color", in `ns` when given. If neither is found, the
            /// node's own content may serve a default property, and after that the loose matches
            /// from `GetBestAttribute` and `GetBestElement` are tried.
            /// </summary>
            private void GetBestXObject(string propertyId, bool isDefault, bool isEnumerable, string? ns, out XAttribute? attribute, out XElement? element)
            {
                XName xName = ns == null ? propertyId : (XNamespace)ns + propertyId;
                attribute = _node.Attribute(xName);
                element = _node.Element(((ns != null ? (XNamespace)ns : _node.Name.Namespace) + _node.Name.LocalName) + "." + propertyId);

                // When both forms exist this is only logged; `Read` then prefers the element.
                if (attribute != null && element != null)
                {
                    Mediator.Log.Debug($"Xml read : property '{xName}' is duplicate in node '{_node.Name}'.");
                }

                // If there is only one element in children, it must be the default
                if ((attribute == null && element == null) & isDefault && ((!isEnumerable && GetContentElements(_node).Count() == 1) | isEnumerable))
                {
                    element = _node;
                }

                // If the element cannot be found, try to find by approximation
                if (attribute == null && element == null)
                {
                    attribute = GetBestAttribute(propertyId, ns);
                    if (attribute == null)
                    {
                        element = GetBestElement(propertyId, ns, isDefault);
                    }
                }
            }

            /// <summary>
            /// Only a type that is exactly `IEnumerable&lt;T&gt;` is read as a collection.
            /// `List&lt;Foo&gt;` also has one generic argument, but its definition is
            /// `List&lt;&gt;`, so it is built from the first element alone.
            /// </summary>
            private object? GetPropertyValue(IEnumerable<XElement> propertyElements, Type expectedType)
            {
                if (expectedType != null)
                {
                    var arguments = expectedType.GetGenericArguments();
                    if (arguments.Length == 1 && expectedType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    {
                        // The expected type is a collection
                        return ReadAsCollection(arguments[0], propertyElements);
                    }
                }

                // Normal element
                return CreateElementFromNode(propertyElements.First(), expectedType);
            }

            /// <summary>
            /// A registered mediator for the node's name wins. Otherwise a core `resource` node or
            /// a table node is resolved through the callbacks, and anything else gives null.
            /// </summary>
            private object? CreateElementFromNode(XElement node, Type? expectedType = null)
            {
                // mediator
                var mediator = Mediators.GetMediator(node.Name.LocalName, node.Name.Namespace.NamespaceName);
                if (mediator != null)
                {
                    return _owner.Deserialize(mediator, node, expectedType);
                }

                // resource
                if (expectedType == typeof(MediaContent) && node.Name == (XNamespace)CoreNs + "resource")
                {
                    // Stays null when the uid is missing or not a GUID, or when no resource
                    // callback was given.
                    MediaContent content = null;
                    var uidAttribute = node.Attribute("uid");
                    if (uidAttribute != null && _owner.ReadResource != null && Guid.TryParse(uidAttribute.Value, out var uid))
                    {
                        content = _owner.ReadResource(uid);
                    }
                    return content;
                }

                // DataTable
                if (expectedType == typeof(System.Data.DataTable))
                {
                    // The table is looked up by dataset and table name; if either attribute or the
                    // callback is missing, the method falls through to null.
                    var datasetNameAttribute = node.Attribute("dataset");
                    var tableNameAttribute = node.Attribute("name");

                    if (datasetNameAttribute != null && tableNameAttribute != null && _owner.ReadDataTable != null)
                    {
                        return _owner.ReadDataTable(
                            AdvancedXmlConverter.GetValueFromXmlString<string>(datasetNameAttribute.Value)!,
                            AdvancedXmlConverter.GetValueFromXmlString<string>(tableNameAttribute.Value)!);
                    }
                }

                return null;
            }

            /// <summary>
            /// First tries a qualified name in `ns` or the node's namespace; the case-insensitive
            /// match by local name is tried only when no namespace was requested.
            /// </summary>
            private XAttribute? GetBestAttribute(string propertyId, string? ns)
            {
                var attribute = _node.Attribute((ns != null ? (XNamespace)ns : _node.Name.Namespace) + propertyId);
                if (attribute != null)
                {
                    return attribute;
                }

                if (ns == null)
                {
                    foreach (var attr in _node.Attributes())
                    {
                        if (attr.Name.LocalName.Equals(propertyId, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return attr; // Hack for investigation compatibility (case changes)
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// Tries the exact "Node.Property" child first. It then accepts any child whose name
            /// ends with ".Property" in any case, so `&lt;Other.color&gt;` matches "Color", and
            /// finally the node's own single content child for a default property.
            /// </summary>
            private XElement? GetBestElement(string propertyId, string? ns, bool isDefault = false)
            {
                // get the a child with the good name
                var propertyName = (ns != null ? (XNamespace)ns : _node.Name.Namespace) + _node.Name.LocalName + "." + propertyId;
                var element = _node.Element(propertyName);
                if (element != null)
                {
                    return element;
                }

                // Hack for bug on enumerations
                foreach (var ele in _node.Elements())
                {
                    if (ele.Name.LocalName.EndsWith("." + propertyId, StringComparison.InvariantCultureIgnoreCase))
                    {
                        Mediator.Log.Debug($"Xml read : assuming element '{ele.Name}' as '{propertyName}'");
                        return ele;
                    }
                }

                if (isDefault && GetContentElements(_node).Count() == 1)
                {
                    return _node;
                }

                return null;
            }

            /// <summary>
            /// Builds a `List&lt;T&gt;` of the runtime element type and converts each child on its
            /// own. Children that resolve to nothing are added as null entries.
            /// </summary>
            private System.Collections.IEnumerable ReadAsCollection(Type collectionType, IEnumerable<XElement> eles)
            {
                var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(collectionType));

                foreach (var node in eles)
                {
                    list.Add(GetPropertyValue(new[] { node }, collectionType));
                }

                return list;
            }
        }

        #endregion Reader

        #region Writer

        /// <summary>
        /// Writes properties into one XML element: as an attribute when the value converts to a
        /// string, otherwise as a "Node.Property" child element or, for a default property, as
        /// direct content.
        /// </summary>
        internal sealed class Writer : ISerializationContextNode
        {
            private readonly XElement _node;
            private readonly ISerializationContext _serializationController;

            public Writer(ISerializationContext serializationController, XElement node)
            {
                _serializationController = serializationController;
                _node = node;
            }

            private XElement CreateXElement(IMediator mediator)
            {
                var ns = (XNamespace)Mediators.GetNamespace(mediator);
                string name = Mediators.GetElementName(mediator);

                return new XElement(ns + name);
            }

            public ISerializationContext Context => _serializationController;

            /// <summary>
            /// The attribute form is tried first and a stale element for the same property is
            /// removed, so a property never ends up in both forms.
            /// </summary>
            public void Write(string propertyId, object? value, bool isDefault = false)
            {
                if (string.IsNullOrWhiteSpace(propertyId))
                {
                    throw new ArgumentNullException(nameof(propertyId));
                }

                if (TryAddAttribute(propertyId, value))
                {
                    // Remove old entry
                    _node.Element(_node.Name.Namespace + $"{_node.Name.LocalName}.{propertyId}")?.Remove();
                    return;
                }

                // Clears any earlier attribute before writing the element form, for the same
                // reason.
                _node.SetAttributeValue(propertyId, null);
                AddPropertyXElement(isDefault ? null : propertyId, value);
            }

            /// <summary>
            /// A null value removes the attribute and counts as handled, which also removes the
            /// element in `Write`. It returns false only when the converter gives no string,
            /// meaning the value needs element form.
            /// </summary>
            internal bool TryAddAttribute(string propertyId, object? value, string? ns = null)
            {
                if (propertyId == null)
                {
                    return false;
                }

                if (value == null)
                {
                    _node.SetAttributeValue(ns == null ? propertyId : (XNamespace)ns + propertyId, null);
                    return true;
                }

                var val = AdvancedXmlConverter.GetXmlStringValue(value);
                if (val == null)
                {
                    return false;
                }

                _node.SetAttributeValue(ns == null ? propertyId : (XNamespace)ns + propertyId, val);
                return true;
            }

            /// <summary>
            /// Only reached from `Write` with a non-null value, because null is handled by the
            /// attribute path. A default property writes straight into this node; a named one
            /// reuses or creates its "Node.Property" element.
            /// </summary>
            private void AddPropertyXElement(string? propertyId, object? value)
            {
                XElement node;

                if (string.IsNullOrWhiteSpace(propertyId))
                {
                    // Any existing child that is not a "Node.X" property element counts as default
                    // content already, so a second default property throws.
                    foreach (var p in _node.Elements())
                    {
                        if (!p.Name.LocalName.StartsWith(_node.Name.LocalName + "."))
                        {
                            throw new Exception("Can't have more than one default property.");
                        }
                    }

                    node = _node;
                }
                else
                {
                    var objectName = _node.Name.Namespace + $"{_node.Name.LocalName}.{propertyId}";
                    // An existing property element is reused, so writing the same property again
                    // appends to it.
                    var element = _node.Element(objectName);
                    if (element == null)
                    {
                        element = new XElement(objectName);
                        _node.Add(element);
                    }

                    node = element;
                }

                if (value is MediaContent resource)
                {
                    var xResource = new XElement((XNamespace)CoreNs + "resource");
                    node.Add(xResource);

                    // The element stores only the uid returned by the resource callback; the
                    // content itself goes through that callback.
                    var resourceUid = _serializationController.SaveResource(resource);
                    xResource.SetAttributeValue("uid", AdvancedXmlConverter.GetXmlStringValue(resourceUid));
                }
                else if (value is System.Data.DataTable dataTable)
                {
                    if (_serializationController.SaveTable == null)
                    {
                        throw new Exception("Serialization controller's 'SaveTable' delegate is null");
                    }

                    var xDataTable = new XElement((XNamespace)CoreNs + "table");
                    // A table that belongs to no DataSet is written with an empty dataset name.
                    xDataTable.SetAttributeValue("dataset", AdvancedXmlConverter.GetXmlStringValue(dataTable.DataSet?.DataSetName ?? string.Empty));
                    xDataTable.SetAttributeValue("name", AdvancedXmlConverter.GetXmlStringValue(dataTable.TableName));
                    node.Add(xDataTable);

                    _serializationController.SaveTable(dataTable);
                }
                else if (Mediators.TryGetMediator(value.GetType(), out var mediator))
                {
                    // A value that has its own mediator gets a child element and writer of its
                    // own, and is checked before `IEnumerable`, so a mediated collection is
                    // written as one element.
                    var childElement = CreateXElement(mediator);
                    node.Add(childElement);

                    var child = _serializationController.CreateWriter(value, childElement);

                    mediator.Serialize(child, value);
                }
                else if (value is System.Collections.IEnumerable enumerable)
                {
                    foreach (var item in enumerable)
                    {
                        // Each item of a plain enumerable must have a mediator and becomes a
                        // sibling child element in enumeration order.
                        var mediatorLoc = Mediators.GetMediator(item.GetType());
                        var childLoc = CreateXElement(mediatorLoc);

                        node.Add(childLoc);

                        var childNode = _serializationController.CreateWriter(item, childLoc);
                        mediatorLoc.Serialize(childNode, item);
                    }
                }
                else
                {
                    throw new NotImplementedException("TODO: Add support for type : " + value.GetType());
                }
            }
        }

        #endregion Writer

        /// <summary>
        /// Shared by every `Reader` of one Deserialize call: maps core `id` values to created
        /// objects and queues references to resolve once reading ends.
        /// </summary>
        private class DeserializationController : IDeserializationContext
        {
            private readonly IController _controller;
            private readonly Dictionary<int, object> _ids = new Dictionary<int, object>();
            private readonly List<Tuple<PropertyAccessor, IModelElement, int>> _references = new List<Tuple<PropertyAccessor, IModelElement, int>>();
            private readonly List<Tuple<PropertyAccessor, IModelElement, IEnumerable<int>>> _collectionReferences = new List<Tuple<PropertyAccessor, IModelElement, IEnumerable<int>>>();

            public DeserializationController(IController controller, Version contentVersion, ReadResourceDelegate readResource, ReadDataTableDelegate? readDataTable)
            {
                ContentVersion = contentVersion;
                _controller = controller;
                ReadResource = readResource;
                ReadDataTable = readDataTable;
            }

            public Version ContentVersion { get; }
            public ReadResourceDelegate ReadResource { get; }
            public ReadDataTableDelegate? ReadDataTable { get; }

            public object? Deserialize(IMediator mediator, XElement element, Type? expectedType)
            {
                var reader = new Reader(this, element, _controller, expectedType);
                // The mediator first creates a blank object, then fills it through the same
                // reader.
                var item = mediator.CreateBlank(reader);
                mediator.Deserialize(reader, item);

                var id = element.Attribute((XNamespace)CoreNs + "id");
                if (id != null)
                {
                    // The id is registered after the element and its children are read; a repeated
                    // id makes `Dictionary.Add` throw.
                    _ids.Add(XmlConvert.ToInt32(id.Value), item);
                }

                return item;
            }

            public void AddReference(PropertyAccessor property, IModelElement destination, int id)
            {
                _references.Add(Tuple.Create(property, destination, id));
            }

            public void AddCollectionReference(PropertyAccessor property, IModelElement destination, IEnumerable<int> ids)
            {
                _collectionReferences.Add(Tuple.Create(property, destination, ids));
            }

            /// <summary>
            /// Single references are assigned first, then collections. Each collection is created
            /// from the property's declared type with `Activator`, so that type must have a
            /// parameterless constructor, possibly non-public, and implement `IList`.
            /// </summary>
            public void SetDuplicataReferences()
            {
                foreach (var reference in _references)
                {
                    var property = reference.Item1;
                    var dest = reference.Item2;

                    property.Write(dest, _ids[reference.Item3]);
                }

                foreach (var reference in _collectionReferences)
                {
                    var property = reference.Item1;
                    var dest = reference.Item2;

                    var collection = (System.Collections.IList)Activator.CreateInstance(property.PropertyType, true);

                    foreach (var id in reference.Item3)
                    {
                        collection.Add((IModelElement)_ids[id]);
                    }

                    property.Write(dest, collection);
                }
            }
        }

        /// <summary>
        /// Shared by every `Writer` of one Serialize call: remembers the first writer for each
        /// model element and queues references to be written as ids at the end.
        /// </summary>
        private class SerializationController : ISerializationContext
        {
            private readonly List<Tuple<Writer, string?, IModelElement?>> _duplicataReferences = new List<Tuple<Writer, string?, IModelElement?>>();
            private readonly List<Tuple<Writer, string, List<IModelElement>>> _duplicataCollectionReferences = new List<Tuple<Writer, string, List<IModelElement>>>();
            private readonly Dictionary<IModelElement, Writer> _writers = new Dictionary<IModelElement, Writer>();

            public SerializationController(
                WriteResourceDelegate saveRessource,
                WriteDataTableDelegate? saveTable,
                AddSupplementDelegate addSupplement)
            {
                SaveResource = saveRessource;
                SaveTable = saveTable;
                AddSupplement = addSupplement;
            }

            public WriteResourceDelegate SaveResource { get; }
            public WriteDataTableDelegate? SaveTable { get; }

            public AddSupplementDelegate AddSupplement { get; }

            public ISerializationContextNode CreateWriter(object value, XElement element)
            {
                var node = new Writer(this, element);
                if (value is IModelElement me)
                {
                    // Every model element's writer stores its `cuid`; only the first writer for an
                    // element is kept for id assignment.
                    node.Write("cuid", me.CUID, false);

                    if (!_writers.ContainsKey(me))
                    {
                        _writers.Add(me, node);
                    }
                }

                return node;
            }

            /// <summary>
            /// Null keys are ignored. A model element is queued as a single reference and any
            /// enumerable as a collection reference; a key that is both is queued twice.
            /// </summary>
            public void AddReference(ISerializationContextNode node, string propertyName, object? key)
            {
                if (key != null)
                {
                    if (key is IModelElement element)
                    {
                        _duplicataReferences.Add(Tuple.Create((Writer)node, (string?)propertyName, (IModelElement?)element));
                    }

                    if (key is System.Collections.IEnumerable list)
                    {
                        var instances = new List<IModelElement>();
                        foreach (var instance in list)
                        {
                            if (instance != null && !(instance is IModelElement))
                            {
                                throw new InvalidDataException("The property must contain only instance of IModelElement");
                            }

                            instances.Add((IModelElement)instance);
                        }

                        _duplicataCollectionReferences.Add(Tuple.Create((Writer)node, (string?)propertyName, instances));
                    }
                }
            }

            /// <summary>
            /// Ids are given in order of first reference, starting at 0, and one dictionary is
            /// shared by both loops so an element keeps its id. For references to A, B, A, element
            /// A gets id 0 and B gets id 1, and the properties receive 0, 1, 0. Each referenced
            /// element's own node gets a core `id` attribute the first time.
            /// </summary>
            public void SerializeDuplicataReferences()
            {
                var ids = new Dictionary<object, int>();

                foreach (var reference in _duplicataReferences)
                {
                    var writer = _writers[reference.Item3];

                    if (!ids.ContainsKey(writer))
                    {
                        ids.Add(writer, ids.Count);
                        writer.TryAddAttribute("id", ids[writer], CoreNs);
                    }

                    reference.Item1.Write(reference.Item2, ids[writer]);
                }

                foreach (var reference in _duplicataCollectionReferences)
                {
                    var writeIds = new List<int>();

                    foreach (var element in reference.Item3)
                    {
                        var writer = _writers[element];

                        if (!ids.ContainsKey(writer))
                        {
                            ids.Add(writer, ids.Count);
                            writer.TryAddAttribute("id", ids[writer], CoreNs);
                        }
                        writeIds.Add(ids[writer]);
                    }

                    reference.Item1.Write(reference.Item2, writeIds);
                }
            }
        }
    }
}
