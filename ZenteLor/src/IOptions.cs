/*
 * Named options read with a typed default, written through a setter-only indexer, resettable, and
 * signalled by an event.
 */
using System;

namespace ZenteLor;
public interface IOptions
{
	T TryGet<T>(String name, T defaultValue);

	Object this[String name] { set; }

	void Reset();

	event EventHandler OptionChanged;
}
