using log4net;
using ZenteLor.Collections;
using ZenteLor.Logging;
using ZenteLor.WeakEvent;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

 namespace ZenteLor.Model
{

   /// <summary>
   /// Base model element registered with its controller, which recalculates when it is active and
   /// raises change events.
   /// </summary>
   [DebuggerStepThrough]
   public class ModelElement : IStateModelElement
   {
      #region Fields 
      protected static readonly ILog ModelLog = DefaultLogger.Model;

      private WeakEvent<EventHandler> _modelCalculated = WeakEvent<EventHandler>.Empty;
      private WeakEvent<ElementStateChangedEventHandler> _stateChanged = WeakEvent<ElementStateChangedEventHandler>.Empty;

      private ElementState _state;

      /// <summary>
      ///     Being used to keep track if already changing.  
      ///     This is for cases where an element change might force another elemetn change.
      /// </summary>
      private bool _changing;
      #endregion

      #region Properties
      public ulong CUID { get; }
      public IController Controller { get; }
      #endregion

      #region Events
      public event EventHandler ModelCalculated
      {
         add { _modelCalculated += value; }
         remove { _modelCalculated -= value; }
      }

      public event ElementStateChangedEventHandler StateChanged
      {
         add { _stateChanged += value; }
         remove { _stateChanged -= value; }
      }
      #endregion

      #region Constructors
      /// <summary>
      /// Registration assigns the CUID, reusing a stored "cuid" when the context provides one.
      /// </summary>
      public ModelElement(IModelInitializationContext context)
      {
         var c = context?.Controller;
         if(c == null)
         {
            throw new ArgumentNullException(nameof(context));
         }

         Controller = c;
         CUID = Controller.Register(this, context.Read<ulong?>("cuid"));
         // An element created from an idle context stays idle and skips calculations until it is
         // activated.
         _state = context.IsIdle ? ElementState.Idle : ElementState.Active;

         // Switching to active triggers a calculation right away; switching to idle does nothing
         // because the state check fails.
         StateChanged += ModelElement_StateChanged;
      }

      /// <summary>
      /// This constructor leaves Controller null, so any change notification would throw
      /// NullReferenceException.
      /// </summary>
      public ModelElement()
      {
      }
      #endregion

      #region Methods Public
      private void ModelElement_StateChanged(object sender, ElementStateChangedArgs e)
      {
         TryPerformCalculation();
      }

      /// <summary>
      ///     Notify that this model element has changed.  
      ///     The model should then recalculate it's results and notify it's listeners.
      /// </summary>
      protected void OnModelChanged()
      {
         TryPerformCalculation();
      }

      /// <summary>
      ///    In a calculating loop,  do not perform any calculation.  
      /// </summary>
      private void TryPerformCalculation()
      {
         if (_changing) return;

         if (State == ElementState.Active)
         {
            // _changing is cleared again even when PerformCalculation throws.
            _changing = true;
            try
            {
               PerformCalculation();
            }
            finally
            {
               _changing = false;
            }

            OnModelCalculated();
         }
      }

      protected virtual void PerformCalculation()
      {
      }

      public ElementState State
      {
         get { return _state; }
         set
         {
            // Setting the same state again raises no event and causes no recalculation.
            if (_state == value) return;
            _state = value;
            _stateChanged.Raise(this, _state == ElementState.Active ? ElementStateChangedArgs.IdleToActive : ElementStateChangedArgs.ActiveToIdle);
         }
      }
      #endregion

      #region Methods Protected

      /// <summary>
      ///     Allow derived class to modify their private value, example:  <code>double _value;  public double Value => _value; SetValue(ref _value, value);</code>
      /// </summary>
      /// <param name="field">
      ///     The reference to the private field that must be modified.
      /// </param>
      /// <param name="value">
      ///     The value that should be placed in the field
      /// </param>
      protected virtual void SetValue<T>(ref T field, T value)
      {
         field = value;
         OnModelChanged();
      }

      /// <summary>
      /// The callback receives the old and new values and runs before the model recalculates.
      /// </summary>
      protected virtual void SetValue<T>(ref T field, T value, Action<T, T> onValueChanged)
      {
         if(onValueChanged == null)
         {
            throw new ArgumentNullException(nameof(onValueChanged));
         }

         var old = field;
         field = value;
         onValueChanged(old, value);
         OnModelChanged();
      }

      /// <summary>
      ///     Sets the Id only when the Id has not been assigned already.
      /// </summary>
      protected void SetId(ref Guid id, Guid value)
      {
         if (value == Guid.Empty)
            throw new Exception("Id can't be empty");

         if (id != Guid.Empty)
            throw new Exception("Id can't be changed");

         id = value;
         OnModelChanged();
      }

      public ElementTransaction BeginEdit()
      {
         return new ElementTransaction(this);
      }

      /// <summary>
      /// Moves the calculated handler from the old element to the new one; with no handler the
      /// value is simply returned.
      /// </summary>
      protected static T ReplaceValue<T>(T before, T after, EventHandler handler = null)
         where T : IModelElement
      {
         if (before != null && handler != null)
            before.ModelCalculated -= handler;
         if (after != null && handler != null)
            after.ModelCalculated += handler;

         return after;
      }

      /// <summary>
      /// Moves the item-changed handler to the new list and then reports the switch as one change,
      /// with the new items as added and the old ones as removed.
      /// </summary>
      protected static XList<T> ReplaceValue<T>(
         XList<T> oldList,
         XList<T> newList,
         CollectionChangedEventHandler<T> collectionChanged,
         bool allowNull = true
       )
      {
         if(newList == null && !allowNull)
         {
            throw new ArgumentNullException(nameof(newList));
         }

         var oldArray = default(T[]);
         if(oldList != null)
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

         // The handler is always called, even when both lists are null, and then receives empty
         // arrays.
         collectionChanged(newList, new CollectionChangedEventArgs<T>(newArray ?? new T[0], oldArray ?? new T[0], newArray ?? new T[0]));
         return newList;
      }

      protected static Dictionary<TKey, TValue> ReplaceValue<TKey, TValue>(
         Dictionary<TKey, TValue> oldList,
         Dictionary<TKey, TValue> newList,
         EventHandler onChanged,
         bool allowNull = true
       )
       where TValue : IModelElement
      {
         if(newList == null && !allowNull)
         {
            throw new ArgumentNullException(nameof(newList));
         }

         if (oldList != null)
         {
            // The values are copied first so the dictionary is not enumerated while handlers are
            // changed.
            foreach (TValue old in oldList.Values.ToList())
            {
               old.ModelCalculated -= onChanged;
            }
         }
         if(newList != null)
         {
            foreach (TValue _new in newList.Values.ToList())
            {
               _new.ModelCalculated += onChanged;
            }
         }

         return newList;
      }

      /// <summary>
      ///     Used by derived classes to notify base class that they have successfully performed a model calculation.
      /// </summary>
      public void OnModelCalculated()
      {
         OnModelCalculated(EventArgs.Empty);
      }

      /// <summary>
      /// Suppressed while a calculation is running; TryPerformCalculation raises it once the
      /// calculation has finished.
      /// </summary>
      protected virtual void OnModelCalculated(EventArgs e)
      {
         if (_changing) return;

         Controller.SignalModelStateChanged(this);
         _modelCalculated.Raise(this, e);
      }

      protected void OnInvalidValue(string message)
      {
         Controller.Invalidate(message);
      }
      #endregion

   }

   public static class ModelElementExtensionMethods
   {
      public static void SetState(this ModelElement element, ElementState state)
      {
         if (element != null) element.State = state;
      }
   }
}
