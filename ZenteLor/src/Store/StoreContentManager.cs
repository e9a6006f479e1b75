/*
 * Keeps a project's content tables in step with a table index part of the package, where each
 * content table is a SQL data table plus a key/type/value metadata table. The constructor loads
 * the index, or creates and flushes an empty one, and wraps each listed DataPackage in a
 * ContentPackageWrapper keyed by Id. SyncTables drops, creates, alters and renames SQL tables to
 * match a list of table definitions. The write and read methods look a wrapper up by Id and run
 * its work inside the caller's open transaction or in one of their own. The write methods notify
 * registered handles for the written package after leaving StateLock.
 */
using System.Diagnostics;
using ZenteLor.IO;
using ZenteLor.Packaging;
using ZenteLor.Store.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using static ZenteLor.Packaging.V8.ContentTableIndexPackagePart;

namespace ZenteLor.Store
{
	public class StoreContentManager
    {
        /// <summary>
        /// Guards _packages, _tableHandlers, the index document and the database connection; the
        /// public methods that read or change them take it, so calls from different threads run one
        /// at a time.
        /// </summary>
        public object StateLock { get; } = new object();

        public Packaging.V8.SqlOPCPackage Package { get; }
        /// <summary>
        /// Shortcut to the package's database; the SQL reads and writes and the transactions in
        /// this class go through it.
        /// </summary>
        public SqlDatabase Db => Package.Db;

        public ProjectPackagePart PackagePart { get; }
        public Packaging.V8.ContentTableIndexPackagePart TableIndexPackagePart { get; }

        /// <summary>
        /// Weak references, so registering a handle does not keep it alive; OverwriteContentTable
        /// and OverwriteContentMetadata drop the dead entries when they rebuild this list.
        /// </summary>
        private List<WeakReference<StorePackageHandle>> _tableHandlers = new List<WeakReference<StorePackageHandle>>();
        /// <summary>
        /// One wrapper per DataPackage in the index document, keyed by its Id; SyncTables keeps
        /// this dictionary and the document's DataPackages list in step.
        /// </summary>
        private readonly Dictionary<Guid, ContentPackageWrapper> _packages = new Dictionary<Guid, ContentPackageWrapper>();
		public StoreContentManager(Packaging.V8.SqlOPCPackage dataStorePackage, ProjectPackagePart projectPackagePart)
		{
            Package = dataStorePackage;
            PackagePart = projectPackagePart;
			Packaging.V8.ContentTableIndexPackagePart contentTableIndex;
			// When the project part has no table index yet, an empty one is created and flushed at
			// once, so it exists in the package before any table is synced.
			if (!Packaging.V8.ContentTableIndexPackagePart.TryOpen(projectPackagePart, out contentTableIndex))
			{
                contentTableIndex = Packaging.V8.ContentTableIndexPackagePart.CreateNew(projectPackagePart);
                contentTableIndex.Flush();
			}
			TableIndexPackagePart = contentTableIndex;
            // ToArray takes a snapshot of the list; Add throws if two packages share an Id.
            foreach (DataPackage tb in TableIndexPackagePart.Document.DataPackages.ToArray())
            {
                ContentPackageWrapper cpw = new ContentPackageWrapper(this, tb);
                
                _packages.Add(tb.Id, cpw);
            }
        }

        /// <summary>
        /// Adds a weak reference to the handle. When its PackageId is already known, the method
        /// calls OnDataUpdated right away, still under the lock, so the handle can load data
        /// written before it registered.
        /// </summary>
        public void RegisterTableHandler(StorePackageHandle handle)
        {
            lock (StateLock)
            {
                _tableHandlers.Add(new WeakReference<StorePackageHandle>(handle));
                if (_packages.TryGetValue(handle.PackageId, out var package))
                {
                    handle.OnDataUpdated();
                }
            }
        }

        /// <summary>
        /// Closes the database and, when it is a SQLite file, tries to delete that file, so the
        /// stored content does not outlive the manager; CreateLiveStorePackage makes such files in
        /// the temp directory.
        /// </summary>
        public void Close()
		{
            lock (StateLock)
            {
                this.Db.Close();
                if (this.Db is Sqlite.SqLiteFile file)
                {
                    FileSystemExtension.TryDelete(file.FilePath);
                }
            }
        }

		public bool IsOpen => Db.IsOpen;

		/// <summary>
		/// Turns the index part's directory into a dotted prefix: both kinds of slash become dots
		/// and leading dots are trimmed, so a directory of "/projects/p1" gives "projects.p1".
		/// </summary>
		private string GetStoreTablePrefix()
		{
			return TableIndexPackagePart.Pri.Directory.Replace('\\', '.').Replace('/', '.').TrimStart('.');
		}

        /// <summary>
        /// Returns a name under the prefix that no database table has and that no package in the
        /// index uses, whether as a data or a metadata table name.
        /// </summary>
        private string GetStoreNewSqlTableName(string proposedName)
        {
            string tableName = proposedName;
            // A null or blank name becomes "undefined" before validation.
            if (string.IsNullOrWhiteSpace(tableName))
            {
                tableName = "undefined";
            }
            tableName = DataStoreExtensions.GetValidDataStoreTableName(tableName, null);
            string prefix = GetStoreTablePrefix();
            string newSqlTableName = prefix + "." + tableName;
            int index = 1;
            // Tries the plain name first, then numbers from 1. With prefix "projects.p1" and a
            // valid name "Sales", it tries "projects.p1.Sales", then "projects.p1.Sales1", then
            // "projects.p1.Sales2", until one is free.
            while (true)
            {
                if (!Db.IsTableExist(newSqlTableName) && !TableIndexPackagePart.Document.DataPackages.Exists(p => p.SqlTableName == newSqlTableName || p.SqlMetadataTableName == newSqlTableName))
                {
                    return newSqlTableName;
                }
                newSqlTableName = string.Format("{0}.{1}{2}", prefix, tableName, index);
                index++;
            }
        }

		/// <summary>
		/// Makes the stored tables match modelTables by Id. Tables missing from the list are
		/// dropped, new ones are created, and existing ones get column changes and renames. The
		/// index is flushed at the end, all inside one transaction.
		/// </summary>
		public void SyncTables(IReadOnlyList<StoreTableDefinition> modelTables)
        {
            lock (StateLock)
            {
                var tx = Db.BeginTransaction();
                try
                {
                    // The transaction is opened after the lock is taken, so no other thread holding
                    // StateLock can be using the same connection meanwhile.
                    Execute();
                    tx.Commit();
                }
                catch (Exception ex) when (Config.NotDebug)
                {
                    // The exception filter means this rollback runs only when Config.NotDebug is
                    // true; otherwise the exception leaves without passing through this handler.
                    tx.Rollback();
                    throw;
                }
            }
            void Execute()
            {
                // ToList copies the values because entries are removed from _packages inside the
                // loop.
                foreach (ContentPackageWrapper contentTable in _packages.Values.ToList())
                {
                    if (!modelTables.Any(t => t.Id == contentTable.DataPackage.Id))
                    {
                        // Drops both SQL tables and removes the package from the index document
                        // and from the dictionary, so no later lookup finds it.
                        contentTable.DeleteSqlTables();
                        TableIndexPackagePart.Document.DataPackages.Remove(contentTable.DataPackage);
                        _packages.Remove(contentTable.DataPackage.Id);
                    }
                }
                foreach (var modelTable in modelTables)
                {
                    ContentPackageWrapper? contentTable;
                    if (!_packages.TryGetValue(modelTable.Id, out contentTable))
                    {
                        // Neither name is in the index yet and no table has been created, so both
                        // calls see the same free name: for "Sales" the data table is
                        // "prefix.Sales" and the metadata table "prefix.Sales_metadata".
                        DataPackage newDataPackage = new DataPackage()
                        {
                            Name = modelTable.TableName,
                            SqlTableName = GetStoreNewSqlTableName(modelTable.TableName),
                            SqlMetadataTableName = GetStoreNewSqlTableName(modelTable.TableName ?? "undefined") + MetadataSuffix,
                            IsTemporary = modelTable.IsTemporary,
                            Id = modelTable.Id,
                        };

                        foreach (StoreColumnDefinition col in modelTable.Columns)
                        {
                            newDataPackage.Columns.Add(new TableIndexColumn()
                            {
                                Id = col.Id,
                                Name = col.Name,
                                Type = col.Type
                            });
                        }

                        TableIndexPackagePart.Document.DataPackages.Add(newDataPackage);

                        contentTable = new ContentPackageWrapper(this, newDataPackage);

                        // Only the data table is created here; this method does not create the
                        // metadata table.
                        Db.AddTable(contentTable.GetDataDefinition());

                        _packages.Add(modelTable.Id, contentTable);
                    }
                    else
                    {
                        // An empty column list leaves the existing columns as they are, instead of
                        // counting every column as deleted.
                        if (modelTable.Columns.Length != 0)
                        {
                            contentTable.UpdateColumns(modelTable.Columns);
                        }
                        // Names that differ only in case count as equal, so changing "Sales" to
                        // "sales" keeps the current SQL table names.
                        if (!String.Equals(modelTable.TableName, contentTable.DataPackage.Name, StringComparison.InvariantCultureIgnoreCase))
                        {
                            contentTable.Rename(modelTable.TableName);
                        }
                    }
                }
                // Writes the index document, with the added, removed and changed packages, through
                // the part's Flush before the commit.
                UpdateContentTableIndex();
            }
        }

        private void UpdateContentTableIndex()
        {
            TableIndexPackagePart.Flush();
        }

		/// <summary>
		/// Appended to a table name to form the name of its metadata table.
		/// </summary>
		public static readonly string MetadataSuffix = "_metadata";

        /// <summary>
        /// Reads a metadata table of three text columns, key, type and value, into a dictionary
        /// once, in the constructor; later changes to the table do not reach an existing instance.
        /// </summary>
        public class MetadataContentTable : StoreTable
        {
            /// <summary>
            /// The fourth argument makes key the primary key; type holds a store data type string
            /// and value holds the XML form of the value.
            /// </summary>
            private static readonly StoreColumnDefinition KeyCol = new StoreColumnDefinition("key", StoreDataType.Text, default(Guid), true);
            private static readonly StoreColumnDefinition TypeCol = new StoreColumnDefinition("type", StoreDataType.Text, default(Guid), false);
            private static readonly StoreColumnDefinition ValueCol = new StoreColumnDefinition("value", StoreDataType.Text, default(Guid), false);

            public MetadataContentTable(SqlDatabase store, Guid id, string tableName) : base(store, new StoreTableDefinition(id, tableName, new[] { KeyCol, TypeCol, ValueCol }))
            {
                DataTable table = store.ReadTable(this.Definition);
                Dictionary<string, object> dict = new Dictionary<string, object>();
                foreach (DataRow row in table.Rows)
                {
                    string key = row.Field<string>(KeyCol.Name);
                    StoreDataType? type = StoreUtil.GetStoreDataType(row.Field<string>(TypeCol.Name));
                    // Rows with a blank key, or with a type string that GetStoreDataType does not
                    // map to a store type, are skipped.
                    if(!string.IsNullOrWhiteSpace(key) && type.HasValue)
                    {
                        // The XML string is turned back into the .NET type of the stored data
                        // type; Add throws if two rows share a key.
                        object value = Model.Serialization.AdvancedXmlConverter.GetValueFromXmlString(row.Field<string>(ValueCol.Name), type.Value.GetDotNetType());
                        dict.Add(key, value);
                    }
                }
                this.Values = dict;
			}

			public IReadOnlyDictionary<string, object> Values { get; }

            /// <summary>
            /// Same three columns as the constructor uses, for callers that need the definition
            /// without reading the table.
            /// </summary>
            public static StoreTableDefinition GetDefinition(Guid id, string name)
			{
				return new StoreTableDefinition(id, name, new[] { KeyCol, TypeCol, ValueCol });
			}
        }

        /// <summary>
        /// Ties one DataPackage from the index to its data and metadata SQL tables; the table
        /// definitions are built from the DataPackage on each call, so a Rename applies to the next
        /// call.
        /// </summary>
        class ContentPackageWrapper
        {
            private readonly SqlDatabase _store;
            private readonly StoreContentManager _owner;

            public DataPackage DataPackage { get; }

            public ContentPackageWrapper(StoreContentManager owner, DataPackage dataPackage)
            {
                _owner = owner;
                _store = owner.Db;
                DataPackage = dataPackage;
            }

            public void DeleteSqlTables()
			{
				// TryDeleteTable is used for both tables, since the metadata table is only created
				// by a write of non-empty metadata and may not exist.
				_store.TryDeleteTable(GetDataDefinition());
				_store.TryDeleteTable(GetMetadataDefinition());
			}
			/// <summary>
			/// Compares the given columns with the index columns, alters the SQL table when it
			/// exists, and then changes the index to match.
			/// </summary>
			public void UpdateColumns(IReadOnlyList<StoreColumnDefinition> columns)
			{
				List<StoreColumnDefinition> deletedCols = new List<StoreColumnDefinition>();
				List<StoreColumnDefinition> newCols = new List<StoreColumnDefinition>();
				List<TableIndexColumn> newIndexCols = new List<TableIndexColumn>();
				List<TableIndexColumn> toRemoveIndexCols = new List<TableIndexColumn>();
				List<(TableIndexColumn indexCol, string newName)> renames = new List<(TableIndexColumn indexCol, string newName)>();

				foreach (StoreColumnDefinition col in columns)
				{
					// A column matches an index column when their Ids are equal or, for an index
					// column with no Id, their names are equal; the Type must match too. So a
					// change from Text to Number counts as a new column here and as a deleted one
					// below.
					if (DataPackage.Columns.FirstOrDefault(c => (c.Id == default ? c.Name == col.Name : c.Id == col.Id) && c.Type == col.Type) == null)
					{
						newCols.Add(col);
						newIndexCols.Add(new TableIndexColumn()
						{
							Id = col.Id,
							Name = col.Name,
							Type = col.Type,
						});						
					}
					else
					{
						// For a matched column, an index column with the same non-default Id but
						// another name is a rename: Id A named "x" in the index and "y" in the
						// list gives the pair (the "x" column, "y").
						TableIndexColumn? matchingIdColExceptSameName = DataPackage.Columns.FirstOrDefault(c => c.Id != default && c.Id == col.Id && c.Name != col.Name);
						if (matchingIdColExceptSameName != null)
						{
							renames.Add((matchingIdColExceptSameName, col.Name));
						}
					}
				}
				// ToArray snapshots the index columns; any index column with no match in the list,
				// by the same rule, is to be dropped.
				foreach (TableIndexColumn col in DataPackage.Columns.ToArray())
				{
					if (columns.FirstOrDefault(c => (c.Id == default ? c.Name == col.Name : c.Id == col.Id) && c.Type == col.Type) == null)
					{
						// Value throws if an index column has no Type.
						deletedCols.Add(new StoreColumnDefinition(col.Name, col.Type!.Value, col.Id, isPrimaryKey: false));
						toRemoveIndexCols.Add(col);
					}
				}
				// Built before the index lists change, so tableDef describes the columns the SQL
				// table has now.
				StoreTableDefinition tableDef = GetDataDefinition();

				// When the SQL table does not exist, only the index is changed below.
				if (_store.IsTableExist(tableDef.TableName))
				{
					List<(StoreColumnDefinition column, string newName)> storeRenames = new List<(StoreColumnDefinition column, string newName)>();
					foreach ((TableIndexColumn indexCol, string newName) rename in renames)
					{
						// A rename is kept only when the SQL definition has a column with that Id,
						// and the index column is renamed at the same time.
						StoreColumnDefinition? col = tableDef.Columns.FirstOrDefault(c => c.Id == rename.indexCol.Id);
						if (col != null)
						{
							storeRenames.Add((col, rename.newName));
							rename.indexCol.Name = rename.newName;
						}
					}
					// When every current column goes and none is added, the table is dropped
					// rather than altered: 3 columns with 3 deleted and 0 new drops it.
					if (tableDef.Columns.Length == (deletedCols.Count) && newCols.Count == 0)
					{
						_store.DeleteTable(tableDef);
					}
					else
					{
						_store.UpdateTable(tableDef, newCols, deletedCols, storeRenames);
					}
				}

				// The index is changed last, after the SQL changes.
				foreach (TableIndexColumn deletedCol in toRemoveIndexCols)
				{
					DataPackage.Columns.Remove(deletedCol);
				}
				foreach (TableIndexColumn newCol in newIndexCols)
				{
					DataPackage.Columns.Add(newCol);
				}
			}

			public StoreTableDefinition GetDataDefinition()
			{
                return StoreUtil.GetDataDefinition(DataPackage);
			}
			public StoreTableDefinition GetMetadataDefinition()
			{
				return StoreUtil.GetMetadataDefinition(DataPackage);
			}
			/// <summary>
			/// Moves both SQL tables to fresh free names for newName and records the new names; a
			/// table that does not exist yet is renamed only in the index.
			/// </summary>
			public void Rename(string newName)
			{
				string newSqlTableName = _owner.GetStoreNewSqlTableName(newName);
				// The metadata name is a free name built from the new data table name plus
				// MetadataSuffix.
				string newSqlMetadataTableName = _owner.GetStoreNewSqlTableName(newSqlTableName + MetadataSuffix);
				if (_store.IsTableExist(DataPackage.SqlTableName))
				{
					_store.RenameTable(DataPackage.SqlTableName, newSqlTableName);
				}
				if (_store.IsTableExist(DataPackage.SqlMetadataTableName))
				{
					_store.RenameTable(DataPackage.SqlMetadataTableName, newSqlMetadataTableName);
				}
				DataPackage.Name = newName;
				DataPackage.SqlTableName = newSqlTableName;
				DataPackage.SqlMetadataTableName = newSqlMetadataTableName;
			}

			public void ReplaceData(DataTable data)
			{
				this._store.ReplaceTableContent(GetDataDefinition(), data);
			}
			/// <summary>
			/// Rewrites the metadata table from the dictionary. Each non-null value becomes one row
			/// with its key, the store type string of the value's runtime type and the value as
			/// XML.
			/// </summary>
			public void ReplaceMetadata(IReadOnlyDictionary<string, object> metadata)
			{
				StoreTableDefinition def = GetMetadataDefinition();
				DataTable table = new DataTable();
				table.Columns.Add(def.Columns[0].Name, def.Columns[0].Type.GetDotNetType());
				table.Columns.Add(def.Columns[1].Name, def.Columns[1].Type.GetDotNetType());
				table.Columns.Add(def.Columns[2].Name, def.Columns[2].Type.GetDotNetType());
				if (metadata != null)
				{
					foreach (KeyValuePair<string, object> keyValuePair in metadata)
					{
						if (keyValuePair.Value != null)
						{
                            DataRow row = table.NewRow();
							row.SetField(0, keyValuePair.Key);
							row.SetField(1, keyValuePair.Value?.GetType().GetStoreDataType().ToDbString());
							row.SetField(2, Model.Serialization.AdvancedXmlConverter.GetXmlStringValue(keyValuePair.Value));
							table.Rows.Add(row);
						}
					}
				}
				// With no rows, as for null metadata or {"unit": null}, the metadata table is
				// deleted instead of written.
				if(table.Rows.Count == 0)
				{
					_store.TryDeleteTable(def);
					return;
				}
                this._store.ReplaceTableContent(def, table);
			}

			/// <summary>
			/// Reads the definition, all rows and the metadata; GetEmptyPackage below returns the
			/// definition with an empty table and dictionary and reads no rows.
			/// </summary>
			public StoreDataPackage GetPackage()
			{
                return new StoreDataPackage(GetDataDefinition(), GetDataTable(), GetMetadata());
			}

			public StoreDataPackage GetEmptyPackage()
			{
				return new StoreDataPackage(GetDataDefinition(), new DataTable(), new Dictionary<string, object>());
			}

			public DataTable GetDataTable()
			{
				return _store.ReadTable(GetDataDefinition());
			}

			public DataTable GetFilteredDataTable(DateTime? startDate, DateTime? endDate, string beginDateColumnName, string endDateColumnName, DateFilteringMode mode)
			{
				return _store.ReadTableBetween(GetDataDefinition(), startDate, endDate, beginDateColumnName, endDateColumnName, mode);
			}

			public DataTable GetFilteredDataTable(string sortColumn, int skip, int count)
			{
				return _store.ReadTableRange(GetDataDefinition(), sortColumn, skip, count);
			}

			public DataTable GetFilteredDataTable(string filterExpression)
			{
				return _store.ReadTable(GetDataDefinition(), filterExpression);
			}

			public IReadOnlyList<DateTime> GetTemporalIndex(string timeCol, int rowInterval)
			{
				return _store.GetTableTemporalIndex(GetDataDefinition().TableName, timeCol, rowInterval);
			}

			/// <summary>
			/// Each call builds a MetadataContentTable, which reads the metadata table again.
			/// </summary>
			public IReadOnlyDictionary<string, object> GetMetadata()
			{
				MetadataContentTable metaTable = new MetadataContentTable(_store, DataPackage.Id, DataPackage.SqlMetadataTableName);
				return metaTable.Values;
			}

			public long GetDataTableRowCount()
			{
				return _store.GetTableRowCount(DataPackage.SqlTableName);
			}
        }

        /// <summary>
        /// Replaces all rows of one package's data table, then notifies the handles for that
        /// package; an unknown id throws.
        /// </summary>
        public void OverwriteContentTable(Guid tableUid, DataTable data)
        {
            List<StorePackageHandle> packageToNotifies = new List<StorePackageHandle>();
            lock(StateLock)
            {
                if(!_packages.TryGetValue(tableUid, out ContentPackageWrapper? packageWrapper))
                {
                    throw new Exception("invalid table id");
                }
                // Inside a caller's transaction, the write joins it and commits with it; otherwise
                // the write gets its own transaction, which is rolled back, logged and rethrown on
                // failure.
                if (Db.IsInTransaction)
                {
                    DoWritePackageContent(packageWrapper);
                }
                else
                {
                    StoreTransaction tx = Db.BeginTransaction();
                    try
                    {
                        DoWritePackageContent(packageWrapper);
                        tx.Commit();
                    }
                    catch (Exception ex)
                    {
                        tx.Rollback();
                        Log.Error(ex.DebugInfo());
                        throw;
                    }
                }
            }
            // Runs after this method has released the lock, so the handlers are called without
            // this method holding StateLock.
            packageToNotifies.Execute(p => p.OnDataUpdated());
            
            
            void DoWritePackageContent(ContentPackageWrapper table)
            {
                table.ReplaceData(data);
                // Rebuilds _tableHandlers from the live handles only, so references whose targets
                // were collected are dropped while the matching handles are gathered.
                List<WeakReference<StorePackageHandle>> remaining = new List<WeakReference<StorePackageHandle>>();
                foreach (var handle in _tableHandlers)
                {
                    if (handle.TryGetTarget(out var tableHandler))
                    {
                        if (tableHandler.PackageId == tableUid)
                        {
                            packageToNotifies.Add(tableHandler);
                        }
                        remaining.Add(new WeakReference<StorePackageHandle>(tableHandler));
                    }
                }
                _tableHandlers = remaining;
            }
        }
        /// <summary>
        /// Same flow as OverwriteContentTable, but replaces the metadata table, which is deleted
        /// when the dictionary holds no non-null values.
        /// </summary>
        public void OverwriteContentMetadata(Guid tableUid, IReadOnlyDictionary<string, object> meta)
        {
            List<StorePackageHandle> packageToNotifies = new List<StorePackageHandle>();
            lock (StateLock)
            {
                if (!_packages.TryGetValue(tableUid, out ContentPackageWrapper? packageWrapper))
                {
                    throw new Exception("invalid table id");
                }
                if (Db.IsInTransaction)
                {
                    DoWritePackageMetadata(packageWrapper);
                }
                else
                {
                    StoreTransaction tx = Db.BeginTransaction();
                    try
                    {
                        DoWritePackageMetadata(packageWrapper);
                        tx.Commit();
                    }
                    catch (Exception ex)
                    {
                        tx.Rollback();
                        Log.Error(ex.DebugInfo());
                        throw;
                    }
                }
            }
            packageToNotifies.Execute(p => p.OnDataUpdated());

            void DoWritePackageMetadata(ContentPackageWrapper table)
            {
                table.ReplaceMetadata(meta);
                List<WeakReference<StorePackageHandle>> remaining = new List<WeakReference<StorePackageHandle>>();
                foreach (var handle in _tableHandlers)
                {
                    if (handle.TryGetTarget(out var tableHandler))
                    {
                        if (tableHandler.PackageId == tableUid)
                        {
                            packageToNotifies.Add(tableHandler);
                        }
                        remaining.Add(new WeakReference<StorePackageHandle>(tableHandler));
                    }
                }
                _tableHandlers = remaining;
            }
        }

		/// <summary>
		/// Writes several packages, each in its own transaction when none is open, so a throw on a
		/// later package leaves the earlier ones committed. An unknown id throws when the loop
		/// reaches it.
		/// </summary>
		public void WritePackages(Dictionary<Guid, StoreDataPackage> values)
		{
			List<StorePackageHandle> tableHandles = new List<StorePackageHandle>();

            void DoWritePackageContent(Guid packageId, StoreDataPackage data, ContentPackageWrapper table)
            {
                var newCols = data.GetColumnDefinitions();
                // Columns are altered only when the package reports a change, and rows are
                // replaced only when it has at least one column; metadata is always replaced.
                if (data.ColumnsHasChanged)
                {
                    table.UpdateColumns(newCols);
                }
                if (newCols.Count > 0)
                {
                    table.ReplaceData(data.Table);
                }
                table.ReplaceMetadata(data.Metadata);
                // Only live handles for this package are gathered; the list itself is left as it
                // is.
                foreach (var handle in _tableHandlers)
                {
                    if (handle.TryGetTarget(out var t) && t.PackageId == packageId)
                    {
                        tableHandles.Add(t);
                    }
                }
            }

			lock (StateLock)
			{
				foreach (KeyValuePair<Guid, StoreDataPackage> pair in values)
				{
					if (!_packages.TryGetValue(pair.Key, out var packageWrapper))
					{
						throw new Exception("invalid table id");
					}

                    if (Db.IsInTransaction)
                    {
                        DoWritePackageContent(pair.Key, pair.Value, packageWrapper);
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            DoWritePackageContent(pair.Key, pair.Value, packageWrapper);
                            tx.Commit();
                        }
                        catch (Exception ex)
                        {
                            tx.Rollback();
                            Log.Error(ex.DebugInfo());
                            throw;
                        }
                    }
				}
				// The index is flushed once, after all packages, to save the column changes made
				// by UpdateColumns; like the packages, in a transaction of its own when none is open.
				if (Db.IsInTransaction)
				{
					UpdateContentTableIndex();
				}
				else
				{
					StoreTransaction tx = Db.BeginTransaction();
					try
					{
						UpdateContentTableIndex();
						tx.Commit();
					}
					catch (Exception)
					{
						tx.Rollback();
						throw;
					}
				}
			}
			// Handles are notified after the lock is left, once for each collected entry.
			foreach (var handle in tableHandles)
			{
				handle.OnDataUpdated();
			}
		}

		/// <summary>
		/// Returns null for an unknown id.
		/// </summary>
		public StoreDataPackage? GetDataPackage(Guid packageId)
		{
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? t))
                {
                    if (Db.IsInTransaction)
                    {
                        return t.GetPackage();
                    }
                    else
                    {
                        // Reads get a transaction of their own that is always rolled back in
                        // finally, since a read has no changes to keep; inside a caller's
                        // transaction they simply join it.
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return t.GetPackage();
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
				return null;
			}
		}

		/// <summary>
		/// Gives the definition with an empty table and empty metadata, without reading any rows;
		/// returns null for an unknown id.
		/// </summary>
		public StoreDataPackage? GetEmptyDataPackage(Guid packageId)
		{
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? t))
				{
                    if (Db.IsInTransaction)
                    {
                        return t.GetEmptyPackage();
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return t.GetEmptyPackage();
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
				return null;
			}
		}
		/// <summary>
		/// Passes the date range, the two column names and the mode to ReadTableBetween; returns
		/// null for an unknown id.
		/// </summary>
		public DataTable? GetFilteredDataTable(Guid packageId, DateTime? startDate, DateTime? endDate, string beginDateColumnName, string endDateColumnName, DateFilteringMode mode)
        {
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? t))
                {
                    if (Db.IsInTransaction)
                    {
                        return t.GetFilteredDataTable(startDate, endDate, beginDateColumnName, endDateColumnName, mode);
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return t.GetFilteredDataTable(startDate, endDate, beginDateColumnName, endDateColumnName, mode);
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
				return null;
			}
		}

		/// <summary>
		/// Passes sortColumn, skip and count to ReadTableRange; returns null for an unknown id.
		/// </summary>
		public DataTable? GetFilteredDataTable(Guid packageId, string sortColumn, int skip, int count)
        {
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? t))
                {
                    if (Db.IsInTransaction)
                    {
                        return t.GetFilteredDataTable(sortColumn, skip, count);
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return t.GetFilteredDataTable(sortColumn, skip, count);
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
				return null;
			}
		}

		/// <summary>
		/// Reads every row of the data table; returns null for an unknown id.
		/// </summary>
		public DataTable? GetPackageDataTable(Guid packageId)
		{
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? t))
                {
                    if (Db.IsInTransaction)
                    {
                        return t.GetDataTable();
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return t.GetDataTable();
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
				return null;
			}
		}

		/// <summary>
		/// filterExpression goes to ReadTable as given; returns null for an unknown id.
		/// </summary>
		public DataTable? GetFilteredDataTable(Guid packageId, string filterExpression)
		{
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? t))
                {
                    if (Db.IsInTransaction)
                    {
                        return t.GetFilteredDataTable(filterExpression);
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return t.GetFilteredDataTable(filterExpression);
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
				return null;
			}
		}

		/// <summary>
		/// An unknown id gives 0, the same as an empty table.
		/// </summary>
		public long GetPackageDataTableRowCount(Guid packageId)
		{
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? t))
                {
                    if (Db.IsInTransaction)
                    {
                        return t.GetDataTableRowCount();
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return t.GetDataTableRowCount();
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
				return 0;
			}
		}

		/// <summary>
		/// An unknown id gives an empty list.
		/// </summary>
		public IReadOnlyList<DateTime> GetPackageTemporalIndex(Guid packageId, string timeCol, int rowInterval)
		{
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? package))
                {
                    if (Db.IsInTransaction)
                    {
                        return package.GetTemporalIndex(timeCol, rowInterval);
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return package.GetTemporalIndex(timeCol, rowInterval);
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
				return Array.Empty<DateTime>();
			}
		}

		/// <summary>
		/// An unknown id gives a new empty dictionary.
		/// </summary>
		public IReadOnlyDictionary<string, object> GetPackageMetadata(Guid packageId)
		{
			lock (StateLock)
			{
				if (_packages.TryGetValue(packageId, out ContentPackageWrapper? package))
                {
                    if (Db.IsInTransaction)
                    {
                        return package.GetMetadata();
                    }
                    else
                    {
                        StoreTransaction tx = Db.BeginTransaction();
                        try
                        {
                            return package.GetMetadata();
                        }
                        finally
                        {
                            tx.Rollback();
                        }
                    }
                }
                return new Dictionary<string, object>();
			}
		}

        /// <summary>
        /// Builds a file name from the first eight hex characters of a new Guid plus ".sqlite" in
        /// the environment's temp directory, and retries until no file exists at that path.
        /// </summary>
        public static string GetNewStoreLocation(string directoryPath)
        {
            string file;
            do
            {
                file = Path.Combine(BraraNo.Current.Environment.TempDirectory, System.Guid.NewGuid().ToString("N").Substring(0, 8) + ".sqlite");
            }
            while (File.Exists(file));
            return file;
        }

        /// <summary>
        /// Creates a new SQLite file at a free temp path with the Delete journal mode, initializes
        /// its master table, and builds the package over it inside a transaction. On failure, the
        /// error is logged at info level, the transaction is rolled back if it was started, and the
        /// exception is rethrown.
        /// </summary>
        public static (Sqlite.SqLiteFile, Packaging.V8.SqlOPCPackage) CreateLiveStorePackage(string directoryPath)
        {            
            var dataFile = GetNewStoreLocation(directoryPath);
            StoreTransaction? tx = null;
            try
            {
                var sqliteFile = Sqlite.SqLiteFile.Open(dataFile, FileOpenMode.OpenOrCreate, journalMode: JournalMode.Delete);
                MasterTable.Init(sqliteFile);
                tx = sqliteFile.BeginTransaction();
                var dataPackage = new Packaging.V8.SqlOPCPackage(dataFile, sqliteFile, FileOpenMode.OpenOrCreate, false);
                tx.Commit();
                return (sqliteFile, dataPackage);
            }
            catch (Exception ex)
            {
                Log.Info(ex.DebugInfo());
                tx?.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Logger named after this class, shared by all instances.
        /// </summary>
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger("StoreContentManager");

        /// <summary>
        /// Rewrites the project part as a restore point in one transaction. It removes the old
        /// related parts, writes the revision time, app version, cuid seed, supplements and
        /// serialized model, and flushes them before the commit.
        /// </summary>
        public void CreateRestorePoint(IPackageSerializable model, IReadOnlyList<(string relID, string contentType, byte[] content)>? supplements, string projectRelativeLocation, ulong cuidSeed)
        {
            lock (StateLock)
            {
                StoreTransaction? tx = null;
                try
                {
                    tx = Db.BeginTransaction();
                    // It was too expensive to update the mini content file and it had a time warp risk
                    // So instead, we recreate it
                    RootPackagePart rootPackagePart = PackagePart.Owner;
                    RootPackagePart.RevisionElement rootRevision = PackagePart.RootRevisionElement;

                    // Every relation of the project part except the one to the table index is
                    // removed together with its target, so the content tables and their index
                    // survive while the rest is rebuilt.
                    foreach(var rel in Package.GetRelationsOfSource(PackagePart.Pri).ToArray())
                    {
                        if(rel.Target != this.TableIndexPackagePart.Pri)
                        {
                            Package.RemoveRecursive(rel.Target, PackagePart.Pri);
                            Package.DeleteRelationship(rel);
                        }
                    }
                    rootRevision.Created = System.DateTime.Now;
                    PackagePart.Document.AppVersion = BraraNo.Current.Environment.InstallVersion?.ToString();
                    this.PackagePart.Document.CuidSeed = cuidSeed;
                    if(supplements != null)
                    {
                        supplements.Execute(s => PackagePart.AddSupplement(s.relID, s.contentType, s.content));
                    }
                    // The model is serialized after the old parts are gone and the supplements are
                    // added; then the part, the root part and the package are flushed before the
                    // commit.
                    model.Serialize(PackagePart, projectRelativeLocation);
                    PackagePart.Flush();
                    rootPackagePart.Flush();
                    Package.Flush();                    
                    tx.Commit();                    
                }
                catch (Exception ex) when (Config.NotDebug)
                {
                    Log.Error(ex.DebugInfo());
                    // A failing rollback is swallowed, so the exception rethrown is the original
                    // one.
                    try { tx?.Rollback(); } catch (Exception) { /* continue throwing */ }
                    throw;
                }
            }
        }
    }
}
