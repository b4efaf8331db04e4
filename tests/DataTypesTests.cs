/*
 * Checks the bound data types that carry payment options: a Google Pay request and the payment
 * data JSON it builds, 3-D Secure info read from a hand-written Parcel, and the Drop-in payment
 * method and event enums. Several tests send an object through App.RoundTrip with the type's
 * Creator and compare the copy, so each type must write and read its fields in the same order.
 */
using System.Text.Json;
using Android.Gms.Wallet;
using Android.OS;
using Com.Braintreepayments.Api;
using Org.Json;
using Xunit;

namespace Bindings.Tests;

public class DataTypesTests {
	/// <summary>
	/// Sets every Google Pay option with a distinct value and registers JSON for the CARD type
	/// only, so lookups for any other type find nothing.
	/// </summary>
	static GooglePayRequest FullGooglePayRequest ()
	{
		var request = new GooglePayRequest {
			AllowPrepaidCards = true, BillingAddressFormat = WalletConstants.BillingAddressFormatFull, BillingAddressRequired = true,
			CountryCode = "DE", EmailRequired = true, Environment = "TEST", GoogleMerchantId = "gm-7", GoogleMerchantName = "Tea Shop",
			PayPalEnabled = true, PhoneNumberRequired = true, ShippingAddressRequired = true,
			ShippingAddressRequirements = ShippingAddressRequirements.NewBuilder ().AddAllowedCountryCode ("DE").AddAllowedCountryCode ("AT").Build (),
			TransactionInfo = TransactionInfo.NewBuilder ().SetTotalPrice ("4.20").SetCurrencyCode ("EUR").SetTotalPriceStatus (WalletConstants.TotalPriceStatusFinal).Build (),
		};
		// Each per-type setter keys its JSON by the type name; the same "CARD" key is matched
		// later by the Get…ForType calls.
		request.SetAllowedPaymentMethod ("CARD", new JSONObject ().Put ("assuranceDetailsRequired", true));
		request.SetTokenizationSpecificationForType ("CARD", new JSONObject ().Put ("type", "PAYMENT_GATEWAY"));
		request.SetAllowedAuthMethods ("CARD", new JSONArray ().Put ("PAN_ONLY").Put ("CRYPTOGRAM_3DS"));
		request.SetAllowedCardNetworks ("CARD", new JSONArray ().Put ("VISA"));
		return request;
	}

	[Fact]
	public void GooglePayRequestKeepsItsOptionsAndBuildsThePaymentDataJson ()
	{
		var request = FullGooglePayRequest ();
		Assert.True (request.AllowPrepaidCards && request.BillingAddressRequired && request.EmailRequired && request.PayPalEnabled && request.PhoneNumberRequired && request.ShippingAddressRequired);
		Assert.Equal (("DE", "TEST", "gm-7", "Tea Shop"), (request.CountryCode, request.Environment, request.GoogleMerchantId, request.GoogleMerchantName));
		// The format constant is kept as given, and BillingAddressFormatToString names it: FULL
		// here, MIN in the next test.
		Assert.Equal ((WalletConstants.BillingAddressFormatFull, "FULL"), (request.BillingAddressFormat, request.BillingAddressFormatToString ()));
		Assert.Equal ("4.20", request.TransactionInfo!.TotalPrice);
		Assert.Equal (new [] { "DE", "AT" }, request.ShippingAddressRequirements!.AllowedCountryCodes);
		// Index 1 of the auth methods array is the second Put, CRYPTOGRAM_3DS.
		Assert.Equal ("CRYPTOGRAM_3DS", request.GetAllowedAuthMethodsForType ("CARD")!.GetString (1));
		Assert.Equal ("PAYMENT_GATEWAY", request.GetTokenizationSpecificationForType ("CARD")!.GetString ("type"));

		// ToJson merges the per-type pieces into one CARD entry: networks, auth methods and the
		// assuranceDetailsRequired flag land in its parameters beside the billing format, while
		// the tokenization specification sits next to parameters.
		using var json = JsonDocument.Parse (request.ToJson ()!);
		var root = json.RootElement;
		var card = root.GetProperty ("allowedPaymentMethods") [0];
		Assert.Equal ("CARD", card.GetProperty ("type").GetString ());
		Assert.Equal ("VISA", card.GetProperty ("parameters").GetProperty ("allowedCardNetworks") [0].GetString ());
		Assert.Equal ("PAN_ONLY", card.GetProperty ("parameters").GetProperty ("allowedAuthMethods") [0].GetString ());
		Assert.True (card.GetProperty ("parameters").GetProperty ("assuranceDetailsRequired").GetBoolean ());
		Assert.Equal ("FULL", card.GetProperty ("parameters").GetProperty ("billingAddressParameters").GetProperty ("format").GetString ());
		Assert.Equal ("PAYMENT_GATEWAY", card.GetProperty ("tokenizationSpecification").GetProperty ("type").GetString ());
		// The price status constant comes out as its name, FINAL, and GoogleMerchantName becomes
		// merchantInfo.merchantName.
		Assert.Equal ("FINAL", root.GetProperty ("transactionInfo").GetProperty ("totalPriceStatus").GetString ());
		Assert.Equal ("EUR", root.GetProperty ("transactionInfo").GetProperty ("currencyCode").GetString ());
		Assert.Equal ("Tea Shop", root.GetProperty ("merchantInfo").GetProperty ("merchantName").GetString ());
		Assert.Equal ("AT", root.GetProperty ("shippingAddressParameters").GetProperty ("allowedCountryCodes") [1].GetString ());
		Assert.True (root.GetProperty ("emailRequired").GetBoolean ());

		// The copy read back through the Creator must rebuild identical JSON, so no option may be
		// lost in the Parcel.
		var copy = App.RoundTrip<GooglePayRequest> (request, GooglePayRequest.Creator);
		Assert.Equal (request.ToJson (), copy.ToJson ());
		Assert.Equal ("gm-7", copy.GoogleMerchantId);
	}

	[Fact]
	public void GooglePayJsonMembersAnswerNullForATypeNeverSet ()
	{
		var request = FullGooglePayRequest ();
		// Changing the format after construction switches the name from
		// BillingAddressFormatToString to MIN.
		request.BillingAddressFormat = WalletConstants.BillingAddressFormatMin;

		Assert.Null (request.GetAllowedPaymentMethod ("PAYPAL"));
		Assert.Null (request.GetTokenizationSpecificationForType ("PAYPAL"));
		Assert.Null (request.GetAllowedAuthMethodsForType ("PAYPAL"));
		// A request that never had any type set also answers null, not an empty array.
		Assert.Null (new GooglePayRequest ().GetAllowedCardNetworksForType ("CARD"));
		Assert.Equal ("MIN", request.BillingAddressFormatToString ());
	}

	[Fact]
	public void ThreeDSecureInfoIsReadFromAParcelAndWrittenBack ()
	{
		// The order in which the Java class writes its fields: the strings, the two liability flags, then the rest.
		var parcel = Parcel.Obtain ();
		// Seven strings: ACS transaction id, authentication status and its reason, CAVV, DS
		// transaction id, ECI flag and enrolled, matching the first seven expected values.
		foreach (var s in new [] { "acs-1", "Y", "01", "cavv-1", "ds-1", "05", "Y" })
			parcel.WriteString (s);
		// The two liability flags go as ints: 1 reads as true for shift possible, 0 as false for
		// shifted.
		parcel.WriteInt (1);
		parcel.WriteInt (0);
		foreach (var s in new [] { "lookup-ok", "none", "Y", "authenticate_successful", "auth-1", "srv-1", "2.2.0" })
			parcel.WriteString (s);
		// This int is the verified flag, so WasVerified returns true; a default ThreeDSecureInfo
		// returns false.
		parcel.WriteInt (1);
		parcel.WriteString ("xid-1");
		// Rewinds so the Creator reads from the first value written; without it reading would
		// start after the last write.
		parcel.SetDataPosition (0);

		var info = (ThreeDSecureInfo) ThreeDSecureInfo.Creator.CreateFromParcel (parcel)!;
		// The getters are listed in the order the values were written, so each expected entry
		// lines up with one write.
		var read = new object? [] { info.AcsTransactionId, info.AuthenticationTransactionStatus, info.AuthenticationTransactionStatusReason, info.Cavv,
			info.DsTransactionId, info.EciFlag, info.Enrolled, info.IsLiabilityShiftPossible, info.IsLiabilityShifted, info.LookupTransactionStatus,
			info.LookupTransactionStatusReason, info.ParesStatus, info.Status, info.ThreeDSecureAuthenticationId, info.ThreeDSecureServerTransactionId,
			info.ThreeDSecureVersion, info.WasVerified (), info.Xid };
		Assert.Equal (new object? [] { "acs-1", "Y", "01", "cavv-1", "ds-1", "05", "Y", true, false, "lookup-ok", "none", "Y", "authenticate_successful",
			"auth-1", "srv-1", "2.2.0", true, "xid-1" }, read);

		var copy = App.RoundTrip<ThreeDSecureInfo> (info, ThreeDSecureInfo.Creator);
		Assert.Equal (("cavv-1", true, "xid-1"), (copy.Cavv, copy.IsLiabilityShiftPossible, copy.Xid));
		Assert.False (new ThreeDSecureInfo ().WasVerified ());
	}

	[Fact]
	public void PaymentMethodTypesAnswerFromTheirConstants ()
	{
		var values = DropInPaymentMethodType.Values ();
		// Fourteen payment method types in all, Unionpay among them.
		Assert.Equal (14, values.Length);
		Assert.Same (DropInPaymentMethodType.Visa, DropInPaymentMethodType.ValueOf ("VISA"));
		Assert.Contains (DropInPaymentMethodType.Unionpay, values);
		Assert.Equal (new [] { "American Express", "Google Pay", "PayPal", "Venmo" },
			new [] { DropInPaymentMethodType.Amex, DropInPaymentMethodType.GooglePayment, DropInPaymentMethodType.Paypal, DropInPaymentMethodType.PayWithVenmo }.Select (t => t.CanonicalName));
		// Gathers the drawable, vaulted drawable and localized name ids of every type; all must be
		// distinct, and each must have 0x7f as its top byte, since id >> 24 drops the lower 24
		// bits.
		var ids = values.SelectMany (t => new [] { t.Drawable, t.VaultedDrawable, t.LocalizedName }).ToList ();
		Assert.Equal (ids.Count, ids.Distinct ().Count ());
		Assert.All (ids, id => Assert.Equal (0x7f, id >> 24));

		// ForType also takes a card type name; a name it does not know maps to Unknown instead of
		// failing.
		Assert.Same (DropInPaymentMethodType.Mastercard, DropInPaymentMethodType.ForType ("MasterCard"));
		Assert.Same (DropInPaymentMethodType.Unknown, DropInPaymentMethodType.ForType ("Store credit"));
		// GetCardsTypes keeps input order and drops names that are not card types: "Store credit"
		// and "PayPal" go, and "Diners" becomes DINERS_CLUB.
		var cardTypes = DropInPaymentMethodType.GetCardsTypes (new List<string> { "Visa", "Store credit", "American Express", "PayPal", "Diners" });
		Assert.Equal (new [] { "VISA", "AMEX", "DINERS_CLUB" }, cardTypes.Select (c => c.Name ()));
	}

	[Fact]
	public void DropInEventTypesAreTheJavaConstants ()
	{
		Assert.Equal (new [] { "ADD_CARD_SUBMIT", "CARD_DETAILS_SUBMIT", "DELETE_VAULTED_PAYMENT_METHOD", "DISMISS_VAULT_MANAGER", "EDIT_CARD_NUMBER",
			"SEND_ANALYTICS", "SHOW_VAULT_MANAGER", "SUPPORTED_PAYMENT_METHOD_SELECTED", "VAULTED_PAYMENT_METHOD_SELECTED" },
			DropInEventType.Values ().Select (e => e.Name ()));
		Assert.Same (DropInEventType.SendAnalytics, DropInEventType.ValueOf ("SEND_ANALYTICS"));
		// Values () keeps the order listed above, so index 6, counting from 0, is
		// SHOW_VAULT_MANAGER.
		Assert.Same (DropInEventType.ShowVaultManager, DropInEventType.Values () [6]);
	}

	[Fact]
	public void UnknownEnumNameFailsAsJavaDoes ()
	{
		// ValueOf matches names case-sensitively: the lower-case form of SEND_ANALYTICS throws
		// Java's IllegalArgumentException with the bad name in its message.
		var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => DropInEventType.ValueOf ("send_analytics"));
		Assert.Contains ("send_analytics", e.Message);
	}
}
