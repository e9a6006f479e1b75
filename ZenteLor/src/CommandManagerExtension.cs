/*
 * Extension methods wrap work into Transition objects and hand them to an ICommandInvoker, and
 * nested classes build undoable property edits on a model element. Plain Action delegates are
 * adapted to Func<object> delegates that return null, then passed to Transition.CreateNew, and the
 * created Transition is returned to the caller. Every ExecuteIf variant returns null without
 * calling the invoker when its condition is false. The edit classes read the old value on their
 * first Do, keep it in the instance, and reuse it for later Do and UnDo calls. The thread
 * assertions check that a model or controller is on its active command thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace ZenteLor
{
    /// <summary>
    /// The debugger steps over these wrappers, so stepping goes straight into the caller's own
    /// delegates.
    /// </summary>
    [DebuggerStepThrough]
    public static class CommandManagerExtension
    {
        /// <summary>
        /// Delegates to the controller overload through the element's Controller; a null model
        /// throws before Controller is read.
        /// </summary>
        public static void AssertControllerThread(this Model.IModelElement model)
        {
            if (model == null) { throw new ArgumentNullException(nameof(model)); }
            AssertControllerThread(model.Controller);
        }

        public static void AssertControllerThread(this IController controller)
        {
            if (controller == null) { throw new ArgumentNullException(nameof(controller)); }

            // Throws through ControllerException when the calling thread is not the controller's
            // active command thread.
            if (!controller.IsActiveCommandThread())
            {
                ControllerException.ThrowOperationOutOfControllerThreadException();
            }
        }

        /// <summary>
        /// The message becomes the ActionName of a default instruction; a null message keeps the
        /// default name.
        /// </summary>
        public static Transition Execute(this ICommandInvoker controller, Action execution, Action rollback, string message)
        {
            return controller.Execute(execution, rollback, ControllerInstruction.BeDefault(message));
        }

        public static Transition ExecuteIf(this ICommandInvoker controller, bool condition, Action execution, Action rollback, string message)
        {
            // Returns null and never touches the invoker, so callers of ExecuteIf must check the
            // result for null.
            if (!condition) { return null; }

            return controller.Execute(execution, rollback, message);
        }

        public static Transition Execute(this ICommandInvoker controller, Action execution)
        {
            // Runs with a null rollback and a default instruction, so the transition is created
            // with no undo function.
            return controller.Execute(execution, null, ControllerInstruction.BeDefault(null));
        }

        public static Transition ExecuteIf(this ICommandInvoker controller, bool condition, Action execution, ControllerInstruction instruction = null)
        {
            if (!condition) { return null; }

            return controller.Execute(execution, null, instruction ?? ControllerInstruction.BeDefault(null));
        }

        /// <summary>
        /// Runs the function as a brief execution transition and returns what WaitUntilCompleted
        /// yields, cast to T; the class constraint lets a null result cast without error.
        /// </summary>
        public static T ExecuteGetResult<T>(this ICommandInvoker controller, Func<T> execution) where T : class
        {
            var transition = Transition.NewBriefExecution(() => execution(), null);
            controller.Execute(transition);
            return (T)transition.WaitUntilCompleted();
        }

        public static Transition Execute(this ICommandInvoker controller, Action execution, Action rollback,
            ControllerInstruction info)
        {
            // Adapts the void delegate to the Func<object> shape that Transition.CreateNew takes;
            // the result is always null.
            Func<object> executeFunc = () =>
            {
                execution();
                return null;
            };

            // A null rollback stays null rather than becoming an empty delegate, so the transition
            // gets no undo function.
            Func<object> rollBackFunc = rollback == null ? (Func<object>)null : () =>
            {
                rollback();
                return null;
            };

            return controller.Execute(executeFunc, rollBackFunc, info);
        }

        public static Transition ExecuteIf(this ICommandInvoker controller, bool condition, Action execution, Action rollback,
            ControllerInstruction info)
        {
            if (!condition) { return null; }

            return controller.Execute(execution, rollback, info);
        }

        /// <summary>
        /// Creates the transition, passes it to the invoker and returns that same instance.
        /// </summary>
        public static Transition Execute(this ICommandInvoker controller, Func<object> execution, Func<object> rollback,
            ControllerInstruction info)
        {
            var tr = Transition.CreateNew(execution, rollback, info);
            controller.Execute(tr);
            return tr;
        }

        public static void TryExecute(this ICommandInvoker controller,Action execution,ControllerInstruction info)
        {
            // On a disposed invoker the work is skipped silently; nothing is returned or reported.
            if (controller.IsDisposed) { return; }

            Execute(controller, execution, null, info);
        }

        public static Transition ExecuteIf(this ICommandInvoker controller, bool condition, Func<object> execution, Func<object> rollback,
            ControllerInstruction info)
        {
            if (!condition) { return null; }

            return controller.Execute(execution, rollback, info);
        }

        [Obsolete]
        public static Transition UpdateModel<T>(this ICommandInvoker controller, System.Linq.Expressions.Expression<Func<T>> property, T value)
        {
            // The obsolete overloads all funnel into the full expression overload with a default
            // instruction and immediate execution.
            return controller.UpdateModel(property, value, true, ControllerInstruction.BeDefault(null), false);
        }

        [Obsolete]
        public static Transition UpdateModel<T>(this ICommandInvoker controller, System.Linq.Expressions.Expression<Func<T>> property, T value, bool canRollback)
        {
            return controller.UpdateModel(property, value, canRollback, ControllerInstruction.BeDefault(null), false);
        }

        [Obsolete]
        public static Transition UpdateModel<T>(this ICommandInvoker controller, System.Linq.Expressions.Expression<Func<T>> property, T value, bool canRollback, string message)
        {
            return controller.UpdateModel(property, value, canRollback, ControllerInstruction.BeDefault(message), false);
        }

        /// <summary>
        /// Builds a toggle edit with rollback enabled and runs it at once; values is the cycle list
        /// the property steps through.
        /// </summary>
        public static Transition ToggleUpdateModel(this ICommandInvoker invoker, Model.PropertyAccessor propertyAccessor, Model.IModelElement modelElement, ControllerInstruction instruction = null, params object[] values)
        {
            var tr = new ToggleModelTransition(propertyAccessor, modelElement, instruction, true, values);

            var t = tr.Transition;
            invoker.Execute(t);
            return t;
        }

        /// <summary>
        /// With isDelay true the transition is built but not executed, so the caller must hand it
        /// to an invoker later.
        /// </summary>
        public static Transition UpdateModel(this ICommandInvoker controller, Model.PropertyAccessor propertyAccessor, Model.IModelElement model, object value, bool canRollback = true, ControllerInstruction instruction = null, bool isDelay = false)
        {
            var tr = new SingleEditModelTransition(propertyAccessor, model, value, instruction, canRollback);

            var transition = tr.Transition;
            if (!isDelay)
            {
                controller.Execute(transition);
            }

            return transition;
        }

        public static Transition UpdateModel(this ICommandInvoker controller, Model.IModelElement model, System.Collections.Generic.IReadOnlyList<(Model.PropertyAccessor Accessor, object Value)> values, bool canRollback = true, ControllerInstruction instruction = null, bool isDelay = false)
        {
            var tr = new MultipleEditModelTransition(model, values, instruction, canRollback);
            var transition = tr.Transition;
            // Same delay rule as the single-property overload: the returned transition has not run
            // when isDelay is true.
            if (!isDelay) { controller.Execute(transition); }
            return transition;
        }

        [Obsolete]
        public static Transition UpdateModel<T>(this ICommandInvoker controller, System.Linq.Expressions.Expression<Func<T>> property, T value, bool canRollback, ControllerInstruction instruction, bool isDelay = false)
        {
            if (instruction == null)
            {
                instruction = ControllerInstruction.BeDefault(null);
            }
            // A read-only instruction is rejected because this transition writes to the model.
            if (instruction.IsReadOnly) { throw new Exception("Update model can't be read-only"); }

            // Compiles an assignment of the constant value to property.Body; the body must be
            // assignable, such as a field or settable property access, or Expression.Assign
            // throws.
            var valueExpression= System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Constant(value), typeof(T));
            var brightness = System.Linq.Expressions.Expression.Assign(property.Body, valueExpression);
            var lambda=System.Linq.Expressions.Expression.Lambda<Action>(brightness).Compile();
            Action rollback = null;

            // An empty detail gets a default, e.g. value 5 gives "{{Edit}} '5'"; a non-empty
            // detail is kept.
            instruction.ActionDetail =
                string.IsNullOrEmpty(instruction.ActionDetail) ? "{{Edit}} '" + value + "'"
                : instruction.ActionDetail;

            if(canRollback)
            {
                // The rollback value is read now, when UpdateModel is called, so undo writes back
                // the value seen at this call rather than at execution.
                rollback = GetAssignAction(property, (T)property.Compile().Invoke());
            }

            var t = new Transition(instruction,
                (pr, ct) =>
                {
                    lambda.Invoke();
                    return null;
                }, rollback == null ? (TransitionFunction)null : (pr, ct) =>
                {
                    rollback.Invoke();
                    return null;
                });
            // A delayed transition is returned without running.
            if (!isDelay)
            {
                controller.Execute(t);
            }

            return t;
        }

        /// <summary>
        /// Returns null for elements that are not ModelElement; a using statement accepts a null
        /// resource, so callers can wrap edits in using either way.
        /// </summary>
        public static IDisposable BeginEdit(this Model.IModelElement modelElement)
        {
            return (modelElement as Model.ModelElement)?.BeginEdit();
        }

        /// <summary>
        /// Compiles an action that assigns a fixed value to the expression's target; it serves as
        /// the rollback of the expression-based UpdateModel.
        /// </summary>
        private static Action GetAssignAction<T>(System.Linq.Expressions.Expression<Func<T>> property, T value)
        {
            System.Linq.Expressions.Expression valueExpression=System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Constant(value), typeof(T));
            var brightness = System.Linq.Expressions.Expression.Assign(property.Body, valueExpression);
            return System.Linq.Expressions.Expression.Lambda<Action>(brightness).Compile();
        }

        /// <summary>
        /// Edits several properties of one element as a single transition; the constructor
        /// validates and copies the pairs, and Do and UnDo write them inside an edit scope.
        /// </summary>
        sealed class MultipleEditModelTransition
        {
            public MultipleEditModelTransition(Model.IModelElement modelElement, System.Collections.Generic.IReadOnlyList<(Model.PropertyAccessor Accessor, object Value)> values, ControllerInstruction instruction, bool canRollback)
            {
                if(values == null) { throw new ArgumentNullException(nameof(values)); }
                _modelElement = modelElement ??
                    throw new ArgumentNullException(nameof(modelElement));

                // With no read-only accessor, FirstOrDefault yields a default tuple whose Accessor
                // is null, so a non-null result names the first read-only property.
                var readOnly = values.FirstOrDefault(v=>v.Accessor.IsReadOnly).Accessor;
                if (readOnly != null) { throw new InvalidOperationException("SingleEditModelTransition can't be execute because model's property : " + readOnly.Name + " is read-only."); }


                // Copies the pairs into a new array, so later changes to the caller's list do not
                // alter the edit.
                _afterValues = values.Select(v => (v.Accessor, v.Value)).ToArray();
                // A default instruction named "{{Edit}}" is made only when none is passed; a
                // supplied instruction is left as it is.
                if (instruction == null)
                {
                    instruction = ControllerInstruction.BeDefault(null);
                    instruction.ActionName = "{{Edit}}";
                }

                this.Transition = Transition.CreateNew(this.Do, canRollback ? this.UnDo : (Action)null, instruction);
            }


            private void Do()
            {
                // Old values are read on the first Do only and reused by later calls; the list is
                // reversed, so UnDo walks the properties last to first.
                if (!_isInitialized)
                {
                    // AsEnumerable: with C# 14 an array's Reverse() binds to the in-place Span
                    // Reverse, which returns nothing.
                    _beforeValues = _afterValues
                        .AsEnumerable()
                        .Reverse()
                        .Select(d => (d.Accessor, d.Accessor.Read(_modelElement)))
                        .ToArray();

                    _isInitialized = true;
                }

                // The writes run inside the element's BeginEdit scope, which is disposed once
                // every write has been made.
                using (_modelElement.BeginEdit())
                {
                    _afterValues.Execute(d => d.Accessor.Write(_modelElement, d.Value));
                }
            }

            public Transition Transition { get; }

            /// <summary>
            /// Depends on Do having run first, since _beforeValues is set only there.
            /// </summary>
            void UnDo()
            {
                using (_modelElement.BeginEdit())
                {
                    _beforeValues.Execute(d => d.Accessor.Write(_modelElement, d.Value));
                }
            }

            readonly (Model.PropertyAccessor Accessor, object Value)[] _afterValues;
            (Model.PropertyAccessor Accessor, object Value)[] _beforeValues;
            bool _isInitialized;
            readonly Model.IModelElement _modelElement;
        }

        /// <summary>
        /// Edits one property as a transition, keeping the value read before the first write so
        /// UnDo can restore it.
        /// </summary>
        sealed class SingleEditModelTransition
        {
            public SingleEditModelTransition(Model.PropertyAccessor propertyAccessor, Model.IModelElement modelElement, object newValue, ControllerInstruction instruction, bool canRollback)
            {
                if (propertyAccessor == null) { throw new ArgumentNullException(nameof(propertyAccessor)); }
                if (propertyAccessor.IsReadOnly) { throw new InvalidOperationException("SingleEditModelTransition can't be execute because model's property : "+ propertyAccessor.Name +" is read-only."); }

                _propertyAccessor = propertyAccessor;
                _newValue = newValue;
                _modelElement = modelElement ??
                    throw new ArgumentNullException(nameof(modelElement));

                if (instruction == null) { instruction = ControllerInstruction.BeDefault(null); }
                // ActionName is overwritten even when the caller supplied an instruction, and the
                // detail is appended, e.g. label Width and value 5 add "{{Typing}} '5' {{In_dans}}
                // Width".
                instruction.ActionName = "{{Calculating_3dots}}";
                instruction.ActionDetail +=
                    string.IsNullOrWhiteSpace(propertyAccessor.Label) ? "{{Edit}}: " + newValue :
                    "{{Typing}} '" + newValue + "' {{In_dans}} " + propertyAccessor.Label;

                this.Transition = Transition.CreateNew(this.Do, canRollback ? this.UnDo : (TransitionFunction)null, instruction);
            }

            object Do(IProgress<TransitionProgress> progress, System.Threading.CancellationToken ct)
            {
                // The previous value is captured once, so a later Do after UnDo keeps the value
                // from before the first edit.
                if (!_isInitialized)
                {
                    _isInitialized = true;
                    _previousValue = _propertyAccessor.Read(_modelElement);
                }

                _propertyAccessor.Write(_modelElement, _newValue);
                return null;
            }

            public Transition Transition { get; }

            object UnDo(IProgress<TransitionProgress> progress, System.Threading.CancellationToken ct)
            {
                // Reports an undefined progress with the placeholder header before restoring the
                // old value.
                progress.Report(TransitionProgress.CreateNewUndefined("{{Calculating_3dots}}", null));
                _propertyAccessor.Write(_modelElement, _previousValue);
                return null;
            }


            readonly Model.PropertyAccessor _propertyAccessor;
            bool _isInitialized;
            object _previousValue;
            readonly object _newValue;
            readonly Model.IModelElement _modelElement;
        }

        /// <summary>
        /// Steps a property to the next entry of a cycle list, wrapping from the last entry back to
        /// the first.
        /// </summary>
        sealed class ToggleModelTransition
        {
            public ToggleModelTransition(Model.PropertyAccessor propertyAccessor, Model.IModelElement modelElement, ControllerInstruction instruction, bool canRollback, object[] values)
            {
                if (propertyAccessor == null) { throw new ArgumentNullException(nameof(propertyAccessor)); }
                if (modelElement == null) { throw new ArgumentNullException(nameof(modelElement)); }
                if (propertyAccessor.IsReadOnly) { throw new InvalidOperationException("SingleEditModelTransition can't be execute because model's property : " + propertyAccessor.Name + " is read-only."); }

                _propertyAccessor = propertyAccessor;
                _values = values;
                _modelElement = modelElement;

                if (instruction == null)
                {
                    instruction = ControllerInstruction.BeDefault(null);
                    instruction.ActionName = "{{Edit}} " + propertyAccessor.Name;
                }

                this.Transition = Transition.CreateNew(this.Do, canRollback ? this.UnDo : (Action)null, instruction);
            }


            void Do()
            {
                // The next value is worked out once; a later Do writes the same value again
                // instead of stepping further.
                if (!_isInitialized)
                {
                    _isInitialized = true;
                    _previousValue = _propertyAccessor.Read(_modelElement);
                    // An empty list or one without the current value throws here, which also keeps
                    // the modulo below from dividing by zero.
                    if (!_values.Contains(_previousValue))
                    {
                        throw new InvalidOperationException("ToggleUpdateModel can't be execute because model's value : " + _propertyAccessor.Name + " is not in provided toggle list");
                    }

                    // Example: values {A,B,C} with current C gives index (2+1)%3 = 0, so A. A null
                    // current value or null entry is compared with the static Equals.
                    _newValue = _values[(_values.IndexOfFirst(v => Equals(v, _previousValue)) + 1) % _values.Length];
                }

                _propertyAccessor.Write(_modelElement, _newValue);

            }

            public Transition Transition { get; }

            void UnDo()
            {
                // Restores the value read on the first Do.
                _propertyAccessor.Write(_modelElement, _previousValue);
            }

            readonly Model.PropertyAccessor _propertyAccessor;
            bool _isInitialized;
            object _previousValue;
            object _newValue;
            readonly object[] _values;
            readonly Model.IModelElement _modelElement;
        }



    }
}
