/*
 * Wraps a Java GooglePayGetTokenizationParametersCallback so managed code can call its onResult
 * with a PaymentMethodTokenizationParameters object and a collection of Integer values, and lets
 * Java invoke a managed implementation of the same method. The constructor checks the handle
 * against the interface class and keeps a global reference to the object's concrete class; the
 * onResult method ID is resolved against that class once and cached. Outbound, the parameters
 * object goes by its existing handle, while the managed collection becomes a temporary Java
 * collection that is deleted after the call. Inbound, the n_ connector wraps both Java references
 * as managed objects without taking ownership.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {

	/// <summary>
	/// Registered under the Java interface name, with no Java wrapper class of its own; it exists
	/// only to wrap Java callback objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/braintreepayments/api/GooglePayGetTokenizationParametersCallback", DoNotGenerateAcw=true)]
	internal class IGooglePayGetTokenizationParametersCallbackInvoker : global::Java.Lang.Object, global::Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallback {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/GooglePayGetTokenizationParametersCallback", typeof (IGooglePayGetTokenizationParametersCallbackInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// owned until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects, before the base constructor stores it, any handle whose object is not a
		/// GooglePayGetTokenizationParametersCallback; the InvalidCastException names the object's
		/// real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.braintreepayments.api.GooglePayGetTokenizationParametersCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed so that a repeated Dispose does not delete the global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static interface class from _members, used only by Validate; method lookups use
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IGooglePayGetTokenizationParametersCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass becomes the global class_ref and is deleted
			// immediately, so no local reference outlives construction.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for the onResult connector, built on first request by the getter below,
		/// with the two-reference shape _JniMarshal_PPLL_V.
		/// </summary>
		static Delegate? cb_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetOnResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_Handler ()
		{
			if (cb_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ == null)
				cb_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_);
			return cb_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_;
		}

		static void n_OnResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.PaymentMethodTokenizationParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java collection is exposed as a JavaCollection of Integer over the caller's
			// reference, which stays owned by Java.
			var p1 = global::Android.Runtime.JavaCollection<global::Java.Lang.Integer>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first outbound OnResult looks up onResult on class_ref; reused after
		/// that.
		/// </summary>
		IntPtr id_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_;
		public unsafe void OnResult (global::Android.Gms.Wallet.PaymentMethodTokenizationParameters? p0, ICollection<global::Java.Lang.Integer>? p1)
		{
			if (id_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ == IntPtr.Zero)
				id_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/google/android/gms/wallet/PaymentMethodTokenizationParameters;Ljava/util/Collection;)V");
			// ToLocalJniHandle yields a local reference to a Java collection for p1; it is created
			// before the try, so the finally block deletes only a reference that exists, including
			// when CallVoidMethod throws.
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// p0 is already a Java object, so its handle is used as it is and needs no
				// cleanup; null is sent as IntPtr.Zero.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onResult_Lcom_google_android_gms_wallet_PaymentMethodTokenizationParameters_Ljava_util_Collection_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
