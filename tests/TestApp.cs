// What the tests use to play the app: its callbacks (managed implementations of the bound callback
// interfaces, which Java-side code calls through their Invokers' connectors) and a few helpers.
using Android.Gms.Wallet;
using Android.OS;
using AndroidX.Fragment.App;
using Com.Braintreepayments.Api;
using Lib.Android.Paypal.Com.Magnessdk.Network.Base;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace Bindings.Tests;

/// <summary>
/// The helpers call the bound Braintree and Android APIs directly and read the callback's fields as
/// soon as the call returns.
/// </summary>
static class App {
	public const string Authorization = "sandbox_k7tq9x2m_merchant42";

	/// <summary>
	/// Each call builds a new FragmentActivity; nothing is cached, so two calls give two distinct
	/// activities.
	/// </summary>
	public static FragmentActivity Activity () => new ();

	/// <summary>Writes a Parcelable into a Parcel and reads it back through its CREATOR, as Android does between screens.</summary>
	public static T RoundTrip<T> (IParcelable value, IParcelableCreator? creator) where T : class
	{
		var parcel = Parcel.Obtain ();
		value.WriteToParcel (parcel, ParcelableWriteFlags.None);
		// Writing leaves the data position at the end of the parcel, so it is rewound to 0 before
		// the creator reads from it.
		parcel.SetDataPosition (0);
		// The cast through object lets the creator's result be cast to any class T; a mismatched T
		// throws InvalidCastException, and a null creator throws NullReferenceException.
		return (T) (object) creator!.CreateFromParcel (parcel)!;
	}

	public static CardNonce TokenizeCard (string number, string authorization = Authorization)
	{
		// Expiry and CVV are fixed, so only the card number and authorization vary between
		// callers.
		var card = new PaymentCard ();
		card.SetNumber (number);
		card.SetExpirationMonth ("12");
		card.SetExpirationYear ("2030");
		card.SetCvv ("123");
		var callback = new CardCallback ();
		new CardClient (new BraintreeClient (Activity (), authorization)).Tokenize (card, callback);
		// Result is read right after Tokenize returns, and the ! only silences the nullability
		// warning. If the callback has not fired, or it reported an error, null is returned.
		return callback.Result!;
	}
}

/// <summary>An app's callback: it keeps what it was called with.</summary>
abstract class Callback<T> : Java.Lang.Object where T : class {
	public T? Result;
	public Java.Lang.Exception? Error;
	/// <summary>
	/// Calls counts invocations so a test can check how many times Java side called back. Result
	/// and Error keep only the most recent call.
	/// </summary>
	public int Calls;

	protected void Got (T? result, Java.Lang.Exception? error)
	{
		// Both fields are overwritten on every call, so a later call with a null result clears an
		// earlier one.
		Calls++;
		Result = result;
		Error = error;
	}
}

sealed class ConfigurationCallback : Callback<Configuration>, IConfigurationCallback {
	public void OnResult (Configuration? p0, Java.Lang.Exception? p1) => Got (p0, p1);
}

sealed class PreferredCallback : Callback<PreferredPaymentMethodsResult>, IPreferredPaymentMethodsCallback {
	public void OnResult (PreferredPaymentMethodsResult? p0) => Got (p0, null);
}

/// <summary>
/// One class answers both card and UnionPay tokenization, since both report a CardNonce and an
/// exception.
/// </summary>
sealed class CardCallback : Callback<CardNonce>, ICardTokenizeCallback, IUnionPayTokenizeCallback {
	public void OnResult (CardNonce? p0, Java.Lang.Exception? p1) => Got (p0, p1);
}

sealed class CapabilitiesCallback : Callback<UnionPayCapabilities>, IUnionPayFetchCapabilitiesCallback {
	public void OnResult (UnionPayCapabilities? p0, Java.Lang.Exception? p1) => Got (p0, p1);
}

sealed class EnrollCallback : Callback<UnionPayEnrollment>, IUnionPayEnrollCallback {
	public void OnResult (UnionPayEnrollment? p0, Java.Lang.Exception? p1) => Got (p0, p1);
}

sealed class DeviceDataCallback : Callback<string>, IDataCollectorCallback {
	public void OnResult (string? p0, Java.Lang.Exception? p1) => Got (p0, p1);
}

sealed class DropInCallback : Callback<DropInResult>, IDropInResultCallback, IFetchMostRecentPaymentMethodCallback {
	public void OnResult (DropInResult? p0, Java.Lang.Exception? p1) => Got (p0, p1);
}

/// <summary>
/// Only an error is reported, so Result stays null and tests look at Error and Calls.
/// </summary>
sealed class FlowStartedCallback : Callback<Java.Lang.Object>, IPayPalFlowStartedCallback {
	public void OnResult (Java.Lang.Exception? error) => Got (null, error);
}

sealed class PayPalCallback : Callback<PayPalAccountNonce>, IPayPalBrowserSwitchResultCallback {
	public void OnResult (PayPalAccountNonce? result, Java.Lang.Exception? exception) => Got (result, exception);
}

sealed class ReadyCallback : Callback<Java.Lang.Object>, IGooglePayIsReadyToPayCallback {
	public bool Ready;
	/// <summary>
	/// The bool is kept in Ready because Callback&lt;T&gt; needs a class type, and Result stays
	/// null.
	/// </summary>
	public void OnResult (bool p0, Java.Lang.Exception? p1) { Ready = p0; Got (null, p1); }
}

sealed class RequestPaymentCallback : Callback<Java.Lang.Object>, IGooglePayRequestPaymentCallback {
	public void OnResult (Java.Lang.Exception? p0) => Got (null, p0);
}

sealed class GooglePayResultCallback : Callback<PaymentMethodNonce>, IGooglePayOnActivityResultCallback {
	public void OnResult (PaymentMethodNonce? p0, Java.Lang.Exception? p1) => Got (p0, p1);
}

sealed class TokenizationParametersCallback : Callback<PaymentMethodTokenizationParameters>, IGooglePayGetTokenizationParametersCallback {
	public ICollection<Java.Lang.Integer>? Networks;
	/// <summary>
	/// Networks is stored before Got, and Error is always set to null because this callback gets no
	/// exception.
	/// </summary>
	public void OnResult (PaymentMethodTokenizationParameters? p0, ICollection<Java.Lang.Integer>? p1) { Networks = p1; Got (p0, null); }
}
