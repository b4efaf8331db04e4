// Stand-in: the Java side of the payment SDK (package com.braintreepayments.api) that the bindings
// call, written from the bindings' Register attributes and names. The payment gateway is not rebuilt:
// Gateway keeps, per authorization, the payment methods tokenized so far.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using StandIn.Jvm;

namespace StandIn.Sdk {
	/// <summary>In-memory stand-in for the payment gateway.</summary>
	public static class Gateway {
		static readonly Dictionary<string, List<JObject>> vault = new ();
		static readonly Dictionary<string, (string Number, bool SmsCodeRequired)> enrollments = new ();

		public static void Save (string authorization, JObject nonce)
		{
			lock (vault) {
				if (!vault.TryGetValue (authorization, out var list))
					vault [authorization] = list = new List<JObject> ();
				list.Add (nonce);
			}
		}

		public static JObject? MostRecent (string authorization)
		{
			lock (vault)
				return vault.TryGetValue (authorization, out var list) ? list.LastOrDefault () : null;
		}

		public static string Enroll (string number, bool smsCodeRequired)
		{
			var id = Guid.NewGuid ().ToString ();
			lock (enrollments)
				enrollments [id] = (number, smsCodeRequired);
			return id;
		}

		public static (string Number, bool SmsCodeRequired)? Enrollment (string? id)
		{
			lock (enrollments)
				return id != null && enrollments.TryGetValue (id, out var e) ? e : null;
		}
	}

	public static partial class SdkJava {
		public const string Api = "com/braintreepayments/api/";

		internal static void Register ()
		{
			RegisterCore ();
			RegisterCard ();
			RegisterPayPal ();
			RegisterDataCollector ();
			RegisterGooglePay ();
			RegisterUnionPay ();
			RegisterDropIn ();
		}

		static void RegisterCore ()
		{
			JavaCore.Throwable (Api + "BraintreeException", "java/lang/Exception");
			JavaCore.Throwable (Api + "UserCanceledException", Api + "BraintreeException");
			Vm.Define (Api + "Configuration")
				.Prop ("Ljava/lang/String;", "getEnvironment", withSetter: false)
				.Prop ("Ljava/lang/String;", "getMerchantId", withSetter: false);
			Vm.DefineInterface (Api + "ConfigurationCallback");
			Vm.Define (Api + "BraintreeClient")
				.Init ("(Landroid/content/Context;Ljava/lang/String;)V", (o, a) => { o ["context"] = a [0]; return o ["authorization"] = a [1]; })
				.Def ("getConfiguration.(Lcom/braintreepayments/api/ConfigurationCallback;)V", (o, a) => {
					var (config, error) = Configure (o);
					return Vm.Call (a [0]!, "onResult.(Lcom/braintreepayments/api/Configuration;Ljava/lang/Exception;)V", config, error);
				});
			Vm.Define (Api + "PaymentMethodNonce")
				.Prop ("Ljava/lang/String;", "getString", withSetter: false)
				.Parcelable ();

			Vm.DefineInterface (Api + "PreferredPaymentMethodsCallback");
			Vm.Define (Api + "PreferredPaymentMethodsResult")
				.Init ("()V", (o, a) => null)
				.Prop ("Z", "isPayPalPreferred", withSetter: false)
				.Prop ("Z", "isVenmoPreferred", withSetter: false)
				.Def ("isPayPalPreferred.(Z)Lcom/braintreepayments/api/PreferredPaymentMethodsResult;", (o, a) => { o ["payPalPreferred"] = a [0]; return o; })
				.Def ("isVenmoPreferred.(Z)Lcom/braintreepayments/api/PreferredPaymentMethodsResult;", (o, a) => { o ["venmoPreferred"] = a [0]; return o; });
			Vm.Define (Api + "PreferredPaymentMethodsClient")
				.Init ("(Lcom/braintreepayments/api/BraintreeClient;)V", (o, a) => o ["braintreeClient"] = a [0])
				.Def ("fetchPreferredPaymentMethods.(Landroid/content/Context;Lcom/braintreepayments/api/PreferredPaymentMethodsCallback;)V", (o, a) => {
					var result = Vm.New (Api + "PreferredPaymentMethodsResult");
					Vm.Call (result, "isPayPalPreferred.(Z)Lcom/braintreepayments/api/PreferredPaymentMethodsResult;", StandIn.Android.AndroidJava.IsInstalled (a [0], PayPalAppPackage));
					Vm.Call (result, "isVenmoPreferred.(Z)Lcom/braintreepayments/api/PreferredPaymentMethodsResult;", StandIn.Android.AndroidJava.IsInstalled (a [0], VenmoAppPackage));
					return Vm.Call (a [1]!, "onResult.(Lcom/braintreepayments/api/PreferredPaymentMethodsResult;)V", result);
				});
		}

		public const string PayPalAppPackage = "com.paypal.android.p2pmobile";
		public const string VenmoAppPackage = "com.venmo";

		static readonly Regex TokenizationKey = new ("^(development|sandbox|production)_[A-Za-z0-9]+_([A-Za-z0-9_]+)$");

		/// <summary>The configuration for a client's authorization (a tokenization key,
		/// "environment_key_merchantId"), or the BraintreeException the callback gets instead.</summary>
		public static (JObject? Configuration, JObject? Error) Configure (JObject braintreeClient)
		{
			var authorization = (string?) braintreeClient ["authorization"];
			if (string.IsNullOrWhiteSpace (authorization))
				return (null, Error ("Authorization is required"));
			// Only tokenization keys are accepted, and the configuration is read straight from the
			// key; the real client fetches its configuration from the gateway and also accepts
			// client tokens, which fail here as invalid.
			var m = TokenizationKey.Match (authorization);
			if (!m.Success)
				return (null, Error ("Authorization provided is invalid: " + authorization));
			return (new JObject (Vm.Class (Api + "Configuration")) { ["environment"] = m.Groups [1].Value, ["merchantId"] = m.Groups [2].Value }, null);
		}

		public static string Authorization (JObject client) => (string) ((JObject) client ["braintreeClient"]!) ["authorization"]!;

		/// <summary>Runs a client operation once its authorization is valid; otherwise hands the error on.</summary>
		public static object? WithConfiguration (JObject client, Action<JObject> onError, Action<JObject> run)
		{
			var (config, error) = Configure ((JObject) client ["braintreeClient"]!);
			if (error != null)
				onError (error);
			else
				run (config!);
			return null;
		}

		public static JObject Error (string message, string className = Api + "BraintreeException") =>
			Vm.New (className, "(Ljava/lang/String;)V", message);

		public static JObject Nonce (string className, params (string Field, object? Value) [] fields)
		{
			// Nonce strings are random GUIDs made locally, not values issued by a gateway.
			var nonce = new JObject (Vm.Class (Api + className)) { ["string"] = Guid.NewGuid ().ToString () };
			foreach (var (field, value) in fields)
				nonce [field] = value;
			return nonce;
		}

		public static string Digits (string? number) => new string ((number ?? "").Where (char.IsDigit).ToArray ());

		public static bool LuhnValid (string digits)
		{
			if (digits.Length < 12)
				return false;
			int sum = 0;
			for (int i = 0; i < digits.Length; i++) {
				int d = digits [digits.Length - 1 - i] - '0';
				if (i % 2 == 1 && (d *= 2) > 9)
					d -= 9;
				sum += d;
			}
			return sum % 10 == 0;
		}

		static readonly (string Brand, string [] Prefixes) [] Brands = {
			("Hipercard", new [] { "606282" }),
			("Hiper", new [] { "637095", "637568", "637599", "637609", "637612" }),
			("UnionPay", new [] { "62" }),
			("American Express", new [] { "34", "37" }),
			("Diners", new [] { "300", "301", "302", "303", "304", "305", "36", "38", "39" }),
			("JCB", Enumerable.Range (3528, 62).Select (p => p.ToString ()).ToArray ()),
			("Discover", new [] { "6011", "644", "645", "646", "647", "648", "649", "65" }),
			("Maestro", new [] { "50", "56", "57", "58", "6304", "6759", "676770", "676774" }),
			("MasterCard", new [] { "51", "52", "53", "54", "55" }.Concat (Enumerable.Range (2221, 500).Select (p => p.ToString ())).ToArray ()),
			("Visa", new [] { "4" }),
		};

		/// <summary>The card brand (as the Drop-in payment method types name it) from the number's prefix.</summary>
		public static string CardType (string digits) =>
			Brands.FirstOrDefault (b => b.Prefixes.Any (digits.StartsWith)).Brand ?? "Unknown";

		public static string LastFour (string digits) => digits.Length >= 4 ? digits.Substring (digits.Length - 4) : digits;
	}
}
