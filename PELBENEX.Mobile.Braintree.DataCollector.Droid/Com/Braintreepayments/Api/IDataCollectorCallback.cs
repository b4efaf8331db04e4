/*
 * Maps a Java callback that takes a string and a Java exception onto C#; the Register attributes
 * bind the type and its method to their Java names and JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api {
	[Register ("com/braintreepayments/api/DataCollectorCallback", "", "Com.Braintreepayments.Api.IDataCollectorCallbackInvoker")]
	public interface IDataCollectorCallback : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		[Register ("onResult", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IDataCollectorCallbackInvoker, PELBENEX.Mobile.Braintree.DataCollector.Droid")]
		void OnResult (string p0, Java.Lang.Exception p1);
	}
}
