using System;

namespace ZenteLor
{
	/// <summary>
	/// Base of the plain value objects Unit and UnitAggregate: they hold no model state and raise
	/// no change events. It adds no members.
	/// </summary>
	[Serializable]
	public abstract class InertComponent
	{
	}
}
