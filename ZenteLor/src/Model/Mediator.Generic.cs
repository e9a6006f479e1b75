/*
 * Typed base for mediators of a class T: it holds an optional blank-instance factory and declares
 * typed properties into the shared static registry in Mediator. It implements Serialize and
 * Deserialize over the mediator's property table. Each pass is wrapped in before and after hooks,
 * which are called on every mediator in the model's hierarchy. Each hook raises one of four
 * events, and subscribers receive the model and the writer or reader node. The property table is
 * only filled after Mediator.InitProperties, so serialization needs that call to have run first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using ZenteLor.Model.Serialization;
using ZenteLor.WeakEvent;

namespace ZenteLor.Model
{
    public abstract class Mediator<T> : Mediator where T : class
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, in which case CreateBlank throws.
        /// </summary>
        private readonly Func<IModelInitializationContext, T> _createBlank;

        public delegate void InstanceSerializingEventHandler(object sender, SerializationEventArgument args);

        public delegate void InsanceDeserializingEventHandler(object sender, DeserializationEventArgument args);

        /// <summary>
        /// Backing stores for the four public events; the event accessors only forward add and
        /// remove to them.
        /// </summary>
        private WeakEvent<InstanceSerializingEventHandler> _instanceSerializing = WeakEvent<InstanceSerializingEventHandler>.Empty;
        protected WeakEvent<InstanceSerializingEventHandler> _instanceSerialized = WeakEvent<InstanceSerializingEventHandler>.Empty;
        protected WeakEvent<InsanceDeserializingEventHandler> _instanceDeserializing = WeakEvent<InsanceDeserializingEventHandler>.Empty;
        protected WeakEvent<InsanceDeserializingEventHandler> _instanceDeserialized = WeakEvent<InsanceDeserializingEventHandler>.Empty;

        public event InstanceSerializingEventHandler ModelSerializing
        {
            add => _instanceSerializing += value;
            remove => _instanceSerializing -= value;
        }

        public event InstanceSerializingEventHandler ModelSerialized
        {
            add => _instanceSerialized += value;
            remove => _instanceSerialized -= value;
        }

        public event InsanceDeserializingEventHandler ModelDeserializing
        {
            add => _instanceDeserializing += value;
            remove => _instanceDeserializing -= value;
        }
        
        public event InsanceDeserializingEventHandler ModelDeserialized
        {
            add => _instanceDeserialized += value;
            remove => _instanceDeserialized -= value;
        }

        protected Mediator()
        {
        }

        protected Mediator(Func<IModelInitializationContext, T> createBlank)
        {
            _createBlank = createBlank;
        }

        public override object CreateBlank(IModelInitializationContext context)
        {
            if (_createBlank == null)
            {
                throw new Exception($"CreateBlank method is null for mediator {GetType()}");
            }
            return _createBlank(context);
        }

        /// <summary>
        /// Forwards to the static registry keyed by T, so the accessor is attached to this mediator
        /// only when Mediator.InitProperties later copies it in.
        /// </summary>
        protected PropertyAccessor<T, TProperty> DeclareProperty<TProperty>(
            string id,
            Func<T, TProperty> getter,
            Action<T, TProperty> setter = null,
            Func<TProperty> defaultValue = null,
            PropertyOption propertyOption = null,
            bool isDefault = false,
            string label = null)
        {
            return Mediator.DeclareProperty<T, TProperty>(id, getter, setter, defaultValue, propertyOption, isDefault, label);
        }

        protected PropertyAccessor<T, TProperty> DeclareProperty<TProperty>(
            string id,
            TProperty defaultValue,
            Func<T, TProperty> getter,
            Action<T, TProperty> setter = null,
            string label = null)
        {
            // The fixed value is captured in a lambda to fit the factory-based overload; options
            // fall back to PropertyOption.Default and isDefault is false.
            return DeclareProperty(id, getter, setter, () => defaultValue, PropertyOption.Default , false, label);
        }

        public override void Serialize(ISerializationContextNode context, object value)
        {
            if (!(value is T instance))
            {
                throw new ArgumentNullException("value");
            }
            // The hierarchy is resolved from the instance's runtime type, so a derived model also
            // triggers the hooks of its base types' mediators, most-derived first.
            var mediators = Mediators.GetMediatorHierarchy(instance).ToArray();
            foreach(var mediator in mediators.Cast<Mediator>())
            {
                // Each mediator is passed this one as sender, so subscribers on a base mediator
                // see the derived mediator as the event source.
                mediator.OnModelSerializing(this, instance, context);
            }
         
            foreach (var property in Properties)
            {
                if (property.Options.AutoSerialize)
                {
                    // Duplicate-flagged values go to the shared context as references, so one
                    // object reached through several properties is emitted as references instead
                    // of being written inline each time.
                    if (property.Options.IsDuplicate)
                    {
                        context.Context.AddReference(context, property.Name, property.Read(instance));
                    }
                    else
                    {
                        context.Write(property.Name, property.Read(instance));
                    }
                }
            }

            foreach (var mediator in mediators.Cast<Mediator>())
            {
                mediator.OnModelSerialized(this, instance, context);
            }
        }

        public override void Deserialize(IDeserializationContextNode reader, object destination)
        {
            if (destination is T instance)
            {
                // Here the hierarchy comes from this mediator's declared target type, not from the
                // destination's runtime type.
                var mediators = Mediators.GetMediatorHierarchy(Mediators.GetTargetElementType(this));

                foreach (var mediator in mediators)
                {
                    ((Mediator) mediator).OnModelDeserializing(this, instance, reader);
                }
            
                foreach (var property in Properties)
                {
                    // Read-only properties are skipped even when their options request
                    // auto-deserialization.
                    if (property.Options.AutoDeserialize && !property.IsReadOnly)
                    {
                        // Referenced Reader always return string
                        if (property.Options.IsDuplicate)
                        {
                            // The first read checks whether any reference is stored; a blank value
                            // means there is nothing to link and the property keeps its current
                            // value.
                            var referenceValue = (string) reader.Read(property.Name, typeof(string), property.GetDefaultValue, property.IsDefault);
                            if (string.IsNullOrWhiteSpace(referenceValue))
                            {
                                continue;
                            }
                        
                            // For a collection property, the same entry is read again as a list of
                            // integer ids and registered as a collection reference on the context.
                            if (property.PropertyType.Is<System.Collections.IEnumerable>())
                            {
                                var inputValues = (IEnumerable<int>) reader.Read(property.Name, typeof(IEnumerable<int>), property.GetDefaultValue, property.IsDefault);
                                if (inputValues != null)
                                {
                                    reader.Context.AddCollectionReference(property, (IModelElement) destination, inputValues);
                                }
                            }
                            else
                            {
                                // A single reference must parse as an int, so a value like "12" is
                                // registered and "abc" is skipped without error.
                                if (int.TryParse(referenceValue, out int value))
                                {
                                    reader.Context.AddReference(property, (IModelElement) destination, value);
                                }
                            }
                            // Reference properties are never written here; setting them is left to
                            // whatever consumes the references registered on the context.
                            continue;
                        }

                        // Plain properties are read with their declared type, default factory and
                        // IsDefault flag, then assigned through the accessor.
                        property.Write(
                            instance,
                            reader.Read(
                                property.Name,
                                property.PropertyType,
                                property.GetDefaultValue,
                                property.IsDefault));
                    }
                }
            
                foreach (var mediator in mediators)
                {
                    ((Mediator) mediator).OnModelDeserialized(this, instance, reader);
                }
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Picks the index-th argument that is of type TArg, ignoring others. For example, with
        /// arguments {1, "a", 2}, GetArgument&lt;int&gt;(args, 1) returns 2, while index 2 returns
        /// defaultValue; null arguments also return defaultValue.
        /// </summary>
        [DebuggerStepThrough]
        protected static TArg GetArgument<TArg>(IEnumerable<object> arguments, int index = 0, TArg defaultValue = default)
        {
            if (arguments == null)
            {
                return defaultValue;
            }
            var list = arguments.OfType<TArg>();
            // OfType is lazy, so the filter is enumerated by Count and again by ElementAt.
            return index < list.Count() ? list.ElementAt(index) : defaultValue;
        }

        public override void OnModelSerializing(object sender, object model, ISerializationContextNode writer)
        {
            // The cast to T throws InvalidCastException if a model of another type is passed in.
            var args = new SerializationEventArgument((T)model, writer);
           _instanceSerializing.Raise(sender, args);
        }

        public override void OnModelSerialized(object sender, object model, ISerializationContextNode writer)
        {
            var args = new SerializationEventArgument((T)model, writer);
           _instanceSerialized.Raise(sender, args);
        }
        public override void OnModelDeserializing(object sender, object destination, IDeserializationContextNode reader)
        {
            var args = new DeserializationEventArgument((T)destination, reader);
            _instanceDeserializing.Raise(sender, args);
        }

        public override void OnModelDeserialized(object sender, object destination, IDeserializationContextNode reader)
        {
            var args = new DeserializationEventArgument((T)destination, reader);
            _instanceDeserialized.Raise(sender, args);
        }

        /// <summary>
        /// Payload for the serializing and serialized events, carrying the model and the writer
        /// node it is being written to.
        /// </summary>
        public class SerializationEventArgument : EventArgs
        {
            public SerializationEventArgument(T instance, ISerializationContextNode writer)
            {
                this.Model = instance;
                this.Writer = writer;
            }

            public T Model { get;}
            public ISerializationContextNode Writer { get; }
        }
        
        /// <summary>
        /// Payload for the deserializing and deserialized events, carrying the target model and the
        /// node it is read from.
        /// </summary>
        public class DeserializationEventArgument : EventArgs
        {
            public DeserializationEventArgument(T model, IDeserializationContextNode reader)
            {
                this.Model = model;
                this.Reader = reader;
            }

            public T Model { get; }
            public IDeserializationContextNode Reader { get; }
        }
    }
}
