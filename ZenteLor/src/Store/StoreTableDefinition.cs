using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenteLor.Store
{
    /// <summary>
    /// A store table: id, SQL table name and columns. It converts to its table name wherever a
    /// table name is expected.
    /// </summary>
    public class StoreTableDefinition : IRdbTable
    {
        public StoreTableDefinition(Guid id, string tableName, params StoreColumnDefinition[] columns)
            : this(id, tableName, columns, false)
        {
        }

        public StoreTableDefinition(Guid id, string tableName, IEnumerable<StoreColumnDefinition> columns, bool isTemporary)
        {
            Id = id;
            TableName = tableName;
            Columns = columns?.ToArray() ?? new StoreColumnDefinition[0];
            IsTemporary = isTemporary;
        }

        public Guid Id { get; }

        public string TableName { get; }

        public StoreColumnDefinition[] Columns { get; }

        IEnumerable<IRdbColumn> IRdbTable.Columns => Columns;

        public bool IsTemporary { get; }

        public static implicit operator string(StoreTableDefinition definition) => definition?.TableName;

        public override string ToString() => TableName;
    }
}
