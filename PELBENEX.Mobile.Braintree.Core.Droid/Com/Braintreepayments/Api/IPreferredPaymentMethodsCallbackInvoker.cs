/*
 * Adapts a Java com.braintreepayments.api.PreferredPaymentMethodsCallback object to the managed
 * IPreferredPaymentMethodsCallback interface. Construction validates the Java type and keeps a
 * global reference to the object's class. ThresholdClass exposes that reference, OnResult uses it
 * to find the Java onResult method, and Dispose drops it. Managed calls to OnResult pass one
 * PreferredPaymentMethodsResult to Java, while n_OnResult carries Java calls into a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {

	[global::Android.Runtime.Register ("com/braintreepayments/api/PreferredPaymentMethodsCallback", DoNotGenerateAcw=true)]
	internal class IPreferredPaymentMethodsCallbackInvoker : global::Java.Lang.Object, global::Com.Braintreepayments.Api.IPreferredPaymentMethodsCallback {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PreferredPaymentMethodsCallback", typeof (IPreferredPaymentMethodsCallbackInvoker));

		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Braintreepayments.Api.IPreferredPaymentMethodsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPreferredPaymentMethodsCallback> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with both class names when the handle's object does not
		/// implement the Java interface; otherwise returns the handle unchanged for the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.braintreepayments.api.PreferredPaymentMethodsCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded by the zero check and reset afterwards, so disposing twice releases the
			// global reference only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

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

		public IPreferredPaymentMethodsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class local reference is turned into a global one before being freed, because
			// OnResult may run long after this constructor's JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_;
#pragma warning disable 0169
		static Delegate GetOnResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_Handler ()
		{
			// Creates the native-callback delegate on first use and keeps it in the static field
			// for every later registration request.
			if (cb_onResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_ == null)
				cb_onResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_);
			return cb_onResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_;
		}

		static void n_OnResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// A Java-side onResult on a managed implementation lands here. The result handle is
			// borrowed (DoNotTransfer), and a null result is passed on as null.
			global::Com.Braintreepayments.Api.IPreferredPaymentMethodsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPreferredPaymentMethodsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Braintreepayments.Api.PreferredPaymentMethodsResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PreferredPaymentMethodsResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_;
		public unsafe void OnResult (global::Com.Braintreepayments.Api.PreferredPaymentMethodsResult? p0)
		{
			// The first call resolves onResult with its exact JNI signature on the stored class;
			// the ID is then cached in this instance.
			if (id_onResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_ == IntPtr.Zero)
				id_onResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/braintreepayments/api/PreferredPaymentMethodsResult;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a null Java reference; otherwise the managed peer's existing handle is
			// passed, with no new reference created.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onResult_Lcom_braintreepayments_api_PreferredPaymentMethodsResult_, __args);
		}

	}
}
