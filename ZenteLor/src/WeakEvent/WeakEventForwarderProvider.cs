/*
 * Builds a forwarder for each handler method and caches it. The forwarder reads a weakly held
 * target and calls the method on it through a compiled expression tree. WeakEventEntry gets its
 * forwarder once, when it is built, and calls it at each raise with the weak reference it keeps.
 * The forwarder returns true when the target has been collected, and the entry then disposes
 * itself.
 */
namespace ZenteLor.WeakEvent
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Reflection;

	/// <summary>
	/// Gives, per handler method, a compiled forwarder that calls the method on a weakly held target.
	/// </summary>
	static class WeakEventForwarderProvider
	{
		/// <summary>Returns true when the target has been collected (the call is then not made).</summary>
		public delegate bool ForwarderDelegate(WeakReference target, object sender, EventArgs e);

		private static readonly Dictionary<MethodInfo, ForwarderDelegate> _forwarders = new Dictionary<MethodInfo, ForwarderDelegate>();

		public static ForwarderDelegate GetForwarder(MethodInfo method)
		{
			// A Dictionary does not support concurrent writers, so one lock covers both the lookup
			// and the add, and callers racing on the same method share one forwarder.
			lock (_forwarders)
			{
				if (!_forwarders.TryGetValue(method, out var forwarder))
				{
					var call = Compile(method);
					forwarder = (targetRef, sender, e) =>
					{
						object target = null;
						// A null reference means a static method, so the call goes ahead with a
						// null target. This matches WeakDelegate, where a static handler is never
						// dead.
						if (targetRef != null)
						{
							target = targetRef.Target;
							if (target == null)
							{
								return true;
							}
						}

						call(target, sender, e);
						return false;
					};
					_forwarders.Add(method, forwarder);
				}

				return forwarder;
			}
		}

		private static Action<object, object, EventArgs> Compile(MethodInfo method)
		{
			var target = Expression.Parameter(typeof(object), "target");
			var sender = Expression.Parameter(typeof(object), "sender");
			var e = Expression.Parameter(typeof(EventArgs), "e");
			var ps = method.GetParameters();
			// The arguments are cast to the method's declared parameter types, so a mismatched
			// sender or EventArgs throws InvalidCastException at the call.
			var body = Expression.Call(
				method.IsStatic ? null : Expression.Convert(target, method.DeclaringType),
				method,
				Expression.Convert(sender, ps[0].ParameterType),
				Expression.Convert(e, ps[1].ParameterType));
			return Expression.Lambda<Action<object, object, EventArgs>>(body, target, sender, e).Compile();
		}
	}
}
