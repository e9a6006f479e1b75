/*
 * Supplies a controller and typed property reads during model initialization. The default is
 * passed as a Func, which lets an implementation put off building it.
 */
using ZenteLor.Model;
using System;

namespace ZenteLor;
public interface IModelInitializationContext
{
	IController Controller { get; }

	T Read<T>(String propertyId, Func<Object> defaultValue = null, Boolean isDefault = false);

	Object Read(String propertyId, Type expectedType, Func<Object> defaultValue = null, Boolean isDefault = false);

	Type ExpectedType { get; }

	Boolean IsIdle { get; }
}
