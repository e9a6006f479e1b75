/*
 * A CustomEvent whose subscribers are held weakly: plain handlers are wrapped in WeakEventEntry,
 * and each change returns a new WeakEvent carrying over RestrictEventEntryType. Empty is a shared
 * starting value; adding to it returns a new instance instead of changing it.
 */
namespace ZenteLor.WeakEvent
{
	using System;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;


	[DebuggerStepThrough]
	sealed public class WeakEvent<TEH> : CustomEvent<TEH>
		where TEH : class
	{
		public static readonly WeakEvent<TEH> Empty = new WeakEvent<TEH>();

		public WeakEvent()
			: base()
		{
		}

		public static WeakEvent<TEH> operator +(WeakEvent<TEH> weakEvent, TEH handler)
		{
			// Delegates to the base operator and casts back; the cast holds because CreateNew here
			// always builds a WeakEvent and Combine otherwise returns this.
			return (WeakEvent<TEH>)((CustomEvent<TEH>)weakEvent + handler);
		}

		public static WeakEvent<TEH> operator -(WeakEvent<TEH> weakEvent, TEH handler)
		{
			return (WeakEvent<TEH>)((CustomEvent<TEH>)weakEvent - handler);
		}

		/// <summary>Prunes the entries whose subscriber has been collected.</summary>
		public void Shrink()
		{
			RemoveReleasedEntries();
		}

		private WeakEvent(WeakEvent<TEH> other, IEventEntry<TEH>[] entries)
			: base(entries)
		{
			// Copying the flag keeps the restriction on every instance derived from this one.
			this.RestrictEventEntryType = other.RestrictEventEntryType;
		}

		protected override ICustomEvent<TEH> CreateNew(IEventEntry<TEH>[] entries)
		{
			return new WeakEvent<TEH>(this, entries);
		}

		public override IEventEntry<TEH> CreateEntry(TEH handler)
		{
			return new WeakEventEntry<TEH>(handler);
		}

		public override ICustomEvent<TEH> Combine(IEventEntry<TEH> entry)
		{
			// When restricted, entries of any other kind are refused; plain handlers still pass,
			// since CreateEntry wraps them in WeakEventEntry.
			if (RestrictEventEntryType && !(entry is WeakEventEntry<TEH>))
			{
				throw new NotSupportedException("Only entries of type WeakEventEntry<> are supported by this custom event");
			}

			return base.Combine(entry);
		}

		public bool RestrictEventEntryType { get; set; }
	}
}
