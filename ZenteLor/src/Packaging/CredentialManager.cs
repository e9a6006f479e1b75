/*
 * Keeps one process-wide CredentialCache of digest credentials keyed by host and port.
 * AddCredentials fills it, and GetBestCredentials reads it, falling back to the default network
 * credentials.
 */
using System;
using System.Net;

namespace ZenteLor.Packaging
{
	internal static class CredentialManager
	{
		static CredentialManager()
		{
			CredentialManager.InternalCredentialCache = new CredentialCache();
		}
		
		internal static ICredentials GetBestCredentials(Uri location)
		{
			// A URI with no host cannot be looked up by host, so it gets the default credentials.
			if( string.IsNullOrWhiteSpace( location.Host ) )
				return CredentialCache.DefaultNetworkCredentials;

			var credentials = CredentialManager.InternalCredentialCache.GetCredential( location.Host, location.Port, "DIGEST" );
			return credentials ?? CredentialCache.DefaultNetworkCredentials;
		}

		internal static void AddCredentials( string domain, int port, NetworkCredential credential )
		{
			CredentialManager.InternalCredentialCache.Add( domain, port, "DIGEST", credential );
		}

		private static readonly CredentialCache InternalCredentialCache;
	}
}
