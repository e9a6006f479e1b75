using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using log4net;

namespace ZenteLor.Store
{
	/// <summary>
	/// Abstract connexion to a SQL server (database)
	/// </summary>
	public abstract class SqlDatabase : IDisposable
	{
		/// <summary>
		/// Start transaction
		/// </summary>
		/// <returns></returns>
		public abstract StoreTransaction BeginTransaction();

		/// <summary>
		/// Get data type string accepted by the SQL proc
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public abstract string GetDataTypeStr(StoreDataType type);

		/// <summary>
		/// Get data type string accepted by the SQL proc
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public abstract DbType GetSystemDataType(StoreDataType type);


		/// <summary>
		/// Convert a value to a type accepted by the SQL proc
		/// </summary>
		/// <param name="value">value</param>
		/// <param name="type">type to convert</param>
		/// <returns>converted value</returns>
		public abstract object ToStoredValue(object value, StoreDataType type);

		/// <summary>
		/// Convert a value from a type supported by the SQL proc to a value with a
		/// type valid for the database
		/// </summary>
		/// <param name="value">value</param>
		/// <param name="type">type of the data from the SQL proc</param>
		/// <returns>converted value</returns>
		public abstract object FromStoredValue(object value, StoreDataType type);


		// Properties
		/// <summary>
		/// Database is opened
		/// </summary>
		public abstract bool IsOpen { get; }


		/// <summary>
		/// Database is in transaction
		/// It is possible to begin a new transaction inside a transaction
		/// </summary>
		public abstract bool IsInTransaction { get; }

		/// <summary>
		/// If the database is read only
		/// </summary>
		public abstract bool IsReadOnly { get; }


		// -------------------------------
		// Tables related
		// -------------------------------

		/// <summary>
		/// Checks if table exists
		/// </summary>
		/// <param name="tableName">Name of the table</param>
		/// <returns>Table exists or not</returns>
		public abstract bool IsTableExist(string tableName);


		/// <summary>
		/// Checks if table exists
		/// </summary>
		/// <param name="definition">Table definition</param>
		/// <returns>Table exists or not</returns>
		public abstract bool IsTableExist(StoreTableDefinition definition);


		/// <summary>
		/// Tries to delete a table of the database
		/// No error returned if unsuccessful
		/// </summary>
		/// <param name="tableName">The Name of the table</param>
		public abstract void TryDeleteTable(string tableName);


		/// <summary>
		/// Renames a table on the database
		/// </summary>
		/// <param name="tableName">Name of the table</param>
		/// <param name="newName">New name</param>
		public abstract void RenameTable(string tableName, string newName);


		/// <summary>
		/// Deletes a table of the database
		/// </summary>
		/// <param name="tableName">The Name of the table</param>
		public abstract void DeleteTable(string tableName);


		/// <summary>
		/// Adds a table to the database
		/// </summary>
		/// <param name="definition">Definition of the table</param>
		public abstract void AddTable(StoreTableDefinition definition);


		/// <summary>
		/// Get index from a list of temporal column
		/// </summary>
		/// <param name="tableName">Table name</param>
		/// <param name="timeCol">Date column</param>
		/// <param name="rowInterval">Stepping</param>
		public abstract IReadOnlyList<DateTime> GetTableTemporalIndex(string tableName, string timeCol, int rowInterval);


		/// <summary>
		/// Reads a table from the database
		/// </summary>
		/// <param name="definition">Definition of the table</param>
		/// <param name="filterExpression">SQL filter expression</param>
		/// <returns>DataTable</returns>
		public abstract DataTable ReadTable(StoreTableDefinition definition, string filterExpression);


		/// <summary>
		/// Reads a table from the database
		/// </summary>
		/// <param name="definition">Definition of the table</param>
		/// <returns>DataTable</returns>
		public DataTable ReadTable(StoreTableDefinition definition)
		{
			// Null filter and null range read every row.
			return ReadTable_Internal(definition, null, null);
		}


		/// <summary>
		/// Reads a table from the database
		/// </summary>
		/// <param name="definition">Definition of the table</param>
		/// <param name="startDate">First date</param>
		/// <param name="endDate">Last date</param>
		/// <param name="beginDateColumnName">First date column name</param>
		/// <param name="endDateColumnName">Last date column name</param>
		/// <param name="mode">Filtering mode</param>
		/// <returns>DataTable</returns>
		public DataTable ReadTableBetween(StoreTableDefinition definition, DateTime? startDate, DateTime? endDate,
			string beginDateColumnName, string endDateColumnName, DateFilteringMode mode)
		{
			// Each backend builds its own SQL for the date bounds and mode; the result goes in as
			// the filter.
			return ReadTable_Internal(definition, BuildDateFilterExpression(startDate, endDate,
				beginDateColumnName, endDateColumnName, mode), null);
		}


		/// <summary>
		/// Reads a table from the database
		/// </summary>
		/// <param name="definition">Definition of the table</param>
		/// <param name="sortColumn">Column to sort</param>
		/// <param name="skip">skip like Linq.Skip</param>
		/// <param name="dataCount">How many rows</param>
		/// <returns>DataTable</returns>
		public DataTable ReadTableRange(StoreTableDefinition definition, string sortColumn, int skip, int dataCount)
		{
			// Paging syntax is backend specific; it goes in as the range part with no filter.
			return ReadTable_Internal(definition, null, BuildRangeExpression(sortColumn, skip, dataCount));
		}


		/// <summary>
		/// Reads a table from the database
		/// </summary>
		/// <param name="definition">Definition of the table</param>
		/// <param name="filterExpression">SQL filter expression</param>
		/// <param name="rangeExpression">Range query</param>
		/// <returns>DataTable</returns>
		protected abstract DataTable ReadTable_Internal(StoreTableDefinition definition, string filterExpression, string rangeExpression);


		/// <summary>
		/// Count table's rows
		/// </summary>
		/// <param name="tableName">table name</param>
		/// <returns>count</returns>
		public abstract long GetTableRowCount(string tableName);


		/// <summary>
		/// Adds columns to the table
		/// </summary>
		/// <param name="newColumns">Columns to add</param>
		/// <param name="table">Table to add to</param>
		public abstract StoreTableDefinition AddColumn(StoreTableDefinition table, IReadOnlyList<StoreColumnDefinition> newColumns);


		/// <summary>
		/// Update table
		/// </summary>
		/// <param name="adds">Columns to add</param>
		/// <param name="deletes">Columns to delete</param>
		/// <param name="renames">Columns to rename</param>
		/// <param name="table">Table to add to</param>
		public abstract StoreTableDefinition UpdateTable(StoreTableDefinition table,
			IReadOnlyList<StoreColumnDefinition> adds,
			IReadOnlyList<StoreColumnDefinition> deletes,
			IReadOnlyList<(StoreColumnDefinition column, string newName)> renames);

		/// <summary>
		/// Creates a command for manual query and such using the connection used by this database
		/// </summary>
		/// <param name="sql">SQL string</param>
		/// <returns>command</returns>
		public abstract DbCommand GetCommand(string sql);


		/// <summary>
		/// Build a date filter expression using limit dates
		/// </summary>
		/// <param name="startDate">Start date</param>
		/// <param name="endDate">End date</param>
		/// <param name="beginDateColumnName">Column name containing the date</param>
		/// <param name="endDateColumnName">Column name containing the date</param>
		/// <param name="mode">Filtering mode</param>
		protected abstract string BuildDateFilterExpression(DateTime? startDate, DateTime? endDate, string beginDateColumnName,
			string endDateColumnName, DateFilteringMode mode);


		/// <summary>
		/// Build a range expression
		/// </summary>
		/// <param name="sortColumn">Column name to sort</param>
		/// <param name="skip">TSQL OFFSET</param>
		/// <param name="dataCount">TSQL FETCH NEXT</param>
		/// <returns>String containing the range expression (mmight be null)</returns>
		protected abstract string BuildRangeExpression(string sortColumn, int skip, int dataCount);


		/// <summary>
		/// Replace all the content of table
		/// </summary>
		/// <param name="storeDef">Store table definition</param>
		/// <param name="table">Store table</param>
		public abstract void ReplaceTableContent(StoreTableDefinition storeDef, DataTable table);


		/// <summary>
		/// Close database
		/// </summary>
		public abstract void Close();


		/// <summary>
		/// Compacts the database for maintenance reasons
		/// </summary>
		public abstract void CompactDatabase();


		/// <summary>
		/// Explicit implementation: Dispose is reachable only through IDisposable, such as a using
		/// block, and is the same as Close.
		/// </summary>
		void IDisposable.Dispose()
		{
			Close();
		}
	}
}
