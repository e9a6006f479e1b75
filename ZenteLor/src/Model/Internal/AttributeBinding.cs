/*
 * Pairs a property on a source model element with a property on a destination element, under a
 * required owning relation. Values are read and written through the two property accessors. Apply
 * compares the current values and, when they differ or a refresh is forced, queues the source
 * value as a change on the owner's destination instead of writing it directly.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Model.Internal
{
	public class AttributeBinding: IBindingPair 
	{
		private readonly Relation _owner;

		private readonly IModelElement _source;
		private readonly PropertyAccessor _sourceProperty;

		private readonly IModelElement _destination;
		private readonly PropertyAccessor _destinationProperty;

		public ModelPath SourcePath { get; internal set; }

		public ModelPath DestinationPath { get; internal set; }

		public IModelElement Source
		{
			get { return _source; }
		}

		public PropertyAccessor SourceProperty
		{
			get { return _sourceProperty; }
		}

		public IModelElement Destination
		{
			get { return _destination; }
		}

		public PropertyAccessor DestinationProperty
		{
			get { return _destinationProperty; }
		}

		public AttributeBinding(
			Relation owner,
			IModelElement source, PropertyAccessor sourceProperty,
			IModelElement destination, PropertyAccessor destinationProperty)
		{
			// Only owner is required, because Apply reaches through it to record changes.
			if (owner == null)
				throw new ArgumentNullException("owner");

			_owner = owner;
			_source = source;
			_sourceProperty = sourceProperty;
			_destination = destination;
			_destinationProperty = destinationProperty;
		}

		public Relation Owner
		{
			get { return _owner; }
		}
	

        public object SourceValue
		{
			get { return SourceProperty.Read(Source); }
		}

		public object DestinationValue
		{
			get { return DestinationProperty.Read(Destination); }
			// The setter writes straight through the accessor, unlike Apply, which only queues the
			// value.
			set { DestinationProperty.Write(Destination, value); }
		}

		internal bool Apply(bool forceRefresh)
		{
			// Returns true when a change was queued. For example, source 5 and destination 3 queue
			// the pair (this, 5), while equal values without forceRefresh queue nothing.
			if (forceRefresh || !AreEqual())
			{
				_owner.Destination.AppendChanges(new[] { new KeyValuePair<AttributeBinding, object>(this, SourceValue) });

				return true;
			}

			return false;
		}

		internal bool AreEqual()
		{
			// A null source matches only a null destination. Otherwise the source value's own
			// Equals decides, so boxed numbers compare by value.
			if (SourceValue == null)
				return DestinationValue == null;

			return SourceValue.Equals(DestinationValue);
		}

		#region Equals
		public bool Equals(AttributeBinding other)
		{
			if ((object)other == null)
				return false;

			if (ReferenceEquals(this, other))
				return true;

			return Equals(other._source, _source)
				&& Equals(other._destination, _destination)
				&& Equals(other._sourceProperty, _sourceProperty)
				&& Equals(other._destinationProperty, _destinationProperty);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			if (ReferenceEquals(this, obj))
				return true;

			// Requires an exact type match, so an instance of a subclass never equals a plain
			// binding.
			if (obj.GetType() != typeof(AttributeBinding))
				return false;

			return Equals((AttributeBinding)obj);
		}

		public override int GetHashCode()
		{
			return ((SourcePath != null ? SourcePath.GetHashCode() : 0) * 397)
				 ^ (DestinationPath != null ? DestinationPath.GetHashCode() : 0);
		}
		#endregion Equals

		#region Operators
		public static bool operator ==(AttributeBinding left, AttributeBinding right)
		{
			// The static object.Equals handles null on either side before calling the override.
			return Equals(left, right);
		}

		public static bool operator !=(AttributeBinding left, AttributeBinding right)
		{
			return !Equals(left, right);
		}
		#endregion Operators
	}
}
