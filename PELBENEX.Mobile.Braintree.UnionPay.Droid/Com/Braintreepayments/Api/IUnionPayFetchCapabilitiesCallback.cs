/*
 * Managed face of the Java fetch-capabilities callback: one method taking a nullable
 * UnionPayCapabilities and a nullable Java exception.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Braintreepayments.Api {
	[Register ("com/braintreepayments/api/UnionPayFetchCapabilitiesCallback", "", "Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallbackInvoker")]
	public partial interface IUnionPayFetchCapabilitiesCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// The JNI signature string ties this method to Java onResult taking UnionPayCapabilities
		/// and Exception and returning void, shown by the trailing V.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/UnionPayCapabilities;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallbackInvoker, PELBENEX.Mobile.Braintree.UnionPay.Droid")]
		void OnResult (global::Com.Braintreepayments.Api.UnionPayCapabilities? p0, global::Java.Lang.Exception? p1);
	}
}
