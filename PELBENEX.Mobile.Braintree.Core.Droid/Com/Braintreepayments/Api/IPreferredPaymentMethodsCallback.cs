using Android.Runtime;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='PreferredPaymentMethodsCallback']"
	[Register ("com/braintreepayments/api/PreferredPaymentMethodsCallback", "", "Com.Braintreepayments.Api.IPreferredPaymentMethodsCallbackInvoker")]
	public interface IPreferredPaymentMethodsCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='PreferredPaymentMethodsCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.PreferredPaymentMethodsResult']]"
		[Register ("onResult", "(Lcom/braintreepayments/api/PreferredPaymentMethodsResult;)V", "GetOnResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_Handler:Com.Braintreepayments.Api.IPreferredPaymentMethodsCallbackInvoker, PELBENEX.Mobile.Braintree.Core.Droid")]
		void OnResult (global::Com.Braintreepayments.Api.PreferredPaymentMethodsResult? p0);

	}
}
