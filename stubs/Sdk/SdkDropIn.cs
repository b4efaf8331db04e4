// Stand-in: the Java side of the SDK's Drop-in module: the request, the client that launches the
// Drop-in screen and reads results, the screen's activity, view model and card fragment, and the
// Drop-in enums (with icon and name ids from the stand-in's resource table).
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn.Android;
using StandIn.Jvm;

namespace StandIn.Sdk {
	/// <summary>Stand-in for the Drop-in library's R: resource ids by type and name, in aapt's ranges.</summary>
	public static class Resources {
		static readonly Dictionary<string, int> ids = new ();
		static readonly Dictionary<string, int> typeIds = new () { ["drawable"] = 0x7f08, ["string"] = 0x7f13 };

		public static int Id (string type, string name)
		{
			lock (ids) {
				var key = type + "/" + name;
				if (!ids.TryGetValue (key, out var id))
					ids [key] = id = (typeIds [type] << 16) | ids.Keys.Count (k => k.StartsWith (type + "/"));
				return id;
			}
		}
	}

	public static partial class SdkJava {
		const string ExtraCheckoutRequest = "com.braintreepayments.api.EXTRA_CHECKOUT_REQUEST";
		const string ExtraAuthorization = "com.braintreepayments.api.EXTRA_AUTHORIZATION";
		const string ExtraSessionId = "com.braintreepayments.api.EXTRA_SESSION_ID";
		const string ExtraError = "com.braintreepayments.api.dropin.EXTRA_ERROR";
		const string PaymentMethodType = Api + "DropInPaymentMethodType";

		/// <summary>Drop-in payment method types: name, canonical name, and the card form's card type.</summary>
		static readonly (string Name, string Canonical, string? CardType) [] PaymentMethodTypes = {
			("AMEX", "American Express", "AMEX"), ("DINERS", "Diners", "DINERS_CLUB"), ("DISCOVER", "Discover", "DISCOVER"),
			("GOOGLE_PAYMENT", "Google Pay", null), ("HIPER", "Hiper", "HIPER"), ("HIPERCARD", "Hipercard", "HIPERCARD"),
			("JCB", "JCB", "JCB"), ("MAESTRO", "Maestro", "MAESTRO"), ("MASTERCARD", "MasterCard", "MASTERCARD"),
			("PAYPAL", "PayPal", null), ("PAY_WITH_VENMO", "Venmo", null), ("UNIONPAY", "UnionPay", "UNIONPAY"),
			("UNKNOWN", "Unknown", null), ("VISA", "Visa", "VISA"),
		};

		static void RegisterDropIn ()
		{
			Vm.Define (Api + "DropInRequest").Init ("()V", (o, a) => null)
				.Prop ("Z", "getAllowVaultCardOverride")
				.Prop ("Z", "isCardDisabled")
				.Prop ("I", "getCardholderNameStatus")
				.Prop ("Z", "isGooglePayDisabled")
				.Prop ("Lcom/braintreepayments/api/GooglePayRequest;", "getGooglePayRequest")
				.Prop ("Z", "getMaskCardNumber")
				.Prop ("Z", "getMaskSecurityCode")
				.Prop ("Z", "isPayPalDisabled")
				.Prop ("Lcom/braintreepayments/api/PayPalRequest;", "getPayPalRequest")
				.Prop ("Z", "getRequestThreeDSecureVerification")
				.Prop ("Lcom/braintreepayments/api/ThreeDSecureRequest;", "getThreeDSecureRequest")
				.Prop ("Z", "getVaultCardDefaultValue")
				.Prop ("Z", "isVaultManagerEnabled")
				.Prop ("Z", "getVaultVenmoDefaultValue")
				.Prop ("Z", "isVenmoDisabled")
				.Parcelable ();

			JavaCore.Enum (PaymentMethodType, PaymentMethodTypes.Select (t => t.Name).ToArray (), (e, i) => {
				var (name, canonical, cardType) = PaymentMethodTypes [i];
				e ["canonicalName"] = canonical;
				e ["cardType"] = cardType;
				e ["drawable"] = Resources.Id ("drawable", "drop_in_icon_" + name.ToLowerInvariant ());
				e ["vaultedDrawable"] = Resources.Id ("drawable", "drop_in_vaulted_icon_" + name.ToLowerInvariant ());
				e ["localizedName"] = Resources.Id ("string", "drop_in_name_" + name.ToLowerInvariant ());
			})
				.Def ("getCanonicalName.()Ljava/lang/String;", (o, a) => o ["canonicalName"])
				.Def ("getDrawable.()I", (o, a) => o ["drawable"])
				.Def ("getVaultedDrawable.()I", (o, a) => o ["vaultedDrawable"])
				.Def ("getLocalizedName.()I", (o, a) => o ["localizedName"])
				.Static ("forType.(Ljava/lang/String;)Lcom/braintreepayments/api/DropInPaymentMethodType;", a => ForType ((string?) a [0]))
				.Static ("forType.(Lcom/braintreepayments/api/PaymentMethodNonce;)Lcom/braintreepayments/api/DropInPaymentMethodType;", a => ForNonce ((JObject?) a [0]))
				.Static ("getCardsTypes.(Ljava/util/List;)[Lcom/braintreepayments/cardform/utils/CardType;", a => new JArray ("Lcom/braintreepayments/cardform/utils/CardType;",
					JavaUtil.Items ((JObject) a [0]!).Select (n => ForType ((string?) n) ["cardType"]).OfType<string> ()
						.Select (c => Vm.StaticField ("com/braintreepayments/cardform/utils/CardType", $"{c}.Lcom/braintreepayments/cardform/utils/CardType;")).ToArray ()));

			JavaCore.Enum (Api + "DropInEventType", new [] { "ADD_CARD_SUBMIT", "CARD_DETAILS_SUBMIT", "DELETE_VAULTED_PAYMENT_METHOD", "DISMISS_VAULT_MANAGER",
				"EDIT_CARD_NUMBER", "SEND_ANALYTICS", "SHOW_VAULT_MANAGER", "SUPPORTED_PAYMENT_METHOD_SELECTED", "VAULTED_PAYMENT_METHOD_SELECTED" });

			Vm.Define (Api + "DropInResult").Init ("()V", (o, a) => null)
				.Prop ("Ljava/lang/String;", "getDeviceData", withSetter: false)
				.Prop ("Ljava/lang/String;", "getPaymentDescription", withSetter: false)
				.Prop ("Lcom/braintreepayments/api/PaymentMethodNonce;", "getPaymentMethodNonce", withSetter: false)
				.Prop ($"L{PaymentMethodType};", "getPaymentMethodType", withSetter: false)
				.Parcelable ();

			Vm.DefineInterface (Api + "DropInResultCallback");
			Vm.DefineInterface (Api + "FetchMostRecentPaymentMethodCallback");
			Vm.Define (Api + "DropInClient")
				.Init ("(Landroid/content/Context;Ljava/lang/String;Lcom/braintreepayments/api/DropInRequest;)V", (o, a) => {
					o ["braintreeClient"] = Vm.New (Api + "BraintreeClient", "(Landroid/content/Context;Ljava/lang/String;)V", a [0], a [1]);
					o ["dropInRequest"] = a [2];
					return o ["sessionId"] = Guid.NewGuid ().ToString ();
				})
				.Def ("launchDropInForResult.(Landroidx/fragment/app/FragmentActivity;I)V", (o, a) => {
					var intent = Vm.New ("android/content/Intent", "(Landroid/content/Context;Ljava/lang/Class;)V", a [0], Vm.Class (Api + "DropInActivity"));
					Vm.Call (intent, "putExtra.(Ljava/lang/String;Landroid/os/Parcelable;)Landroid/content/Intent;", ExtraCheckoutRequest, o ["dropInRequest"]);
					Vm.Call (intent, "putExtra.(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", ExtraAuthorization, Authorization (o));
					Vm.Call (intent, "putExtra.(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", ExtraSessionId, o ["sessionId"]);
					return Vm.Call (a [0]!, "startActivityForResult.(Landroid/content/Intent;I)V", intent, a [1]);
				})
				.Def ("fetchMostRecentPaymentMethod.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/FetchMostRecentPaymentMethodCallback;)V", (o, a) => {
					void Result (object? result, object? error) => Vm.Call (a [1]!, "onResult.(Lcom/braintreepayments/api/DropInResult;Ljava/lang/Exception;)V", result, error);
					// The most recent method here is the last nonce this process saved in memory
					// under the same authorization, or a result with no nonce if there is none;
					// the real client asks the gateway for the customer's vaulted methods instead.
					return WithConfiguration (o, error => Result (null, error), config => Result (DropInResult (Gateway.MostRecent (Authorization (o))), null));
				})
				.Def ("deliverBrowserSwitchResult.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInResultCallback;)V", (o, a) => {
					var state = AndroidJava.State (a [0]);
					if (state.PendingBrowserSwitch == null)
						return null;
					state.PendingBrowserSwitch = null;
					var returned = state.Intent == null ? null : AndroidJava.IntentOf (state.Intent).Data;
					var result = Vm.New ("com/braintreepayments/api/BrowserSwitchResult", "(ILandroid/net/Uri;)V", returned == null ? Com.Braintreepayments.Api.BrowserSwitchStatus.Canceled : Com.Braintreepayments.Api.BrowserSwitchStatus.Success, returned);
					return PayPalResult (o, result, (nonce, error) => Vm.Call (a [1]!, "onResult.(Lcom/braintreepayments/api/DropInResult;Ljava/lang/Exception;)V", nonce == null ? null : DropInResult (nonce), error));
				});

			// The activity here has no screen or flow of its own; it only turns an error into a
			// result for its caller and finishes.
			Vm.Define (Api + "DropInActivity", "androidx/appcompat/app/AppCompatActivity")
				.Init ("()V", (o, a) => null)
				.Def ("onError.(Ljava/lang/Exception;)V", (o, a) => {
					var data = Vm.New ("android/content/Intent");
					Vm.Call (data, "putExtra.(Ljava/lang/String;Ljava/io/Serializable;)Landroid/content/Intent;", ExtraError, a [0]);
					Vm.Call (o, "setResult.(ILandroid/content/Intent;)V", 1, data);
					return Vm.Call (o, "finish.()V");
				});
			Vm.Define (Api + "DropInViewModel", "androidx/lifecycle/ViewModel")
				.Init ("()V", (o, a) => o ["vaultedPaymentMethods"] = JavaUtil.NewList (new object? [0]))
				.Def ("removeVaultedPaymentMethodNonce.(Lcom/braintreepayments/api/PaymentMethodNonce;)V", (o, a) => JavaUtil.Items ((JObject) o ["vaultedPaymentMethods"]!).Remove (a [0]));
			Vm.Define (Api + "CardDetailsFragment", "androidx/fragment/app/Fragment",
					"com/braintreepayments/cardform/OnCardFormFieldFocusedListener", "com/braintreepayments/cardform/OnCardFormSubmitListener")
				.Init ("()V", (o, a) => null)
				.Def ("onCardFormSubmit.()V", (o, a) => SendDropInEvent (o, "CARD_DETAILS_SUBMIT", null))
				.Def ("onCardFormFieldFocused.(Landroid/view/View;)V", (o, a) => SendDropInEvent (o, "EDIT_CARD_NUMBER", null))
				.Def ("sendAnalyticsEvent.(Ljava/lang/String;)V", (o, a) => SendDropInEvent (o, "SEND_ANALYTICS", (string?) a [0]));
		}

		static JObject ForType (string? canonicalName) => (JObject) Vm.StaticField (PaymentMethodType,
			$"{PaymentMethodTypes.FirstOrDefault (t => t.Canonical == canonicalName).Name ?? "UNKNOWN"}.L{PaymentMethodType};")!;

		static JObject ForNonce (JObject? nonce)
		{
			var c = nonce?.Class;
			if (c == null)
				return ForType (null);
			if (c.Is (Api + "CardNonce"))
				return ForType ((string?) nonce! ["cardType"]);
			return ForType (c.Is (Api + "PayPalAccountNonce") ? "PayPal" : c.Is (Api + "GooglePayCardNonce") ? "Google Pay" : null);
		}

		/// <summary>The Drop-in result for a payment method (or one with no nonce when there is none).</summary>
		static JObject DropInResult (JObject? nonce)
		{
			var result = Vm.New (Api + "DropInResult");
			if (nonce == null)
				return result;
			result ["paymentMethodNonce"] = nonce;
			result ["paymentMethodType"] = ForNonce (nonce);
			result ["paymentDescription"] = nonce.Class.Is (Api + "PayPalAccountNonce") ? nonce ["email"] : nonce ["lastFour"];
			result ["deviceData"] = DeviceData ();
			return result;
		}

		/// <summary>Sends a Drop-in event to the screen hosting the fragment, which records it.</summary>
		static object? SendDropInEvent (JObject fragment, string type, string? analyticsName)
		{
			// Events are not delivered to any listener here; they are only appended to the host's
			// recorded state, as the constant's name paired with the analytics name.
			var host = Vm.Call (fragment, "getActivity.()Landroidx/fragment/app/FragmentActivity;")
				?? throw Vm.Throw ("java/lang/IllegalStateException", "Fragment not attached to an activity.");
			var constant = (JObject) Vm.StaticField (Api + "DropInEventType", $"{type}.L{Api}DropInEventType;")!;
			AndroidJava.State (host).DropInEvents.Add (((string) constant ["name"]!, analyticsName));
			return null;
		}
	}
}
