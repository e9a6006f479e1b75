using ZenteLor.Plugin;

// ReSharper disable once CheckNamespace
namespace System
{
    public static class TypeExtensions
    {
        /// <summary>True when a value of this type can be assigned to T.</summary>
        public static bool Is<T>(this Type type)
        {
            return typeof(T).IsAssignableFrom(type);
        }

        /// <summary>default(T) for a type known only at run time: null for reference types.</summary>
        public static object GetDefaultValue(this Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <inheritdoc cref="PluginAttribute.GetName(Type)"/>
        public static string GetName(this Type type)
        {
            return PluginAttribute.GetName(type);
        }
    }
}
