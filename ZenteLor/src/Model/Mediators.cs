/*
 * Holds the static registry of mediators and is filled once by Init from plugin metadata. It
 * resolves mediators by model type, by mediator type, or by namespace and element name, including
 * aliases and a case-insensitive fallback. It also builds a cached per-type list of mediators
 * along a model's base-type chain, which drives the serialization hooks in Mediator<T>. Extension
 * methods read a mediator's registered names and create blank or default models through the
 * registered instance.
 */
using System;
using log4net;
using System.Collections.Generic;
using System.Linq;
using ZenteLor.Model.Context;

namespace ZenteLor.Model
{
    public static class Mediators
    {
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Model.Internal");
        
        private static readonly object Lock = new object();
        /// <summary>
        /// Holds the cached result of GetMediatorHierarchy per model type; entries are never
        /// removed.
        /// </summary>
        private static readonly Dictionary<Type, IEnumerable<IMediator>> _hierarchyCache = new Dictionary<Type, IEnumerable<IMediator>>();

        /// <summary>
        /// _modelTypeIndex is keyed by target model type and _mediatorTypeIndex by the mediator's
        /// concrete class.
        /// </summary>
        private static readonly Dictionary<Type, MediatorMetadata> _modelTypeIndex = new Dictionary<Type, MediatorMetadata>();
        private static readonly Dictionary<Type, MediatorMetadata> _mediatorTypeIndex = new Dictionary<Type, MediatorMetadata>();

        /// <summary>
        /// Maps a namespace to an inner table from element name to metadata, holding both primary
        /// names and aliases.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, MediatorMetadata>> _namespaceIndex = new Dictionary<string, Dictionary<string, MediatorMetadata>>();

        /// <summary>
        /// Called from Mediator.InitProperties inside its lock. Any duplicate element name in a
        /// namespace or duplicate target model type throws and stops the registration.
        /// </summary>
        internal static void Init(IApplication application)
        {
            foreach (MediatorMetadata metadata in application.Plugins.All(typeof(MediatorMetadata)))
            {
                if (_modelTypeIndex.ContainsKey(metadata.ElementType))
                {
                    throw new Exception($"Can't have more that one mediator for an given type : '{metadata.ElementType}'");
                }

                if (_mediatorTypeIndex.ContainsKey(metadata.ElementType))
                {
                    throw new Exception($"Can't have more that one mediator for an given type : '{metadata.ElementType}'");
                }

                if (!_namespaceIndex.ContainsKey(metadata.Namespace))
                {
                    _namespaceIndex.Add(metadata.Namespace, new Dictionary<string, MediatorMetadata>());
                }

                if (_namespaceIndex[metadata.Namespace].ContainsKey(metadata.ElementName))
                {
                    throw new Exception($"Mediator has a duplicate element name \"{metadata.ElementName}\" for namespace \"{metadata.Namespace}\"");
                }

                if (_modelTypeIndex.ContainsKey(metadata.TargetModelType))
                {
                    throw new Exception($"Duplicate mediator for element type \"{metadata.TargetModelType}\"");
                }

                // Aliases are registered before the primary name and under the same duplicate
                // rule, so an alias that collides with an existing entry throws.
                if (metadata.Aliases != null)
                {
                    foreach (var alias in metadata.Aliases)
                    {
                        // An alias namespace's inner table is created the first time that namespace is seen.
                        if (!_namespaceIndex.ContainsKey(alias.Namespace))
                        {
                            _namespaceIndex.Add(alias.Namespace, new Dictionary<string, MediatorMetadata>());
                        }

                        if (_namespaceIndex[alias.Namespace].ContainsKey(alias.ElementName))
                        {
                            throw new Exception($"Mediator has a duplicate element name \"{alias.ElementName}\" for namespace \"{alias.Namespace}\"");
                        }

                        _namespaceIndex[alias.Namespace].Add(alias.ElementName, metadata);
                    }
                }
               
                // All three indexes are written only after every check has passed for this entry.
                _namespaceIndex[metadata.Namespace].Add(metadata.ElementName, metadata);
                _mediatorTypeIndex.Add(metadata.Instance.GetType(), metadata);
                _modelTypeIndex.Add(metadata.TargetModelType, metadata);
            }
        }

        public static IEnumerable<IMediator> GetMediators()
        {
            lock (Lock)
            {
                return _modelTypeIndex.Values.Select(metadata => metadata.Instance);
            }
        }

        /// <summary>
        /// An exact namespace and name match wins; otherwise the lookup falls back to
        /// GetMediatorLegacy, which may return null.
        /// </summary>
        public static IMediator GetMediator(string elementName, string nameSpace)
        {
            lock (Lock)
            {
                if (_namespaceIndex.ContainsKey(nameSpace)
                    && _namespaceIndex[nameSpace].ContainsKey(elementName))
                {
                    return _namespaceIndex[nameSpace][elementName].Instance;
                }
                return GetMediatorLegacy(elementName, nameSpace);
            }
        }

        /// <summary>
        /// Throws if no mediator is registered, and throws InvalidCastException if the registered
        /// one is not a ModelMediator&lt;TModel&gt;.
        /// </summary>
        public static ModelMediator<TModel> GetMediator<TModel>()
            where TModel : class, IModelElement
        {
            return (ModelMediator<TModel>)GetMediatorInternal(typeof(TModel));
        }

        public static IModelMediator GetMediator(IModelElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }
            return (IModelMediator)GetMediatorInternal(element.GetType());
        }

        public static IMediator GetMediator(Type modelElementType)
        {
            if (modelElementType == null)
            {
                throw new ArgumentNullException(nameof(modelElementType));
            }
            return GetMediatorInternal(modelElementType);
        }

        private static IMediator GetMediatorInternal(Type modelElementType)
        {
            if (!TryGetMediator(modelElementType, out var subType))
            {
                throw new Exception($"Missing mediator for type '{modelElementType.Name}'");
            }
            return subType;
        }

        /// <summary>
        /// First tries the exact type, then its open generic definition, so a model of type
        /// Foo&lt;Bar&gt; falls back to a mediator registered for Foo&lt;&gt;.
        /// </summary>
        public static bool TryGetMediator(Type elementType, out IMediator mediator)
        {
            if (_modelTypeIndex.TryGetValue(elementType, out var metadata))
            {
                mediator = metadata.Instance;
                return true;
            }
            if (elementType.IsGenericType)
            {
                var genericType = elementType.GetGenericTypeDefinition();
                if (_modelTypeIndex.TryGetValue(genericType, out metadata))
                {
                    mediator = metadata.Instance;
                    return true;
                }
            }
            mediator = null;
            return false;
        }

        /// <summary>
        /// Forgiving lookup with two steps. It first does a case-insensitive match in the given
        /// namespace, then a case-insensitive match across all namespaces, returning the first hit.
        /// For example, "chart" in a namespace that registered "Chart" is found by the first loop;
        /// it returns null if nothing matches.
        /// </summary>
        public static IMediator GetMediatorLegacy(string elementName, string ns)
        {
            if (ns != null && _namespaceIndex.ContainsKey(ns))
            {
                foreach (var kvp in _namespaceIndex[ns])
                {
                    if (kvp.Key.Equals(elementName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        Log.Debug($"Returning Mediator for element '{elementName}' from guessed name : '{kvp.Key}'");
                        return kvp.Value.Instance;
                    }
                }
            }

            foreach (var outerKVP in _namespaceIndex)
            {
                foreach (var innerKVP in outerKVP.Value)
                {
                    if (innerKVP.Key.Equals(elementName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        Log.Debug($"Returning Mediator for element '{elementName}' from guessed namepace : '{outerKVP.Key}'");
                        if (!elementName.Equals(innerKVP.Key, StringComparison.InvariantCulture))
                        {
                            Log.Debug($"Returning Mediator for element '{elementName}' from guessed name : '{innerKVP.Key}'");
                        }
                        return innerKVP.Value.Instance;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A null mediator gives null, while a mediator whose type was never registered makes the
        /// dictionary indexer throw KeyNotFoundException; the next three helpers behave the same
        /// way.
        /// </summary>
        public static string GetElementName(this IMediator mediator)
        {
            return mediator == null ? null : _mediatorTypeIndex[mediator.GetType()].ElementName;
        }

        public static string GetCaption(this IMediator mediator)
        {
            return mediator == null ? null : _mediatorTypeIndex[mediator.GetType()].Caption;
        }

        public static string GetNamespace(this IMediator mediator)
        {
            return mediator == null ? null : _mediatorTypeIndex[mediator.GetType()].Namespace;
        }

        public static Type GetTargetElementType(this IMediator mediator)
        {
            return mediator == null ? null : _mediatorTypeIndex[mediator.GetType()].TargetModelType;
        }

        /// <summary>
        /// Resolves by the mediator's own class, not by model type.
        /// </summary>
        public static T GetInstance<T>()
            where T : Mediator
        {
            if (_mediatorTypeIndex.TryGetValue(typeof(T), out var metadata))
            {
                return (T)metadata.Instance;
            }
            throw new Exception("ModelMediatorAttribute is not declare for type : " + typeof(T));
        }

        public static IEnumerable<IMediator> GetMediatorHierarchy(object modelObject)
        {
            return GetMediatorHierarchy(modelObject.GetType());
        }

        /// <summary>
        /// Returns mediators ordered from the given type up toward object, keeping only those
        /// deriving from Mediator. For C deriving from B, with mediators for both, the result is
        /// [C's mediator, B's mediator]. The list is built once and cached.
        /// </summary>
        public static IEnumerable<IMediator> GetMediatorHierarchy(Type modelObjectType)
        {
            lock (Lock)
            {
                if (_hierarchyCache.ContainsKey(modelObjectType))
                {
                    return _hierarchyCache[modelObjectType];
                }

                var mediators = new List<IMediator>();
                var type = modelObjectType;

                // The list includes the starting type and ends with object itself.
                var hierarchyTypes = new List<Type> { type };
                do
                {
                    type = type.BaseType;
                    hierarchyTypes.Add(type);
                } while (type != typeof(object));

                foreach (var hierarchyType in hierarchyTypes)
                {
                    // TryGetMediator's generic fallback applies at every level of the chain.
                    if (TryGetMediator(hierarchyType, out var mediator))
                    {
                        if (mediator is Mediator)
                        {
                            mediators.Add(mediator as Mediator);
                        }
                    }
                }
                
                _hierarchyCache.Add(modelObjectType, mediators);
                return mediators;
            }
        }

        /// <summary>
        /// Looks up only the exact TModel, without the generic fallback, and wraps the controller
        /// and idle flag in a DefaultModelInitializationContext for the mediator's blank factory.
        /// </summary>
        public static TModel CreateNewBlankModel<TModel>(this IController controller, bool isIdle = false) where TModel : IModelElement
        {
            return (TModel)_modelTypeIndex[typeof(TModel)].Instance.CreateBlank(new DefaultModelInitializationContext(controller, isIdle));
        }

        public static TModel CreateNewDefaultModel<TModel>(this IController controller) where TModel : IModelElement
        {
            return (TModel)controller.CreateNewDefaultModel(typeof(TModel));
        }

        /// <summary>
        /// Requires that the mediator registered for the exact type implement IModelMediator.
        /// </summary>
        public static IModelElement CreateNewDefaultModel(this IController controller, Type expectedType)
        {
            return ((IModelMediator)_modelTypeIndex[expectedType].Instance).CreateDefaultModel(controller);
        }
    }
}
