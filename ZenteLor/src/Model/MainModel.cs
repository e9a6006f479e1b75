/*
 * Keeps a set of element hosts, each wrapping a root element and its node tree, and links hosts
 * through relations that carry property bindings from a source element to a destination element.
 * Connecting hosts gives them levels, so that a destination's level is above its sources' levels.
 * When an active host reports a finished calculation, flagged relations are applied level by
 * level, and each host that changed flags its own outgoing relations for the next level. The
 * shared _inExecution field marks propagation in progress and blocks adding or removing hosts
 * until it ends. Resolver methods map elements and dotted model paths to hosts, tree nodes and
 * property accessors, and serialization writes relations, bindings and element XML into a package
 * part.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZenteLor.Packaging;
using ZenteLor.Physics;
using ZenteLor.Store;
using ZenteLor.Model.Internal;
using ZenteLor.Model.Context;
using System.Linq;
using ZenteLor.Model.Serialization;
using log4net;

namespace ZenteLor.Model
{
    /// <summary>
    /// Abstract base for a model: subclasses may override SetStore, AddElement and Context, and
    /// must supply a controller to receive change signals.
    /// </summary>
    public abstract class MainModel : IModel
    {
        /// <summary>
        /// All hosts of the model, exposed both as Elements (IModelElementCollection) and as the
        /// host sequence Hosts.
        /// </summary>
        private readonly ModelHostCollection _hosts = new ModelHostCollection();
        /// <summary>
        /// Host currently being driven or processed by propagation; null when idle. While set,
        /// AddHost and RemoveHost throw, and a completion event from any other host raises a
        /// consistency exception.
        /// </summary>
        private ElementHost _inExecution;
        private static readonly ILog ModelInternalLog = LogManager.GetLogger("ZenteLor.Model.Internal");

        /// <summary>
        /// Null until SetStore is called, so SyncStoreTables needs SetStore first or it throws a
        /// NullReferenceException.
        /// </summary>
        public StoreContentManager ContentManager { get; private set; }

        public IModelElementCollection Elements
        {
            get
            {
                return _hosts;
            }
        }

        public MainModel(IController controller)
        {
            if (controller == null)
                throw new ArgumentNullException(nameof(controller));

            Controller = controller;
        }

        public virtual void SetStore(StoreContentManager storeManager)
        {
            ContentManager = storeManager;
        }

        /// <summary>
        /// Gathers the table definitions of every element that implements IStoreTableCollection and
        /// passes them to the store in a single SyncTables call, so the store sees the full set at
        /// once.
        /// </summary>
        public void SyncStoreTables()
        {
            List<StoreTableDefinition> definitions = new List<StoreTableDefinition>();
            foreach (IStoreTableCollection collection in Elements.OfType<IStoreTableCollection>())
            {
                definitions.AddRange(collection.GetStoreTables());
            }

            ContentManager.SyncTables(definitions);
        }

        /// <summary>
        /// Set to true by every completion event handled in ElementCalculationCompleted; nothing
        /// here resets it.
        /// </summary>
        public bool IsModified { get; set; }
        public bool IsNewBlankTemplate { get; set; }
        public bool IsSaveHistorySupported { get; set; }

        public IController Controller { get; }

        public IEnumerable<ElementHost> Hosts
        {
            get
            {
                return _hosts.Hosts;
            }
        }


        /// <summary>
        /// Returns a copy of the hosts sorted by descending Level, because the comparison subtracts
        /// the first level from the second: levels 0, 2, 1 come back as 2, 1, 0. Sorting the copy
        /// leaves the collection itself unchanged.
        /// </summary>
        public IReadOnlyList<ElementHost> HostSortedByOrder()
        {
            List<ElementHost> hosts = _hosts.Hosts.ToList();
            hosts.Sort((i1, i2) => i2.Level - i1.Level);
            return hosts;
        }

        /// <summary>
        /// Base implementation has no context and returns null; subclasses can override it.
        /// </summary>
        public virtual ContextManager Context
        {
            get
            {
                return null;
            }
        }

        #region Resolvers

        /// <summary>
        /// The first path part must be a plain name with no indexer, and it selects the host whose
        /// ElementId equals it. The loop then walks child nodes whose ParentProperty and
        /// ParentPropertyIndex match each part. The last part without a matching child is kept as
        /// the property name. For "H.Sub[0].Value", Sub[0] moves to that child and Value becomes
        /// the property looked up on that node's Mediator. The out host can stay set even when
        /// false is returned.
        /// </summary>
        private bool ResolvePath(ModelPath path, out ElementHost host, out IModelElement model, out PropertyAccessor property)
        {
            IEnumerator<PathPart> enumer = path.GetEnumerator();

            host = null;
            model = null;
            property = null;

            if (enumer.MoveNext() == false)
            {
                return false;
            }

            if (enumer.Current.Name == null || enumer.Current.Indexer != null)
                return false;

            host = _hosts.Hosts.FirstOrDefault(h => h.ElementId == enumer.Current.Name);
            if (host == null)
            {
                return false;
            }

            ModelTreeNode node = host.Tree;
            string parentProperty = null;

            // The do-while first re-tests the host part against the root's children, then moves
            // on; if every part matched a child, parentProperty stays null and that null is what
            // TryGetProperty receives.
            do
            {
                ModelTreeNode childNode = node.Childs.FirstOrDefault(n => n.ParentProperty == enumer.Current.Name && n.ParentPropertyIndex == enumer.Current.Indexer);
                if (childNode != null)
                {
                    node = childNode;
                }
                else
                {
                    parentProperty = enumer.Current.Name;
                }
            } while (enumer.MoveNext());

            PropertyAccessor propertyAccessor;
            if (node.Mediator.TryGetProperty(parentProperty, out propertyAccessor))
            {
                model = node.Element;
                property = propertyAccessor;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Linear scan over hosts; the first host whose NodeCollection holds the element supplies
        /// the node.
        /// </summary>
        public bool TryGetNode(IModelElement model, out ModelTreeNode node)
        {
            foreach (ElementHost host in Hosts)
            {
                if (host.NodeCollection.TryGetValue(model, out node))
                {
                    return true;
                }
            }

            node = null;
            return false;
        }

        /// <summary>
        /// Compares CUID against every node key of every host and returns the first match, so the
        /// cost grows with the total node count.
        /// </summary>
        public bool TryGetModelElement(ulong cuid, out IModelElement node)
        {
            foreach (ElementHost host in Hosts)
            {
                foreach (IModelElement model in host.NodeCollection.Keys)
                {
                    if (model.CUID == cuid)
                    {
                        node = model;
                        return true;
                    }
                }
            }

            node = null;
            return false;
        }

        /// <summary>
        /// Gathers the element's node and then each ancestor up to the root, so the list handed to
        /// ModelPath runs from the element up to the root, with the property attached.
        /// </summary>
        public bool TryGetPath(IModelElement model, PropertyAccessor property, out ModelPath path)
        {
            ModelTreeNode node;
            if (TryGetNode(model, out node))
            {
                List<ModelTreeNode> nodes = new List<ModelTreeNode>();
                while (node != null)
                {
                    nodes.Add(node);
                    node = node.Parent;
                }
                path = new ModelPath(nodes, property);
                return true;
            }

            path = null;
            return false;
        }

        /// <summary>
        /// Finds the host whose NodeCollection has the element as a key, so nested elements resolve
        /// to the host owning their tree, not only root instances.
        /// </summary>
        public bool TryGetHost(IModelElement node, out ElementHost host)
        {
            foreach (ElementHost h in Hosts)
            {
                if (h.NodeCollection.ContainsKey(node))
                {
                    host = h;
                    return true;
                }
            }

            host = null;
            return false;
        }

        /// <summary>
        /// Ordinal match on ElementId; the first matching host wins.
        /// </summary>
        public bool TryGetHost(string hostId, out ElementHost host)
        {
            host = _hosts.Hosts.FirstOrDefault(e => string.Equals(e.ElementId, hostId));
            return host != null;
        }

        /// <summary>
        /// Depth-first, pre-order search that starts with the element itself; returns null if the
        /// element is in no host or nothing matches.
        /// </summary>
        public IModelElement FindFirstOfDefault(IModelElement element, Func<IModelElement, bool> predicate)
        {
            IModelElement find;

            ModelTreeNode node;
            if (TryGetNode(element, out node) == false)
            {
                return null;
            }

            if (FindInternal(node, predicate, out find))
            {
                return find;
            }

            return null;
        }

        /// <summary>
        /// True when item is the element itself or any descendant, compared with object.Equals;
        /// false if the element belongs to no host.
        /// </summary>
        public bool Contains(IModelElement element, IModelElement item)
        {
            IModelElement find;

            ModelTreeNode node;
            if (TryGetNode(element, out node) == false)
            {
                return false;
            }

            return FindInternal(node, m => Equals(m, item), out find);
        }

        /// <summary>
        /// Tests the node before its children and returns on the first hit, so the result is the
        /// first match in pre-order, following child order.
        /// </summary>
        private bool FindInternal(ModelTreeNode node, Func<IModelElement, bool> predicate, out IModelElement find)
        {
            if (predicate(node.Element))
            {
                find = node.Element;
                return true;
            }

            foreach (ModelTreeNode childNode in node.Childs)
            {
                IModelElement child;
                if (FindInternal(childNode, predicate, out child))
                {
                    find = child;
                    return true;
                }
            }

            find = null;
            return false;
        }

        #endregion Resolvers

        #region Host manipulation

        #region Add

        /// <summary>
        /// Subscribing here is what lets a host's finished calculation start propagation;
        /// RemoveHost undoes the subscription.
        /// </summary>
        private void AddHost(ElementHost host)
        {
            if (_inExecution != null)
            {
                throw new Exception("Can't add Element while model is in execution");
            }

            _hosts.Add(host);
            host.ElementCalculationCompleted += ElementCalculationCompleted;
            OnModelChanged();
        }

        /// <summary>
        /// Notifies the controller with a null argument after any structural change to hosts,
        /// relations or bindings.
        /// </summary>
        protected void OnModelChanged()
        {
            Controller.SignalModelStateChanged(null);
        }

        /// <summary>
        /// Rejects null and elements already hosted, then wraps the element in a new host under the
        /// given id.
        /// </summary>
        public virtual void AddElement(string id, IStateModelElement modelElement)
        {
            if (modelElement == null)
            {
                throw new ArgumentNullException(nameof(modelElement));
            }

            if (_hosts.Contains(modelElement))
            {
                throw new ArgumentException(modelElement + " is duplicate");
            }

            ElementHost host = new ElementHost(id, modelElement);
            AddHost(host);
        }

        /// <summary>
        /// Only a host may raise this. If another host is mid-propagation, consistency is lost and
        /// an exception is thrown. If nothing is executing and the sender is Active, the sender
        /// becomes the driver: its outgoing relations are flagged and PerformCalculation runs, and
        /// finally clears _inExecution even if an exception escapes. Events from the host already
        /// in execution skip propagation but still mark the model modified.
        /// </summary>
        private void ElementCalculationCompleted(object sender, EventArgs e)
        {
            ElementHost host = sender as ElementHost;
            if (host == null)
            {
                throw new ArgumentException(nameof(sender));
            }

            if (_inExecution != null && _inExecution != host)
            {
                throw ModelExceptions.NewConsistency("Cross-Element consistency lost.");
            }

            if (_inExecution == null && host.Instance.State == ElementState.Active)
            {
                if (_inExecution != null)
                {
                    throw new Exception("Cross-Element consistency lost.");
                }

                _inExecution = host;
                // Flagging the driver's outgoing relations is what makes its destinations eligible
                // in the first level pass of PerformCalculation.
                foreach (Relation relation in host.Relations)
                {
                    relation.Flagged = true;
                }
                try
                {
                    PerformCalculation();
                }
                finally
                {
                    _inExecution = null;
                }
            }

            // Any handled completion counts as an edit, so the model stops being a blank template
            // and needs saving.
            IsNewBlankTemplate = false;
            IsModified = true;
        }

        /// <summary>
        /// Walks levels from 0 to the highest. At each level it takes the hosts with a flagged
        /// incoming relation, switches them to Idle once, and applies those relations; a host whose
        /// relations changed something is set Active again and flags its outgoing relations.
        /// Because Promote keeps destinations above their sources, those flags are picked up on
        /// later levels. Example: A (level 0) finishes, A→B is flagged, level 1 sets B Idle and
        /// applies A→B, and if that changed B, B is reactivated and B→C is handled at level 2.
        /// </summary>
        private void PerformCalculation()
        {
            int highestLevel = Hosts.Max(h => h.Level);
            // Hosts switched to Idle during this run; each is set back to Active exactly once,
            // either when its changes are done or at the end.
            List<ElementHost> compiling = new List<ElementHost>();
            for (int level = 0; level <= highestLevel; level++)
            {
                var activable = Hosts.Where(h => h.Level == level && h.Destinations.Any(r => r.Flagged));
                var compiled = new List<ElementHost>();

                foreach (ElementHost host in activable)
                {
                    // Each host becomes _inExecution while its incoming relations are applied, so
                    // its own completion events pass the consistency check.
                    _inExecution = host;
                    bool compile = false;
                    foreach (Relation relation in host.Destinations.Where(r => r.Flagged))
                    {
                        // relation.Destination is the host being processed, because ConnectHosts
                        // adds every relation to its destination host's Destinations list; the
                        // Contains check keeps a host with several flagged relations from being
                        // set Idle twice.
                        if (relation.Destination.Instance.State == ElementState.Active && !compiling.Contains(relation.Destination))
                        {
                            compiling.Add(relation.Destination);
                            relation.Destination.Instance.State = ElementState.Idle;
                        }

                        // ApplyChange(false) reporting a change is what marks the host for
                        // reactivation and for flagging its downstream relations.
                        if (relation.ApplyChange(false))
                        {
                            compile = true;
                        }
                    }
                    if (compile)
                    {
                        compiled.Add(host);
                    }
                }

                foreach (var compile in compiled)
                {
                    _inExecution = compile;
                    // The timer spans the switch back to Active, so the logged milliseconds cover
                    // what that state change runs.
                    Stopwatch timer = Stopwatch.StartNew();

                    if (compiling.Contains(compile))
                    {
                        compile.Instance.State = ElementState.Active;
                        compiling.Remove(compile);
                    }

                    ModelInternalLog.Debug($"[{timer.ElapsedMilliseconds}]ms Activate '{compile.ElementId}'");
                    foreach (Relation relation in compile.Relations)
                    {
                        relation.Flagged = true;
                    }
                }
            }

            // _inExecution is cleared before the leftover hosts are reactivated, so the add,
            // remove and consistency guards no longer see propagation in progress. The leftover
            // hosts were set Idle but saw no change, and this keeps them from staying Idle.
            _inExecution = null;
            foreach (ElementHost host in compiling)
            {
                host.Instance.State = ElementState.Active;
            }
        }

        #endregion Add

        #region Remove

        /// <summary>
        /// Drops every outgoing relation and then every incoming one. Each RemoveRelation call
        /// removes the relation from these lists, which is what ends both loops; only then is the
        /// host removed and unsubscribed.
        /// </summary>
        private void RemoveHost(ElementHost adapter)
        {
            if (_inExecution != null)
            {
                throw new Exception("Can't remove Element while model is in execution");
            }

            List<Relation> relations = adapter.Relations;
            while (relations.Count != 0)
            {
                RemoveRelation(relations[0]);
            }
            while (adapter.Destinations.Count != 0)
            {
                RemoveRelation(adapter.Destinations[0]);
            }

            _hosts.Remove(adapter);

            adapter.ElementCalculationCompleted -= ElementCalculationCompleted;
            OnModelChanged();
        }

        /// <summary>
        /// Matches only host root instances by reference, so nested elements are ignored and an
        /// unknown element does nothing. Iterating a snapshot array keeps the loop valid while
        /// RemoveHost changes the collection.
        /// </summary>
        public void RemoveElement(IModelElement modelElement)
        {
            if (modelElement == null)
            {
                throw new ArgumentNullException(nameof(modelElement));
            }

            foreach (ElementHost adapter in _hosts.Hosts.ToArray())
            {
                if (adapter.Instance == modelElement)
                {
                    RemoveHost(adapter);
                    return;
                }
            }
        }

        #endregion Remove

        #endregion Host manipulation

        #region Connect

        /// <summary>
        /// Both paths must resolve through ResolvePath to a host, element and property, otherwise
        /// an ArgumentException is thrown before anything is connected.
        /// </summary>
        public AttributeBinding Connect(ModelPath sourcePath, ModelPath destinationPath, bool applyChange = true)
        {
            IModelElement sourceModel;
            ElementHost sourceHost;
            PropertyAccessor sourceProperty;
            if (!ResolvePath(sourcePath, out sourceHost, out sourceModel, out sourceProperty))
            {
                throw new ArgumentException("Source model is not present in the projects content");
            }

            IModelElement destinationModel;
            ElementHost destinationHost;
            PropertyAccessor destinationProperty;
            if (!ResolvePath(destinationPath, out destinationHost, out destinationModel, out destinationProperty))
            {
                throw new ArgumentException("Destination model is not present in the projects content");
            }

            return InternalConnect(sourceHost, sourceModel, sourceProperty, destinationHost, destinationModel, destinationProperty, applyChange);
        }

        /// <summary>
        /// Connects the source and destination element/property pairs carried by the given binding
        /// pair.
        /// </summary>
        public AttributeBinding Connect(IBindingPair binding, bool applyChange = true)
        {
            return Connect(binding.Source, binding.SourceProperty, binding.Destination, binding.DestinationProperty, applyChange);
        }

        /// <summary>
        /// Hosts are found by tree membership, so both elements may sit anywhere inside their
        /// hosts' trees.
        /// </summary>
        public AttributeBinding Connect(IModelElement source, PropertyAccessor sourceProperty, IModelElement destination, PropertyAccessor destinationProperty, bool applyChange = true)
        {
            ElementHost sourceHost;
            if (!TryGetHost(source, out sourceHost))
            {
                throw new ArgumentException("Source model is not present in the projects content");
            }

            ElementHost destinationHost;
            if (!TryGetHost(destination, out destinationHost))
            {
                throw new ArgumentException("Destination model is not present in the projects content");
            }

            return InternalConnect(sourceHost, source, sourceProperty, destinationHost, destination, destinationProperty, applyChange);
        }

        /// <summary>
        /// Reuses or creates the host relation, then adds the binding to it. With applyChange, the
        /// destination's state is saved before Apply(true) and restored after, so applying the
        /// value leaves the destination host in the state it had before.
        /// </summary>
        private AttributeBinding InternalConnect(ElementHost sourceHost, IModelElement source, PropertyAccessor sourceProperty, ElementHost destinationHost, IModelElement destination, PropertyAccessor destinationProperty, bool applyChange)
        {
            Relation relation = ConnectHosts(sourceHost, destinationHost);

            AttributeBinding connection = new AttributeBinding(relation, source, sourceProperty, destination, destinationProperty);
            relation.Add(connection);

            if (applyChange)
            {
                var state = destinationHost.Instance.State;
                connection.Apply(true);
                destinationHost.Instance.State = state;
            }
            OnModelChanged();
            return connection;
        }

        /// <summary>
        /// Keeps at most one relation per source and destination host pair, returning the existing
        /// one. A new relation is checked with ConflictsWith against the destination host's
        /// outgoing relations, registered on both hosts, and then levels are recomputed from the
        /// destination onward.
        /// </summary>
        public Relation ConnectHosts(ElementHost sourceHost, ElementHost destinationHost)
        {
            foreach (Relation r in sourceHost.Relations)
            {
                if (r.Destination == destinationHost)
                {
                    return r;
                }
            }

            Relation relation = new Relation(sourceHost, destinationHost);
            if (destinationHost.Relations.Count > 0 && destinationHost.Relations.Any(r => r.ConflictsWith(relation)))
            {
                throw new Exception("New relation conflicts with existing relation. It might be trying to bind a set path that is already bound by the existing relation.");
            }

            sourceHost.Relations.Add(relation);
            destinationHost.Destinations.Add(relation);

            Promote(destinationHost);

            return relation;
        }

        /// <summary>
        /// Sets the level to one more than the highest source level among incoming relations, or 0
        /// with none. It then recurses into any downstream host whose level is not above this one.
        /// Example: connecting A(0)→B(0) gives B level 1, and an existing B→C with C at 1 moves C
        /// to 2. Removing relations never calls this, so levels are not lowered.
        /// </summary>
        private void Promote(ElementHost host)
        {
            int highestDestination = -1;
            host.Destinations.ForEach(r => highestDestination = Math.Max(highestDestination, r.Source.Level));
            host.Level = highestDestination + 1;
            foreach (Relation r in host.Relations)
            {
                if (r.Destination.Level <= host.Level)
                {
                    Promote(r.Destination);
                }
            }
        }

        #endregion Connect

        #region Disconnect

        /// <summary>
        /// Disconnects the property, then each related property of the same element; a null list
        /// disconnects only the first.
        /// </summary>
        public void DisconnectAll(IModelElement model, PropertyAccessor property, IEnumerable<PropertyAccessor> relatedProperties)
        {
            Disconnect(model, property);
            if (relatedProperties != null)
            {
                // disconnect explicitly given destinations
                foreach (PropertyAccessor relatedProperty in relatedProperties)
                {
                    Disconnect(model, relatedProperty);
                }
            }
        }

        /// <summary>
        /// Removes only the first binding that targets this element and property, and does nothing
        /// for elements outside all hosts. Returning right after removal also stops the
        /// enumerations over collections that RemoveBinding has just changed.
        /// </summary>
        public void Disconnect(IModelElement model, PropertyAccessor property)
        {
            ModelTreeNode node;
            if (TryGetNode(model, out node))
            {
                foreach (ElementHost host in Hosts)
                {
                    foreach (Relation relation in host.Relations)
                    {
                        foreach (AttributeBinding connection in relation.Bindings)
                        {
                            if (connection.Destination == model)
                            {
                                if (connection.DestinationProperty == property)
                                {
                                    RemoveBinding(relation, connection);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current source value into the destination before the binding is dropped. The
        /// relation is unlinked from both hosts when its last binding goes. For destination
        /// properties that are not Measure types the value is then overwritten with null, so only
        /// Measure-typed properties keep the last bound value.
        /// </summary>
        private void RemoveBinding(Relation relation, AttributeBinding binding)
        {
            binding.DestinationProperty.Write(binding.Destination, binding.SourceValue);
            relation.Remove(binding);

            if (relation.BindingsCount == 0)
            {
                relation.Source.Relations.Remove(relation);
                relation.Destination.Destinations.Remove(relation);
            }

            if (!typeof(Measure).IsAssignableFrom(binding.DestinationProperty.PropertyType))
            {
                binding.DestinationProperty.Write(binding.Destination, null);
            }

            OnModelChanged();
        }

        /// <summary>
        /// Finds the first binding whose source and destination paths compare equal with ==,
        /// leaving the three loops via the flags. It removes the binding without writing values,
        /// and removes the relation through RemoveRelation once it has no bindings; the change
        /// signal is sent only in that case.
        /// </summary>
        public void Disconect(ModelPath sourcePath, ModelPath destinationPath)
        {
            Relation relation = null;
            AttributeBinding connection = null;
            foreach (ElementHost host in Hosts)
            {
                foreach (Relation r in host.Relations)
                {
                    foreach (var c in r.Bindings)
                    {
                        if (c.SourcePath == sourcePath && c.DestinationPath == destinationPath)
                        {
                            relation = r;
                            connection = c;
                            break;
                        }
                    }
                    if (relation != null)
                    {
                        break;
                    }
                }
                if (relation != null)
                {
                    break;
                }
            }


            if (relation != null)
            {
                relation.Remove(connection);
                if (!relation.Bindings.Any())
                {
                    RemoveRelation(relation);
                }
            }
        }

        /// <summary>
        /// Both hosts must still be in the collection, otherwise an exception with an empty message
        /// is thrown and nothing is unlinked.
        /// </summary>
        private void RemoveRelation(Relation relation)
        {
            ElementHost source = relation.Source;
            ElementHost destination = relation.Destination;

            if (!_hosts.ContainsHost(source))
            {
                throw new Exception("");
            }

            if (!_hosts.ContainsHost(destination))
            {
                throw new Exception("");
            }

            source.Relations.Remove(relation);
            destination.Destinations.Remove(relation);

            OnModelChanged();
        }
        #endregion Disconnect

        #region ModelRelation

        /// <summary>
        /// Returns the source of the first binding that writes into this element's property, or
        /// default(ElementPropertyPair) when none does.
        /// </summary>
        public ElementPropertyPair GetConnectedSource(IModelElement model, PropertyAccessor propertyAccessor)
        {
            if (model == null || propertyAccessor == null)
            {
                throw new ArgumentNullException();
            }

            foreach (ElementHost host in Hosts)
            {
                foreach (Relation relation in host.Relations)
                {
                    foreach (var binding in relation.Bindings)
                    {
                        if (binding.Destination == model && binding.DestinationProperty == propertyAccessor)
                        {
                            return new ElementPropertyPair(binding.Source, binding.SourceProperty);
                        }
                    }
                }
            }

            return default(ElementPropertyPair);
        }

        /// <summary>
        /// Collects every binding whose destination is exactly this element, compared with Equals;
        /// bindings on its child elements are not included.
        /// </summary>
        public IEnumerable<IBindingPair> GetConnectedSources(IModelElement model)
        {
            List<IBindingPair> bindings = new List<IBindingPair>();
            foreach (ElementHost host in Hosts)
            {
                foreach (Relation relation in host.Relations)
                {
                    foreach (AttributeBinding connection in relation.Bindings)
                    {
                        if (Equals(connection.Destination, model))
                        {
                            bindings.Add(connection);
                        }
                    }
                }
            }

            return bindings;
        }

        /// <summary>
        /// Mirror of GetConnectedSources: every binding whose source equals this element, children
        /// excluded.
        /// </summary>
        public IEnumerable<IBindingPair> GetConnectedDestinations(IModelElement modelElement)
        {
            List<IBindingPair> bindings = new List<IBindingPair>();
            foreach (ElementHost host in Hosts)
            {
                foreach (Relation relation in host.Relations)
                {
                    foreach (AttributeBinding connection in relation.Bindings)
                    {
                        if (Equals(connection.Source, modelElement))
                        {
                            bindings.Add(connection);
                        }
                    }
                }
            }

            return bindings;
        }

        /// <summary>
        /// Defaults to Both, whereas the ElementPropertyPair overload defaults to Destination.
        /// </summary>
        public bool IsConnected(IModelElement element, PropertyAccessor property, RelationRole role = RelationRole.Both)
        {
            return IsConnected(new ElementPropertyPair(element, property), role);
        }

        /// <summary>
        /// Flattens all bindings of all hosts and checks them against the chosen role; Both accepts
        /// the element on either end.
        /// </summary>
        public bool IsConnected(IModelElement element, RelationRole role)
        {
            if (element == null)
            {
                throw new ArgumentNullException();
            }

            Func<AttributeBinding, bool> matcher;
            if (role == RelationRole.Destination)
            {
                matcher = b => b.Destination == element;
            }
            else if (role == RelationRole.Source)
            {
                matcher = b => b.Source == element;
            }
            else
            {
                matcher = b => b.Destination == element || b.Source == element;
            }


            return Hosts.SelectMany(elementHost => elementHost.Relations, (elementHost, relation) => new {elementHost, relation})
                .SelectMany(b => b.relation.Bindings, (b, binding) => binding).Any(matcher);
        }

        /// <summary>
        /// Same search but an end matches only when both element and property match, and both must
        /// be non-null.
        /// </summary>
        public bool IsConnected(ElementPropertyPair modelProperty, RelationRole role = RelationRole.Destination)
        {
            if (modelProperty.Element == null || modelProperty.PropertyAccessor == null)
                throw new ArgumentNullException();

            Func<AttributeBinding, bool> matcher;
            if (role == RelationRole.Destination)
            {
                matcher = b => b.Destination == modelProperty.Element
                                               && modelProperty.PropertyAccessor == b.DestinationProperty;
            }
            else if (role == RelationRole.Source)
            {
                matcher = b => b.Source == modelProperty.Element
                                               && modelProperty.PropertyAccessor == b.SourceProperty;
            }
            else
            {
                matcher = b => (b.Destination == modelProperty.Element
                            && modelProperty.PropertyAccessor == b.DestinationProperty)
                           || (b.Source == modelProperty.Element && modelProperty.PropertyAccessor == b.SourceProperty);
            }


            return Hosts.SelectMany(elementHost => elementHost.Relations, (elementHost, relation) => new { elementHost, relation })
                .SelectMany(b => b.relation.Bindings, (b, binding) => binding).Any(matcher);
        }

        #endregion

        /// <summary>
        /// Compiles each host first, then removes bindings whose source or destination is no longer
        /// a key in its host's NodeCollection. Stale bindings are gathered into a stack and removed
        /// after the loops, because RemoveBinding changes the relation and host lists being
        /// enumerated; they are removed in reverse order of discovery.
        /// </summary>
        public void Compile()
        {
            foreach (ElementHost element in Hosts)
            {
                element.Compile();
            }

            // remove any binding whose elements are no longer part of their hosts
            Stack<Tuple<Relation, AttributeBinding>> disturb = new Stack<Tuple<Relation, AttributeBinding>>();
            foreach (ElementHost el in Hosts)
            {
                foreach (Relation rel in el.Relations)
                {
                    foreach (AttributeBinding att in rel.Bindings)
                    {
                        if (!rel.Destination.NodeCollection.ContainsKey(att.Destination) ||
                            !rel.Source.NodeCollection.ContainsKey(att.Source))
                        {
                            disturb.Push(new Tuple<Relation, AttributeBinding>(rel, att));
                        }
                    }
                }
            }
            while (disturb.Count > 0)
            {
                var tuple = disturb.Pop();
                RemoveBinding(tuple.Item1, tuple.Item2);
            }

            OnModelChanged();
        }



        /// <summary>
        /// For every element in the source subtree, re-creates its incoming bindings on the
        /// matching element of the copy, keeping the original sources. Bindings are connected
        /// without applying, and each touched relation, deduplicated by the set, runs
        /// ApplyChange(true) once at the end.
        /// </summary>
        public void DuplicateConnectionsInTreeCopy(IModelElement source, IModelElement copy)
        {
            List<IBindingPair> toDuplicate = new List<IBindingPair>();
            FindAllBindingPairToCopy(ref toDuplicate, source, copy);

            HashSet<Relation> relations = new HashSet<Relation>();
            foreach (IBindingPair binding in toDuplicate)
            {
                var connection = Connect(binding, false);
                if (!relations.Contains(connection.Owner))
                {
                    relations.Add(connection.Owner);
                }
            }

            foreach (Relation relation in relations)
            {
                relation.ApplyChange(true);
            }
        }

        /// <summary>
        /// Adds the element's incoming bindings retargeted to the copy, then pairs children by
        /// ParentProperty and ParentPropertyIndex and recurses. Children with no counterpart in the
        /// copy are skipped, and recursion stops when either element is not in a host or has no
        /// child list.
        /// </summary>
        private void FindAllBindingPairToCopy(ref List<IBindingPair> values, IModelElement source, IModelElement copy)
        {
            foreach (IBindingPair binding in GetConnectedSources(source))
            {
                values.Add(new BindingPair(binding.Source, binding.SourceProperty, copy, binding.DestinationProperty));
            }

            ModelTreeNode childNode;
            ModelTreeNode parentNode;
            if (TryGetNode(source, out childNode) == false || TryGetNode(copy, out parentNode) == false)
            {
                return;
            }

            if (childNode.Childs == null)
            {
                return;
            }

            if (parentNode.Childs == null)
            {
                return;
            }

            foreach (ModelTreeNode child in childNode.Childs)
            {
                ModelTreeNode childCopy = parentNode.Childs.FirstOrDefault(n => n.ParentProperty == child.ParentProperty && n.ParentPropertyIndex == child.ParentPropertyIndex);
                if (childCopy != null)
                {
                    FindAllBindingPairToCopy(ref values, child.Element, childCopy.Element);
                }
            }
        }

        #region Serialization

        /// <summary>
        /// Stamps the document with the install version. For each host it records each outgoing
        /// relation with its bindings as source and destination path strings, then serializes the
        /// host's root element to XML and stores the bytes under the host id. A binding whose paths
        /// cannot both be built is left out, while its relation is still recorded.
        /// </summary>
        protected void SerializeMainModel(ProjectModelPackagePart modelPackagePart)
        {
            modelPackagePart.Document.Version = BraraNo.Current.Environment.InstallVersion.ToString();
            foreach (ElementHost host in Hosts)
            {
                foreach (Relation relation in host.Relations)
                {
                    ProjectModelPackagePart.Relation modelRelation = modelPackagePart.AddRelation(host.ElementId, relation.Destination.ElementId);
                    foreach (AttributeBinding binding in relation.Bindings)
                    {
                        ModelPath sourcePath;
                        ModelPath destinationPath;
                        if (TryGetPath(binding.Source, binding.SourceProperty, out sourcePath) && TryGetPath(binding.Destination, binding.DestinationProperty, out destinationPath))
                        {
                            modelPackagePart.AddBinding(modelRelation, sourcePath.ToString(), destinationPath.ToString());
                        }
                    }
                }

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    // Resources and supplements produced during serialization are routed to the
                    // package through the AddResource and AddSupplement callbacks; no data-table
                    // writer is given.
                    XmlModelSerializer.Serialize(host.Instance, ms, modelPackagePart.AddResource, (WriteDataTableDelegate)null, modelPackagePart.Owner.AddSupplement);
                    modelPackagePart.AddElement(host.ElementId, ms.ToArray());
                }
            }
        }

        #endregion
    }
}
