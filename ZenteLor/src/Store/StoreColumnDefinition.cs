using System;

namespace ZenteLor.Store
{
    /// <summary>
    /// One column of a store table. Two definitions are equal when name, type, id and key flag
    /// match. It converts to its name wherever a column name is expected.
    /// </summary>
    public class StoreColumnDefinition : IRdbColumn, IEquatable<StoreColumnDefinition>
    {
        public StoreColumnDefinition(string name, StoreDataType type, Guid id = default, bool isPrimaryKey = false)
        {
            Name = name;
            Type = type;
            Id = id;
            IsPrimaryKey = isPrimaryKey;
        }

        public Guid Id { get; }

        public bool IsPrimaryKey { get; }

        public string Name { get; }

        public StoreDataType Type { get; }

        public StoreColumnDefinition Duplicate()
        {
            return new StoreColumnDefinition(Name, Type, Id, IsPrimaryKey);
        }

        public static implicit operator string(StoreColumnDefinition column) => column?.Name;

        public bool Equals(StoreColumnDefinition other)
        {
            return !(other is null) && Name == other.Name && Type == other.Type && Id == other.Id && IsPrimaryKey == other.IsPrimaryKey;
        }

        public override bool Equals(object obj) => Equals(obj as StoreColumnDefinition);

        public override int GetHashCode() => (Name ?? string.Empty).GetHashCode() ^ Id.GetHashCode() ^ (int)Type;

        public override string ToString() => Name;
    }
}
