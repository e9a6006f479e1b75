using System;

namespace ZenteLor.License;
// Represents the result of the license validation
internal enum LicenseInvalidationType
{
	/// <summary>
	/// Zero means valid, and every nonzero value names a reason for failure.
	/// </summary>
	Valid = 0,

	FileNotFound = 1,

	InvalidSignature = 2,

	TimeExpired = 3,

	Exception = 4,
}
