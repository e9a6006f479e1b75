/*
 * Transaction that ends either by commit or by rollback.
 */
namespace ZenteLor.Store;
public interface IStoreTransaction
{
	void Commit();

	void RollBack();
}
