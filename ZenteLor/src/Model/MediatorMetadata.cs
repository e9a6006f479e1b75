/*
 * Holds plugin metadata for one mediator type: its single instance, target model type, element
 * name, namespace, caption and optional aliases. The static Create method acts as the plugin
 * factory. Mediators.Init later reads these objects to build its lookup indexes.
 */
using System;
using System.Collections.Generic;
using ZenteLor.Plugin;
using SmartAssembly.Attributes;

namespace ZenteLor.Model
{
    public sealed class MediatorMetadata : PluginMetadata
    {
        private readonly IMediator _instance;
        private readonly string _elementName;
        private readonly string _caption;
        private readonly string _namespace;
        private readonly Type _targetModelType;
        private readonly IEnumerable<Alias> _aliases;

        /// <summary>
        /// Accepts only IMediator types that carry exactly one ModelMediatorAttribute declared
        /// directly on the type. Otherwise it returns false with a null result instead of throwing.
        /// </summary>
        [DoNotPruneAttribute]
        [DoNotObfuscateAttribute]
        public static bool Create(out PluginMetadata occurrence, Type fromType)
        {
            if (!typeof(IMediator).IsAssignableFrom(fromType))
            {
                occurrence = null;
                return false;
            }
            
            object[] attributes = fromType.GetCustomAttributes(typeof(ModelMediatorAttribute), false);
            if (attributes.Length != 1)
            {
                occurrence = null;
                return false;
            }

            var attribute = (ModelMediatorAttribute)attributes[0];
            occurrence = new MediatorMetadata(attribute, fromType);
            return true;
        }

        private MediatorMetadata(ModelMediatorAttribute attribute, Type type)
            : base(attribute.Name, type)
        {
            // Target type, element name and namespace are required because Mediators.Init indexes
            // by all three; Caption may be null.
            if (attribute.TargetModelType == null)
            {
                throw new IncompatiblePluginException($"Target model type is null for mediator : '{type}'");
            }

            if (string.IsNullOrWhiteSpace(attribute.ElementName))
            {
                throw new IncompatiblePluginException($"ElementName is null for mediator : '{type}'");
            }

            if (string.IsNullOrWhiteSpace(attribute.Namespace))
            {
                throw new IncompatiblePluginException($"Namespace is null for mediator : '{type}'");
            }

            _targetModelType = attribute.TargetModelType;
            // Passing true allows the non-public constructors that mediators declare. Creating the
            // instance here runs the mediator's constructor, which throws if
            // Mediator.InitProperties has already completed.
            _instance = (IMediator)Activator.CreateInstance(type, true);
            _elementName = attribute.ElementName;
            _caption = attribute.Caption;
            _namespace = attribute.Namespace;

            var aliasAttributes = type.GetCustomAttributes(typeof(MediatorAliasAttribute), false);
            // With no alias attributes, _aliases stays null, and Mediators.Init checks for that
            // before iterating.
            if (aliasAttributes.Length != 0)
            {
                var aliases = new Alias[aliasAttributes.Length]; 
                for (int i = 0; i < aliases.Length; i++)
                {
                    var aliasAttribute = (MediatorAliasAttribute)aliasAttributes[i];
                    aliases[i] = new Alias()
                    {
                        ElementName = aliasAttribute.ElementName, Namespace = aliasAttribute.Namespace,
                    };
                }

                _aliases = aliases;
            }
        }
        
        public IEnumerable<Alias> Aliases => _aliases;

        public IMediator Instance => _instance;

        public string ElementName => _elementName;

        public string Caption => _caption;

        public string Namespace => _namespace;

        public Type TargetModelType => _targetModelType;

        /// <summary>
        /// One extra namespace and element-name pair copied from a MediatorAliasAttribute.
        /// </summary>
        public struct Alias
        {
            public string ElementName;
            public string Namespace;
        }
    }
}
