using System;
using System.Collections.Generic;
using System.Data;

namespace ZenteLor.Store
{
	/// <summary>
	/// A wrapper/proxy around the actual content manager
	/// It keeps track of whether it got disposed
	/// It provides different ways to access the package data and metadata
	/// </summary>
	public sealed class StorePackageHandle : IDisposable
	{
		/// <summary>
		/// Every read is delegated to this manager by PackageId; the handle itself caches no data.
		/// </summary>
		private readonly StoreContentManager _manager;

		/// <summary>
		/// Whether the package data is outdated
		/// </summary>
		public bool IsOutdated { get; internal set; }
		/// <summary>
		/// Whether the package has been disposed 
		/// </summary>
		public bool IsDisposed { get; internal set; }


		/// <summary>
		/// Table content has been updated
		/// </summary>
		public event EventHandler TableChanged
		{
			add => _tableChanged += value;
			remove => _tableChanged -= value;
		}
		/// <summary>
		/// Handlers are held through a weak event, so subscribing alone does not keep a listener
		/// alive.
		/// </summary>
		private WeakEvent.WeakEvent<EventHandler> _tableChanged = WeakEvent.WeakEvent<EventHandler>.Empty;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="manager">content manager</param>
		/// <param name="packageId">package ID</param>
		public StorePackageHandle(StoreContentManager manager, Guid packageId)
		{
			_manager = manager;
			PackageId = packageId;
		}


		/// <summary>
		/// Package ID
		/// </summary>
		public Guid PackageId { get; }


		/// <summary>
		/// Get a filtered table
		/// </summary>
		/// <param name="startDate">start date</param>
		/// <param name="endDate">end date</param>
		/// <param name="beginDateColumnName">start date column name</param>
		/// <param name="endDateColumnName">end date column name</param>
		/// <param name="mode">date filtering mode</param>
		/// <returns>data table</returns>
		public DataTable GetTable(DateTime? startDate, DateTime? endDate,
			string beginDateColumnName, string endDateColumnName, DateFilteringMode mode)
		{
			// Null dates, column names and mode pass through unchanged; the manager decides how
			// they filter.
			return _manager.GetFilteredDataTable(PackageId, startDate, endDate, beginDateColumnName, endDateColumnName, mode);
		}


		/// <summary>
		/// Get a range of the full table
		/// </summary>
		/// <param name="sortColumn">column to sort by</param>
		/// <param name="skip">how many rows to skip (similar to Linq.Skip)</param>
		/// <param name="count">count</param>
		/// <returns>data table</returns>
		public DataTable GetTable(string sortColumn, int skip, int count)
		{
			return _manager.GetFilteredDataTable(PackageId, sortColumn, skip, count);
		}


		/// <summary>
		/// Get full data table
		/// </summary>
		/// <returns>data table</returns>
		public DataTable GetTable()
		{
			return _manager.GetPackageDataTable(PackageId);
		}


		/// <summary>
		/// Get table using SQL filter
		/// </summary>
		/// <param name="filterExpression">SQL expression</param>
		/// <returns>data table</returns>
		public DataTable GetFilteredTable(string filterExpression)
		{
			return _manager.GetFilteredDataTable(PackageId, filterExpression);
		}


		/// <summary>
		/// Get table using SQL filter, with no exception
		/// </summary>
		/// <param name="filterExpression">SQL expression</param>
		/// <param name="dataTable">If succeeded, data table</param>
		/// <returns>If succeeded</returns>
		public bool TryGetFilteredTable(string filterExpression, out DataTable dataTable)
		{
			// Any exception, including a malformed filter expression, is swallowed and reported
			// only as false with a null table.
			try
			{
				dataTable = GetFilteredTable(filterExpression);
				return true;
			}
			catch
			{
				dataTable = null;
				return false;
			}
		}


		/// <summary>
		/// Get table row count
		/// </summary>
		/// <returns>count</returns>
		public long GetTableRowCount()
		{
			return _manager.GetPackageDataTableRowCount(PackageId);
		}


		/// <summary>
		/// Get a temporal index for a temporal column
		/// </summary>
		/// <param name="beginDateColumnName">temporal column</param>
		/// <param name="rowInterval">data intervals</param>
		/// <returns>List of data</returns>
		public IReadOnlyList<DateTime> GetTableDateIndex(string beginDateColumnName, int rowInterval)
		{
			return _manager.GetPackageTemporalIndex(PackageId, beginDateColumnName, rowInterval);
		}


		/// <summary>
		/// Get metadata (doesn't require database access)
		/// </summary>
		/// <returns>metadata</returns>
		public IReadOnlyDictionary<string, object> GetMetadata()
		{
			// Goes to the manager, not to the database, so it can be called without a table read.
			return _manager.GetPackageMetadata(PackageId);
		}


		/// <summary>
		/// Called when the data has been updated
		/// </summary>
		public void OnDataUpdated()
		{
			// A disposed handle neither clears IsOutdated nor raises TableChanged.
			if (IsDisposed)
			{
				return;
			}

			// Cleared before raising so handlers already see the data as current.
			IsOutdated = false;
			_tableChanged.Raise(this, EventArgs.Empty);
		}


		/// <summary>
		/// Dispose, marks the handle as disposed
		/// </summary>
		public void Dispose()
		{
			// Idempotent; disposing only sets the flag and does not detach TableChanged handlers
			// or release the manager.
			if (IsDisposed)
			{
				return;
			}

			IsDisposed = true;
		}
	}
}
