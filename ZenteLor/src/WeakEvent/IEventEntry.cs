namespace ZenteLor.WeakEvent
{
	using System;

	/// <summary>
	/// One registration in a CustomEvent. Invoke returns true when the entry is released and can be pruned.
	/// </summary>
	public interface IEventEntry : IDisposable
	{
		bool Invoke(object sender, EventArgs e);

		bool IsDisposed { get; }

		bool Equals(IEventEntry other);
	}

	public interface IEventEntry<TEH> : IEventEntry
		where TEH : class
	{
		bool EqualsHandler(TEH handler);

		TEH ToEventHandler();
	}
}
