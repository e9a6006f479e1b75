using System;

namespace ZenteLor;

/// <summary>
/// The user's choice about reaching the internet, kept in the user's settings.
/// </summary>
public static class WebUserOptions
{
	private const String InternetOptionKey = "WebUser.InternetOption";

	/// <summary>
	/// Enabled until the user has chosen otherwise.
	/// </summary>
	public static InternetOption GetInternetOption(IUser user)
	{
		return user.GetValue(InternetOptionKey, InternetOption.Enabled);
	}
}
