/*
 * Disposable client that is told when a proxy connects or disconnects, and that is tied to a
 * supervisor.
 */
using System;
using System.ServiceModel;

namespace ZenteLor.Service;
public interface ISubServiceClient : IDisposable
{
	void ServiceDisconnecting(ISubServiceProxy proxy);

	void ServiceConnect(ISubServiceProxy proxy);

	Boolean IsDisposed { get; }

	ISupervisorClient Supervisor { get; }
}
