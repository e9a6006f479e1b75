using System;
using log4net;

namespace ZenteLor.Store
{
	/// <summary>
	/// Table inside a database
	/// </summary>
	public abstract class StoreTable
	{
		/// <summary>
		/// Store
		/// </summary>
		public SqlDatabase SqlDatabase { get; }

		/// <summary>
		/// The table definition
		/// </summary>
		public StoreTableDefinition Definition { get; }


		/// <summary>
		/// Base class of StoreTable
		/// Checks if the table is present and checks the schema 
		/// </summary>
		/// <param name="store">The store (database)</param>
		/// <param name="definition">Table definition</param>
		protected StoreTable(SqlDatabase store, StoreTableDefinition definition)
		{
			// Set before any database call so IsPresent and subclasses can use it.
			this.SqlDatabase = store;
			Definition = definition;

			// make sure the table exist
			if (store.IsTableExist(definition.TableName))
			{
				// Validating the table definition in the database
				if (!store.IsTableExist(definition))
				{
					throw new Exception("Table definition is invalid");
				}
			}
		}

		/// <summary>
		/// Checks if the table is present
		/// </summary>
		/// <returns>true or false</returns>
		public bool IsPresent()
		{
			// Asks the database each time; nothing is cached.
			return this.SqlDatabase.IsTableExist(Definition);
		}
	}
}
