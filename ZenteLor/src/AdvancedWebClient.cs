using System;
using System.Net;

namespace ZenteLor;

/// <summary>
/// A WebClient whose requests give up after the given time.
/// </summary>
public class AdvancedWebClient : WebClient
{
	private readonly TimeSpan _timeout;

	public AdvancedWebClient(TimeSpan timeout)
	{
		_timeout = timeout;
	}

	protected override WebRequest GetWebRequest(Uri address)
	{
		WebRequest request = base.GetWebRequest(address);
		if (request != null)
		{
			request.Timeout = (Int32)_timeout.TotalMilliseconds;
		}
		return request;
	}
}
