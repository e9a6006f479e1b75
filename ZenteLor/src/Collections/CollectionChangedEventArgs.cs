using System;

namespace ZenteLor.Collections;

/// <summary>
/// A change of a typed collection: the items added, the items removed and the content after the change.
/// </summary>
public class CollectionChangedEventArgs<T> : EventArgs
{
	public CollectionChangedEventArgs(T[] addedItems, T[] removedItems, T[] items)
	{
		AddedItems = addedItems;
		RemovedItems = removedItems;
		Items = items;
	}

	public T[] AddedItems { get; }

	public T[] RemovedItems { get; }

	public T[] Items { get; }
}
