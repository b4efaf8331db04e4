/*
 * Exposes a Java callback interface that reports either an account nonce or an exception, and
 * bridges its single onResult call in both directions. The interface's Register attribute names
 * the Java type and the JNI signature, plus a connector string that points at the invoker's
 * handler getter. When Java calls a managed implementation, the runtime takes the delegate from
 * that getter, and n_OnResult resolves the managed peer and arguments before forwarding. When
 * managed code holds a Java object of this interface, the invoker checks its class and keeps a
 * global class reference. It looks up the method ID on first use and calls through JNI.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
	/// <docsto>PayPalBrowserSwitchResultCallback</docsto>
	[global::Android.Runtime.Register("com/braintreepayments/api/PayPalBrowserSwitchResultCallback", DoNotGenerateAcw=true)]
	public partial interface IPayPalBrowserSwitchResultCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		/// <docsto>PayPalBrowserSwitchResultCallback#onResult(com.braintreepayments.api.PayPalAccountNonce,java.lang.Exception)</docsto>
		[global::Android.Runtime.Register("onResult", "(Lcom/braintreepayments/api/PayPalAccountNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IPayPalBrowserSwitchResultCallbackInvoker, PELBENEX.Mobile.Braintree.PayPal.Droid")]
		void OnResult (global::Com.Braintreepayments.Api.PayPalAccountNonce? result, global::Java.Lang.Exception? exception);
		
	}
	
	/// <summary>
	/// Wraps a Java object that is known only to implement the callback interface, so managed code
	/// can call onResult on it as an IPayPalBrowserSwitchResultCallback.
	/// </summary>
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalBrowserSwitchResultCallback", DoNotGenerateAcw=true)]
	internal class IPayPalBrowserSwitchResultCallbackInvoker : global::Java.Lang.Object, IPayPalBrowserSwitchResultCallback {
		
		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose. The onResult method ID is looked up against it, so it must stay
		/// valid while OnResult can still be called.
		/// </summary>
		global::System.IntPtr class_ref;
		
		/// <summary>
		/// Hides the base static GetObject so callers get the handle typed as the interface. The
		/// transfer argument decides whether the wrapper takes over the passed reference.
		/// </summary>
		public static new IPayPalBrowserSwitchResultCallback? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayPalBrowserSwitchResultCallback> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base constructor call, before any field is set. A handle of the wrong
		/// Java class throws InvalidCastException naming both classes, rather than yielding a
		/// wrapper whose method lookup would fail later.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.braintreepayments.api.PayPalBrowserSwitchResultCallback"));
			return handle;
		}
					
		/// <summary>
		/// Deletes the class reference only when it is set and then zeroes it, so a repeated
		/// Dispose does not delete it twice. Base disposal then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPayPalBrowserSwitchResultCallbackInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current native
			// frame. It is promoted to a global one for class_ref, and the local one is freed at
			// once so the local reference table does not fill up.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
#pragma warning disable 0169, 0414
		/// <summary>
		/// Marshaling delegate for Java-to-managed calls, held in a static field so it is built
		/// once and stays referenced while native code may call it.
		/// </summary>
		static global::System.Delegate? cb_onResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_;
#pragma warning restore 0169, 0414
		
		/// <summary>
		/// Named by the connector string on the interface method, so the runtime calls it when
		/// binding the Java method to managed code. The delegate is created on the first call and
		/// reused afterwards.
		/// </summary>
		static global::System.Delegate GetOnResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_Handler ()
		{
			if (cb_onResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_ == null)
				cb_onResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPLL_V) n_OnResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_);
			return cb_onResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_;
		}

		/// <summary>
		/// The receiver and both arguments are wrapped with DoNotTransfer because the references
		/// belong to the calling Java frame. A zero handle for either argument arrives as null.
		/// </summary>
		static void n_OnResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPayPalBrowserSwitchResultCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalAccountNonce> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0, p1);
		}
		
		/// <summary>
		/// Per-instance cache of the onResult method ID, where zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_;
		/// <summary>
		/// Builds a two-slot JValue array on the stack and passes IntPtr.Zero for a null nonce or a
		/// null exception. It then calls the void Java method on the wrapped object.
		/// </summary>
		public unsafe void OnResult (global::Com.Braintreepayments.Api.PayPalAccountNonce? p0, global::Java.Lang.Exception? p1)
		{
			if (id_onResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/braintreepayments/api/PayPalAccountNonce;Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onResult_Lcom_braintreepayments_api_PayPalAccountNonce_Ljava_lang_Exception_, __args);
		}
		
		/// <summary>
		/// Describes the Java interface type and records the invoker as its managed peer type. Both
		/// JniPeerMembers and java_class_ref read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PayPalBrowserSwitchResultCallback", typeof (IPayPalBrowserSwitchResultCallbackInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance check. Unlike
		/// class_ref it is shared through _members and is not released by Dispose.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
		
}
