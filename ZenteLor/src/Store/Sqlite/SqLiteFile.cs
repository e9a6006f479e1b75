/*
 * Implements the SQLite-backed SqlDatabase. Open creates the folder and file when not opening for
 * reading, and the private constructor connects, sets the journal mode and refuses a database that
 * fails a quick integrity check. One connection and at most one pending StoreTransaction are
 * shared under _stateLock. On a writable store, commands built through GetCommand must run inside
 * that transaction, while read-only stores get commands with no transaction. Table operations
 * build quoted SQL through GetId and run it via Internal_ExecuteNonQuery, which opens and commits
 * its own transaction when the caller has none. DateTime values are stored as tick counts, and
 * UpdateTable rebuilds a table through a temporary copy when columns are renamed or deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using log4net;
using ZenteLor.IO;

namespace ZenteLor.Store.Sqlite
{
    /// <summary>
    /// Sealed, with a private constructor, so instances come only from Open; each instance owns its
    /// SQLiteConnection until Close.
    /// </summary>
    public sealed class SqLiteFile : SqlDatabase
    {
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Store.Sqlite");

        /// <summary>
        /// The 16-character signature SQLite writes at the start of every database file: the text
        /// followed by a NUL character, compared byte for byte by IsSQLiteFile.
        /// </summary>
        private static readonly string SQLiteFileHeader = "SQLite format 3" + char.MinValue;

        /// <summary>
        /// Column type names and DbType values for the four SQLite storage classes; DataTypes and
        /// DbTypes map each StoreDataType onto one of these pairs.
        /// </summary>
        private static readonly string INTEGER_TYPE = "INTEGER";
        private static readonly DbType INTEGER_DBTYPE = DbType.Int64;

        private static readonly string REAL_TYPE = "REAL";
        private static readonly DbType REAL_DBTYPE = DbType.Double;

        private static readonly string BLOB_TYPE = "BLOB";
        private static readonly DbType BLOB_DBTYPE = DbType.Object;

        private static readonly string TEXT_TYPE = "TEXT";
        private static readonly DbType TEXT_DBTYPE = DbType.String;

        private static readonly IReadOnlyDictionary<JournalMode, string> JournalModes = new Dictionary<JournalMode, string>() {
            { JournalMode.Delete, "DELETE"},
            { JournalMode.Truncate, "TRUNCATE"},
            { JournalMode.Persist, "PERSIST"},
            { JournalMode.Memory, "MEMORY"},
            { JournalMode.Wal, "WAL"},
            { JournalMode.OFF, "OFF"}};
        /// <summary>
        /// Type names used in CREATE TABLE and ALTER TABLE. Bool, Byte and DateTime share INTEGER,
        /// with DateTime held as ticks by ToStoredValue, and Single shares REAL with Double.
        /// </summary>
        private static readonly IReadOnlyDictionary<StoreDataType, string> DataTypes = new Dictionary<StoreDataType, string>(){
            { StoreDataType.Bool, INTEGER_TYPE},
            { StoreDataType.Byte, INTEGER_TYPE},
            { StoreDataType.DateTime, INTEGER_TYPE},
            { StoreDataType.Int32, INTEGER_TYPE},
            { StoreDataType.Int64, INTEGER_TYPE},
            { StoreDataType.Double, REAL_TYPE},
            { StoreDataType.Single, REAL_TYPE},
            { StoreDataType.Text, TEXT_TYPE},
            { StoreDataType.Data, BLOB_TYPE}
        };

        /// <summary>
        /// Parameter types for ReplaceTableContent, kept in step with DataTypes so each
        /// StoreDataType binds with the DbType of its storage class.
        /// </summary>
        private static readonly IReadOnlyDictionary<StoreDataType, DbType> DbTypes = new Dictionary<StoreDataType, DbType>(){
            { StoreDataType.Bool, INTEGER_DBTYPE},
            { StoreDataType.Byte, INTEGER_DBTYPE},
            { StoreDataType.DateTime, INTEGER_DBTYPE},
            { StoreDataType.Int32, INTEGER_DBTYPE},
            { StoreDataType.Int64, INTEGER_DBTYPE},
            { StoreDataType.Double, REAL_DBTYPE},
            { StoreDataType.Single, REAL_DBTYPE},
            { StoreDataType.Text, TEXT_DBTYPE},
            { StoreDataType.Data, BLOB_DBTYPE}
        };


        /// <summary>
        /// Fixed at construction from FileOpenMode.Read; it sets the connection's ReadOnly flag and
        /// decides whether transactions wrap a real SQLiteTransaction.
        /// </summary>
        public override bool IsReadOnly { get; }

        public override bool IsOpen => _isOpen;

        public string FilePath { get; }

        public override bool IsInTransaction => _transaction != null;



        /// <summary>
        /// Guards _connection, _isOpen and _transaction. Monitor locks are reentrant, so methods
        /// that lock and then call BeginTransaction or GetCommand_Internal on the same thread do
        /// not deadlock.
        /// </summary>
        private readonly object _stateLock = new object();

        /// <summary>
        /// Describes sqlite_master, the catalogue table SQLite keeps of each table and its CREATE
        /// statement; IsTableExist queries it through these column definitions.
        /// </summary>
        private readonly StoreTableDefinition _master;
        private SQLiteConnection _connection;
        private bool _isOpen;
        /// <summary>
        /// The single pending transaction, or null; set by BeginTransaction and cleared by
        /// TransactionCompleted or Close.
        /// </summary>
        private StoreTransaction _transaction;

        #region Definition

        private static readonly StoreColumnDefinition SQLiteMaster_Type = new StoreColumnDefinition("type", StoreDataType.Text);
        private static readonly StoreColumnDefinition SQLiteMaster_Name = new StoreColumnDefinition("name", StoreDataType.Text);
        private static readonly StoreColumnDefinition SQLiteMaster_Sql = new StoreColumnDefinition("sql", StoreDataType.Text);

        #endregion

        /// <summary>
        /// Builds the connection string from the path and read-only flag and opens the connection,
        /// then applies the journal mode and checks integrity. Any failure in those later steps
        /// closes the connection and rethrows.
        /// </summary>
        private SqLiteFile(string path, FileOpenMode openMode, JournalMode journalMode = JournalMode.Delete)
        {
            IsReadOnly = (openMode == FileOpenMode.Read);

            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder()
            {
                DataSource = path,
                ReadOnly = IsReadOnly
            };

            var connectionString = builder.ConnectionString;
            FilePath = path;

            _connection = new SQLiteConnection(connectionString, true);
            _connection.Open();

            try
            {
                using (var command = new SQLiteCommand("pragma journal_mode=" + JournalModes[journalMode], _connection))
                {
                    command.ExecuteNonQuery();
                }

                // Must be set before RunIntegrityCheck, which throws when the store is not marked
                // open.
                _isOpen = true;


                //Check if database is corrupted
                if (!RunIntegrityCheck(true))
                {
                    throw new SQLiteException("SQlite database is corrupted.");
                }
                
                _master = new StoreTableDefinition(default, "sqlite_master", 
                    SQLiteMaster_Type,
                    SQLiteMaster_Name,
                    SQLiteMaster_Sql );
            }
            catch (Exception e)
            {
                // The connection is closed and dropped before rethrowing because no instance
                // reaches the caller that could close it later.
                Log.Error(TraceEx.DebugInfo(e));
                _connection.Close();
                _connection = null;
                throw;
            }
        }

        /// <summary>
        /// Runs quick_check or integrity_check limited to one reported problem. A healthy database
        /// yields the single row ok, compared case-insensitively; anything else, including no row,
        /// returns false. Throws on a closed store or beside a pending transaction.
        /// </summary>
        public bool RunIntegrityCheck(bool quickCheck = false)
        {
            lock (_stateLock)
            {
                if (!_isOpen)
                {
                    throw new Exception("connection is close");
                }

                if (_transaction != null)
                {
                    throw new Exception("RunIntegrityCheck can't be execute while a transaction is pending");
                }

                using (var command = new SQLiteCommand("PRAGMA " + (quickCheck ? "quick_check" : "integrity_check") + "(1)", _connection))
                {
                    var text = command.ExecuteScalar()?.ToString() ?? "";
                    return string.Equals(text, "ok", StringComparison.InvariantCultureIgnoreCase);
                }
            }
        }

        /// <summary>
        /// Converts a value to its stored form. For DateTime columns, a DateTime becomes its Ticks,
        /// a long passes through as already-stored ticks, null and DBNull pass unchanged and
        /// anything else throws InvalidCastException; other types pass unchanged. For example,
        /// DateTime.MinValue.AddTicks(5) is stored as 5.
        /// </summary>
        public override object ToStoredValue(object value, StoreDataType type)
        {
            if (type == StoreDataType.DateTime)
            {
                if (value == null || value == DBNull.Value)
                {
                    return value;
                }
                if (value is long v)
                {
                    return v;
                }
                else if (value is DateTime dt)
                {
                    return dt.Ticks;
                }
                throw new InvalidCastException("Invalid value for StoreDataType.DateTime");
            }
            return value;
        }

        /// <summary>
        /// Reverses ToStoredValue for reads: a non-DBNull DateTime value is cast to long ticks and
        /// rebuilt as a DateTime, and a NULL in a Bool column reads as false.
        /// </summary>
        public override object FromStoredValue(object value, StoreDataType type)
        {
            if (value != DBNull.Value && type == StoreDataType.DateTime)
            {
                return new DateTime((long)value);
            }

            if (value == DBNull.Value && type == StoreDataType.Bool)
                return false;

            return value;
        }

        /// <summary>
        /// Both lookups throw KeyNotFoundException for a StoreDataType missing from the maps.
        /// </summary>
        public override string GetDataTypeStr(StoreDataType type)
        {
            return DataTypes[type];
        }
        public override DbType GetSystemDataType(StoreDataType type)
        {
            return DbTypes[type];
        }

        /// <summary>
        /// Runs VACUUM to rebuild the file. It does nothing on a closed store and throws during a
        /// pending transaction, since SQLite cannot vacuum inside a transaction.
        /// </summary>
        public override void CompactDatabase()
        {
            lock (_stateLock)
            {
                if (!_isOpen)
                {
                    return;
                }

                if (_transaction != null)
                {
                    throw new Exception("CompactDatabase can't be execute while a transaction is pending");
                }

                using (var command = new SQLiteCommand("vacuum", _connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Opens the one allowed transaction. On a read-only store it carries no SQLiteTransaction,
        /// so commands created under it run unbound; on a writable store it wraps a connection
        /// transaction. The TransactionCompleted subscription is what finishes the underlying
        /// transaction and clears _transaction.
        /// </summary>
        public override StoreTransaction BeginTransaction()
        {
            lock (_stateLock)
            {
                if (!IsOpen)
                {
                    throw new Exception("Data store is closed");
                }

                if (_transaction != null)
                {
                    throw new Exception("Transaction is already pending");
                }

                _transaction = IsReadOnly ? 
                    new StoreTransaction(this, null) : 
                    new StoreTransaction(this,  _connection.BeginTransaction());
                _transaction.TransactionCompleted += TransactionCompleted;
                return _transaction;
            }
        }

        /// <summary>
        /// Handles the end of the pending transaction. It commits or rolls back and disposes the
        /// underlying SQLiteTransaction when there is one, then clears _transaction so
        /// BeginTransaction can run again. On a closed store it does nothing.
        /// </summary>
        private void TransactionCompleted(object sender, StoreTransactionEventArgs args)
        {
            lock (_stateLock)
            {
                if (!IsOpen)
                {
                    return;
                }
                if (_transaction == null)
                {
                    throw new Exception("Transaction is already complete");
                }

                var transaction = _transaction.GetTransaction();
                if (transaction != null)
                {
                    if (args.IsCommit)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                    transaction.Dispose();
                }


                // Cleared for read-only transactions too, which have nothing to commit.
                _transaction = null;
            }
        }

        /// <summary>
        /// Looks the name up in sqlite_master and reports true when a non-empty CREATE statement is
        /// found. It goes through GetCommand, so on a writable store the caller must already hold a
        /// transaction.
        /// </summary>
        public override bool IsTableExist(string tableName)
        {
            var query = $"SELECT {SQLiteMaster_Sql.Name} FROM {GetId(_master.TableName)} WHERE {SQLiteMaster_Name.Name} = @name";

            lock (_stateLock)
            {
                using (var command = GetCommand(query))
                {
                    command.Parameters.Add(new SQLiteParameter("@name", tableName));
                    var sql = command.ExecuteScalar()?.ToString() ?? "";
                    if (string.IsNullOrEmpty(sql))
                    {
                        return false;
                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// Checks that a table of this name exists and that its CREATE statement mentions every
        /// defined column name. It opens a transaction only when none is pending and rolls that one
        /// back, since the query changes nothing; a caller's transaction stays open.
        /// </summary>
        public override bool IsTableExist(StoreTableDefinition definition)
        {
            var query = $"SELECT {SQLiteMaster_Sql.Name} FROM {GetId(_master.TableName)} WHERE {SQLiteMaster_Name.Name} = @name";

            lock (_stateLock)
            {
                StoreTransaction trans = null;
                if (!IsInTransaction)
                    trans = BeginTransaction();
                try
                {
                    using (var command = GetCommand_Internal(query))
                    {
                        command.Parameters.Add(new SQLiteParameter("@name", definition.TableName));
                        var sql = command.ExecuteScalar()?.ToString() ?? "";
                        if (string.IsNullOrEmpty(sql))
                        {
                            return false;
                        }

                        // Removes the keyword and the table name so that the column list remains
                        // to search. The test is a plain substring match, so it compares neither
                        // types nor column order, and extra stored columns do not make it false.
                        sql = sql.Replace("CREATE TABLE", "");
                        sql = sql.Replace(definition.TableName, "");
                        foreach (var column in definition.Columns)
                        {
                            if (!sql.Contains(column.Name))
                            {
                                return false;
                            }
                        }
                        return true;
                    }
                }
                finally
                {
                    trans?.Rollback();
                }
            }
        }

        /// <summary>
        /// Returns COUNT(*) as the long SQLite yields; needs a pending transaction on a writable
        /// store because it uses GetCommand.
        /// </summary>
        public override long GetTableRowCount(string tableName)
        {
            var sql = $"SELECT COUNT(*) FROM {GetId(tableName)}";
            lock (_stateLock)
            {
                using (var command = GetCommand(sql))
                {
                    return (long)command.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Samples the time column of every rowInterval-th row in read order, starting with the
        /// first. With rowInterval 3 and eight rows, idx starts at 3, so rows 0, 3 and 6 are taken.
        /// With rowInterval 0, only the first row is taken, as idx never returns to 0 after the
        /// increment. Any failure is logged as a warning and yields an empty list.
        /// </summary>
        public override IReadOnlyList<DateTime> GetTableTemporalIndex(string tableName, string timeCol, int rowInterval)
        {
            try
            {
                var timeCol_id = GetId(timeCol);

                var expression = $"SELECT {timeCol_id} FROM {GetId(tableName)}";
                lock (_stateLock)
                {
                    var times = new List<DateTime>();
                    int idx = rowInterval;

                    using (var command = GetCommand(expression))
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                        {
                            if (idx == rowInterval)
                            {
                                object val = reader[0];
                                times.Add((DateTime)FromStoredValue(val, StoreDataType.DateTime));

                                idx = 0;
                            }
                            idx++;
                        }
                    return times;
                }
            }
            catch (Exception e)
            {
                Log.Warn(e.Message);
                return new DateTime[] { };
            }
        }

        /// <summary>
        /// Drop and rename statements run through Internal_ExecuteNonQuery, so they commit at once
        /// when no transaction is pending and otherwise join the caller's. IF EXISTS makes a
        /// missing table a no-op here, while DeleteTable throws for it.
        /// </summary>
        public override void TryDeleteTable(string tableName)
        {
            var query = $"DROP TABLE IF EXISTS {GetId(tableName)}";
            Internal_ExecuteNonQuery(query, false);
        }

        public override void DeleteTable(string tableName)
        {
            var query = $"DROP TABLE {GetId(tableName)}";
            Internal_ExecuteNonQuery(query, false);
        }

        public override void RenameTable(string tableName, string newName)
        {
            var query = $"ALTER TABLE {GetId(tableName)} RENAME TO {GetId(newName)}";
            Internal_ExecuteNonQuery(query, false);
        }

        /// <summary>
        /// Drops any table of the same name and creates it anew from the definition, so existing
        /// rows are lost. Empty column lists or blank names are logged and skipped. Columns Id
        /// (Int64) and Name (Text) with no key give CREATE TABLE "T" ( "Id" INTEGER , "Name" TEXT).
        /// Only the last column flagged IsPrimaryKey goes into the PRIMARY KEY clause. Errors are
        /// caught, the self-opened transaction is rolled back, and the exception is not passed on.
        /// </summary>
        public override void AddTable(StoreTableDefinition definition)
        {
            if (definition.Columns.Length == 0)
            {
                Log.Warn($"AddTable is skip : table definition is empty.");
                return;
            }


            if (string.IsNullOrWhiteSpace(definition.TableName))
            {
                Log.Warn($"AddTable is skip : table name is empty.");
                return;
            }

            lock (_stateLock)
            {
                StoreTransaction trans = null;
                try
                {
                    if (!IsInTransaction)
                        trans = BeginTransaction();
                    TryDeleteTable(definition);

                    StringBuilder sql = new StringBuilder();

                    sql.Append("CREATE ");
                    sql.Append($"TABLE {GetId(definition.TableName)} ( ");

                    StoreColumnDefinition primaryKey = null;
                    for (int i = 0; i < definition.Columns.Length; i++)
                    {
                        var column = definition.Columns[i];
                        sql.Append(GetId(column.Name));
                        sql.Append(" ");
                        sql.Append(GetDataTypeStr(column.Type));

                        if (i < definition.Columns.Length - 1)
                        {
                            sql.Append(" , ");
                        }

                        if (column.IsPrimaryKey)
                        {
                            primaryKey = column;
                        }
                    }

                    if (primaryKey != null)
                    {
                        sql.Append(" , ");
                        sql.Append(" PRIMARY KEY ( ");
                        sql.Append(GetId(primaryKey));
                        sql.Append(" )");
                    }

                    sql.Append(")");


                    Internal_ExecuteNonQuery(sql.ToString(), false);
                    // Commits only the transaction opened here, leaving a caller's transaction to
                    // the caller. Nulling trans keeps the catch from rolling back a committed
                    // transaction.
                    if (trans != null)
                    {
                        trans.Commit();
                        trans = null;
                    }
                }
                catch (Exception)
                {
                    trans?.Rollback();
                }
            }

        }

        /// <summary>
        /// Applies deletes, renames and adds, and returns the new definition. Adds alone go
        /// straight to AddColumn. Otherwise, the data is copied into a temporary table holding the
        /// surviving columns under their final names. The original is then dropped and recreated
        /// from the same sequence with the original ids, the data copied back, the temporary table
        /// dropped, and any adds applied. Duplicate resulting names throw before any change. The
        /// GetCommand copies need a pending transaction on a writable store.
        /// </summary>
        public override StoreTableDefinition UpdateTable(StoreTableDefinition table, IReadOnlyList<StoreColumnDefinition> adds, IReadOnlyList<StoreColumnDefinition> deletes, IReadOnlyList<(StoreColumnDefinition, string)> renames)
        {
            if (adds == null) adds = new List<StoreColumnDefinition>();
            if (deletes == null) deletes = new List<StoreColumnDefinition>();
            if (renames == null) renames = new List<(StoreColumnDefinition, string)>();
            // With nothing to change, the same definition object is returned and the database is
            // untouched.
            if (adds.Count == 0 && deletes.Count == 0 && renames.Count == 0) { return table; }
            // names collects each resulting column name. oldColumnSequence lists survivors under
            // their current names, and the two def sequences list them under final names: the
            // first with default ids for the temporary table, the second keeping the original ids.
            // Columns A, B, C with B deleted, C renamed to D and E added give names {A, D, E}, old
            // [A, C] and both def sequences [A, D].
            HashSet<string> names = new HashSet<string>();
            List<StoreColumnDefinition> oldColumnSequence = new List<StoreColumnDefinition>();
            List<StoreColumnDefinition> defStore1ColumnSequence = new List<StoreColumnDefinition>();
            List<StoreColumnDefinition> defStore2ColumnSequence = new List<StoreColumnDefinition>();
            foreach (var column in table.Columns)
            {
                bool rename = false;
                bool delete = false;
                // Deletes and renames are matched with Equals against table.Columns, so one takes
                // effect only for a definition equal to an existing column.
                foreach (var d in deletes)
                {
                    if (Equals(column, d))
                    {
                        delete = true;
                        break;
                    }
                }
                if (!delete)
                {
                    foreach (var (col, name) in renames)
                    {
                        if (Equals(column, col))
                        {
                            if (!names.Add(name))
                            {
                                //This name is already taken by another column
                                throw new Exception("Duplicate column name :" + name);
                            }
                            oldColumnSequence.Add(column);
                            defStore1ColumnSequence.Add(new StoreColumnDefinition(name, col.Type, default, col.IsPrimaryKey));
                            defStore2ColumnSequence.Add(new StoreColumnDefinition(name, col.Type, col.Id, col.IsPrimaryKey));
                            rename = true;
                            break;
                        }
                    }
                }

                if (!delete && !rename)
                {
                    if (!names.Add(column.Name))
                    {
                        //This name is already taken by another column
                        throw new Exception("Duplicate column name :" + column.Name);
                    }
                    oldColumnSequence.Add(column);
                    defStore1ColumnSequence.Add(column.Duplicate());
                    defStore2ColumnSequence.Add(column.Duplicate());
                }
            }

            // Added names are checked against the survivors and each other before anything is
            // written.
            foreach (var add in adds)
            {
                if (!names.Add(add.Name))
                {
                    //This name is already taken by another column
                    throw new Exception("Duplicate column name :" + add.Name);
                }
            }

            // Pure additions need no rebuild, since ALTER TABLE ADD keeps existing rows.
            if (renames.Count == 0 && deletes.Count == 0)
            {
                return AddColumn(table, adds);
            }

            // The temporary name embeds a new GUID in N format, 32 hex digits without hyphens, so
            // each call gets its own name; the final true marks the definition temporary.
            StoreTableDefinition tempTable1 = new StoreTableDefinition(
                default,
                $"zentelor.tmp.{Guid.NewGuid():N}",
                defStore1ColumnSequence,
                true);

            StoreTableDefinition tempTable2 = new StoreTableDefinition(table.Id,
                table.TableName,
                defStore2ColumnSequence,
                false);

            AddTable(tempTable1);

            // Selects the old names in survivor order, so the example above runs SELECT "A" , "C"
            // FROM the original, landing C's values in the temporary column D.
            var increaseFontColumnQuery1 = $@"INSERT INTO {GetId(tempTable1.TableName)} SELECT {
                oldColumnSequence.
                Select((c) => GetId(c.Name)).
                Aggregate((s1, s2) => s1 + " , " + s2)
            }  FROM {GetId(table.TableName)}";

            using (var command = GetCommand(increaseFontColumnQuery1))
            {
                command.ExecuteNonQuery();
            }

            DeleteTable(table);

            // Recreated under the original name from defStore2ColumnSequence, which keeps table.Id
            // and the column ids.
            AddTable(tempTable2);

            var increaseFontColumnQuery2 = $@"INSERT INTO {GetId(table.TableName)} SELECT {
                defStore1ColumnSequence.
                Select((c) => GetId(c.Name)).
                Aggregate((s1, s2) => s1 + " , " + s2)
            }  FROM {GetId(tempTable1.TableName)}";

            using (var command = GetCommand(increaseFontColumnQuery2))
            {
                command.ExecuteNonQuery();
            }

            // The copy is removed once the data is back. Adds then run on the rebuilt definition,
            // so survivors come first and added columns last.
            DeleteTable(tempTable1);

            return AddColumn(tempTable2, adds);
        }

        /// <summary>
        /// Adds each column with its own ALTER TABLE ADD, in list order, then returns a new
        /// definition with the same id, name and temporary flag, plus the added columns appended. A
        /// Bool column gets DEFAULT 0 so existing rows read as false. A primary-key column throws
        /// NotSupportedException, by which time earlier columns in the list are already added.
        /// </summary>
        public override StoreTableDefinition AddColumn(StoreTableDefinition table, IReadOnlyList<StoreColumnDefinition> newColumns)
        {
            if (newColumns == null || newColumns.Count == 0)
            {
                return table;
            }

            foreach (var newColumn in newColumns)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append($"ALTER TABLE {GetId(table.TableName)} ADD ");
                var column = newColumn;
                sql.Append(GetId(column.Name));
                sql.Append(GetDataTypeStr(column.Type));
                if (column.Type == StoreDataType.Bool)
                {
                    sql.Append(" DEFAULT 0 ");
                }

                if (column.IsPrimaryKey)
                {
                    //Primary key can't be added
                    throw new NotSupportedException("Can't add primary key column");
                }
                Internal_ExecuteNonQuery(sql.ToString(), false);
            }

            List<StoreColumnDefinition> colDef = new List<StoreColumnDefinition>(table.Columns);
            colDef.AddRange(newColumns);

            return new StoreTableDefinition(table.Id, table.TableName, colDef, table.IsTemporary);
        }


        /// <summary>
        /// Replaces a table's rows with a DataTable's: AddTable drops and recreates the table, then
        /// each row is inserted with one reused parameterized command. The GetCommand calls need a
        /// pending transaction on a writable store.
        /// </summary>
        public override void ReplaceTableContent(StoreTableDefinition storeDef, DataTable table)
        {
            var watch = Stopwatch.StartNew();
            AddTable(storeDef);

            // With no rows, only a DELETE runs and no INSERT is built.
            if (table.Rows.Count == 0)
            {
                using (var command = GetCommand("DELETE FROM " + GetId(storeDef.TableName)))
                {
                    command.ExecuteNonQuery();
                }
                return;
            }

            List<object> parameterNames = new List<object>();
            List<int> order = new List<int>();
            List<StoreDataType> types = new List<StoreDataType>();
            var usedColumns = new List<StoreColumnDefinition>();
            // Store columns are matched to DataTable columns by IndexOf, and those without a match
            // are left out of the INSERT. Parameters keep the store index, so with store columns
            // A, B, C and no B in the DataTable, values bind to @p0 and @p2.
            for (int i = 0; i < storeDef.Columns.Length; i++)
            {
                var index = table.Columns.IndexOf(storeDef.Columns[i]);
                if (index >= 0)
                {
                    parameterNames.Add("@p" + i);
                    order.Add(index);
                    types.Add(storeDef.Columns[i].Type);
                    usedColumns.Add(storeDef.Columns[i]);
                }
            }

            // If no store column matches, Aggregate throws InvalidOperationException on the empty
            // list.
            var query = "INSERT INTO " + GetId(storeDef.TableName) + " ( " + usedColumns.Select(c => GetId(c.Name)).Aggregate((s1, s2) => s1 + "," + s2) + " ) VALUES " +
                " ( " + parameterNames.Select((p) => p.ToString()).Aggregate((s1, s2) => s1 + "," + s2) + " )";

            using (var command = GetCommand(query))
            {
                // Parameters are added once with null values and their DbType, in the same order
                // as order and types, so the loop below sets them by position.
                for (int i = 0; i < order.Count; i++)
                {
                    command.AddParameter(parameterNames[i].ToString(), null,
                        GetSystemDataType(usedColumns[i].Type));
                }

                foreach (var row in table.Rows.OfType<DataRow>())
                {
                    for (int i = 0; i < order.Count; i++)
                    {
                        // Each value passes through ToStoredValue, so DateTime cells are written
                        // as ticks.
                        command.Parameters[i].Value = ToStoredValue(row[order[i]], types[i]);
                    }
                    command.ExecuteNonQuery();
                }
            }
            Log.Debug($"ReplaceTableContent of {storeDef} in {watch.ElapsedMilliseconds} ms");
        }


        /// <summary>
        /// Wraps an identifier in double quotes after deleting single quotes, double quotes and
        /// square brackets, so my"tab[1] becomes "mytab1"; null stays null. Every table and column
        /// name built into SQL here passes through it.
        /// </summary>
        private static string GetId(string id)
        {
            if (id == null)
            {
                return null;
            }
            return "\"" + id.Replace("'", "").Replace("\"", "").Replace("[", "").Replace("]", "") + "\"";
        }

        /// <summary>
        /// Runs one statement inside the pending transaction, or in one it opens itself. A
        /// self-opened transaction is committed only when readOnly is false. Otherwise, or when the
        /// statement throws, the finally block rolls it back, and the exception still propagates.
        /// </summary>
        private void Internal_ExecuteNonQuery(string sql, bool readOnly)
        {
            lock (_stateLock)
            {
                StoreTransaction transaction = null;

                try
                {
                    if (!IsInTransaction)
                        transaction = BeginTransaction();
                    using (var command = GetCommand_Internal(sql))
                        command.ExecuteNonQuery();

                    if (!readOnly && transaction != null)
                    {
                        transaction.Commit();
                        transaction = null;
                    }
                }
                finally
                {
                    transaction?.Rollback();
                }
            }
        }

        /// <summary>
        /// Builds a paging clause: sort column Time, skip 20 and count 10 give ORDER BY Time ASC
        /// LIMIT 10 OFFSET 20. The sort column is inserted as given, without GetId quoting.
        /// </summary>
        protected override string BuildRangeExpression(string sortColumn, int skip, int dataCount)
        {
            if (string.IsNullOrWhiteSpace(sortColumn))
            {
                //You cannot skip datas without a sorting column
                return null;
            }

            return $"ORDER BY {sortColumn} ASC LIMIT {dataCount} OFFSET {skip} ";
        }

        /// <summary>
        /// Builds a WHERE fragment comparing date columns with tick values, since DateTime is
        /// stored as ticks. OnBeginDate tests the begin column on both sides and OnEndDate the end
        /// column. FullyIncluded needs begin &gt;= start and end &lt;= end, and Intersect needs end
        /// &gt;= start and begin &lt;= end. A missing column name falls back to the other, and a
        /// missing date drops that side. Intersect with columns S and E gives E &gt;= startTicks
        /// AND S &lt;= endTicks.
        /// </summary>
        protected override string BuildDateFilterExpression(DateTime? startDate, DateTime? endDate, string beginDateColumnName, string endDateColumnName, DateFilteringMode mode)
        {
            string BeginStatement()
            {
                if (!startDate.HasValue)
                {
                    return null;
                }
                var begin = startDate.Value.Ticks;
                switch (mode)
                {
                    case DateFilteringMode.OnBeginDate:
                    case DateFilteringMode.FullyIncluded:
                        return $"{beginDateColumnName} >= {begin}";
                    case DateFilteringMode.OnEndDate:
                    case DateFilteringMode.Intersect:
                        return $"{endDateColumnName} >= {begin}";
                }
                return null;
            }

            string EndStatement()
            {
                if (!endDate.HasValue)
                {
                    return null;
                }
                var end = endDate.Value.Ticks;
                switch (mode)
                {
                    case DateFilteringMode.OnBeginDate:
                    case DateFilteringMode.Intersect:
                        return $"{beginDateColumnName} <= {end}";
                    case DateFilteringMode.OnEndDate:
                    case DateFilteringMode.FullyIncluded:
                        return $"{endDateColumnName} <= {end}";
                }
                return null;
            }

            if ((startDate == null && endDate == null) || (beginDateColumnName == null && endDateColumnName == null))
            {
                //No filter or no column
                return null;
            }

            if (beginDateColumnName == null)
            {
                beginDateColumnName = endDateColumnName;
            }

            if (endDateColumnName == null)
            {
                endDateColumnName = beginDateColumnName;
            }

            var endSql = EndStatement();
            var beginSql = BeginStatement();

            // When only one side produced a condition it is returned alone; with both, they are
            // joined by AND.
            if (endSql == null || beginSql == null)
            {
                return endSql ?? beginSql;
            }
            else
            {
                return beginSql + " AND " + endSql;
            }
        }

        public override DataTable ReadTable(StoreTableDefinition definition, string filterExpression)
        {
            // Filters in memory with DataTable.Select; no matching row gives an empty table.
            var table = ReadTable(definition);
            var rows = table.Select(filterExpression);
            // Clone copies the column schema without rows, so callers get the same columns whether
            // or not anything matched.
            return rows.Length == 0 ? table.Clone() : rows.CopyToDataTable();
        }

        /// <summary>
        /// Builds a DataTable whose columns follow the definition with matching .NET types, then
        /// fills it only when IsTableExist confirms the stored table has those columns; otherwise,
        /// the empty typed table is returned. filterExpression and rangeExpression are appended as
        /// raw SQL after WHERE and after FROM. Each cell goes through FromStoredValue by position,
        /// so ticks become DateTime and a NULL Bool becomes false.
        /// </summary>
        protected override DataTable ReadTable_Internal(StoreTableDefinition definition, string filterExpression, string rangeExpression)
        {
            var cols = definition.Columns;

            var store = new DataTable();
            foreach (var col in cols)
            {
                var type = StoreUtil.GetDotNetType(col.Type);
                var dbCol = store.Columns.Add(col.Name, type);
                if (type == typeof(bool))
                {
                    //Bool column default is false
                    dbCol.DefaultValue = false;
                }
            }

            // BeginLoadData suspends notifications, index upkeep and constraint checks while rows
            // are added; EndLoadData below restores them.
            store.BeginLoadData();
            store.TableName = definition.TableName;

            if (definition.Columns.Length != 0)
            {
                // IsTableExist opens and rolls back its own transaction when none is pending, but
                // the GetCommand below still needs a pending one on a writable store.
                if (IsTableExist(definition))
                {
                    var columnNames = definition.Columns.Select(c => c.Name).ToArray();
                    var query = "SELECT " + cols.
                        Select(c => GetId(c.Name)).
                        Aggregate((s1, s2) => s1 + "," + s2) +
                        " FROM " + GetId(definition.TableName);
                    if (!string.IsNullOrWhiteSpace(filterExpression))
                    {
                        query += " WHERE " + filterExpression;
                    }

                    if (!string.IsNullOrWhiteSpace(rangeExpression))
                    {
                        query += " " + rangeExpression;
                    }

                    using (var command = GetCommand(query))
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = store.NewRow();
                            for (int i = 0; i < columnNames.Length; i++)
                            {
                                row[i] = FromStoredValue(reader[i], cols[i].Type);
                            }
                            store.Rows.Add(row);
                        }
                    }
                }
            }
            store.EndLoadData();
            return store;
        }

        /// <summary>
        /// Runs arbitrary SQL and loads the whole result into a DataTable with the schema the
        /// reader reports; it needs a pending transaction on a writable store.
        /// </summary>
        public DataTable ReadTable_FromSql(string sql)
        {
            var store = new DataTable();

            using (var command = GetCommand(sql))
            using (DbDataReader reader = command.ExecuteReader())
            {
                store.Load(reader);
            }

            return store;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there is no row.
        /// </summary>
        public object GetValue(string sql)
        {
            using (var command = (SQLiteCommand)GetCommand(sql))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The lock covers only command creation; execution happens in the caller, so the methods
        /// here hold _stateLock around the whole use themselves.
        /// </summary>
        public override DbCommand GetCommand(string sql)
        {
            lock (_stateLock)
            {
                return GetCommand_Internal(sql);
            }
        }

        /// <summary>
        /// Logs the SQL at debug level, then binds the new command by state. A read-only store with
        /// no transaction gets an unbound command, a writable store with none throws, and a pending
        /// transaction binds the command to its SQLiteTransaction, which is null for read-only
        /// transactions.
        /// </summary>
        private SQLiteCommand GetCommand_Internal(string sql)
        {
            Log.Debug("Creating command : " + sql);
            if (!IsOpen)
            {
                throw new Exception("Store is closed");
            }

            if (IsReadOnly && _transaction == null)
            {
                return new SQLiteCommand(sql, _connection);
            }
            else if (!IsReadOnly && _transaction == null)
            {
                throw new Exception("Store is not in transaction state");
            }
            else
            {
                return new SQLiteCommand(sql, _connection, (SQLiteTransaction)_transaction.GetTransaction());
            }
        }

        /// <summary>
        /// Rolls back any pending transaction, then closes and disposes the connection. Calling it
        /// again does nothing, and later calls needing the connection throw because IsOpen is
        /// false.
        /// </summary>
        public override void Close()
        {
            lock (_stateLock)
            {
                if (IsOpen)
                {
                    _transaction?.Rollback();
                    _transaction = null;
                    _connection.Close();
                    _connection.Dispose();
                    _connection = null;
                    _isOpen = false;
                }
            }
        }

        /// <summary>
        /// Unless opening in Read mode, creates a missing directory and an empty database file
        /// first, so a new path becomes a new database; in Read mode, the path goes to the
        /// constructor as is.
        /// </summary>
        public static SqLiteFile Open(string path, FileOpenMode openMode, JournalMode journalMode = JournalMode.Delete)
        {
            var folder = Path.GetDirectoryName(path);

            //If the directory does not exist, create it
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder) && openMode != FileOpenMode.Read)
            {
                Directory.CreateDirectory(folder);
            }

            //If the file does not exist, create it
            if (!File.Exists(path) && openMode != FileOpenMode.Read)
            {
                SQLiteConnection.CreateFile(path);
            }

            return new SqLiteFile(path, openMode, journalMode);
        }

        /// <summary>
        /// Returns false for a missing path. Otherwise, it opens the file for reading while
        /// allowing other readers and writers, so a file already open elsewhere can still be
        /// checked.
        /// </summary>
        public static bool IsSQLiteFile(string path)
        {
            if(!File.Exists(path))
            {
                return false;
            }
            using (var file = System.IO.File.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite))
            {
                return IsSQLiteFile(file);
            }
        }

        /// <summary>
        /// Compares the first 16 bytes, read as ASCII, with SQLiteFileHeader and restores the
        /// stream position afterwards. Streams shorter than the header return false. The stream
        /// must support Length and seeking.
        /// </summary>
        public static bool IsSQLiteFile(Stream stream)
        {
            if (stream.Length < SQLiteFileHeader.Length)
            {
                //File can't contain header
                return false;
            }

            long originalPosition = stream.Position;
            stream.Position = 0;
            byte[] fileHeaderBuffer = new byte[SQLiteFileHeader.Length];
            stream.Read(fileHeaderBuffer, 0, SQLiteFileHeader.Length);
            var result = string.Equals(Encoding.ASCII.GetString(fileHeaderBuffer), SQLiteFileHeader);
            stream.Position = originalPosition;
            return result;
        }
    }
}
