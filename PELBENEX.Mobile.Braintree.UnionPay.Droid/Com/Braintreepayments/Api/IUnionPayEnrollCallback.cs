/*
 * Managed face of the Java enroll callback: one method taking a nullable UnionPayEnrollment and a
 * nullable Java exception.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Braintreepayments.Api {
	[Register ("com/braintreepayments/api/UnionPayEnrollCallback", "", "Com.Braintreepayments.Api.IUnionPayEnrollCallbackInvoker")]
	public partial interface IUnionPayEnrollCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// Binds OnResult to Java onResult by JNI signature and names the connector used when Java
		/// calls a managed implementation.
		/// </summary>
		[Register ("onResult", "(Lcom/braintreepayments/api/UnionPayEnrollment;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_UnionPayEnrollment_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IUnionPayEnrollCallbackInvoker, PELBENEX.Mobile.Braintree.UnionPay.Droid")]
		void OnResult (global::Com.Braintreepayments.Api.UnionPayEnrollment? p0, global::Java.Lang.Exception? p1);
	}
}
