/*
 * Non-generic base for mediators, holding a static registry of declared properties plus each
 * mediator's own name-to-accessor table. Mediator instances are constructed and call
 * DeclareProperty while the initialized flag is false. InitProperties then sets the flag once,
 * builds the mediator indexes in Mediators, and copies each model type's declarations and those of
 * its model base types into every mediator. After that, constructing a mediator or declaring a
 * property throws. Two recursive helpers read or write a value at a property path through nested
 * model elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using ZenteLor.Collections;
using ZenteLor.Model.Context;
using ZenteLor.Model.Serialization;
using ZenteLor.WeakEvent;

namespace ZenteLor.Model
{
    public abstract class Mediator : IMediator
    {
        protected internal static readonly ILog Log = LogManager.GetLogger(typeof(Mediator));
        
        private static readonly object ThreadLock = new object();
        /// <summary>
        /// Set once by InitProperties and never reset; it gates both construction and property
        /// declaration.
        /// </summary>
        private static bool _isInitialized;

        /// <summary>
        /// Declarations gathered by model type before initialization; set to null once they have
        /// been copied into the mediators.
        /// </summary>
        private static Dictionary<Type, List<PropertyAccessor>> _allProperties = new Dictionary<Type, List<PropertyAccessor>>();

        /// <summary>
        /// Filled only by InitProperties and keyed by property name, so this and the indexer see
        /// nothing before that call.
        /// </summary>
        private readonly Dictionary<string, PropertyAccessor> _properties = new Dictionary<string, PropertyAccessor>();

        /// <summary>
        /// Every mediator must exist before InitProperties runs; later construction throws.
        /// </summary>
        protected internal Mediator()
        {
            if (_isInitialized)
            {
                throw new Exception("Mediator can't be initialized at this point.");
            }
        }

        public virtual IEnumerable<ContextAction> FetchActions(ContextInfo context)
        {
            return null;
        }

        public virtual IEnumerable<ContextAction> FetchActions(ContextInfo context, IModelElement modelElement)
        {
            return null;
        }

        protected static PropertyAccessor<TModel, TProperty> DeclareProperty<TModel, TProperty>(
            string name,
            Func<TModel, TProperty> getter,
            Action<TModel, TProperty> setter = null,
            Func<TProperty> defaultValue = null,
            PropertyOption propertyOption = null,
            bool isDefault = false,
            string label = null)
            where TModel : class
        {
            // Throwing here means nothing is added to the registry after it has been set to null.
            if (_isInitialized)
            {
                throw new Exception("Property can't be declared at this point.");
            }

            var accessor = new PropertyAccessor<TModel, TProperty>(name,
                getter,
                setter,
                defaultValue,
                propertyOption ?? PropertyOption.Default,
                isDefault,
                label);

            // Accessors accumulate per model type, so two mediators targeting the same type would
            // share one list.
            if (!_allProperties.TryGetValue(typeof(TModel), out var list))
            {
                list = new List<PropertyAccessor>();
                _allProperties.Add(typeof(TModel), list);
            }
            
            list.Add(accessor);
            return accessor;
        }

        public static void InitProperties(IApplication app)
        {
            lock (ThreadLock)
            {
                // A second call returns immediately, so initialization runs at most once per
                // process.
                if (_isInitialized)
                {
                    return;
                }
                _isInitialized = true;

                Log.Debug("Mediator begin Init");
                Mediators.Init(app);
                
                foreach (var mediator in Mediators.GetMediators().OfType<Mediator>())
                {
                    var modelType = Mediators.GetTargetElementType(mediator);
                    Log.Debug($"Init mediator '{mediator.GetType()}' for model type : '{modelType}'");

                    // The walk goes up the model type's base types while they still pass
                    // Is<IModelElement>. For a model C deriving from B deriving from A, a mediator
                    // for C receives the declarations for C, B and A.
                    do
                    {
                        if (_allProperties.TryGetValue(modelType, out var propertyList))
                        {
                            foreach (var prop in propertyList)
                            {
                                // Dictionary.Add throws if a base type declares a property name
                                // that a derived type already declared.
                                mediator._properties.Add(prop.Name, prop);
                            }
                        }
                        modelType = modelType.BaseType;
                    }
                    while (modelType.Is<IModelElement>());
                }
                _allProperties = null;
                Log.Info("Mediator end Init");
            }
        }

        public IEnumerable<PropertyAccessor> Properties => _properties.Values;

        public PropertyAccessor this[string propertyId] => _properties[propertyId];

        public virtual void OnModelSerializing(object sender, object model, ISerializationContextNode writer)
        {
        }

        public virtual void OnModelSerialized(object sender, object model, ISerializationContextNode writer)
        {
        }

        public virtual void OnModelDeserializing(object sender, object destination, IDeserializationContextNode reader)
        {
        }

        public virtual void OnModelDeserialized(object sender, object destination, IDeserializationContextNode reader)
        {
        }

        public bool TryGetProperty(string propertyId, out PropertyAccessor property)
        {
            return _properties.TryGetValue(propertyId, out property);
        }

        public abstract object CreateBlank(IModelInitializationContext context);

        public abstract void Serialize(ISerializationContextNode writer, object source);

        public abstract void Deserialize(IDeserializationContextNode reader, object destination);

        /// <summary>
        /// Each step resolves the current path segment against the element's mediator. On the last
        /// segment the value is written there; otherwise the step descends into the property's
        /// value and recurses.
        /// </summary>
        public static void InvokeSetValue(IModelElement instance, object value, PathIterator iterator)
        {
            var property = Mediators.GetMediator(instance)[iterator.Current];
            // The indexer is captured before MoveNext, so it belongs to the segment just resolved.
            var index = iterator.CurrentIndexer;

            if (!iterator.MoveNext())
            {
                property.Write(instance, value);
                return;
            }

            object propertyInstance = property.Read(instance);

            // When the property holds an IXList, the captured index picks the element to descend
            // into; otherwise the property value itself must be an IModelElement.
            InvokeSetValue(propertyInstance is IXList list ? (IModelElement)list[index] : (IModelElement)propertyInstance, value, iterator);
        }

        /// <summary>
        /// Mirrors InvokeSetValue, but returns the property value found at the last segment.
        /// </summary>
        public static object InvokeGetValue(IModelElement instance, PathIterator iterator)
        {
            var property = Mediators.GetMediator(instance)[iterator.Current];
            var index = iterator.CurrentIndexer;

            if (!iterator.MoveNext())
            {
                return property.Read(instance) ;
            }

            object propertyInstance = property.Read(instance);

            return InvokeGetValue(propertyInstance is IXList list ? (IModelElement)list[index] : (IModelElement)propertyInstance, iterator);
        }
    }
}
