/*
 * Owns one root IStateModelElement under an ElementId, along with the relations attached to it.
 * The constructor demands a mediator for the root's type and re-raises the root's ModelCalculated
 * event as ElementCalculationCompleted. Compile rebuilds the ModelTreeNode tree and its element
 * index by recursing through child properties. InvokeRead and InvokeWrite hand paths to Mediator,
 * and AppendChanges writes binding values while observers are paused.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using log4net;
using ZenteLor.WeakEvent;

namespace ZenteLor.Model.Internal
{
	/// <remarks>
	/// <para>'The model host' contains a single instance of 'model element'./></para>
	/// <para>It is responsible to track all dependencies bounded to the element.</para>
	/// </remarks>
	[DebuggerStepThrough]
	public sealed class ElementHost
	{
		#region Fields

		private readonly Dictionary<IModelElement, ModelTreeNode> _nodeCollection;
		private readonly List<Relation> _relations;
		private readonly List<Relation> _destination;

		private readonly IStateModelElement _root;
		private ModelTreeNode _tree;

		private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Model.Internal");

		public int Level { get; internal set; }

		private WeakEvent<EventHandler> _elementCalculationCompleted;
		#endregion

		#region Construction
		public ElementHost(string elementId, IStateModelElement root)
		{
			_relations = new List<Relation>();
			_destination = new List<Relation>();
			_nodeCollection = new Dictionary<IModelElement, ModelTreeNode>();
			this._elementCalculationCompleted = WeakEvent<EventHandler>.Empty;

			ElementId = elementId;
			_root = root ?? throw new ArgumentNullException(nameof(root));

			if (Mediators.GetMediator(root) == null)
			{
				throw new Exception("Missing mediator for type : " + root.GetType());
			}
			_root.ModelCalculated += ElementModelCalculated;
		}

		#endregion

		public override string ToString()
		{
			return ElementId;
		}

		#region Event Publisher

		private void ElementModelCalculated(object sender, EventArgs e)
		{
			this._elementCalculationCompleted.Raise(this, EventArgs.Empty);
		}

		public event EventHandler ElementCalculationCompleted
		{
			add { this._elementCalculationCompleted += value; }
			remove { this._elementCalculationCompleted -= value; }
		}
		#endregion

		#region Tree
		public Dictionary<IModelElement, ModelTreeNode> NodeCollection => _nodeCollection;

		public void Compile()
		{
			// Must come before the rebuild: BuildTree registers nodes with Dictionary.Add, which
			// throws on a key already present.
			_nodeCollection.Clear();
			_tree = BuildTree(_root, _nodeCollection, ElementId, null, null);
		}

		public static ModelTreeNode BuildTree(IModelElement element, Dictionary<IModelElement, ModelTreeNode> allNodes = null,
			string parentProperty = null, string propertyIndex = null, ModelTreeNode parent = null)
		{
			// A state element may only sit below a state element; the root, having no parent,
			// passes whatever it is.
			if (element is IStateModelElement && parent != null && !(parent.Element is IStateModelElement))
			{
				throw new Exception("State-less model element can't be parent of a IStateModelElement");
			}

			var tree = new ModelTreeNode(element, parent, parentProperty, propertyIndex);
			// An element reachable twice in one tree makes this Add throw; with no index given,
			// BuildTree builds a standalone tree.
			allNodes?.Add(element, tree);
			var childs = new ChildModelElementEnumerator(element, tree.Mediator.Properties);
			List<ModelTreeNode> l = new List<ModelTreeNode>();
			while (childs.MoveNext())
			{
				ModelTreeNode childTree = ElementHost.BuildTree(childs.Current, allNodes, childs.CurrentPropertyAccessor.Name,
					childs.CurrentPropertyIndex, tree);
				l.Add(childTree);
			}

			// Set after the recursion, so a leaf gets an empty array, not null.
			tree.Childs = l.ToArray();

			return tree;
		}
		#endregion

		#region Relations

		public List<Relation> Relations => _relations;
		public List<Relation> Destinations => _destination;
		#endregion

		#region Instance methods

		public void InvokeWrite(string path, object value)
		{
			var iterator = new PathIterator(path);
			// The first segment is consumed without being compared to ElementId. An empty path
			// returns silently, a one-segment path throws, and longer paths go to Mediator
			// starting at the second segment.
			if (!iterator.MoveNext())
				return;

			if (iterator.MoveNext())
				Mediator.InvokeSetValue(Instance, value, iterator);
			else
				throw new Exception();
		}

		public object InvokeRead(string path)
		{
			var iterator = new PathIterator(path);
			// Unlike InvokeWrite, an empty path throws here and a one-segment path returns the
			// root itself.
			if (!iterator.MoveNext())
				throw new Exception();

			if (iterator.MoveNext())
				return Mediator.InvokeGetValue(Instance, iterator);

			return Instance;
		}

		public IStateModelElement Instance => _root;
		#endregion

		#region Fields

		public string ElementId { get; private set; }

		public ModelTreeNode Tree
		{
			get { return _tree; }
			internal set { _tree = value; }
		}
		#endregion

		#region Applies attribute binding values internally

		internal void AppendChanges(IEnumerable<KeyValuePair<AttributeBinding, object>> changes)
		{
			// An element is collected once even when several bindings target it, since after the
			// first it is no longer Active.
			var stateChangedObjects = new List<IStateModelElement>();
			foreach (var item in changes)
			{
				var binding = item.Key;
				if (binding.Destination is IStateModelElement stateModel)
					if (stateModel.State == ElementState.Active)
					{
						// Lock state avoid any observer activity
						stateModel.State = ElementState.Idle;
						stateChangedObjects.Add(stateModel);
					}
			}

			// All values are written before any element is reactivated; changes is enumerated
			// twice, so it must yield the same items both times.
			foreach (var item in changes)
			{
				item.Key.DestinationValue = item.Value;
			}

			// Only elements that were Active on entry are reactivated; the others keep their
			// state.
			foreach (var item in stateChangedObjects)
			{
				item.State = ElementState.Active;
			}
			Log.Debug("AppendChanges completed. Source '" + this.ElementId + "' Destination '" + this.ElementId + "'");
		}

		#endregion
	}
}
