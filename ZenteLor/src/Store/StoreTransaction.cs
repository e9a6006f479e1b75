using System;
using System.Data.Common;

namespace ZenteLor.Store
{
	/// <summary>
	/// Event arg for whenever the current store transaction changes (Enter/leave)
	/// </summary>
	internal class StoreTransactionEventArgs : EventArgs
	{
		/// <summary>
		/// Is the transaction commited or rollbacked
		/// </summary>
		public bool IsCommit { get; }


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="isCommit">is commited</param>
		public StoreTransactionEventArgs(bool isCommit)
		{
			IsCommit = isCommit;
		}
	}

	/// <summary>
	/// Transaction
	/// </summary>
	public class StoreTransaction
	{
		/// <summary>
		/// Emitted whenever this transaction ends
		/// </summary>
		internal event StoreTransactionEventHandler TransactionCompleted
		{
			add => _transactionCompleted += value;
			remove => _transactionCompleted -= value;
		}
		/// <summary>
		/// Held as a weak event, so the listener that finishes the transaction must be kept alive
		/// elsewhere.
		/// </summary>
		private WeakEvent.WeakEvent<StoreTransactionEventHandler> _transactionCompleted = WeakEvent.WeakEvent<StoreTransactionEventHandler>.Empty;
		private readonly DbTransaction _transaction;
		private readonly SqlDatabase _owner;


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="owner">database connection</param>
		/// <param name="transaction">transaction</param>
		internal StoreTransaction(SqlDatabase owner, DbTransaction transaction)
		{
			_owner = owner;
			_transaction = transaction;
		}


		/// <summary>
		/// Return the address of the internal transaction object or null
		/// </summary>
		/// <returns>internal transaction object</returns>
		internal DbTransaction GetTransaction()
		{
			return _transaction;
		}


		/// <summary>
		/// Commits the transaction (don't forget to call this)
		/// </summary>
		public void Commit()
		{
			// Raises TransactionCompleted with IsCommit true; the underlying DbTransaction is not
			// touched here.
			_transactionCompleted.Raise(this, new StoreTransactionEventArgs(true));
		}


		/// <summary>
		/// Rollbacks the transaction
		/// </summary>
		public void Rollback()
		{
			// Same event as Commit, with IsCommit false.
			_transactionCompleted.Raise(this, new StoreTransactionEventArgs(false));
		}
	}
}
