/*
 * Runs the Drop-in flow across screens and clients: launching Drop-in from an app activity, an
 * error finishing the Drop-in screen, editing the vaulted list, card form events, the most recent
 * payment method, and a PayPal browser switch coming back through DropInClient. The Shadows
 * helpers read what the bound calls left on the activity or view model, such as started
 * activities, result codes and recorded events. Tests that save nonces use a fresh authorization,
 * because saved payment methods are kept per authorization and would otherwise mix across tests.
 */
using Android.Content;
using Android.Views;
using AndroidX.Fragment.App;
using Com.Braintreepayments.Api;
using StandIn;
using Xunit;

namespace Bindings.Tests;

public class DropInFlowTests {
	/// <summary>The app's own activity, a managed subclass of the bound FragmentActivity.</summary>
	sealed class ShopActivity : FragmentActivity { }

	/// <summary>An app's card fragment; it reaches the protected SendAnalyticsEvent as a subclass may.</summary>
	sealed class ShopCardFragment : CardDetailsFragment {
		/// <summary>
		/// Public wrapper so the test can send an analytics event through the protected member.
		/// </summary>
		public void Track (string name) => SendAnalyticsEvent (name);
	}

	/// <summary>
	/// A new random middle part per call gives each test its own authorization and so its own saved
	/// payment methods.
	/// </summary>
	static string NewAuthorization () => $"sandbox_{Guid.NewGuid ():N}_shop";

	[Fact]
	public void LaunchAsksTheActivityToStartDropInWithTheRequest ()
	{
		var activity = new ShopActivity ();
		var client = new DropInClient (activity, App.Authorization, new DropInRequest { VaultManagerEnabled = true, CardholderNameStatus = 1 });

		// Two launches from the same client, then one from a new client; the activity queues each
		// started activity in order.
		client.LaunchDropInForResult (activity, 42);
		client.LaunchDropInForResult (activity, 43);
		new DropInClient (activity, App.Authorization, new DropInRequest ()).LaunchDropInForResult (activity, 44);

		var first = Shadows.NextStartedActivityForResult (activity)!;
		Assert.Equal (42, first.RequestCode);
		Assert.Equal ("com.braintreepayments.api.DropInActivity", first.Intent.Component!.ClassName);
		var sent = (DropInRequest) first.Intent.GetParcelableExtra (DropInClient.ExtraCheckoutRequest)!;
		Assert.True (sent.VaultManagerEnabled);
		Assert.Equal (1, sent.CardholderNameStatus);
		Assert.Equal (App.Authorization, first.Intent.GetStringExtra (DropInClient.ExtraAuthorization));
		// The session id belongs to the client: both launches of the first client carry the same
		// id, and the new client's launch carries another.
		var session = first.Intent.GetStringExtra (DropInClient.ExtraSessionId);
		Assert.False (string.IsNullOrEmpty (session));
		Assert.Equal (session, Shadows.NextStartedActivityForResult (activity)!.Intent.GetStringExtra (DropInClient.ExtraSessionId));
		Assert.NotEqual (session, Shadows.NextStartedActivityForResult (activity)!.Intent.GetStringExtra (DropInClient.ExtraSessionId));
	}

	[Fact]
	public void AnErrorFinishesTheScreenWithTheErrorInItsResult ()
	{
		var screen = new DropInActivity ();

		// OnError finishes the screen with result code 1, neither OK (-1) nor cancelled (0), and
		// the exception travels as a serializable extra.
		screen.OnError (new Java.Lang.Exception ("Card declined"));

		Assert.True (screen.IsFinishing);
		Assert.Equal (1, Shadows.ResultCode (screen));
		var error = (Java.Lang.Exception) Shadows.ResultIntent (screen)!.GetSerializableExtra (DropInResult.ExtraError)!;
		Assert.Equal ("Card declined", error.Message);
	}

	[Fact]
	public void RemovingAVaultedNonceLeavesTheOthers ()
	{
		var visa = App.TokenizeCard ("4111 1111 1111 1111");
		var amex = App.TokenizeCard ("378282246310005");
		var model = new DropInViewModel ();
		// Removal drops only the given nonce: Visa goes, Amex stays.
		Shadows.SetVaultedPaymentMethods (model, visa, amex);

		model.RemoveVaultedPaymentMethodNonce (visa);

		Assert.Equal (new [] { amex.String }, Shadows.VaultedPaymentMethods (model).Cast<PaymentMethodNonce> ().Select (n => n.String));
	}

	[Fact]
	public void CardFormEventsReachTheHostingScreenInOrder ()
	{
		var host = App.Activity ();
		var fragment = new ShopCardFragment ();
		Shadows.AddFragment (host, fragment);

		// Focusing a card field reports EDIT_CARD_NUMBER and submitting reports
		// CARD_DETAILS_SUBMIT, neither with a payload; only the analytics event carries its name.
		fragment.OnCardFormFieldFocused (new View (host));
		fragment.OnCardFormSubmit ();
		fragment.Track ("card.form.shown");

		Assert.Equal (new (string, string?) [] { ("EDIT_CARD_NUMBER", null), ("CARD_DETAILS_SUBMIT", null), ("SEND_ANALYTICS", "card.form.shown") },
			Shadows.DropInEvents (host));
	}

	[Fact]
	public void MostRecentPaymentMethodIsTheLastOneTokenized ()
	{
		var authorization = NewAuthorization ();
		var activity = App.Activity ();
		// Two cards under one authorization: the Mastercard tokenized last is what comes back,
		// with its last four as description and device data attached.
		App.TokenizeCard ("4111111111111111", authorization);
		var last = App.TokenizeCard ("5555555555554444", authorization);
		var callback = new DropInCallback ();

		new DropInClient (activity, authorization, new DropInRequest ()).FetchMostRecentPaymentMethod (activity, callback);

		Assert.Null (callback.Error);
		var result = callback.Result!;
		Assert.Equal (last.String, result.PaymentMethodNonce!.String);
		Assert.IsType<CardNonce> (result.PaymentMethodNonce);
		Assert.Same (DropInPaymentMethodType.Mastercard, result.PaymentMethodType);
		Assert.Equal ("4444", result.PaymentDescription);
		Assert.Contains ("correlation_id", result.DeviceData);

		// The result survives a Parcel trip as a new object with the same nonce, description,
		// device data and type.
		var copy = App.RoundTrip<DropInResult> (result, DropInResult.Creator);
		Assert.NotSame (result, copy);
		Assert.Equal ((last.String, "4444", result.DeviceData), (copy.PaymentMethodNonce!.String, copy.PaymentDescription, copy.DeviceData));
		Assert.Same (DropInPaymentMethodType.Mastercard, copy.PaymentMethodType);
	}

	[Fact]
	public void MostRecentPaymentMethodWithNothingVaultedOrNoAuthorization ()
	{
		var activity = App.Activity ();
		var empty = new DropInCallback ();
		var blank = new DropInCallback ();

		// A fresh authorization has nothing saved, so the call succeeds with a null nonce; a blank
		// authorization fails with BraintreeException and no result.
		new DropInClient (activity, NewAuthorization (), new DropInRequest ()).FetchMostRecentPaymentMethod (activity, empty);
		new DropInClient (activity, " ", new DropInRequest ()).FetchMostRecentPaymentMethod (activity, blank);

		Assert.Null (empty.Error);
		Assert.Null (empty.Result!.PaymentMethodNonce);
		Assert.Null (blank.Result);
		Assert.IsType<BraintreeException> (blank.Error);
	}

	[Fact]
	public void BrowserSwitchReturnDeliversThePayPalAccountOnce ()
	{
		var authorization = NewAuthorization ();
		var activity = App.Activity ();
		// Starting checkout records a pending browser switch on the activity; the activity's
		// intent is then set to the return URL, whose email parameter is decoded from %40 to @.
		new PayPalClient (new BraintreeClient (activity, authorization)).TokenizePayPalAccount (activity, new PayPalCheckoutRequest ("30.00"), new FlowStartedCallback ());
		activity.Intent = new Intent (Intent.ActionView, Android.Net.Uri.Parse ("com.shop.braintree://onetouch/v1/success?email=ana%40example.com"));
		var client = new DropInClient (activity, authorization, new DropInRequest ());
		var callback = new DropInCallback ();

		// The second delivery finds the pending switch already used and calls nothing, so the
		// callback counts one call.
		client.DeliverBrowserSwitchResult (activity, callback);
		client.DeliverBrowserSwitchResult (activity, callback);

		Assert.Equal (1, callback.Calls);
		Assert.Null (callback.Error);
		// For a PayPal account the payment description is its email.
		Assert.Equal ("ana@example.com", callback.Result!.PaymentDescription);
		Assert.Same (DropInPaymentMethodType.Paypal, callback.Result.PaymentMethodType);
		Assert.Equal ("ana@example.com", ((PayPalAccountNonce) callback.Result.PaymentMethodNonce!).Email);
	}

	[Fact]
	public void BrowserSwitchCancelledOrNeverStarted ()
	{
		var activity = App.Activity ();
		var idle = new DropInCallback ();
		// With no pending switch, delivery calls the callback zero times.
		new DropInClient (activity, App.Authorization, new DropInRequest ()).DeliverBrowserSwitchResult (activity, idle);
		Assert.Equal (0, idle.Calls);

		// Here a switch is pending but the activity was never given a return URL, and delivery
		// reports a user cancel.
		new PayPalClient (new BraintreeClient (activity, App.Authorization)).TokenizePayPalAccount (activity, new PayPalCheckoutRequest ("5.00"), new FlowStartedCallback ());
		var cancelled = new DropInCallback ();
		new DropInClient (activity, App.Authorization, new DropInRequest ()).DeliverBrowserSwitchResult (activity, cancelled);

		Assert.Null (cancelled.Result);
		Assert.IsType<UserCanceledException> (cancelled.Error);
	}
}
