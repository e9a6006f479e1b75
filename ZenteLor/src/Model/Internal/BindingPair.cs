/*
 * Holds an immutable link between a property on one model element and a property on another, and
 * walks the child model elements reachable from one element's properties. The enumerator reads the
 * given properties one at a time, yields any value that is itself a model element, and drains
 * `IXList` and `IDictionary` values item by item before moving on. While it is inside a collection
 * it reports the child's key as a string; it reports null for a direct child. It keeps this
 * position across `MoveNext` calls in its fields, and it skips properties flagged as duplicates.
 */
using System;

namespace ZenteLor.Model.Internal
{
    /// <summary>
    /// Values are set only in the constructor and are exposed read-only.
    /// </summary>
    internal class BindingPair : IBindingPair
    {
        public BindingPair(IModelElement source, PropertyAccessor sourceProperty, IModelElement destination, PropertyAccessor destinationProperty)
        {
            Source = source;
            SourceProperty = sourceProperty;
            Destination = destination;
            DestinationProperty = destinationProperty;
        }

        public IModelElement Source { get; }
        public PropertyAccessor SourceProperty { get; }
        public IModelElement Destination { get; }
        public PropertyAccessor DestinationProperty { get; }
    }

    public class ChildModelElementEnumerator : System.Collections.Generic.IEnumerator<IModelElement>
    {
        private readonly System.Collections.Generic.IEnumerator<PropertyAccessor> _propertyEnumerator;
        /// <summary>
        /// At most one collection is being drained at a time: a non-null list enumerator, or a
        /// non-null key/value enumerator pair, means `MoveNext` is partway through that property's
        /// collection.
        /// </summary>
        private System.Collections.IEnumerator? _propertyListEnumerator = null;
        private System.Collections.IEnumerator? _propertyDicKeyEnumerator = null;
        private System.Collections.IEnumerator? _propertyDicValueEnumerator = null;
        private readonly IModelElement _instance;
        private IModelElement? _curentModel;
        /// <summary>
        /// Key of the current child inside its collection, or null when the child came straight
        /// from a property.
        /// </summary>
        private string? _curentPropertyIndex;

        private PropertyAccessor? _currentProperty = null;
        /// <summary>
        /// The value last read from the current property, kept so that each list item's key can be
        /// looked up through the `IXList` that produced it.
        /// </summary>
        private object? _currentPropertyObject = null;

        public PropertyAccessor? CurrentPropertyAccessor => _currentProperty;

        public string? CurrentPropertyIndex => _curentPropertyIndex;

        /// <summary>
        /// Meaningful only after `MoveNext` has returned true.
        /// </summary>
        public IModelElement Current => _curentModel!;

        public ChildModelElementEnumerator(IModelElement instance, System.Collections.Generic.IEnumerable<PropertyAccessor> propertyAccessor)
        {
            _instance = instance;
            _propertyEnumerator = propertyAccessor.GetEnumerator();
        }

        public void Dispose()
        {
            _propertyEnumerator.Dispose();

            if (_propertyListEnumerator is IDisposable dispListEnum)
            {
                dispListEnum.Dispose();
            }

            if (_propertyDicKeyEnumerator is IDisposable dispDicKeyEnum)
            {
                dispDicKeyEnum.Dispose();
            }

            if (_propertyDicValueEnumerator is IDisposable dispDicValueEnum)
            {
                dispDicValueEnum.Dispose();
            }
        }

        /// <summary>
        /// Loops until a child is found or the properties run out. Each pass first drains an active
        /// list, then an active dictionary, and only then reads the next property. Items that are
        /// not model elements are skipped with `continue`.
        /// </summary>
        public bool MoveNext()
        {
            while (true)
            {
                if (_propertyListEnumerator is not null)
                {
                    if (!_propertyListEnumerator.MoveNext())
                    {
                        // Clearing the enumerator sends the next pass on to the following
                        // property.
                        _propertyListEnumerator = null;
                        continue;
                    }

                    if (_propertyListEnumerator.Current is IModelElement el)
                    {
                        _curentModel = el;
                        // The key comes from the list itself, not from the enumerator position.
                        _curentPropertyIndex = ((ZenteLor.Collections.IXList)_currentPropertyObject!).KeyOf(el);

                        return true;
                    }

                    continue;
                }

                if (_propertyDicValueEnumerator is not null && _propertyDicKeyEnumerator is not null)
                {
                    // Keys and values are advanced in lockstep so that the key matches the value,
                    // which relies on the dictionary listing `Keys` and `Values` in the same
                    // order.
                    var valueNext = _propertyDicValueEnumerator.MoveNext();
                    _propertyDicKeyEnumerator.MoveNext();

                    if (!valueNext)
                    {
                        _propertyDicValueEnumerator = null;
                        _propertyDicKeyEnumerator = null;
                        continue;
                    }

                    if (_propertyDicValueEnumerator.Current is IModelElement el)
                    {
                        var k = _propertyDicKeyEnumerator.Current;
                        _curentModel = el;
                        // A key is turned into text with `ToString`, so an integer key 3 becomes
                        // "3".
                        _curentPropertyIndex = k.ToString();

                        return true;
                    }

                    continue;
                }

                // Reset before reading a new property so that a direct child reports no index.
                _curentPropertyIndex = null;

                if (!_propertyEnumerator.MoveNext())
                {
                    return false;
                }

                _currentProperty = _propertyEnumerator.Current;

                // Properties flagged as duplicates are not read at all, so their values are never
                // yielded.
                if (!_currentProperty.Options.IsDuplicate)
                {
                    _currentPropertyObject = _currentProperty.Read(_instance);

                    // The checks run in order: element, then `IXList`, then `IDictionary`. A null
                    // value, or a value of any other type, starts nothing and the loop goes on to
                    // the next property.
                    if (_currentPropertyObject is IModelElement el2)
                    {
                        _curentModel = el2;
                        return true;
                    }
                    else if (_currentPropertyObject is ZenteLor.Collections.IXList list)
                    {
                        // Only the enumerator is set here; the next loop pass drains it.
                        _propertyListEnumerator = list.GetEnumerator();
                    }
                    else if (_currentPropertyObject is System.Collections.IDictionary dic)
                    {
                        _propertyDicKeyEnumerator = dic.Keys.GetEnumerator();
                        _propertyDicValueEnumerator = dic.Values.GetEnumerator();
                    }
                }
            }
        }

        /// <summary>
        /// Restarting requires a new enumerator.
        /// </summary>
        public void Reset() => throw new NotSupportedException();

        object System.Collections.IEnumerator.Current => Current;
    }
}
