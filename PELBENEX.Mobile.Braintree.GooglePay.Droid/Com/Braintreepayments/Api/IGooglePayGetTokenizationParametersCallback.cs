using System.Collections.Generic;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='GooglePayGetTokenizationParametersCallback']"
	[Register ("com/braintreepayments/api/GooglePayGetTokenizationParametersCallback", "", "Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallbackInvoker")]
	public interface IGooglePayGetTokenizationParametersCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='GooglePayGetTokenizationParametersCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.wallet.PaymentMethodTokenizationParameters'] and parameter[2][@type='java.util.Collection&lt;java.lang.Integer>']]"
		[Register ("onResult", "(Lcom/google/android/gms/wallet/PaymentMethodTokenizationParameters;Ljava/util/Collection;)V", "GetOnResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_Handler:Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallbackInvoker, PELBENEX.Mobile.Braintree.GooglePay.Droid")]
		unsafe void OnResult (global::Android.Gms.Wallet.PaymentMethodTokenizationParameters p0, ICollection<global::Java.Lang.Integer> p1);
		
	}
}
