/*
 * Exposes a Java callback interface whose onResult receives an optional exception, and bridges
 * that call in both directions. The interface's connector string points at the invoker's handler
 * getter, and the runtime uses that delegate when Java calls a managed implementation. n_OnResult
 * then forwards to the managed peer. For a Java object seen as this interface, the invoker checks
 * its class, keeps a global class reference and calls onResult through a method ID it looks up on
 * first use.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api
{
	/// <docsto>PayPalFlowStartedCallback</docsto>
	[global::Android.Runtime.Register("com/braintreepayments/api/PayPalFlowStartedCallback", DoNotGenerateAcw=true)]
	public partial interface IPayPalFlowStartedCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		
		/// <docsto>PayPalFlowStartedCallback#onResult(java.lang.Exception)</docsto>
		[global::Android.Runtime.Register("onResult", "(Ljava/lang/Exception;)V", "GetOnResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IPayPalFlowStartedCallbackInvoker, PELBENEX.Mobile.Braintree.PayPal.Droid")]
		void OnResult (global::Java.Lang.Exception? error);
		
	}
	
	/// <summary>
	/// Wraps a Java object that is known only to implement this callback, so managed code can call
	/// onResult on it.
	/// </summary>
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalFlowStartedCallback", DoNotGenerateAcw=true)]
	internal class IPayPalFlowStartedCallbackInvoker : global::Java.Lang.Object, IPayPalFlowStartedCallback {
		
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. The method ID lookup depends on it.
		/// </summary>
		global::System.IntPtr class_ref;
		
		public static new IPayPalFlowStartedCallback? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayPalFlowStartedCallback> (handle, transfer);
		}
		
		/// <summary>
		/// Called before the base constructor runs, so a handle of the wrong Java class throws
		/// InvalidCastException naming both classes instead of being wrapped.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.braintreepayments.api.PayPalFlowStartedCallback"));
			return handle;
		}
					
		/// <summary>
		/// Zeroing the reference after deleting it keeps a repeated Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPayPalFlowStartedCallbackInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only for the current native frame, so it is made
			// global for class_ref and the local one is freed right away.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
#pragma warning disable 0169, 0414
		/// <summary>
		/// Static cache for the Java-to-managed delegate, which keeps it referenced while native
		/// code may call it.
		/// </summary>
		static global::System.Delegate? cb_onResult_Ljava_lang_Exception_;
#pragma warning restore 0169, 0414
		
		/// <summary>
		/// The runtime reaches this getter through the interface's connector string. It builds the
		/// delegate on the first call and returns the same one afterwards.
		/// </summary>
		static global::System.Delegate GetOnResult_Ljava_lang_Exception_Handler ()
		{
			if (cb_onResult_Ljava_lang_Exception_ == null)
				cb_onResult_Ljava_lang_Exception_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_V) n_OnResult_Ljava_lang_Exception_);
			return cb_onResult_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Arguments are wrapped with DoNotTransfer because the calling Java frame owns the
		/// references. A zero exception handle reaches the managed OnResult as null.
		/// </summary>
		static void n_OnResult_Ljava_lang_Exception_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPayPalFlowStartedCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0);
		}
		
		/// <summary>
		/// Method ID cached per instance, where zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onResult_Ljava_lang_Exception_;
		/// <summary>
		/// Passes IntPtr.Zero when the exception is null and uses a one-slot stack array for the
		/// single argument.
		/// </summary>
		public unsafe void OnResult (global::Java.Lang.Exception? p0)
		{
			if (id_onResult_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onResult_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onResult_Ljava_lang_Exception_, __args);
		}
		
		/// <summary>
		/// Names the Java interface and the invoker type. Validate gets the class handle it checks
		/// against from here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PayPalFlowStartedCallback", typeof (IPayPalFlowStartedCallbackInvoker));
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
		/// Interface class handle shared through _members, used only for the instance check and not
		/// released by Dispose.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
		
}
