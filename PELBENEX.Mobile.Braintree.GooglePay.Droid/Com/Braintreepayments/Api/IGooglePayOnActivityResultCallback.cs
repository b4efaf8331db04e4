using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='GooglePayOnActivityResultCallback']"
	[Register ("com/braintreepayments/api/GooglePayOnActivityResultCallback", "", "Com.Braintreepayments.Api.IGooglePayOnActivityResultCallbackInvoker")]
	public interface IGooglePayOnActivityResultCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='GooglePayOnActivityResultCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.PaymentMethodNonce'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onResult", "(Lcom/braintreepayments/api/PaymentMethodNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_PaymentMethodNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IGooglePayOnActivityResultCallbackInvoker, PELBENEX.Mobile.Braintree.GooglePay.Droid")]
		unsafe void OnResult (global::Com.Braintreepayments.Api.PaymentMethodNonce p0, global::Java.Lang.Exception p1);
		
	}
}
