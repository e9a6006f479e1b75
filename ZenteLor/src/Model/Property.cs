/*
 * Describes one property of a model type: a named accessor built from getter and setter delegates,
 * with an optional default value factory, plus options saying whether the property is serialized
 * automatically and whether it is a duplicate. Untyped Read and Write cast their arguments and
 * forward to the typed overloads.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;

namespace ZenteLor.Model
{
   [DebuggerStepThrough]
   public sealed class PropertyAccessor<TModel, TProperty> : PropertyAccessor
      where TModel : class
   {
      private readonly Func<TModel, TProperty> _getter;
      private readonly Action<TModel, TProperty> _setter;
      private readonly Func<TProperty> _defaultValue;

      /// <summary>
      /// Whether the setter is null is handed to the base together with the property type, label
      /// and options.
      /// </summary>
      public PropertyAccessor(string name, Func<TModel, TProperty> getter, Action<TModel, TProperty> setter, Func<TProperty> defaultValue, PropertyOption propertyOption, bool isDefault, string label)
         : base(name, propertyOption, isDefault, typeof(TProperty), setter == null, label)
      {
         // A getter is required; the setter and default factory may be null.
         _getter = getter ?? throw new ArgumentNullException(nameof(getter));
         _setter = setter;
         _defaultValue = defaultValue;
      }

      public override object Read(object model)
      {
         return Read((TModel)model);
      }

      public TProperty Deserialize(IDeserializationContextNode context)
      {
         return context.Read<TProperty>(Name);
      }

      public override object GetDefaultValue()
      {
          // Without a factory, the default comes from the property type itself through its
          // GetDefaultValue extension.
          return _defaultValue == null ? (TProperty)typeof(TProperty).GetDefaultValue() : _defaultValue();
      }

      public TProperty Read(TModel model)
      {
         return _getter(model);
      }

      public override void Write(object model, object value)
      {
         // A value of the wrong type fails at the cast with InvalidCastException before the setter
         // runs.
         Write((TModel)model, (TProperty)value);
      }

      public void Write(TModel model, TProperty value)
      {
         _setter(model, value);
      }
   }

   public class PropertyOption
   {
      private readonly bool _autoSerialize;
      private readonly bool _autoDeserialize;
      private readonly bool _isDuplicate;

      public PropertyOption(bool autoSerialize = true, bool autoDeserialize = true, bool isDuplicate = false)
      {
         _autoSerialize = autoSerialize;
         _autoDeserialize = autoDeserialize;
         _isDuplicate = isDuplicate;
      }

      public static readonly PropertyOption Default = new PropertyOption();
      public static readonly PropertyOption SerializeOnly = new PropertyOption(autoDeserialize: false);
      public static readonly PropertyOption DeserializeOnly = new PropertyOption(autoSerialize: false);
      public static readonly PropertyOption NoSerialization = new PropertyOption(autoSerialize: false, autoDeserialize: false);
      /// <summary>
      /// Duplicata disables both directions of automatic serialization, whereas ModelReference also
      /// marks a duplicate but keeps both enabled.
      /// </summary>
      public static readonly PropertyOption Duplicata = new PropertyOption(autoSerialize: false, autoDeserialize: false, isDuplicate: true);
      public static readonly PropertyOption ModelReference = new PropertyOption(isDuplicate:true);

      public bool AutoSerialize => _autoSerialize;
      public bool AutoDeserialize => _autoDeserialize;
      public bool IsDuplicate => _isDuplicate;

   }
}
