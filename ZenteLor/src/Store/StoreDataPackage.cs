using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenteLor.Store
{
	/// <summary>
	/// A table and its associated columns and metadata
	/// </summary>
	public class StoreDataPackage
	{
		/// <summary>
		/// Whether the colomns has changed. Used by storage operations
		/// </summary>
		public bool ColumnsHasChanged { get; private set; }
		/// <summary>
		/// Empty when the constructor gets null metadata.
		/// </summary>
		private readonly Dictionary<string, object> _metadata;
		private readonly List<StoreColumnDefinition> _columns = new List<StoreColumnDefinition>();


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="tableDefinition">tabel definition</param>
		/// <param name="table">database table</param>
		/// <param name="metadata">metadata</param>
		public StoreDataPackage(StoreTableDefinition tableDefinition, DataTable table, IReadOnlyDictionary<string, object> metadata)
		{
			Id = tableDefinition.Id;
			// Copied so that adding, removing or clearing columns here never alters the list held
			// by the table definition.
			_columns = tableDefinition.Columns.ToList();
			Table = table;
			// A shallow copy: later AddMetadata calls do not reach the caller's dictionary, but
			// mutable values stay shared.
			_metadata = metadata?.ToDictionary(pair => pair.Key, pair => pair.Value) ?? new Dictionary<string, object>();
		}


		/// <summary>
		/// Metadata
		/// </summary>
		public IReadOnlyDictionary<string, object> Metadata => _metadata;


		/// <summary>
		/// Data table
		/// </summary>
		public DataTable Table { get; }


		/// <summary>
		/// ID
		/// </summary>
		public Guid Id { get; }


		/// <summary>
		/// Get column definitions
		/// </summary>
		/// <returns></returns>
		public IReadOnlyList<StoreColumnDefinition> GetColumnDefinitions()
		{
			return _columns;
		}


		/// <summary>
		/// Add metadata value. Same as SetMetadata but easier to use. If the metadata already exists, it will be replaced
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="value">value</param>
		public void AddMetadata(string key, DateTime? value)
		{
			// Upsert: an existing key is overwritten, even if it held a value of another type.
			if (_metadata.ContainsKey(key))
			{
				_metadata[key] = value;
				return;
			}

			_metadata.Add(key, value);
		}


		/// <summary>
		/// Add metadata value. Same as SetMetadata but easier to use. If the metadata already exists, it will be replaced
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="value">value</param>
		public void AddMetadata(string key, bool value)
		{
			if (_metadata.ContainsKey(key))
			{
				_metadata[key] = value;
				return;
			}

			_metadata.Add(key, value);
		}


		/// <summary>
		/// Add metadata value. Same as SetMetadata but easier to use. If the metadata already exists, it will be replaced
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="value">value</param>
		public void AddMetadata(string key, double? value)
		{
			if (_metadata.ContainsKey(key))
			{
				_metadata[key] = value;
				return;
			}

			_metadata.Add(key, value);
		}


		/// <summary>
		/// Add metadata value. Same as SetMetadata but easier to use. If the metadata already exists, it will be replaced
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="value">value</param>
		public void AddMetadata(string key, string value)
		{
			if (_metadata.ContainsKey(key))
			{
				_metadata[key] = value;
				return;
			}

			_metadata.Add(key, value);
		}


		/// <summary>
		/// Reset column definitions
		/// </summary>
		public void ResetColumnDefinitions()
		{
			// Set before clearing so storage operations see the schema as changed even when the
			// list is already empty.
			ColumnsHasChanged = true;
			_columns.Clear();
		}


		/// <summary>
		/// Add a new column
		/// </summary>
		/// <param name="name">column name</param>
		/// <param name="type">column type</param>
		/// <returns>column definition</returns>
		public StoreColumnDefinition SafeAddColumn(string name, StoreDataType type)
		{
			// Names match case-insensitively, so "Date" and "date" are the same column.
			var column = _columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.InvariantCultureIgnoreCase));

			// Same name and type: the definition is kept as is and ColumnsHasChanged is not
			// touched; only the DataTable is given the column.
			if (column != null && column.Type == type)
			{
				StoreUtil.SafeAddColumn(Table, column);

				return column;
			}

			ColumnsHasChanged = true;
			if (column != null)
			{
				// Same name but a different type: the old definition is dropped and replaced by a
				// new one of the new type.
				_columns.Remove(column);
			}

			// The new column gets an empty Guid and false for its last flag, whatever the replaced
			// column had.
			column = new StoreColumnDefinition(name, type, default(Guid), false);
			_columns.Add(column);
			StoreUtil.SafeAddColumn(Table, column);
			return column;
		}
	}
}
