using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='DropInResultCallback']"
	[Register ("com/braintreepayments/api/DropInResultCallback", "", "Com.Braintreepayments.Api.IDropInResultCallbackInvoker")]
	public partial interface IDropInResultCallback : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='DropInResultCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.DropInResult'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onResult", "(Lcom/braintreepayments/api/DropInResult;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IDropInResultCallbackInvoker, PELBENEX.Mobile.Braintree.DropIn.Droid")]
		void OnResult (global::Com.Braintreepayments.Api.DropInResult? dropInResult, global::Java.Lang.Exception? error);

	}
}
