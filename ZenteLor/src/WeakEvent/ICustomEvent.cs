namespace ZenteLor.WeakEvent
{
	using System;

	/// <summary>
	/// A copy-on-write event: adding or removing returns the instance to keep.
	/// </summary>
	public interface ICustomEvent<TEH>
		where TEH : class
	{
		ICustomEvent<TEH> Combine(TEH handler);

		ICustomEvent<TEH> Combine(IEventEntry<TEH> entry);

		ICustomEvent<TEH> TakeOff(TEH handler);

		ICustomEvent<TEH> TakeOff(IEventEntry<TEH> entry);

		IEventEntry<TEH> CreateEntry(TEH handler);

		bool IsEmpty();

		ICustomEvent<TEH> Clear();

		void Raise(object sender, EventArgs e);
	}
}
