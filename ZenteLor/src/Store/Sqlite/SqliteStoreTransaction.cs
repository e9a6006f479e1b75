/*
 * Adapts a SQLiteTransaction to IStoreTransaction: Commit and RollBack forward directly to the
 * transaction the constructor received.
 */
using System.Data.SQLite;

namespace ZenteLor.Store.Sqlite
{
    internal class SqliteStoreTransaction : IStoreTransaction
    {
        private readonly SQLiteTransaction _transaction;

        internal SqliteStoreTransaction(SQLiteTransaction transaction)
        {
            _transaction = transaction;
        }

        public void Commit()
        {
            _transaction.Commit();
        }

        public void RollBack()
        {
            _transaction.Rollback();
        }
    }
}
