/*
 * Every insert, replace, remove or clear goes through the overrides below, which raise Itemchanged
 * after the base change with the added items, the removed items and a fresh snapshot. Keys are
 * invariant index strings, so an item's key shifts when an earlier item is removed.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace ZenteLor.Collections;

/// <summary>
/// A list of model values that reports its changes through Itemchanged. Its items are keyed by
/// their position, so a binding path can address one of them.
/// </summary>
public class XList<T> : Collection<T>, IXList
{
	public event CollectionChangedEventHandler<T> Itemchanged;

	public T[] ToArray()
	{
		return Items.ToArray();
	}

	protected override void InsertItem(int index, T item)
	{
		base.InsertItem(index, item);
		OnItemchanged(new[] { item }, new T[0]);
	}

	protected override void SetItem(int index, T item)
	{
		var old = this[index];
		base.SetItem(index, item);
		OnItemchanged(new[] { item }, new[] { old });
	}

	protected override void RemoveItem(int index)
	{
		var old = this[index];
		base.RemoveItem(index);
		OnItemchanged(new T[0], new[] { old });
	}

	protected override void ClearItems()
	{
		// The snapshot is taken before clearing, so one event reports all former items as removed.
		var old = ToArray();
		base.ClearItems();
		OnItemchanged(new T[0], old);
	}

	private void OnItemchanged(T[] added, T[] removed)
	{
		Itemchanged?.Invoke(this, new CollectionChangedEventArgs<T>(added, removed, ToArray()));
	}

	public int Seed { get { return 0; } }

	public int AbsoluteCount { get { return Count; } }

	public string KeyOf(object item)
	{
		// An item that is not a T, or is not in the list, gives the key "-1"; for a duplicate,
		// IndexOf gives the first position's key.
		return item is T t ? KeyAt(IndexOf(t)) : KeyAt(-1);
	}

	public string KeyAt(int index)
	{
		return index.ToString(CultureInfo.InvariantCulture);
	}

	public object this[string key]
	{
		get { return this[int.Parse(key, CultureInfo.InvariantCulture)]; }
	}

	public bool ContainsKey(string key)
	{
		return int.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out var index) && index >= 0 && index < Count;
	}
}
