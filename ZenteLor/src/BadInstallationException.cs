using System;

namespace ZenteLor;

/// <summary>
/// The installed files, data or registry entries do not match what the program needs.
/// </summary>
[Serializable]
public class BadInstallationException : Exception
{
	public BadInstallationException(String message) : base(message)
	{
	}

	public BadInstallationException(String message, Exception innerException) : base(message, innerException)
	{
	}
}
