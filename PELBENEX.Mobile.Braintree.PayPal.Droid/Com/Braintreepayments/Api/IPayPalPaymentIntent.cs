using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='PayPalPaymentIntent']"
	[Register ("com/braintreepayments/api/PayPalPaymentIntent", "", "Com.Braintreepayments.Api.IPayPalPaymentIntentInvoker")]
	public partial interface IPayPalPaymentIntent : global::Java.Lang.Annotation.IAnnotation {
	}
}
