/*
 * Model-wide contract that holds the elements, the context and the store content, and manages
 * property bindings between elements. Each binding pairs a source element and property with a
 * destination element and property, and Connect returns the resulting AttributeBinding, with
 * applyChange defaulting to true. Queries ask whether an element or property is connected in a
 * given RelationRole, list connected sources or destinations, locate tree nodes and paths, and
 * search elements by predicate. The contract also exposes Compile, SyncStoreTables, and settable
 * flags for modified state, history support and new blank templates.
 */
using ZenteLor.Model.Context;
using ZenteLor.Model.Internal;
using ZenteLor.Physics;
using ZenteLor.Store;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenteLor.Model;
public interface IModel
{
	Boolean IsNewBlankTemplate { get; set; }

	ContextManager Context { get; }

	StoreContentManager ContentManager { get; }

	IModelElementCollection Elements { get; }

	void SyncStoreTables();

	void AddElement(String id, IStateModelElement modelElement);

	void RemoveElement(IModelElement modelElement);

	AttributeBinding Connect(IModelElement source, PropertyAccessor sourceProperty, IModelElement destination, PropertyAccessor destinationProperty, Boolean applyChange = true);

	void Disconnect(IModelElement model, PropertyAccessor property);

	void DisconnectAll(IModelElement model, PropertyAccessor property, IEnumerable<PropertyAccessor> relatedProperties);

	ElementPropertyPair GetConnectedSource(IModelElement model, PropertyAccessor propertyAccessor);

	IEnumerable<IBindingPair> GetConnectedSources(IModelElement model);

	void DuplicateConnectionsInTreeCopy(IModelElement source, IModelElement copy);

	IEnumerable<IBindingPair> GetConnectedDestinations(IModelElement model);

	Boolean IsConnected(ElementPropertyPair modelProperty, RelationRole property);

	Boolean IsConnected(IModelElement element, PropertyAccessor property, RelationRole role = RelationRole.Both);

	Boolean IsConnected(IModelElement element, RelationRole role = RelationRole.Both);

	void Compile();

	/// <summary>
	/// Try-style lookup: the return value says whether a node was found, and the node comes back
	/// through the out parameter.
	/// </summary>
	Boolean TryGetNode(IModelElement model, out ModelTreeNode node);

	Boolean Contains(IModelElement element, IModelElement item);

	IModelElement FindFirstOfDefault(IModelElement element, Func<IModelElement, Boolean> predicate);

	Boolean TryGetPath(IModelElement model, PropertyAccessor property, out ModelPath path);

	Boolean IsModified { get; set; }

	Boolean IsSaveHistorySupported { get; set; }
}
