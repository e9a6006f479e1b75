/*
 * Checks by reflection that a handler type is a delegate shaped like a standard event handler,
 * throwing ArgumentException at the first rule it breaks. The overload with an out parameter also
 * reports the event-args type, which BaseEventEntry uses to close its generic invoker.
 */
namespace ZenteLor.WeakEvent
{
	using System;
	using System.Reflection;
	using System.Diagnostics;

	[DebuggerStepThrough]
	static class GenericArgumentValidator
	{
		public static void ValidateEventHandler<TEventHandler>()
			where TEventHandler : class
		{
			Type outEventArgsType;
			ValidateEventHandler<TEventHandler>(out outEventArgsType);
		}

		public static void ValidateEventHandler<TEventHandler>(out Type outEventArgsType)
			where TEventHandler : class
		{
			if (!typeof(TEventHandler).IsSubclassOf(typeof(Delegate)))
			{
				throw new ArgumentException("T must be a delegate type");
			}

			// Every delegate type declares an Invoke method carrying the delegate's signature, so
			// its parameters and return type describe TEH.
			var invoke = typeof(TEventHandler).GetMethod("Invoke");

			if (invoke == (MethodInfo)null)
			{
				throw new ArgumentException("T must be a delegate type taking 2 parameters");
			}

			var ps = invoke.GetParameters();
			if (ps.Length != 2)
			{
				throw new ArgumentException("T must be a delegate type taking 2 parameters");
			}

			if (ps[0].ParameterType != typeof(object))
			{
				throw new ArgumentException("The first delegate parameter must be of type 'object'");
			}

			outEventArgsType = ps[1].ParameterType;
			// EventArgs itself passes too, as for the plain EventHandler type.
			if (!typeof(EventArgs).IsAssignableFrom(outEventArgsType))
			{
				throw new ArgumentException("The second delegate parameter must be derived from type 'EventArgs'");
			}

			if (invoke.ReturnType != typeof(void))
			{
				throw new ArgumentException("The delegate return type must be void.");
			}
		}
	}
}
