/*
 * Base for model values that register with their controller on construction and report changes
 * instead of recalculating. SetValue stores a field and then calls OnChanged, which signals the
 * controller and raises ModelCalculated to weak subscribers; ReplaceValue moves a change handler
 * from an old list to a new one.
 */
using ZenteLor.Collections;
using System;

namespace ZenteLor.Model
{
   public abstract class ModelStruct : IModelElement
   {
      private ZenteLor.WeakEvent.WeakEvent<EventHandler> _changed = ZenteLor.WeakEvent.WeakEvent<EventHandler>.Empty;

      protected ModelStruct(IModelInitializationContext context)
      {
         // A null context and a context without a controller both give the same
         // ArgumentNullException.
         var c = context?.Controller;
         if (c == null)
         {
            throw new ArgumentNullException(nameof(context));
         }

         Controller = c;
         // The stored cuid, when present, is passed to Register; the controller returns the id
         // kept in CUID.
         CUID = Controller.Register(this, context.Read<ulong?>("cuid"));
      }

      public virtual void OnChanged()
      {
         OnChanged(EventArgs.Empty);
      }

      protected virtual void OnChanged(EventArgs e)
      {
         Controller.SignalModelStateChanged(this);
         _changed.Raise(this, e);
      }

      protected void Set<T>(T value)
      {
         OnChanged();
      }

      protected virtual void SetValue<T>(ref T field, T value)
      {
         field = value;
         OnChanged();
      }

      protected static ZenteLor.Collections.XList<T> ReplaceValue<T>(
         ZenteLor.Collections.XList<T> oldList,
         ZenteLor.Collections.XList<T> newList,
         ZenteLor.Collections.CollectionChangedEventHandler<T> collectionChanged,
         bool allowNull = true
       )
      {
         if (newList == null && !allowNull)
         {
            throw new ArgumentNullException(nameof(newList));
         }

         var oldArray = default(T[]);
         if (oldList != null)
         {
            oldArray = oldList.ToArray();
            oldList.Itemchanged -= collectionChanged;
         }

         var newArray = default(T[]);
         if (newList != null)
         {
            newArray = newList.ToArray();
            newList.Itemchanged += collectionChanged;
         }

         // The handler runs once right away, with null lists treated as empty arrays, so the new
         // contents are reported even if neither list changes later.
         collectionChanged(newList, new CollectionChangedEventArgs<T>(newArray ?? new T[0], oldArray ?? new T[0], newArray ?? new T[0]));

         return newList;
      }

      public ulong CUID { get; }
      public IController Controller { get; }

      public event EventHandler ModelCalculated
      {
         add { _changed += value; }
         remove { _changed -= value; }
      }
   }
}
