/*
 * Extends IApplication with the current user, the local supervisor client and the open projects.
 */
using ZenteLor.Service;

namespace ZenteLor;

public interface IFrontEndApplication : IApplication
{
	IUser User { get; }

	ISupervisorClient LocalServiceApplicationClient { get; }

	ProjectCollection OpenProjects { get; }
}
