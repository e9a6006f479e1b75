/*
 * Callback contract through which the service sends a one-way register confirmation with a token.
 */
using ZenteLor.Service;
using System.ServiceModel;

namespace ZenteLor.Service;

[ServiceContract]
public interface ISupervisorServiceCallback
{
	[OperationContract(IsOneWay = true)]
	void ReceiveRegisterConfirmation(ClientToken token);
}
