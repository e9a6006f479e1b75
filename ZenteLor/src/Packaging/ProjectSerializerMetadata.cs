/*
 * Plugin metadata factory for the single project serializer. Create screens a candidate type, and
 * if it qualifies, the constructor instantiates it and stores it in the static Instance, so
 * building the metadata also creates the serializer.
 */
using System;
using log4net;
using ZenteLor.Plugin;
using SmartAssembly.Attributes;

namespace ZenteLor.Packaging
{
    public class ProjectSerializerMetadata : PluginMetadata
    {
        
        /// <summary>
        /// Null until the first accepted type is built; shared by the whole process.
        /// </summary>
        public static IProjectSerializer Instance { get; private set; }

        [DoNotPrune, DoNotObfuscate]
        public static bool Create(out PluginMetadata occurrence, Type fromType)
        {
            if (!typeof(IProjectSerializer).IsAssignableFrom(fromType))
            {
                occurrence = null;
                return false;
            }

            // Passing false ignores attributes inherited from base classes; a type with zero or
            // with several direct attributes is rejected.
            var attributes = fromType.GetCustomAttributes(typeof(ProjectSerializerAttribute), false);
            if (attributes.Length != 1)
            {
                occurrence = null;
                return false;
            }

            var attr = (ProjectSerializerAttribute)attributes[0];

            if (!fromType.Is<IProjectSerializer>())
            {
                Log.Warn($"The type '{fromType.Name}' have the ProjectSerializerAttribute attribute but doesn't implement IProjectSerializer interface. Plungin will be ignored.");
                occurrence = null;
                return false;
            }

            // A second qualifying type throws rather than replacing the serializer already stored.
            if (Instance != null)
            {
                throw new Exception("Application is design to accept only one instance of ProjectSerializer");
            }

            occurrence = new ProjectSerializerMetadata(attr, fromType);
            
            
            return true;
        }

        private ProjectSerializerMetadata(ProjectSerializerAttribute attribute, Type type) : base(attribute.Name, type)
        {
            // Passing true lets Activator use a non-public parameterless constructor.
            Instance = (IProjectSerializer)Activator.CreateInstance(ElementType, true);
        }

        static readonly ILog Log = LogManager.GetLogger("ProjectSerializerMetadata");
    }
}
