namespace ZenteLor;

/// <summary>
/// Runs transitions; the CommandManagerExtension shortcuts are written against it.
/// </summary>
public interface ICommandInvoker
{
	IControllerCycle Execute(Transition transition);

	bool IsDisposed { get; }
}
