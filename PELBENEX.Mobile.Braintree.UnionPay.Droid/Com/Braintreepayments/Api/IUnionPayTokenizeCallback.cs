/*
 * Managed face of the Java tokenize callback: one method taking a nullable CardNonce and a
 * nullable Java exception.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Braintreepayments.Api {
	[Register ("com/braintreepayments/api/UnionPayTokenizeCallback", "", "Com.Braintreepayments.Api.IUnionPayTokenizeCallbackInvoker")]
	public partial interface IUnionPayTokenizeCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// Registered under onResult with a CardNonce-then-Exception signature; implementers
		/// receive both arguments as nullable managed wrappers.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/CardNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_CardNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IUnionPayTokenizeCallbackInvoker, PELBENEX.Mobile.Braintree.UnionPay.Droid")]
		void OnResult (global::Com.Braintreepayments.Api.CardNonce? p0, global::Java.Lang.Exception? p1);
	}
}
