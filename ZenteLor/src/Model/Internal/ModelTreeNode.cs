/*
 * One node of the element tree built by ElementHost.BuildTree, holding its element, the mediator
 * resolved for it at construction, the parent property name and index it came from, and its
 * children.
 */
using System;

namespace ZenteLor.Model.Internal
{
	public sealed class ModelTreeNode
	{
		#region Construction
		internal ModelTreeNode(IModelElement element, ModelTreeNode parent, string parentProperty, string propertyIndex)
		{
			// Held weakly, so Parent yields null for the root and once the parent has been
			// collected.
			this._parent = new WeakReference(parent);
			this.Element = element;
			this.ParentProperty = parentProperty;
			this.ParentPropertyIndex = propertyIndex;
			this.Mediator = Mediators.GetMediator(element);
		}
		#endregion

		#region Instance prop

		private readonly WeakReference _parent;

		public ModelTreeNode Parent => (ModelTreeNode)_parent.Target;
		public ModelTreeNode[] Childs { get; set; }

		public IModelMediator Mediator { get; }

		public IModelElement Element { get; }

		public string ParentProperty { get; }
		public string ParentPropertyIndex { get; }

		#endregion
	}
}
