/*
 * Callback through which a sub-service receives an application fault.
 */
namespace ZenteLor.Service;
public interface ISubServiceCallbackContract
{
	void ReceiveFault(ApplicationFault exception);
}
