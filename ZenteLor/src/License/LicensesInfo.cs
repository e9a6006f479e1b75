/*
 * Holds an RSA public key as an XML RSAKeyValue string with base64 modulus and exponent, visible
 * only inside this assembly.
 */
using System;

namespace ZenteLor.License;
internal static class LicensesInfo
{
	public const String RsaPublicKey = @"<RSAKeyValue><Modulus>qqRDIJ8EXoZR9Gjza7Mf9End4vMOXZNsOc2NrOv75K220wtAFlHQRRMxo6+c/EeSO+zpwml+UJKYwGfdTLUgquq4MV1I+kgW+UMheiYUizbNx9IsvUUU6GfMQB4Ns/IVv/2dm5BEDx4dovjYqlz027crGrdg2psJNseRQANGUQE=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
}
