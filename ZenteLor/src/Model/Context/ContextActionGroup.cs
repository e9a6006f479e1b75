using System.Collections.Generic;


namespace ZenteLor.Model.Context
{
	/// <summary>
	/// A class that models a group of context menu actions.
	/// </summary>
	public class ContextActionGroup : IContextActionNode
	{
		/// <summary>
		/// Quick access to the list of items.
		/// </summary>
		public List<IContextActionNode> Items { get { return _items; } }

		/// <summary>
		/// The caption for this context action group.
		/// </summary>
		public string Caption { get; set; }

		/// <summary>
		/// The list of items in this context action group.
		/// </summary>
		private readonly List<IContextActionNode> _items = new List<IContextActionNode>();
	}
}
