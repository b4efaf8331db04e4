/*
 * Exercises the bound BraintreeClient and the clients built on it: configuration read from the
 * authorization string, preferred payment methods from installed packages, card and UnionPay
 * tokenizing, and device data. Each test hands a callback object to a client call and then asserts
 * on that callback's Result or Error straight away, so the tests rely on the answer arriving
 * before the call returns.
 */
using System.Text.Json;
using Com.Braintreepayments.Api;
using StandIn;
using Xunit;

namespace Bindings.Tests;

public class ClientTests {
	[Fact]
	public void ConfigurationComesFromTheAuthorization ()
	{
		var callback = new ConfigurationCallback ();
		new BraintreeClient (App.Activity (), "production_q8w2e4_tea_shop").GetConfiguration (callback);

		Assert.Null (callback.Error);
		// The authorization splits at underscores: "production_q8w2e4_tea_shop" gives environment
		// "production" and merchant "tea_shop", so underscores after the second one stay in the
		// merchant id.
		Assert.Equal (("production", "tea_shop"), (callback.Result!.Environment, callback.Result.MerchantId));
	}

	[Fact]
	public void BlankOrMalformedAuthorizationGivesNoConfiguration ()
	{
		var blank = new ConfigurationCallback ();
		var malformed = new ConfigurationCallback ();
		// An empty authorization fails with BraintreeException, and one with no underscore at all
		// fails with an error that quotes the value it got; neither gives a configuration.
		new BraintreeClient (App.Activity (), "").GetConfiguration (blank);
		new BraintreeClient (App.Activity (), "not-a-key").GetConfiguration (malformed);

		Assert.Null (blank.Result);
		Assert.IsType<BraintreeException> (blank.Error);
		Assert.Null (malformed.Result);
		Assert.Contains ("not-a-key", malformed.Error!.Message);
	}

	[Fact]
	public void PreferredPaymentMethodsFollowTheInstalledApps ()
	{
		var activity = App.Activity ();
		// Installing the PayPal app's package on this activity makes PayPal preferred; no Venmo
		// package is installed, so Venmo stays false until it is set below.
		Shadows.InstallPackage (activity, "com.paypal.android.p2pmobile");
		var callback = new PreferredCallback ();

		new PreferredPaymentMethodsClient (new BraintreeClient (activity, App.Authorization)).FetchPreferredPaymentMethods (activity, callback);

		var result = callback.Result!;
		Assert.Equal ((true, false), (result.IsPayPalPreferred, result.IsVenmoPreferred));
		// The setter returns the same result object, not a copy, and changes it in place.
		Assert.Same (result, result.InvokeIsVenmoPreferred (true));
		Assert.True (result.IsVenmoPreferred);
	}

	[Fact]
	public void CardTokenizesToACardNonce ()
	{
		// Separators in the number are accepted: the dashed number still yields Visa with last
		// four "1111".
		var first = App.TokenizeCard ("4111-1111-1111-1111");
		var second = App.TokenizeCard ("6011000990139424");

		Assert.Equal (("Visa", "1111"), (first.CardType, first.LastFour));
		Assert.Equal (("Discover", "9424"), (second.CardType, second.LastFour));
		// Each tokenize call gives its own nonce string.
		Assert.NotEqual (first.String, second.String);
		// ForType maps a card nonce to its drop-in type, here Visa.
		Assert.Same (DropInPaymentMethodType.Visa, DropInPaymentMethodType.ForType (first));
	}

	[Fact]
	public void InvalidOrMissingCardNumberGivesAnErrorNamingTheField ()
	{
		// The first number is one digit off the accepted Visa test number and the second is empty;
		// each must fail with an error naming the number field and no nonce.
		foreach (var number in new [] { "4111111111111112", "" }) {
			var card = new PaymentCard ();
			card.SetNumber (number);
			var callback = new CardCallback ();
			new CardClient (new BraintreeClient (App.Activity (), App.Authorization)).Tokenize (card, callback);

			Assert.Null (callback.Result);
			Assert.Contains ("number", callback.Error!.Message);
		}
	}

	/// <summary>
	/// Fills the card fields these tests use; passing null for the phone is how UnionPayErrors
	/// leaves the mobile number out.
	/// </summary>
	static UnionPayCard NewUnionPayCard (string number, string? phone)
	{
		var card = new UnionPayCard ();
		card.SetNumber (number);
		card.SetExpirationMonth ("08");
		card.SetExpirationYear ("2031");
		card.SetCvv ("321");
		card.SetMobileCountryCode ("86");
		card.SetMobilePhoneNumber (phone);
		return card;
	}

	[Fact]
	public void UnionPayCardIsEnrolledThenTokenized ()
	{
		var client = new UnionPayClient (new BraintreeClient (App.Activity (), App.Authorization));
		var unionPay = new CapabilitiesCallback ();
		var visa = new CapabilitiesCallback ();
		// The 6212 number reports both IsUnionPay and IsSupported true, the Visa number both
		// false.
		client.FetchCapabilities ("6212345678901265", unionPay);
		client.FetchCapabilities ("4111111111111111", visa);
		Assert.Equal ((true, true), (unionPay.Result!.IsUnionPay, unionPay.Result.IsSupported));
		Assert.Equal ((false, false), (visa.Result!.IsUnionPay, visa.Result.IsSupported));

		var card = NewUnionPayCard ("6212345678901265", "13800138000");
		var enrolled = new EnrollCallback ();
		// Enroll comes first: its Id and an SMS code are both set on the card before Tokenize,
		// which then gives a UnionPay nonce ending 1265.
		client.Enroll (card, enrolled);
		Assert.True (enrolled.Result!.IsSmsCodeRequired);
		card.SetEnrollmentId (enrolled.Result.Id);
		card.SetSmsCode ("12345");
		var tokenized = new CardCallback ();
		client.Tokenize (card, tokenized);

		Assert.Null (tokenized.Error);
		Assert.Equal (("UnionPay", "1265"), (tokenized.Result!.CardType, tokenized.Result.LastFour));
		Assert.Same (DropInPaymentMethodType.Unionpay, DropInPaymentMethodType.ForType (tokenized.Result));
	}

	[Fact]
	public void UnionPayErrors ()
	{
		var client = new UnionPayClient (new BraintreeClient (App.Activity (), App.Authorization));
		var noPhone = new EnrollCallback ();
		client.Enroll (NewUnionPayCard ("6212345678901265", null), noPhone);
		Assert.Null (noPhone.Result);
		Assert.Contains ("mobilePhoneNumber", noPhone.Error!.Message);

		var card = NewUnionPayCard ("6212345678901265", "13800138000");
		var enrolled = new EnrollCallback ();
		client.Enroll (card, enrolled);
		// Tokenize runs before the enrollment id is set, so this callback gets the enrollmentId
		// error; the same card is then given the id but still no SMS code.
		var noEnrollment = new CardCallback ();
		client.Tokenize (card, noEnrollment);
		card.SetEnrollmentId (enrolled.Result!.Id);
		var noSmsCode = new CardCallback ();
		client.Tokenize (card, noSmsCode);

		Assert.Contains ("enrollmentId", noEnrollment.Error!.Message);
		Assert.Null (noSmsCode.Result);
		Assert.Contains ("smsCode", noSmsCode.Error!.Message);
	}

	[Fact]
	public void DeviceDataHoldsANewCorrelationIdPerCall ()
	{
		var collector = new DataCollector (new BraintreeClient (App.Activity (), App.Authorization));
		var first = new DeviceDataCallback ();
		var second = new DeviceDataCallback ();

		collector.CollectDeviceData (App.Activity (), first);
		collector.CollectDeviceData (App.Activity (), second);

		// Reads correlation_id out of the JSON each call delivered; a new id per call makes the
		// two differ.
		string Id (DeviceDataCallback c) => JsonDocument.Parse (c.Result!).RootElement.GetProperty ("correlation_id").GetString ()!;
		Assert.NotEqual (Id (first), Id (second));
	}
}
