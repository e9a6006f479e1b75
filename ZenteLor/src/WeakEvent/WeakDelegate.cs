/*
 * Holds a delegate's method strongly and its target only through a WeakReference, so a subscriber
 * can be collected while still registered. Equality compares the current targets and the methods,
 * against another WeakDelegate or a live delegate, which is how entries match a handler being
 * removed. A static method has no target and never counts as dead.
 */
namespace ZenteLor.WeakEvent
{
	using System;
	using System.Reflection;
	using System.Diagnostics;

	[DebuggerStepThrough]
	sealed class WeakDelegate : IEquatable<WeakDelegate>, IEquatable<Delegate>
	{
		private readonly MethodInfo _targetMethod;
		internal readonly WeakReference _targetReference;

		public WeakDelegate(Delegate dlg)
		{
			// Static methods have a null Target and get no reference, which IsDead treats as
			// alive.
			_targetReference = dlg.Target != null ? new WeakReference(dlg.Target) : null;
			_targetMethod = dlg.Method;
		}

		public bool IsDead()
		{
			return _targetReference != null && !_targetReference.IsAlive;
		}

		public static bool operator ==(WeakDelegate wd1, WeakDelegate wd2)
		{
			if ((object)wd2 == null)
			{
				return (object)wd1 == null;
			}

			if ((object)wd1 == null)
			{
				return false;
			}

			return wd1.Equals(wd2);
		}

		public static bool operator !=(WeakDelegate wd1, WeakDelegate wd2)
		{
			if ((object)wd2 == null)
			{
				return (object)wd1 != null;
			}

			if ((object)wd1 == null)
			{
				return true;
			}

			return !wd1.Equals(wd2);
		}

		public override int GetHashCode()
		{
			int i = _targetMethod.GetHashCode();

			if (_targetReference != null)
			{
				i = i ^ _targetReference.GetHashCode();
			}

			return i;
		}

		public override bool Equals(object obj)
		{
			var wd = obj as WeakDelegate;
			return wd != null && Equals(wd);
		}

		public bool Equals(WeakDelegate other)
		{
			if (other == (WeakDelegate)null)
			{
				return false;
			}

			return WeakRefEquals(_targetReference, other._targetReference)
				&& _targetMethod == other._targetMethod;
		}

		public static bool WeakRefEquals(WeakReference x, WeakReference y)
		{
			if (x != null)
			{
				// Compares the current targets by reference; a target read after collection is
				// null.
				return y != null && x.Target == y.Target;
			}
			else
			{
				return y == null;
			}
		}

		public bool Equals(Delegate dlg)
		{
			if (dlg == null)
			{
				return false;
			}

			// With no stored reference only a delegate without a target matches; otherwise the
			// live target must be the very same object, so a collected target matches no instance
			// delegate.
			if (_targetReference == null ? dlg.Target != null : dlg.Target != _targetReference.Target)
			{
				return false;
			}

			return _targetMethod == dlg.Method;
		}
	}
}
