using ZenteLor.Plugin;

namespace ZenteLor;

/// <summary>
/// The running application (front end or service), held by <see cref="BraraNo"/>.
/// </summary>
public interface IApplication
{
	ApplicationEnvironment Environment { get; }

	IPluginManager Plugins { get; }

	/// <summary>
	/// True when running from an installation rather than from a build folder.
	/// </summary>
	bool IsDeployed { get; }
}
