namespace ZenteLor.WeakEvent
{
	using System;
	using System.Diagnostics;

	/// <summary>
	/// Provides a weak event handler registration implementation.
	/// </summary>
	[DebuggerStepThrough]
	sealed public class WeakEventEntry<TEH> : BaseEventEntry<TEH>
		where TEH : class
	{
		private WeakEventForwarderProvider.ForwarderDelegate _forwarder;
		private WeakDelegate _delegateRef;

		/// <summary>
		/// Initializes a new instance of the WeakEventEntry class.
		/// </summary>
		/// <param name="handler">The event handler to register.</param>
		public WeakEventEntry(TEH handler)
		{
			if ((object)handler == null)
			{
				throw new ArgumentNullException();
			}

			var dlg = (Delegate)(object)handler;
			_delegateRef = new WeakDelegate(dlg);
			// The forwarder is looked up by the handler's method and receives the weak target
			// reference at each call.
			_forwarder = WeakEventForwarderProvider.GetForwarder(dlg.Method);
		}

		/// <summary>Invokes the event handler or releases its WeakReference when stale.</summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The data about the event.</param>
		public override bool Invoke(object sender, EventArgs e)
		{
			// Copied into locals because Dispose nulls the fields, which could otherwise happen
			// between the check and the call.
			var forwarder = _forwarder;
			var delegateRef = _delegateRef;

			if (forwarder != null && delegateRef != (WeakDelegate)null)
			{
				this.InnerInvoke(forwarder, delegateRef, sender, e);
			}

			// True tells CustomEvent.Raise that this entry is released and should be pruned.
			return IsDisposed;
		}

		private void InnerInvoke(WeakEventForwarderProvider.ForwarderDelegate forwarder, WeakDelegate delegateRef, object sender, EventArgs e)
		{
			bool hasReleasedCallbacks = forwarder(delegateRef._targetReference, sender, e);

			// When the forwarder reports the callback released, the entry disposes itself so that
			// later raises skip it.
			if (hasReleasedCallbacks)
			{
				this.Dispose();
			}
		}

		public override bool Equals(IEventEntry other)
		{
			var wee = other as WeakEventEntry<TEH>;
			return wee != null && Equals(wee);
		}

		public bool Equals(WeakEventEntry<TEH> other)
		{
			// A disposed entry never equals any entry, itself included.
			if (_delegateRef == (WeakDelegate)null)
			{
				return false;
			}
			return _delegateRef.Equals(other._delegateRef);
		}

		public override bool EqualsHandler(TEH handler)
		{
			if (_delegateRef == (WeakDelegate)null)
			{
				return false;
			}

			var dlg = (Delegate)(object)handler;
			return _delegateRef.Equals(dlg);
		}

		public override void Dispose()
		{
			_forwarder = null;
			_delegateRef = null;
		}

		/// <summary>
		/// Reading this has a side effect: a dead target disposes the entry. Once disposed, the
		/// entry stays disposed.
		/// </summary>
		public override bool IsDisposed
		{
			get
			{
				var delegateRef = _delegateRef;

				if (delegateRef != (WeakDelegate)null && delegateRef.IsDead())
				{
					this.Dispose();
					return true;
				}

				return delegateRef == (WeakDelegate)null;
			}
		}
	}
}
