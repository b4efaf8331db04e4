using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='ConfigurationCallback']"
	[Register ("com/braintreepayments/api/ConfigurationCallback", "", "Com.Braintreepayments.Api.IConfigurationCallbackInvoker")]
	public interface IConfigurationCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='ConfigurationCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.Configuration'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onResult", "(Lcom/braintreepayments/api/Configuration;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_Configuration_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IConfigurationCallbackInvoker, PELBENEX.Mobile.Braintree.Core.Droid")]
		void OnResult (global::Com.Braintreepayments.Api.Configuration? p0, global::Java.Lang.Exception? p1);

	}
}
