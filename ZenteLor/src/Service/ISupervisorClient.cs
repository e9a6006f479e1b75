/*
 * Client side of a supervisor: adds and removes sub-services and offers debug, collect and poke
 * calls.
 */
namespace ZenteLor.Service;

public interface ISupervisorClient
{
	void AddSubService(ISubServiceClient subService);

	void RemoveSubService(ISubServiceClient subService);

	void ShowDebugWindow();

	void GarbageCollect();

	void Poke();
}
