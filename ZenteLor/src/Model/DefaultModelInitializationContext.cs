/*
 * Supplies property values for model initialization without any stored data: each read ignores the
 * property id and returns the supplied default, or a type default when none is given.
 */
using System;

namespace ZenteLor.Model
{
    public class DefaultModelInitializationContext : IModelInitializationContext
    {
        public IController Controller { get; }

        public bool IsIdle { get; }

        public DefaultModelInitializationContext(IController controller, bool isIdle = false)
        {
            Controller = controller;
            ExpectedType = null;
            IsIdle = isIdle;
        }

        public T Read<T>(string propertyId, Func<object> defaultValue = null, bool isDefault = false)
        {
            return defaultValue == null ? default(T) : (T)defaultValue();
        }

        public object Read(string propertyId, Type expectedType, Func<object> defaultValue = null, bool isDefault = false)
        {
            // With no default, typeof(int) yields a boxed 0, while a reference type or a null type
            // yields null.
            return defaultValue == null ? (expectedType != null && expectedType.IsValueType) ? Activator.CreateInstance(expectedType) : null : defaultValue();
        }

        public Type ExpectedType { get; }
    }
}
