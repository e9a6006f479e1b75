/*
 * Holds ElementHost instances and exposes their root elements as an IModelElement collection
 * looked up by ElementId. Lookups scan the list in order with a case-sensitive, culture-aware
 * comparison, so when ids are duplicated the first host added wins. Add and Remove bump a version
 * counter that the enumerator snapshots, so enumeration fails once the list changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZenteLor.Model.Internal
{
	internal class ModelHostCollection : IModelElementCollection
	{
		private int _version = int.MinValue;
		private readonly List<ElementHost> _hosts;

		public ModelHostCollection()
		{
			_hosts = new List<ElementHost>();
		}

		public IEnumerator<IModelElement> GetEnumerator()
		{
			return new Enumerator(this);
		}

		public IModelElement this[string contentId]
		{
			get
			{
				foreach (var host in _hosts)
				{
					if (string.Equals(host.ElementId, contentId, StringComparison.CurrentCulture))
					{
						return host.Instance;
					}
				}

				// The indexer throws for an unknown id; TryGetElement is the non-throwing form.
				throw new KeyNotFoundException(contentId);
			}
		}

		public IEnumerable<ElementHost> Hosts => _hosts;

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		internal bool ContainsHost(ElementHost host)
		{
			return _hosts.Contains(host);
		}

		public bool TryGetElement(string contentId, out IModelElement value)
		{
			if (this.TryGetHost(contentId, out var host))
			{
				value = host.Instance;
				return true;
			}

			value = null;
			return false;
		}

		internal bool TryGetHost(string contentId, out ElementHost host)
		{
			foreach (var item in _hosts)
			{
				if (string.Equals(item.ElementId, contentId, StringComparison.CurrentCulture))
				{
					host = item;
					return true;
				}
			}

			host = null;
			return false;
		}

		/// <summary>
		/// There is no duplicate check, so the same host, or another with an equal ElementId, can
		/// be added again.
		/// </summary>
		internal void Add(ElementHost instance)
		{
			_version++;
			_hosts.Add(instance);
		}

		internal void Remove(ElementHost host)
		{
			_version++;
			_hosts.Remove(host);
		}

		#region Inner Classes
		private class Enumerator : IEnumerator<IModelElement>
		{
			private ModelHostCollection _owner;
			private readonly int _version;
			private int _index;
			private IModelElement _current;

			public Enumerator(ModelHostCollection owner)
			{
				this._owner = owner;
				this._version = owner._version;
			}

			public void Dispose()
			{
			}

			public bool MoveNext()
			{
				if (_version != _owner._version)
				{
					throw new InvalidOperationException();
				}

				// This is the end state: _index becomes Count+1 so that Current throws. With two
				// hosts, MoveNext moves _index 0→1→2 and returns each instance, then the third
				// call sets it to 3 and returns false.
				if (_index >= _owner._hosts.Count)
				{
					_index = _owner._hosts.Count + 1;
					_current = null;
					return false;
				}

				_current = _owner._hosts[_index].Instance;
				_index++;
				return true;
			}

			public void Reset()
			{
				if (this._version != _owner._version)
				{
					throw new InvalidOperationException();
				}

				_index = 0;
				_current = null;
			}

			public IModelElement Current
			{
				get
				{
					// _index 0 means before the first MoveNext or after Reset; the version is
					// checked only in MoveNext and Reset, not here.
					if (_index == 0 || _index == _owner._hosts.Count + 1)
					{
						throw new InvalidOperationException();
					}

					return _current;
				}
			}

			object IEnumerator.Current => this.Current;
		}
		#endregion
	}
}
