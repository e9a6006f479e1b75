using System;

namespace ZenteLor;

/// <summary>
/// Misuse of the controller, such as touching the model outside the controller thread.
/// </summary>
public class ControllerException : Exception
{
	public ControllerException(string message)
		: base(message)
	{
	}

	public static void ThrowOperationOutOfControllerThreadException()
	{
		throw new ControllerException("Operation must be done in the controller thread.");
	}
}
