using System;

namespace ZenteLor;

/// <summary>
/// The user's choice about reaching the internet, kept in the user's settings.
/// </summary>
public static class WebUserOptions
{
	public enum InternetOption
	{
		Connect,

		NoConnection,
	}

	private const String InternetOptionKey = "WebUser.InternetOption";

	/// <summary>
	/// Connect until the user has chosen otherwise.
	/// </summary>
	public static InternetOption GetInternetOption(IUser user)
	{
		return user.GetValue(InternetOptionKey, InternetOption.Connect);
	}
}
