/*
 * Base for event entries that can stand in for a delegate of handler type TEH. The static
 * constructor validates TEH once per closed type and closes the private generic DynamicInvoke over
 * TEH's event-args type. ToEventHandler binds that method to the entry, so invoking the resulting
 * delegate calls the entry's Invoke.
 */
namespace ZenteLor.WeakEvent
{
	using System;
	using System.Reflection;
	using System.Diagnostics.CodeAnalysis;


	public abstract class BaseEventEntry<TEH> : IEventEntry<TEH>
		where TEH : class
	{
		private static readonly MethodInfo DynamicInvoke_Info;

		static BaseEventEntry()
		{
			Type outEventArgsType;
			GenericArgumentValidator.ValidateEventHandler<TEH>(out outEventArgsType);
			// For EventHandler<FooEventArgs> this yields DynamicInvoke<FooEventArgs>, whose
			// (object, FooEventArgs) signature matches TEH, which CreateDelegate requires.
			DynamicInvoke_Info = typeof(BaseEventEntry<TEH>).GetMethod("DynamicInvoke", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(outEventArgsType);
		}

		public static implicit operator TEH(BaseEventEntry<TEH> entry)
		{
			if (entry == null)
			{
				return (TEH)(object)null;
			}
			else
			{
				return entry.ToEventHandler();
			}
		}

		public TEH ToEventHandler()
		{
			// Each call creates a new delegate whose Target is this entry; CustomEvent.Combine
			// detects such delegates through Target and adds the entry itself instead of wrapping
			// it again.
			Delegate bound = Delegate.CreateDelegate(typeof(TEH), this, DynamicInvoke_Info);
			return (TEH)(object)bound;
		}

		private void DynamicInvoke<TEventArgs>(object sender, TEventArgs e)
			where TEventArgs : EventArgs
		{
			((IEventEntry)this).Invoke(sender, e);
		}

		public abstract bool EqualsHandler(TEH handler);

		public abstract bool Invoke(object sender, EventArgs e);

		public abstract bool IsDisposed { get; }

		public abstract bool Equals(IEventEntry other);

		public abstract void Dispose();
	}
}
