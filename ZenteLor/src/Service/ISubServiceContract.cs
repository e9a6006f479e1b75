namespace ZenteLor.Service;

/// <summary>
/// Base of every sub-service's service contract; a plug-in type implementing it is hosted as a
/// sub-service (see SubServiceMetadata).
/// </summary>
public interface ISubServiceContract
{
}
