/*
 * Defines the attribute base whose Name marks a class as a named plugin, and the metadata base
 * that pairs a plugin's name with the type it describes.
 */
namespace ZenteLor.Plugin
{
    #region using directives

    using System;
    using System.Linq;

    #endregion

    [Serializable]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public abstract class PluginAttribute : Attribute
    {
        /// <summary>
        /// The logical name of the plugin that the attribute represents.
        /// </summary>
        /// <value>
        /// The full name of the plugin.
        /// </value>
        public string Name { get; set; }

        public override string ToString()
        {
            return "PluginAttribute : " + Name;
        }

        public static string GetName(Type type)
        {
            // Reads only attributes declared on the type itself (inherit false) and returns the
            // Name of the first PluginAttribute whose Name is not null, or null when there is
            // none.
            return
                type.GetCustomAttributes(false)
                    .Where(attribute => (attribute as PluginAttribute)?.Name != null)
                    .Select(attribute => ((PluginAttribute)attribute).Name)
                    .FirstOrDefault();
        }
    }

    [Serializable]
    public abstract class PluginMetadata
    {
        protected PluginMetadata(string name, Type type)
        {
            // A null type is rejected up front, so ElementType and ToString always have a type to
            // use.
            if (type == null)
                throw new NullReferenceException("type");
            ElementType = type;
            Name = name;
        }

        public Type ElementType { get; }

        public string Name { get; }

        public override string ToString() => ElementType.FullName;
    }
}
