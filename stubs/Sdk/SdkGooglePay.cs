// Stand-in: the Java side of the SDK's Google Pay module. The request builds the Google Pay API's
// payment data request JSON; the Google Pay screen itself is not rebuilt: the activity is asked to
// start it for result, and the app (or a test) hands its result to onActivityResult.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StandIn.Android;
using StandIn.Jvm;

namespace StandIn.Sdk {
	public static partial class SdkJava {
		public const string GooglePlayServicesPackage = "com.google.android.gms";
		public const int GooglePayRequestCode = 13001;
		public const string ExtraPaymentDataRequest = "com.braintreepayments.api.EXTRA_PAYMENT_DATA_REQUEST";

		static readonly string [] PerTypeMaps = { "allowedPaymentMethods", "tokenizationSpecifications", "allowedAuthMethods", "allowedCardNetworks" };

		static void RegisterGooglePay ()
		{
			var request = Vm.Define (Api + "GooglePayRequest").Init ("()V", (o, a) => null)
				.Prop ("Z", "getAllowPrepaidCards")
				.Prop ("I", "getBillingAddressFormat")
				.Prop ("Z", "isBillingAddressRequired")
				.Prop ("Ljava/lang/String;", "getCountryCode")
				.Prop ("Z", "isEmailRequired")
				.Prop ("Ljava/lang/String;", "getEnvironment")
				.Prop ("Ljava/lang/String;", "getGoogleMerchantId")
				.Prop ("Ljava/lang/String;", "getGoogleMerchantName")
				.Prop ("Z", "isPayPalEnabled")
				.Prop ("Z", "isPhoneNumberRequired")
				.Prop ("Z", "isShippingAddressRequired")
				.Prop ("Lcom/google/android/gms/wallet/ShippingAddressRequirements;", "getShippingAddressRequirements")
				.Prop ("Lcom/google/android/gms/wallet/TransactionInfo;", "getTransactionInfo");
			foreach (var map in PerTypeMaps)
				request.ParcelFields.Add ((map, "Lorg/json/JSONObject;"));
			PerType (request, "allowedPaymentMethods", "setAllowedPaymentMethod", "getAllowedPaymentMethod", "Lorg/json/JSONObject;");
			PerType (request, "tokenizationSpecifications", "setTokenizationSpecificationForType", "getTokenizationSpecificationForType", "Lorg/json/JSONObject;");
			PerType (request, "allowedAuthMethods", "setAllowedAuthMethods", "getAllowedAuthMethodsForType", "Lorg/json/JSONArray;");
			PerType (request, "allowedCardNetworks", "setAllowedCardNetworks", "getAllowedCardNetworksForType", "Lorg/json/JSONArray;");
			request
				.Def ("billingAddressFormatToString.()Ljava/lang/String;", (o, a) => (int) (o ["billingAddressFormat"] ?? global::Android.Gms.Wallet.WalletConstants.BillingAddressFormatMin) == global::Android.Gms.Wallet.WalletConstants.BillingAddressFormatFull ? "FULL" : "MIN")
				.Def ("toJson.()Ljava/lang/String;", (o, a) => JsonJava.Text (PaymentDataRequest (o), quoted: true))
				.Parcelable ();

			Vm.Define (Api + "GooglePayCardNonce", Api + "PaymentMethodNonce")
				.Prop ("Ljava/lang/String;", "getCardType", withSetter: false)
				.Prop ("Ljava/lang/String;", "getLastFour", withSetter: false)
				.Parcelable ();
			Vm.Define (Api + "GooglePayActivity", "androidx/appcompat/app/AppCompatActivity").Init ("()V", (o, a) => null);
			foreach (var callback in new [] { "IsReadyToPay", "RequestPayment", "OnActivityResult", "GetTokenizationParameters" })
				Vm.DefineInterface (Api + "GooglePay" + callback + "Callback");
			Vm.Define (Api + "GooglePayClient")
				.Init ("(Lcom/braintreepayments/api/BraintreeClient;)V", (o, a) => o ["braintreeClient"] = a [0])
				.Def ("isReadyToPay.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayIsReadyToPayCallback;)V", (o, a) => {
					void Result (bool ready, object? error) => Vm.Call (a [1]!, "onResult.(ZLjava/lang/Exception;)V", ready, error);
					// Readiness here is only whether the Google Play services package is
					// installed; the real client also asks the Google Pay API whether the user can
					// pay.
					return WithConfiguration (o, error => Result (false, error), config => Result (AndroidJava.IsInstalled (a [0], GooglePlayServicesPackage), null));
				})
				.Def ("requestPayment.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayRequest;Lcom/braintreepayments/api/GooglePayRequestPaymentCallback;)V", (o, a) => {
					void Result (object? error) => Vm.Call (a [2]!, "onResult.(Ljava/lang/Exception;)V", error);
					return WithConfiguration (o, Result, config => {
						var payRequest = (JObject?) a [1];
						if (payRequest?["transactionInfo"] == null) {
							Result (Error ("A GooglePayRequest with a TransactionInfo is required (field: transactionInfo)"));
							return;
						}
						var intent = Vm.New ("android/content/Intent", "(Landroid/content/Context;Ljava/lang/Class;)V", a [0], Vm.Class (Api + "GooglePayActivity"));
						// The request is sent exactly as set: no card, PayPal or tokenization
						// defaults are filled in from the gateway configuration, as the real
						// client does before launching.
						Vm.Call (intent, "putExtra.(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", ExtraPaymentDataRequest, Vm.Call (payRequest, "toJson.()Ljava/lang/String;"));
						Vm.Call (a [0]!, "startActivityForResult.(Landroid/content/Intent;I)V", intent, GooglePayRequestCode);
						Result (null);
					});
				})
				.Def ("onActivityResult.(ILandroid/content/Intent;Lcom/braintreepayments/api/GooglePayOnActivityResultCallback;)V", (o, a) => {
					void Result (object? nonce, object? error) => Vm.Call (a [2]!, "onResult.(Lcom/braintreepayments/api/PaymentMethodNonce;Ljava/lang/Exception;)V", nonce, error);
					return WithConfiguration (o, error => Result (null, error), config => {
						var paymentData = a [1] == null ? null : AndroidJava.IntentOf (a [1]).Extras.GetValueOrDefault (StandIn.Shadows.ExtraPaymentData) as string;
						if ((int) a [0]! == 0)
							Result (null, Error ("User canceled Google Pay.", Api + "UserCanceledException"));
						else if ((int) a [0]! != -1 || paymentData == null)
							Result (null, Error ("Google Pay returned no payment data"));
						else {
							JObject nonce;
							try {
								// The nonce is built from the card network and last digits in the
								// payment data and kept in the in-memory gateway; the real client
								// reads the gateway's token from the payment data's tokenization
								// data instead.
								nonce = GooglePayNonce (o, paymentData);
							} catch (JavaException e) {
								Result (null, e.Throwable);
								return;
							}
							Result (nonce, null);
						}
					});
				})
				.Def ("getTokenizationParameters.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayGetTokenizationParametersCallback;)V", (o, a) => {
					void Result (object? parameters, object? networks) => Vm.Call (a [1]!, "onResult.(Lcom/google/android/gms/wallet/PaymentMethodTokenizationParameters;Ljava/util/Collection;)V", parameters, networks);
					return WithConfiguration (o, error => Result (null, null), config => {
						// Only the gateway, merchant id, environment and client key are passed,
						// with a fixed list of five networks; the real client adds further
						// braintree entries such as the API and SDK versions, and takes the
						// networks from the gateway configuration.
						var bundle = new JObject (Vm.Class ("android/os/Bundle")) {
							Native = new Dictionary<string, object?> {
								["gateway"] = "braintree",
								["braintree:merchantId"] = config ["merchantId"],
								["braintree:environment"] = config ["environment"],
								["braintree:clientKey"] = Authorization (o),
							},
						};
						var parameters = new JObject (Vm.Class ("com/google/android/gms/wallet/PaymentMethodTokenizationParameters")) { ["parameters"] = bundle };
						Result (parameters, JavaUtil.NewList (CardNetworks.Select (n => JavaCore.Box (n.Network))));
					});
				});
		}

		/// <summary>The card brands the gateway stand-in accepts through Google Pay, with their wallet network numbers.</summary>
		static readonly (string Name, string Brand, int Network) [] CardNetworks = {
			("AMEX", "American Express", 1), ("DISCOVER", "Discover", 2), ("JCB", "JCB", 3), ("MASTERCARD", "MasterCard", 4), ("VISA", "Visa", 5),
		};

		static void PerType (JClass request, string map, string setter, string getter, string valueType)
		{
			request.Def ($"{setter}.(Ljava/lang/String;{valueType})V", (o, a) => {
				o [map] ??= JsonJava.NewObject ();
				return JsonJava.Object (o [map]) [(string) a [0]!] = a [1];
			});
			request.Def ($"{getter}.(Ljava/lang/String;){valueType}", (o, a) => o [map] == null ? null : JsonJava.Object (o [map]).GetValueOrDefault ((string) a [0]!));
		}

		/// <summary>The Google Pay API's payment data request, from everything set on the request.</summary>
		static JObject PaymentDataRequest (JObject r)
		{
			JObject Obj (params (string Key, object? Value) [] entries)
			{
				var o = JsonJava.NewObject ();
				foreach (var (key, value) in entries)
					if (value != null)
						JsonJava.Object (o) [key] = value;
				return o;
			}
			object? For (string map, string type) => r [map] == null ? null : JsonJava.Object (r [map]).GetValueOrDefault (type);

			var types = PerTypeMaps.Where (m => r [m] != null).SelectMany (m => JsonJava.Object (r [m]).Keys).Distinct ();
			var methods = types.Select (type => {
				var parameters = For ("allowedPaymentMethods", type) is JObject given ? JsonJava.Text (given, true) : "{}";
				var p = (JObject) JsonJava.Parse (parameters, "{")!;
				var entries = JsonJava.Object (p);
				if (For ("allowedAuthMethods", type) is object auth)
					entries ["allowedAuthMethods"] = auth;
				if (For ("allowedCardNetworks", type) is object networks)
					entries ["allowedCardNetworks"] = networks;
				if (type == "CARD") {
					entries ["allowPrepaidCards"] = r ["allowPrepaidCards"] ?? false;
					entries ["billingAddressRequired"] = r ["billingAddressRequired"] ?? false;
					if (r ["billingAddressRequired"] is true)
						entries ["billingAddressParameters"] = Obj (("format", Vm.Call (r, "billingAddressFormatToString.()Ljava/lang/String;")), ("phoneNumberRequired", r ["phoneNumberRequired"] ?? false));
				}
				return (object?) Obj (("type", type), ("parameters", p), ("tokenizationSpecification", For ("tokenizationSpecifications", type)));
			}).ToList ();

			var info = (JObject?) r ["transactionInfo"];
			var shipping = (JObject?) r ["shippingAddressRequirements"];
			return Obj (
				("apiVersion", 2), ("apiVersionMinor", 0),
				("allowedPaymentMethods", JsonJava.NewArray (methods)),
				("transactionInfo", info == null ? null : Obj (
					("totalPriceStatus", (int) (info ["totalPriceStatus"] ?? 0) switch { 1 => "NOT_CURRENTLY_KNOWN", 2 => "ESTIMATED", 3 => "FINAL", _ => null }),
					("totalPrice", info ["totalPrice"]), ("currencyCode", info ["currencyCode"]), ("countryCode", r ["countryCode"]))),
				("merchantInfo", r ["googleMerchantId"] == null && r ["googleMerchantName"] == null ? null : Obj (("merchantId", r ["googleMerchantId"]), ("merchantName", r ["googleMerchantName"]))),
				("emailRequired", r ["emailRequired"] ?? false),
				("shippingAddressRequired", r ["shippingAddressRequired"] ?? false),
				("shippingAddressParameters", shipping == null ? null : Obj (
					("allowedCountryCodes", shipping ["allowedCountryCodes"] is JObject codes ? JsonJava.NewArray (JavaUtil.Items (codes)) : null),
					("phoneNumberRequired", r ["phoneNumberRequired"] ?? false))));
		}

		/// <summary>A Google Pay card nonce from the payment data the Google Pay screen returned (its
		/// paymentMethodData.info: cardNetwork and cardDetails, the last four digits).</summary>
		static JObject GooglePayNonce (JObject client, string paymentData)
		{
			string? network = null, details = null;
			try {
				using var doc = JsonDocument.Parse (paymentData);
				var info = doc.RootElement.GetProperty ("paymentMethodData").GetProperty ("info");
				network = info.GetProperty ("cardNetwork").GetString ();
				details = info.GetProperty ("cardDetails").GetString ();
			} catch (System.Exception e) when (e is JsonException or KeyNotFoundException or System.InvalidOperationException) {
				throw Vm.Throw ("org/json/JSONException", "Payment data is not valid: " + e.Message);
			}
			var brand = CardNetworks.FirstOrDefault (n => n.Name == network).Brand ?? "Unknown";
			var nonce = Nonce ("GooglePayCardNonce", ("cardType", brand), ("lastFour", details));
			Gateway.Save (Authorization (client), nonce);
			return nonce;
		}
	}
}
