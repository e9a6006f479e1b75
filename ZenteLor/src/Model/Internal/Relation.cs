/*
 * Links a source ElementHost to a destination host through a set of AttributeBindings. ApplyChange
 * compares each binding's source and destination values and gathers the ones that differ, or all
 * of them with forceRefresh. It passes them in one batch to the destination's AppendChanges, then
 * clears Flagged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using log4net;

namespace ZenteLor.Model.Internal
{
	public sealed class Relation
	{
		#region Private fields

		private readonly List<AttributeBinding> _bindings;

		private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Model.Internal");
		#endregion

		#region Internal methods

		internal bool Flagged { get; set; }

		#endregion

		#region Construction

		public ElementHost Source { get; }
		public ElementHost Destination { get; }

		internal Relation(ElementHost source, ElementHost destination)
		{
			this._bindings = new List<AttributeBinding>();
			this.Source = source;
			this.Destination = destination;
		}
		#endregion

		public IEnumerable<AttributeBinding> Bindings => _bindings;

		/// <summary>
		/// Analyze bindings and apply changes to destinations
		/// </summary>
		public bool ApplyChange(bool forceRefresh = false)
		{
			var watch = Stopwatch.StartNew();
			var bindingChanges = new List<KeyValuePair<AttributeBinding, object>>();
			var hasModifications = false;

			foreach (var attributeBinding in _bindings)
			{
				var sourceVal = attributeBinding.SourceValue;
				var destinationVal = attributeBinding.DestinationValue;
				// Example: source 5 with destination 5 is skipped; source 5 with destination null
				// is queued with 5. With forceRefresh, every binding is queued.
				if (forceRefresh || !AreEqual(destinationVal, sourceVal))
				{
					hasModifications = true;
					bindingChanges.Add(new KeyValuePair<AttributeBinding, object>(attributeBinding, sourceVal));
				}
			}

			if (bindingChanges.Any())
				Destination.AppendChanges(bindingChanges);

			// Cleared even when nothing changed, so the relation counts as handled after any call.
			this.Flagged = false;

			Log.Debug("Relation applied : " + "'" + this.Source.ElementId + "'" + "--> " + Destination.ElementId + " " +
					  $"in '{watch.ElapsedMilliseconds}' ms");

			return hasModifications;
		}

		public int BindingsCount => _bindings.Count;

		private static bool AreEqual(object temp, object newValue)
		{
			// Null-safe: two nulls are equal; otherwise the destination value's own Equals
			// decides.
			if (temp == null)
				return newValue == null;

			return temp.Equals(newValue);
		}

		public void Add(AttributeBinding binding)
		{
			// Duplicates, by Equals, are ignored, so each binding is applied at most once per
			// call.
			if (!_bindings.Contains(binding))
				_bindings.Add(binding);
		}

		public void Remove(AttributeBinding binding)
		{
			_bindings.Remove(binding);
		}

		public bool ConflictsWith(Relation other)
		{
			// Relations conflict only when they share a destination and at least one binding on
			// each side writes the same DestinationPath.
			if (other.Destination != Destination)
				return false;

			foreach (var thisBinding in _bindings)
			{
				if (other._bindings.Any(otherBinding => thisBinding.DestinationPath == otherBinding.DestinationPath))
					return true;
			}

			return false;
		}
	}
}
