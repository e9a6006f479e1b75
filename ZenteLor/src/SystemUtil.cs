using System;

namespace ZenteLor;

public static class SystemUtil
{
	/// <summary>
	/// One shared generator, so values drawn in quick succession differ.
	/// </summary>
	public static readonly Random Random = new Random();
}
