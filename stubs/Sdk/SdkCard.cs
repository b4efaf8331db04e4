// Stand-in: the Java side of the SDK's card module (Card, CardClient, CardNonce, 3-D Secure info and
// request) and the UnionPay module, which tokenizes cards through the same gateway stand-in.
using StandIn.Jvm;

namespace StandIn.Sdk {
	public static partial class SdkJava {
		static void RegisterCard ()
		{
			Vm.Define (Api + "card/BuildConfig").Init ("()V", (o, a) => null);
			Vm.Define (Api + "CardNonce", Api + "PaymentMethodNonce")
				.Prop ("Ljava/lang/String;", "getCardType", withSetter: false)
				.Prop ("Ljava/lang/String;", "getLastFour", withSetter: false)
				.Parcelable ();
			var card = Vm.Define (Api + "Card").Init ("()V", (o, a) => null);
			foreach (var getter in new [] { "getNumber", "getExpirationMonth", "getExpirationYear", "getCvv" })
				card.Prop ("Ljava/lang/String;", getter);
			Vm.DefineInterface (Api + "CardTokenizeCallback");
			Vm.Define (Api + "CardClient")
				.Init ("(Lcom/braintreepayments/api/BraintreeClient;)V", (o, a) => o ["braintreeClient"] = a [0])
				.Def ("tokenize.(Lcom/braintreepayments/api/Card;Lcom/braintreepayments/api/CardTokenizeCallback;)V", (o, a) => {
					void Result (object? nonce, object? error) => Vm.Call (a [1]!, "onResult.(Lcom/braintreepayments/api/CardNonce;Ljava/lang/Exception;)V", nonce, error);
					// The number is checked locally (present and Luhn-valid) and the nonce is made
					// in process. The SDK's CardClient instead sends the card to the Braintree
					// gateway, which validates it and returns the nonce.
					return WithConfiguration (o, error => Result (null, error), config => {
						var digits = Digits ((string?) ((JObject) a [0]!) ["number"]);
						if (digits.Length == 0)
							Result (null, Error ("Credit card number is required (field: number)"));
						else if (!LuhnValid (digits))
							Result (null, Error ("Credit card number is invalid (field: number)"));
						else
							Result (Tokenized (o, "CardNonce", digits, CardType (digits)), null);
					});
				});

			Vm.Define (Api + "ThreeDSecureRequest")
				.Init ("()V", (o, a) => null)
				.Prop ("Ljava/lang/String;", "getAmount")
				.Parcelable ();
			var info = Vm.Define (Api + "ThreeDSecureInfo").Init ("()V", (o, a) => null);
			foreach (var getter in new [] { "getAcsTransactionId", "getAuthenticationTransactionStatus", "getAuthenticationTransactionStatusReason",
				"getCavv", "getDsTransactionId", "getEciFlag", "getEnrolled" })
				info.Prop ("Ljava/lang/String;", getter, withSetter: false);
			info.Prop ("Z", "isLiabilityShiftPossible", withSetter: false).Prop ("Z", "isLiabilityShifted", withSetter: false);
			foreach (var getter in new [] { "getLookupTransactionStatus", "getLookupTransactionStatusReason", "getParesStatus", "getStatus",
				"getThreeDSecureAuthenticationId", "getThreeDSecureServerTransactionId", "getThreeDSecureVersion" })
				info.Prop ("Ljava/lang/String;", getter, withSetter: false);
			info.Prop ("Z", "wasVerified", withSetter: false).Prop ("Ljava/lang/String;", "getXid", withSetter: false).Parcelable ();
		}

		/// <summary>A card nonce for the number, saved as the most recent payment method of the client's authorization.</summary>
		static JObject Tokenized (JObject client, string className, string digits, string cardType)
		{
			var nonce = Nonce (className, ("cardType", cardType), ("lastFour", LastFour (digits)));
			Gateway.Save (Authorization (client), nonce);
			return nonce;
		}

		static void RegisterUnionPay ()
		{
			Vm.Define (Api + "unionpay/BuildConfig").Init ("()V", (o, a) => null);
			Vm.Define (Api + "UnionPayCapabilities").Prop ("Z", "isUnionPay", withSetter: false).Prop ("Z", "isSupported", withSetter: false);
			Vm.Define (Api + "UnionPayEnrollment").Prop ("Ljava/lang/String;", "getId", withSetter: false).Prop ("Z", "isSmsCodeRequired", withSetter: false);
			var card = Vm.Define (Api + "UnionPayCard").Init ("()V", (o, a) => null);
			foreach (var getter in new [] { "getNumber", "getExpirationMonth", "getExpirationYear", "getCvv", "getMobileCountryCode", "getMobilePhoneNumber", "getEnrollmentId", "getSmsCode" })
				card.Prop ("Ljava/lang/String;", getter);
			Vm.DefineInterface (Api + "UnionPayFetchCapabilitiesCallback");
			Vm.DefineInterface (Api + "UnionPayEnrollCallback");
			Vm.DefineInterface (Api + "UnionPayTokenizeCallback");
			Vm.Define (Api + "UnionPayClient")
				.Init ("(Lcom/braintreepayments/api/BraintreeClient;)V", (o, a) => o ["braintreeClient"] = a [0])
				.Def ("fetchCapabilities.(Ljava/lang/String;Lcom/braintreepayments/api/UnionPayFetchCapabilitiesCallback;)V", (o, a) => {
					void Result (object? capabilities, object? error) => Vm.Call (a [1]!, "onResult.(Lcom/braintreepayments/api/UnionPayCapabilities;Ljava/lang/Exception;)V", capabilities, error);
					return WithConfiguration (o, error => Result (null, error), config => {
						var digits = Digits ((string?) a [0]);
						// Capabilities come from a local rule here: a 62 prefix, plus 16 to 19
						// digits for support. The SDK gets them from a gateway request instead.
						var unionPay = digits.StartsWith ("62");
						Result (new JObject (Vm.Class (Api + "UnionPayCapabilities")) { ["unionPay"] = unionPay, ["supported"] = unionPay && digits.Length is >= 16 and <= 19 }, null);
					});
				})
				.Def ("enroll.(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayEnrollCallback;)V", (o, a) => {
					void Result (object? enrollment, object? error) => Vm.Call (a [1]!, "onResult.(Lcom/braintreepayments/api/UnionPayEnrollment;Ljava/lang/Exception;)V", enrollment, error);
					return WithConfiguration (o, error => Result (null, error), config => {
						var card = (JObject) a [0]!;
						var digits = Digits ((string?) card ["number"]);
						var phone = Digits ((string?) card ["mobilePhoneNumber"]);
						if (digits.Length == 0)
							Result (null, Error ("Card number is required (field: number)"));
						else if (phone.Length == 0)
							Result (null, Error ("Mobile phone number is required (field: mobilePhoneNumber)"));
						else
							Result (new JObject (Vm.Class (Api + "UnionPayEnrollment")) { ["id"] = Gateway.Enroll (digits, smsCodeRequired: true), ["smsCodeRequired"] = true }, null);
					});
				})
				.Def ("tokenize.(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayTokenizeCallback;)V", (o, a) => {
					void Result (object? nonce, object? error) => Vm.Call (a [1]!, "onResult.(Lcom/braintreepayments/api/CardNonce;Ljava/lang/Exception;)V", nonce, error);
					return WithConfiguration (o, error => Result (null, error), config => {
						var card = (JObject) a [0]!;
						var digits = Digits ((string?) card ["number"]);
						var enrollment = Gateway.Enrollment ((string?) card ["enrollmentId"]);
						if (enrollment == null || enrollment.Value.Number != digits)
							Result (null, Error ("Enrollment is missing or for another card (field: enrollmentId)"));
						else if (enrollment.Value.SmsCodeRequired && string.IsNullOrWhiteSpace ((string?) card ["smsCode"]))
							Result (null, Error ("SMS code is required (field: smsCode)"));
						else
							Result (Tokenized (o, "CardNonce", digits, CardType (digits)), null);
					});
				});
		}
	}
}
