using System;
using System.Xml;

namespace ZenteLor.Store
{
	/// <summary>
	/// Metadata for the file
	/// </summary>
	public class MasterTable : StoreTable
	{
		/// <summary>
		/// The file version
		/// </summary>
		/// <param name="store"></param>
		public MasterTable(SqlDatabase store)
			: base(store,
				  new StoreTableDefinition(MasterId, "zentelor.master", KeyCol, ValueCol))
		{
			// Check if blank
			if (!IsPresent())
			{
				// Only when the table is missing, so opening an existing file leaves its version
				// and dates alone.
				CreateBlank();
			}
		}


		/// <summary>
		/// Create a blank master table
		/// </summary>
		private void CreateBlank()
		{
			// The table must exist before the seed rows are inserted.
			SqlDatabase.AddTable(Definition);

			SetValue("version", new Version(1, 0, 0, 0).ToString());
			// One timestamp for both rows, so created equals modified on a fresh table; XML local
			// format keeps the offset.
			var now = XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local);
			SetValue("created", now);
			SetValue("modified", now);
		}


		/// <summary>
		/// Get value as text
		/// </summary>
		/// <param name="key">key</param>
		/// <returns>value</returns>
		public string GetValue(string key)
		{


			// Identifiers are quoted from definition names; only the key goes in as a parameter.
			// Null when the key is absent.
			var sql = "SELECT \"" + ValueCol.Name + "\" FROM \"" + Definition.TableName + "\" WHERE \"" + KeyCol.Name + "\" = @key";

			using (var cmd = SqlDatabase.GetCommand(sql))
			{
				cmd.AddParameter("@key", key);

				return cmd.ExecuteScalar()?.ToString();
			}
		}


		/// <summary>
		/// Delete key
		/// </summary>
		/// <param name="key">key</param>
		public void DeleteKey(string key)
		{
			// A key that is not present deletes nothing and raises no error.
			var sql = "DELETE FROM  \"" + Definition.TableName + "\" WHERE  \"" + KeyCol.Name + "\" = @key";

			using (var cmd = SqlDatabase.GetCommand(sql))
			{
				cmd.AddParameter("@key", key);
				cmd.ExecuteNonQuery();
			}
		}


		/// <summary>
		/// Set value as text
		/// </summary>
		/// <param name="key">key</param>
		/// <param name="value">value</param>
		public void SetValue(string key, string value)
		{
			// Plain INSERT, never an update: setting an existing key relies on the key column's
			// definition to reject or duplicate it.
			var sql = "INSERT INTO \"" + Definition.TableName + "\" (\"" + KeyCol.Name + "\", \"" + ValueCol.Name + "\" ) VALUES ( @key ,@value )";

			using (var cmd = SqlDatabase.GetCommand(sql))
			{
				cmd.AddParameter("@key", key);
				cmd.AddParameter("@value", value);
				cmd.ExecuteNonQuery();
			}
		}


		/// <summary>
		/// Create an empty master table if it doesn't exist
		/// </summary>
		/// <param name="store">SQL database to store the data</param>
		public static MasterTable Init(SqlDatabase store)
		{
			// Null when anything in creation or commit throws; callers must check for null.
			MasterTable mt = null;

			StoreTransaction trans = null;
			try
			{
				// The table check, its creation and the seed rows are all done inside this
				// transaction, which is rolled back when any of them throws.
				trans = store.BeginTransaction();
				mt = new MasterTable(store);
				trans.Commit();
			}
			catch (Exception)
			{
				trans?.Rollback();
			}
			return mt;

		}

		/// <summary>
		/// Master ID
		/// </summary>
		private static readonly Guid MasterId = new Guid("7261CB5B-A36A-4213-A252-B6DCC47DE0A7");


		/// <summary>
		/// Key column
		/// </summary>
		private static readonly StoreColumnDefinition KeyCol = new StoreColumnDefinition("key", StoreDataType.Text, default, true);


		/// <summary>
		/// Value column
		/// </summary>
		private static readonly StoreColumnDefinition ValueCol = new StoreColumnDefinition("value", StoreDataType.Text, default, false);
	}
}
