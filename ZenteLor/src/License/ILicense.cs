/*
 * Read-only view of a license's validity, its remote-check state, subscriber and key details, and
 * expiry, with a Changed event and an OnChanged trigger.
 */
using System;

namespace ZenteLor.License;
public interface ILicense
{
	Boolean IsValid { get; }

	Nullable<Boolean> ValidatedRemotely { get; }

	Boolean Exist { get; }

	InvalidCode ValidationCode { get; }

	void OnChanged();

	event EventHandler Changed;

	String SubscriberWatermark { get; }

	String SubscriberNameDisplay { get; }

	String ClientId { get; }

	String AuthorizationKey { get; }

	String Type { get; }

	DateTime ExpirationDate { get; }
}
