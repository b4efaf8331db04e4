/*
 * Adapts a Java object implementing com/braintreepayments/api/UnionPayFetchCapabilitiesCallback to
 * the managed IUnionPayFetchCapabilitiesCallback interface. Construction validates the handle
 * against the interface class and pins the object's concrete class in a global reference. Managed
 * OnResult uses that class to find and call the Java onResult with a capabilities object and an
 * exception. The static n_OnResult path, exposed through a lazily built delegate, carries Java
 * calls the other way onto the managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {

	[global::Android.Runtime.Register ("com/braintreepayments/api/UnionPayFetchCapabilitiesCallback", DoNotGenerateAcw=true)]
	internal class IUnionPayFetchCapabilitiesCallbackInvoker : global::Java.Lang.Object, global::Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallback {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/UnionPayFetchCapabilitiesCallback", typeof (IUnionPayFetchCapabilitiesCallbackInvoker));

		/// <summary>
		/// Holds the object's concrete class as a global reference, owned by this invoker and
		/// released only in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed wrapper lookup for a raw handle; the caller's transfer choice decides whether the
		/// returned peer owns the reference, and null is a possible result.
		/// </summary>
		public static new global::Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java object does not implement the callback interface; the
		/// exception message carries the object's real class name to ease diagnosis.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.braintreepayments.api.UnionPayFetchCapabilitiesCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing makes Dispose safe to repeat: a second call finds zero and
			// skips the delete before handing on to the base class.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Resolves the interface class from the shared table; only Validate uses it, and it is not
		/// the same reference as the per-instance class_ref.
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
			// Per-instance class reference, not the interface class; after Dispose this is zero.
			get { return class_ref; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IUnionPayFetchCapabilitiesCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it survives past this
			// constructor, then the local one is deleted to free its JNI slot straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_Handler ()
		{
			// The first request builds the wrapper delegate and stores it; the static field both
			// caches it and keeps it from being collected while Java may still call it.
			if (cb_onResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_ == null)
				cb_onResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_);
			return cb_onResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_;
		}

		static void n_OnResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// For example, if Java calls onResult with a capabilities object and null, native_p1
			// is zero, p1 becomes null, and the managed OnResult receives the wrapped capabilities
			// plus null.
			global::Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Neither reference is taken over, since JNI owns arguments passed into a native call.
			global::Com.Braintreepayments.Api.UnionPayCapabilities? p0 = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCapabilities> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_;
		public unsafe void OnResult (global::Com.Braintreepayments.Api.UnionPayCapabilities? p0, global::Java.Lang.Exception? p1)
		{
			// First use fetches the ID of onResult with the two-object, void-result signature from
			// class_ref; later calls reuse the cached field.
			if (id_onResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/braintreepayments/api/UnionPayCapabilities;Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			// Null arguments go to Java as null through IntPtr.Zero; otherwise each peer's handle
			// is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			// Invokes the Java onResult virtually on the wrapped object with the two arguments on
			// the stack.
			JNIEnv.CallVoidMethod (Handle, id_onResult_Lcom_braintreepayments_api_UnionPayCapabilities_Ljava_lang_Exception_, __args);
		}

	}
}
