/*
 * Stores event entries copy-on-write: Combine, TakeOff and Clear leave the current instance
 * unchanged and return one built by the subclass's CreateNew from a new array, so callers must
 * keep the returned value, as with delegates. Plain handlers are wrapped by CreateEntry. Raise
 * walks a snapshot of the entries, skipping or noting released ones, and then prunes them from
 * this same instance.
 */
namespace ZenteLor.WeakEvent
{
	using System;
	using System.Linq;
	using System.Diagnostics;

	[DebuggerStepThrough]
	public abstract class CustomEvent<TEH> : ICustomEvent<TEH>
		where TEH : class
	{
		static CustomEvent()
		{
			// Rejects a TEH that is not a void delegate taking an object sender and
			// EventArgs-derived args, the first time the closed type is used.
			GenericArgumentValidator.ValidateEventHandler<TEH>();
		}

		protected CustomEvent()
		{
			EventEntries = EmptyEntryArray;
		}

		protected CustomEvent(IEventEntry<TEH>[] initialEntries)
		{
			EventEntries = initialEntries ?? EmptyEntryArray;
		}

		public static readonly IEventEntry<TEH>[] EmptyEntryArray = ImmutableListExtensionMethods.EmptyArray<IEventEntry<TEH>>.Instance;

		/// <summary>
		/// A null operand throws instead of producing an event; otherwise the result is the new
		/// event from Combine and the left operand is unchanged, so write e += h.
		/// </summary>
		public static CustomEvent<TEH> operator +(CustomEvent<TEH> customEvent, TEH handler)
		{
			if (customEvent == null)
			{
				throw new NullReferenceException();
			}

			return (CustomEvent<TEH>)customEvent.Combine(handler);
		}


		public static CustomEvent<TEH> operator -(CustomEvent<TEH> customEvent, TEH handler)
		{
			if (customEvent == null)
			{
				throw new NullReferenceException();
			}

			return (CustomEvent<TEH>)customEvent.TakeOff(handler);
		}

		public static CustomEvent<TEH> operator +(CustomEvent<TEH> customEvent, IEventEntry<TEH> entry)
		{
			if (customEvent == null)
			{
				throw new NullReferenceException();
			}

			return (CustomEvent<TEH>)customEvent.Combine(entry);
		}

		public static CustomEvent<TEH> operator -(CustomEvent<TEH> customEvent, IEventEntry<TEH> entry)
		{
			if (customEvent == null)
			{
				throw new NullReferenceException();
			}

			return (CustomEvent<TEH>)customEvent.TakeOff(entry);
		}

		public abstract IEventEntry<TEH> CreateEntry(TEH handler);

		protected abstract ICustomEvent<TEH> CreateNew(IEventEntry<TEH>[] entries);

		protected IEventEntry<TEH>[] EventEntries { get; private set; }

		public virtual ICustomEvent<TEH> Combine(TEH handler)
		{
			if ((object)handler == null)
			{
				return this;
			}
			else
			{
				// A delegate produced by an entry's ToEventHandler has that entry as Target, so
				// the existing entry is added rather than a second wrapper.
				var entryDlg = (Delegate)(object)handler;
				IEventEntry<TEH> entry = entryDlg.Target as IEventEntry<TEH>;

				if (entry == null)
				{
					entry = CreateEntry(handler);
				}

				return Combine(entry);
			}
		}

		public virtual ICustomEvent<TEH> TakeOff(TEH handler)
		{
			if ((object)handler == null)
			{
				return this;
			}
			else
			{
				var entries = this.EventEntries;
				// Scanning from the end removes only the most recently added matching entry, even
				// if several match.
				for (int entryIndex = entries.Length - 1; entryIndex >= 0; entryIndex--)
				{
					if (entries[entryIndex].EqualsHandler(handler))
					{
						return this.CreateNew(entries.ImutRemoveAt(entryIndex));
					}
				}

				return this;
			}
		}

		public virtual ICustomEvent<TEH> Combine(IEventEntry<TEH> entry)
		{
			if (entry == null)
			{
				return this;
			}
			else
			{
				// An entry equal to one already present returns this unchanged, so the same
				// handler is never stored twice.
				for (int entryIndex = 0, len = EventEntries.Length; entryIndex < len; entryIndex++)
				{
					if (EventEntries[entryIndex].Equals(entry))
					{
						return this;
					}
				}

				return this.CreateNew(this.EventEntries.ImutAdd(entry));
			}
		}

		public virtual ICustomEvent<TEH> TakeOff(IEventEntry<TEH> entry)
		{
			if (entry == null)
			{
				return this;
			}
			else
			{
				var entries = this.EventEntries;
				for (int entryIndex = entries.Length - 1; entryIndex >= 0; entryIndex--)
				{
					if (entries[entryIndex].Equals(entry))
					{
						return this.CreateNew(entries.ImutRemoveAt(entryIndex));
					}
				}

				return this;
			}
		}

		public bool IsEmpty()
		{
			return EventEntries.Length == 0;
		}

		public ICustomEvent<TEH> Clear()
		{
			return CreateNew(this.EventEntries.ImutClear());
		}


		public void Raise(object sender, EventArgs e)
		{
			// The local copy keeps the loop on one array even if a handler's own Raise prunes
			// EventEntries meanwhile.
			var entries = this.EventEntries;
			bool releasedEntriesExists = false;

			for (int entryIndex = 0, len = entries.Length; entryIndex < len; entryIndex++)
			{
				if (entries[entryIndex].IsDisposed)
				{
					releasedEntriesExists = true;
					continue;
				}

				// Invoke returns true when the entry turned out to be released, for example
				// because its target was collected.
				releasedEntriesExists |= entries[entryIndex].Invoke(sender, e);
			}

			if (releasedEntriesExists)
			{
				// Pruning replaces the array on this instance; arrays already handed to other
				// instances are not touched.
				this.RemoveReleasedEntries();
			}
		}

		protected virtual void RemoveReleasedEntries()
		{
			this.EventEntries = this.EventEntries.Where(entry => !entry.IsDisposed).ToArray();
		}
	}
}
