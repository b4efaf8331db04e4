using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='GooglePayIsReadyToPayCallback']"
	[Register ("com/braintreepayments/api/GooglePayIsReadyToPayCallback", "", "Com.Braintreepayments.Api.IGooglePayIsReadyToPayCallbackInvoker")]
	public interface IGooglePayIsReadyToPayCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='GooglePayIsReadyToPayCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onResult", "(ZLjava/lang/Exception;)V", "GetOnResult_ZLjava_lang_Exception_Handler:Com.Braintreepayments.Api.IGooglePayIsReadyToPayCallbackInvoker, PELBENEX.Mobile.Braintree.GooglePay.Droid")]
		unsafe void OnResult (bool p0, global::Java.Lang.Exception p1);
		
	}
}
