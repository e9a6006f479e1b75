/*
 * WCF service contract that requires a session and calls back through ISupervisorServiceCallback.
 */
using System;
using System.ServiceModel;

namespace ZenteLor.Service;

[ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ISupervisorServiceCallback))]
public interface ISupervisorService
{
	/// <summary>
	/// One-way, so the caller receives no reply or fault; the callback contract's
	/// ReceiveRegisterConfirmation carries a ClientToken.
	/// </summary>
	[OperationContract(IsOneWay = true)]
	void Register(Int32 pid);

	[OperationContract(IsOneWay = true)]
	void ShowDebugWindow();

	[OperationContract(IsOneWay = true)]
	void GarbageCollect();

	/// <summary>
	/// Request-reply, so the caller waits for the service to finish.
	/// </summary>
	[OperationContract]
	void UnRegister(ClientToken token);

	[OperationContract]
	void KeepAlive(ClientToken token);
}
