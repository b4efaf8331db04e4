using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='GooglePayRequestPaymentCallback']"
	[Register ("com/braintreepayments/api/GooglePayRequestPaymentCallback", "", "Com.Braintreepayments.Api.IGooglePayRequestPaymentCallbackInvoker")]
	public interface IGooglePayRequestPaymentCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='GooglePayRequestPaymentCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("onResult", "(Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IGooglePayRequestPaymentCallbackInvoker, PELBENEX.Mobile.Braintree.GooglePay.Droid")]
		unsafe void OnResult (global::Java.Lang.Exception p0);
		
	}
}
