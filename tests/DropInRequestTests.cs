/*
 * Checks that DropInRequest keeps each of its options and that a Parcel round trip through its
 * Creator restores them, nested requests included.
 */
using Com.Braintreepayments.Api;
using Xunit;

namespace Bindings.Tests;

public class DropInRequestTests {
	/// <summary>
	/// Reads eleven flags, the cardholder name status and one value from each nested request in a
	/// fixed order, so two requests compare as arrays; a missing nested request gives null.
	/// </summary>
	static object? [] Options (DropInRequest r) => new object? [] {
		r.AllowVaultCardOverride, r.CardDisabled, r.CardholderNameStatus, r.GooglePayDisabled, r.MaskCardNumber, r.MaskSecurityCode,
		r.PayPalDisabled, r.RequestThreeDSecureVerification, r.VaultCardDefaultValue, r.VaultManagerEnabled, r.VaultVenmoDefaultValue, r.VenmoDisabled,
		r.GooglePayRequest?.CountryCode, (r.PayPalRequest as PayPalCheckoutRequest)?.Amount, r.ThreeDSecureRequest?.Amount,
	};

	[Fact]
	public void OptionsAreKeptAndComeBackThroughAParcel ()
	{
		var unset = new DropInRequest ();
		// A new request has every flag false, status 0 and no nested requests.
		Assert.Equal (new object? [] { false, false, 0, false, false, false, false, false, false, false, false, false, null, null, null }, Options (unset));

		var payPal = new PayPalCheckoutRequest ("12.50");
		var request = new DropInRequest {
			AllowVaultCardOverride = true, CardDisabled = false, CardholderNameStatus = 2, GooglePayDisabled = true, MaskCardNumber = true,
			MaskSecurityCode = false, PayPalDisabled = true, RequestThreeDSecureVerification = true, VaultCardDefaultValue = false,
			VaultManagerEnabled = true, VaultVenmoDefaultValue = true, VenmoDisabled = false,
			GooglePayRequest = new GooglePayRequest { CountryCode = "NL" },
			PayPalRequest = payPal,
			ThreeDSecureRequest = new ThreeDSecureRequest { Amount = "99.00" },
		};
		var expected = new object? [] { true, false, 2, true, true, false, true, true, false, true, true, false, "NL", "12.50", "99.00" };
		Assert.Equal (expected, Options (request));
		// The setter keeps the very object given.
		Assert.Same (payPal, request.PayPalRequest);

		var copy = App.RoundTrip<DropInRequest> (request, DropInRequest.Creator);
		Assert.NotSame (request, copy);
		// The copy keeps the checkout subtype of the PayPal request, so its Amount is still
		// readable.
		Assert.IsType<PayPalCheckoutRequest> (copy.PayPalRequest);
		Assert.Equal (expected, Options (copy));
	}

	[Fact]
	public void NullNestedRequestsComeBackAsNull ()
	{
		var request = new DropInRequest { PayPalRequest = new PayPalCheckoutRequest ("1.00"), VenmoDisabled = true };
		// Setting null after a value clears it, and the copy reads null back for both nested
		// requests while keeping the flags.
		request.PayPalRequest = null;

		var copy = App.RoundTrip<DropInRequest> (request, DropInRequest.Creator);

		Assert.Null (copy.PayPalRequest);
		Assert.Null (copy.GooglePayRequest);
		Assert.True (copy.VenmoDisabled);
	}
}
