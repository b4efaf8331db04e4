// Plays the app's part on the host stand-in: configures Drop-in, launches it, tokenizes a card and
// fetches it back as the most recent payment method.
using AndroidX.Fragment.App;
using Com.Braintreepayments.Api;
using StandIn;

const string authorization = "sandbox_f8g7h6_example_shop";
var activity = new FragmentActivity ();

var request = new DropInRequest {
	VaultManagerEnabled = true,
	MaskCardNumber = true,
	PayPalRequest = new PayPalCheckoutRequest ("24.00"),
	ThreeDSecureRequest = new ThreeDSecureRequest { Amount = "24.00" },
};
var dropIn = new DropInClient (activity, authorization, request);
dropIn.LaunchDropInForResult (activity, 1001);

// The null-forgiving operator assumes the launch recorded a start; if none was found, the first
// read of launched throws a NullReferenceException.
var launched = Shadows.NextStartedActivityForResult (activity)!;
// The request is read back from the intent's parcelable extra, so the values printed below are
// those the intent carries; the cast throws InvalidCastException if that extra is not a
// DropInRequest.
var sent = (DropInRequest) launched.Intent.GetParcelableExtra (DropInClient.ExtraCheckoutRequest)!;
Console.WriteLine ($"Started {launched.Intent.Component!.ClassName} for request code {launched.RequestCode}");
Console.WriteLine ($"  authorization: {launched.Intent.GetStringExtra (DropInClient.ExtraAuthorization)}");
Console.WriteLine ($"  session: {launched.Intent.GetStringExtra (DropInClient.ExtraSessionId)}");
Console.WriteLine ($"  vault manager: {sent.VaultManagerEnabled}, mask card number: {sent.MaskCardNumber}, PayPal amount: {((PayPalCheckoutRequest) sent.PayPalRequest!).Amount}");

var card = new PaymentCard ();
// A first command-line argument replaces the default card number.
card.SetNumber (args.Length > 0 ? args [0] : "378282246310005");
card.SetExpirationMonth ("11");
card.SetExpirationYear ("2030");
card.SetCvv ("1234");
var tokenized = new TokenizeCallback ();
// Tokenize reports through the callback, and the next line reads its fields at once; if the
// callback has not run by then, both fields are null and the success branch throws on Nonce.
new CardClient (new BraintreeClient (activity, authorization)).Tokenize (card, tokenized);
Console.WriteLine (tokenized.Error == null ? $"Tokenized card: {tokenized.Nonce!.CardType} ending in {tokenized.Nonce.LastFour}" : $"Card not tokenized: {tokenized.Error.Message}");

var mostRecent = new MostRecentCallback ();
dropIn.FetchMostRecentPaymentMethod (activity, mostRecent);
var result = mostRecent.Result;
// A missing result, or a result without a nonce, gives the no-payment-method message, with the
// error text appended only when the callback passed one.
Console.WriteLine (result?.PaymentMethodNonce == null
	? $"No payment method yet{(mostRecent.Error == null ? "" : ": " + mostRecent.Error.Message)}"
	: $"Most recent payment method: {result.PaymentMethodType!.CanonicalName} {result.PaymentDescription} (nonce {result.PaymentMethodNonce.String})");

/// <summary>
/// Keeps the arguments of the last OnResult so the top-level code can read them after the call;
/// each call overwrites both fields, and the callback below works the same way.
/// </summary>
sealed class TokenizeCallback : Java.Lang.Object, ICardTokenizeCallback {
	public CardNonce? Nonce;
	public Java.Lang.Exception? Error;
	public void OnResult (CardNonce? p0, Java.Lang.Exception? p1) => (Nonce, Error) = (p0, p1);
}

sealed class MostRecentCallback : Java.Lang.Object, IFetchMostRecentPaymentMethodCallback {
	public DropInResult? Result;
	public Java.Lang.Exception? Error;
	public void OnResult (DropInResult? p0, Java.Lang.Exception? p1) => (Result, Error) = (p0, p1);
}
