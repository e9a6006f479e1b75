
namespace ZenteLor.Model
{
    /// <summary>
    /// Represents values associated with an element.
    /// </summary>
    /// <remarks>
    /// This is a convenience structure used to describe a set of data as belonging to a separate entity
    /// (the element), and being described by another type (the property accessor).
    /// </remarks>
    public struct ElementPropertyPair
    {
        /// <summary>
        /// A default instance.
        /// </summary>
        public static readonly ElementPropertyPair Default = new ElementPropertyPair();

        private readonly IModelElement   _element;
        private readonly PropertyAccessor _propertyAccessor;

        /// <summary>
        /// Main constructor.
        /// </summary>
        public ElementPropertyPair(IModelElement element, PropertyAccessor propertyAccessor)
        {
            _element = element;
            _propertyAccessor = propertyAccessor;
        }

        public bool IsEmpty
        {
            // Empty only when both parts are null. A pair with just one part set is not empty, and
            // Default is always empty.
            get { return (_element == null) && (_propertyAccessor == null); }
        }

        /// <summary>
        /// The model element.
        /// </summary>
        public IModelElement Element
        {
            get { return _element; }
        }

        /// <summary>
        /// The property accessor used to describe the model element.
        /// </summary>
        public PropertyAccessor PropertyAccessor
        {
            get { return _propertyAccessor; }
        }

        /// <summary>
        /// Determines whether this instance and anther specified instance have the same value.
        /// </summary>
        public bool Equals(ElementPropertyPair other)
        {
            // object.Equals treats two nulls as equal and otherwise defers to the element's and
            // accessor's own Equals, so two empty pairs are equal.
            return object.Equals(_element, other._element) && object.Equals(_propertyAccessor, other._propertyAccessor);
        }

        /// <summary>
        /// Determines whether this instance and a specified object, which must also be a value object,
        /// have the same value.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // A boxed pair is unboxed and compared by value. Any other type gives false rather
            // than throwing.
            return obj is ElementPropertyPair && Equals((ElementPropertyPair)obj);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying the element hash by 397 before the XOR keeps swapped values from hashing
            // alike, and a null field adds 0. This matches Equals, so pairs that are equal always
            // hash the same, which dictionary keys depend on.
            return (((_element != null) ? _element.GetHashCode() : 0) * 397) ^ ((_propertyAccessor != null) ? _propertyAccessor.GetHashCode() : 0);
        }

        /// <summary>
        /// Determines whether two specified instances have the same value.
        /// </summary>
        public static bool operator ==(ElementPropertyPair left, ElementPropertyPair right)
        {
            // Both operators go through Equals, so they always agree with it and with the hash.
            return left.Equals(right);
        }
        
        /// <summary>
        /// Determines whether two specified instances have different values.
        /// </summary>
        public static bool operator !=(ElementPropertyPair left, ElementPropertyPair right)
        {
            return !left.Equals(right);
        }
    }
}
