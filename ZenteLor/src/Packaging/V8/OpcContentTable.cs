/*
 * Wraps a SQLite table that stores package parts as rows keyed by part uri, with the part bytes in
 * a content column and a text meta column. CreateDefinition settles the table layout before the
 * base StoreTable is built. _supportMetaCol records whether the meta column exists so that reads
 * only ask for it when present. The other methods run commands parameterized on the uri to delete,
 * replace, test, read one row or list every uri.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenteLor.Store;

namespace ZenteLor.Packaging.V8
{
	public class OpcContentTable : StoreTable
	{
		internal OpcContentTable(SqlDatabase store, string tableName) :
			base(store, CreateDefinition(store, tableName))
		{
			// False only for a legacy two-column table opened read-only; every other path leaves
			// the table with a meta column.
			this._supportMetaCol = Definition.Columns.Contains(MetaCol);
		}

		private readonly bool _supportMetaCol;

		private static readonly Guid OpcContentId = new Guid("DCAAAC62-3827-4F47-8B6E-26C59C81F3B5");
		private const string UriColName = "uri";
		private const string ContentColName = "content";
		private const string MetaColName = "meta";

		private static readonly StoreColumnDefinition UriCol = new StoreColumnDefinition(UriColName, StoreDataType.Text, isPrimaryKey: true);
		private static readonly StoreColumnDefinition ContentCol = new StoreColumnDefinition(ContentColName, StoreDataType.Data, isPrimaryKey: false);
		private static readonly StoreColumnDefinition MetaCol = new StoreColumnDefinition(MetaColName, StoreDataType.Text, isPrimaryKey: false);

		/// <summary>
		/// Four cases. The current layout is used as it is. A legacy layout is used unchanged when
		/// read-only, and gains the meta column when writable. If neither layout exists, a
		/// read-only store throws; a writable one drops any table with that name and creates the
		/// current layout.
		/// </summary>
		private static StoreTableDefinition CreateDefinition(SqlDatabase store, string tableName)
		{
			var newDefinition = new StoreTableDefinition(OpcContentId, tableName,
				new[] { UriCol, ContentCol, MetaCol });

			var legacyDefinition = new StoreTableDefinition(OpcContentId, tableName,
				new[] { UriCol, ContentCol });

			if (store.IsTableExist(newDefinition))
			{
				return newDefinition;
			}
			else
			{
				if (store.IsReadOnly && store.IsTableExist(legacyDefinition))
				{
					return legacyDefinition;
				}
				else if (!store.IsReadOnly && store.IsTableExist(legacyDefinition))
				{
					return store.AddColumn(legacyDefinition, MetaCol);
				}
				else
				{
					if (store.IsReadOnly)
						throw new ReadOnlyException("Invalid or missing opc content table in read-only package");

					// A same-named table matching neither layout is deleted, and its rows are
					// lost.
					if (store.IsTableExist(tableName))
						store.DeleteTable(legacyDefinition);

					store.AddTable(newDefinition);
					return newDefinition;
				}
			}
		}
		public void DeleteContent(Pri uri)
		{
			string cmd = $"DELETE FROM \"{Definition.TableName}\" WHERE {UriCol.Name} = @uri";
			using (var oCmd = SqlDatabase.GetCommand(cmd))
			{
				oCmd.AddParameter("@uri", uri);
				oCmd.ExecuteNonQuery();
			}
		}
		
		public void InsertOrReplaceContent(Pri uri, byte[] content, string meta)
		{
			// REPLACE is SQLite's INSERT OR REPLACE, so an existing row with the same uri primary
			// key is overwritten rather than duplicated.
			string cmd = $"REPLACE INTO \"{Definition.TableName}\" ( {UriCol.Name} , {ContentCol.Name}, {MetaCol.Name} ) VALUES ( @uri , @content, @meta )";
			using (var oCmd = SqlDatabase.GetCommand(cmd))
			{
				oCmd.AddParameter("@uri", uri);
				oCmd.AddParameter("@content", content);
				oCmd.AddParameter("@meta", meta);
				oCmd.ExecuteNonQuery();
			}
		}

		public bool IsContentPresent(Pri uri)
		{
			string cmd = $"SELECT {UriCol.Name} FROM \"{Definition.TableName}\" WHERE {UriCol.Name} = @uri";
			using (var oCmd = SqlDatabase.GetCommand(cmd))
			{
				oCmd.AddParameter("@uri", uri);
				// ExecuteScalar returns null when no row matches.
				return oCmd.ExecuteScalar() != null;
			}
		}

		public (byte[] content, string meta) GetContentRow(Pri uri)
		{
			string cmd = _supportMetaCol
				? $"SELECT {ContentCol.Name}, {MetaCol.Name} FROM \"{Definition.TableName}\" WHERE {UriCol.Name} = @uri"
				: $"SELECT {ContentCol.Name} FROM \"{Definition.TableName}\" WHERE {UriCol.Name} = @uri";
			using (var oCmd = SqlDatabase.GetCommand(cmd))
			{
				oCmd.AddParameter("@uri", uri);

				using (var oDr = oCmd.ExecuteReader())
				{
					// A missing row or NULL columns give an empty array and an empty string, never
					// null, so an absent part reads like an empty one; IsContentPresent tells them
					// apart.
					byte[] content = new byte[0];
					string meta = string.Empty;
					if (oDr.Read())
					{
						if (oDr[0] != DBNull.Value)
							content = (byte[])oDr[0];

						if (_supportMetaCol && oDr[1] != DBNull.Value)
							meta = (string)oDr[1];
					}

					return (content, meta);
				}
			}
		}

		public IEnumerable<Pri> GetAllParts()
		{
			string cmd = $"SELECT {UriCol.Name} FROM \"{Definition.TableName}\"";
			using (var oCmd = SqlDatabase.GetCommand(cmd))
			{
				using (var oDr = oCmd.ExecuteReader())
				{
					// Materialized into a list so the reader and command are disposed before the
					// caller enumerates.
					var list = new List<Pri>();
					while (oDr.Read())
					{
						list.Add(new Pri((string)oDr[0]));
					}
					return list;
				}
			}
		}
	}
}
