// Stand-in: the Java side of the SDK's PayPal and data-collector modules. The PayPal flow opens a
// browser (recorded on the activity as a pending browser switch) and reads the account from the URL
// the browser returns with.
using System;
using StandIn.Android;
using StandIn.Jvm;

namespace StandIn.Sdk {
	public static partial class SdkJava {
		static void RegisterPayPal ()
		{
			Vm.DefineInterface (Api + "PayPalPaymentIntent", "java/lang/annotation/Annotation");
			Vm.Define (Api + "PayPalRequest").Init ("()V", (o, a) => null).Parcelable ();
			Vm.Define (Api + "PayPalCheckoutRequest", Api + "PayPalRequest")
				.Init ("(Ljava/lang/String;)V", (o, a) => o ["amount"] = a [0])
				.Prop ("Ljava/lang/String;", "getAmount", withSetter: false)
				.Parcelable ();
			Vm.Define (Api + "PayPalAccountNonce", Api + "PaymentMethodNonce")
				.Prop ("Ljava/lang/String;", "getEmail", withSetter: false)
				.Parcelable ();
			Vm.DefineInterface (Api + "PayPalFlowStartedCallback");
			Vm.DefineInterface (Api + "PayPalBrowserSwitchResultCallback");
			Vm.Define (Api + "PayPalClient")
				.Init ("(Lcom/braintreepayments/api/BraintreeClient;)V", (o, a) => o ["braintreeClient"] = a [0])
				.Def ("tokenizePayPalAccount.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/PayPalRequest;Lcom/braintreepayments/api/PayPalFlowStartedCallback;)V", (o, a) => {
					void Result (object? error) => Vm.Call (a [2]!, "onResult.(Ljava/lang/Exception;)V", error);
					return WithConfiguration (o, Result, config => {
						var request = (JObject?) a [1];
						var amount = request == null ? null : (string?) request ["amount"];
						if (request == null)
							Result (Error ("A PayPal request is required"));
						else if (request.Class.Is (Api + "PayPalCheckoutRequest") && string.IsNullOrWhiteSpace (amount))
							Result (Error ("An amount is required for a PayPal checkout (field: amount)"));
						else {
							AndroidJava.State (a [0]).PendingBrowserSwitch = $"https://checkout.paypal.invalid/approve?token=EC-{Guid.NewGuid ():N}&amount={Uri.EscapeDataString (amount ?? "")}&environment={config ["environment"]}";
							Result (null);
						}
					});
				})
				.Def ("onBrowserSwitchResult.(Lcom/braintreepayments/api/BrowserSwitchResult;Lcom/braintreepayments/api/PayPalBrowserSwitchResultCallback;)V", (o, a) =>
					PayPalResult (o, (JObject?) a [0], (nonce, error) => Vm.Call (a [1]!, "onResult.(Lcom/braintreepayments/api/PayPalAccountNonce;Ljava/lang/Exception;)V", nonce, error)));
		}

		/// <summary>Turns the browser's return into a PayPal account (saved as the most recent payment
		/// method) or an error: cancelled in the browser, or a return with no URL.</summary>
		static object? PayPalResult (JObject client, JObject? browserSwitchResult, Action<JObject?, JObject?> result) =>
			WithConfiguration (client, error => result (null, error), config => {
				var url = browserSwitchResult == null ? null : (string?) ((JObject?) browserSwitchResult ["deepLinkUrl"])?.Native;
				if (browserSwitchResult == null || (int) browserSwitchResult ["status"]! == Com.Braintreepayments.Api.BrowserSwitchStatus.Canceled || url?.Contains ("/cancel") == true)
					result (null, Error ("User canceled PayPal.", Api + "UserCanceledException"));
				else if (url == null)
					result (null, Error ("The browser returned without a URL"));
				else {
					var nonce = Nonce ("PayPalAccountNonce", ("email", AndroidJava.QueryParameter (url, "email")));
					Gateway.Save (Authorization (client), nonce);
					result (nonce, null);
				}
			});

		static void RegisterDataCollector ()
		{
			Vm.DefineInterface ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking");
			Vm.DefineInterface (Api + "DataCollectorCallback");
			Vm.Define (Api + "DataCollector")
				.Init ("(Lcom/braintreepayments/api/BraintreeClient;)V", (o, a) => o ["braintreeClient"] = a [0])
				.Def ("collectDeviceData.(Landroid/content/Context;Lcom/braintreepayments/api/DataCollectorCallback;)V", (o, a) => {
					void Result (object? deviceData, object? error) => Vm.Call (a [1]!, "onResult.(Ljava/lang/String;Ljava/lang/Exception;)V", deviceData, error);
					return WithConfiguration (o, error => Result (null, error), config => Result (DeviceData (), null));
				});
		}

		/// <summary>Device data as the data collector reports it: JSON with a correlation id new per call.</summary>
		public static string DeviceData () => $"{{\"correlation_id\":\"{Guid.NewGuid ():N}\"}}";
	}
}
