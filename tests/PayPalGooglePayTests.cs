/*
 * Covers PayPal checkout and Google Pay through their bound clients. PayPal checkout validates the
 * request, records a browser switch URL on the activity, and later turns a browser switch result
 * into a PayPal account nonce or a UserCanceledException. Google Pay checks readiness by installed
 * package, starts its screen with the payment data JSON, and reads the activity result back.
 */
using System.Text.Json;
using Android.Gms.Wallet;
using Com.Braintreepayments.Api;
using StandIn;
using Xunit;

namespace Bindings.Tests;

public class PayPalGooglePayTests {
	[Fact]
	public void PayPalCheckoutStartsABrowserSwitch ()
	{
		var activity = App.Activity ();
		var callback = new FlowStartedCallback ();

		// The flow-started callback fires once with no error, and the recorded URL carries the
		// escaped amount, which for "19.99" is unchanged.
		new PayPalClient (new BraintreeClient (activity, App.Authorization)).TokenizePayPalAccount (activity, new PayPalCheckoutRequest ("19.99"), callback);

		Assert.Equal (1, callback.Calls);
		Assert.Null (callback.Error);
		Assert.Contains ("amount=19.99", Shadows.PendingBrowserSwitchUrl (activity));
	}

	[Fact]
	public void PayPalCheckoutWithoutAnAmountStartsNothing ()
	{
		var activity = App.Activity ();
		var callback = new FlowStartedCallback ();

		// A whitespace-only amount counts as missing: the error names the amount field and no
		// browser switch URL is recorded.
		new PayPalClient (new BraintreeClient (activity, App.Authorization)).TokenizePayPalAccount (activity, new PayPalCheckoutRequest (" "), callback);

		Assert.Contains ("amount", callback.Error!.Message);
		Assert.Null (Shadows.PendingBrowserSwitchUrl (activity));
	}

	[Fact]
	public void BrowserSwitchResultGivesThePayPalAccountOrACancel ()
	{
		var client = new PayPalClient (new BraintreeClient (App.Activity (), App.Authorization));
		var success = new PayPalCallback ();
		var cancel = new PayPalCallback ();

		// The email query parameter is decoded into the nonce's Email.
		client.OnBrowserSwitchResult (new BrowserSwitchResult (BrowserSwitchStatus.Success, Android.Net.Uri.Parse ("app://onetouch/v1/success?email=li%40example.org")), success);
		// The Canceled status is checked before the URL, so a null URL here still gives
		// UserCanceledException rather than a missing-URL error.
		client.OnBrowserSwitchResult (new BrowserSwitchResult (BrowserSwitchStatus.Canceled, null), cancel);

		Assert.Equal ("li@example.org", success.Result!.Email);
		Assert.Same (DropInPaymentMethodType.Paypal, DropInPaymentMethodType.ForType (success.Result));
		Assert.Null (cancel.Result);
		Assert.IsType<UserCanceledException> (cancel.Error);
	}

	[Fact]
	public void GooglePayIsReadyWhenPlayServicesAreInstalled ()
	{
		var withPlay = App.Activity ();
		// Readiness follows the activity passed to IsReadyToPay, not the one the BraintreeClient
		// was built with: only withPlay has Play services installed.
		Shadows.InstallPackage (withPlay, "com.google.android.gms");
		var client = new GooglePayClient (new BraintreeClient (withPlay, App.Authorization));
		var ready = new ReadyCallback ();
		var notReady = new ReadyCallback ();

		client.IsReadyToPay (withPlay, ready);
		client.IsReadyToPay (App.Activity (), notReady);

		Assert.Equal ((true, false), (ready.Ready, notReady.Ready));
	}

	[Fact]
	public void GooglePayRequestPaymentStartsTheGooglePayScreen ()
	{
		var activity = App.Activity ();
		var client = new GooglePayClient (new BraintreeClient (activity, App.Authorization));
		var request = new GooglePayRequest { TransactionInfo = TransactionInfo.NewBuilder ().SetTotalPrice ("7.50").SetCurrencyCode ("USD").SetTotalPriceStatus (WalletConstants.TotalPriceStatusFinal).Build () };
		var started = new RequestPaymentCallback ();
		var missing = new RequestPaymentCallback ();

		client.RequestPayment (activity, request, started);
		// Takes the started screen off the queue before the second request, so the final null
		// check shows that the failing request started nothing.
		var screen = Shadows.NextStartedActivityForResult (activity)!;
		client.RequestPayment (activity, new GooglePayRequest (), missing);

		Assert.Null (started.Error);
		var json = screen.Intent.GetStringExtra ("com.braintreepayments.api.EXTRA_PAYMENT_DATA_REQUEST")!;
		Assert.Equal ("7.50", JsonDocument.Parse (json).RootElement.GetProperty ("transactionInfo").GetProperty ("totalPrice").GetString ());
		// A request with no TransactionInfo fails with an error naming transactionInfo.
		Assert.Contains ("transactionInfo", missing.Error!.Message);
		Assert.Null (Shadows.NextStartedActivityForResult (activity));
	}

	[Fact]
	public void GooglePayResultGivesANonceOrACancel ()
	{
		var client = new GooglePayClient (new BraintreeClient (App.Activity (), App.Authorization));
		var paid = new GooglePayResultCallback ();
		var cancelled = new GooglePayResultCallback ();
		var data = Shadows.GooglePayResult ("""{"paymentMethodData":{"type":"CARD","info":{"cardNetwork":"AMEX","cardDetails":"0005"}}}""");

		// -1 is Activity.RESULT_OK, so the data is read into a Google Pay nonce; 0 is
		// RESULT_CANCELED and gives UserCanceledException without any data.
		client.OnActivityResult (-1, data, paid);
		client.OnActivityResult (0, null, cancelled);

		Assert.Null (paid.Error);
		Assert.Same (DropInPaymentMethodType.GooglePayment, DropInPaymentMethodType.ForType (paid.Result!));
		Assert.IsType<UserCanceledException> (cancelled.Error);
	}

	[Fact]
	public void TokenizationParametersAreForTheAuthorization ()
	{
		var activity = App.Activity ();
		var callback = new TokenizationParametersCallback ();

		// The merchant id in the parameters is the part of the authorization after the second
		// underscore, bakery, and the allowed networks include Visa.
		new GooglePayClient (new BraintreeClient (activity, "sandbox_h3k9_bakery")).GetTokenizationParameters (activity, callback);

		Assert.Equal ("bakery", callback.Result!.Parameters.GetString ("braintree:merchantId"));
		Assert.Contains (WalletConstants.CardNetworkVisa, callback.Networks!.Select (n => n.IntValue ()));
	}
}
