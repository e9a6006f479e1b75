using System;
using System.Collections;

namespace ZenteLor;

/// <summary>
/// A key to value store of settings (the user's preferences). Setting null removes the key.
/// </summary>
public interface IConfigCollection
{
	T GetValue<T>(String key, T @default = default(T));

	void SetValue(String key, Object value);

	/// <summary>
	/// Raised when the values were reloaded from their source.
	/// </summary>
	event EventHandler Changed;

	void Reset();

	Int32 Count { get; }

	Boolean IsSynchronized { get; }

	Object SyncRoot { get; }

	/// <summary>
	/// The key to value pairs. The interface does not derive from IEnumerable: XmlSerializer
	/// would then refuse the types nested in an implementing class (XmlConfigFile's entries).
	/// </summary>
	IEnumerator GetEnumerator();
}
