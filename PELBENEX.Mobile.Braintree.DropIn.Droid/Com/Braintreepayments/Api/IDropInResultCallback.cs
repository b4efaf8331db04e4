/*
 * Declares a callback that receives a DropInResult and a Java exception, and lets Java objects
 * that implement it be used from C#. The Register attribute names IDropInResultCallbackInvoker as
 * the wrapper chosen when a Java implementation reaches managed code. The invoker checks that the
 * handle implements the Java interface, keeps a global reference to the object's concrete class,
 * and looks up the onResult method ID against that class the first time it is called. The static
 * n_ method runs the other way, passing a Java call of onResult to a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='DropInResultCallback']"
	[Register ("com/braintreepayments/api/DropInResultCallback", "", "Com.Braintreepayments.Api.IDropInResultCallbackInvoker")]
	public partial interface IDropInResultCallback : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/interface[@name='DropInResultCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.DropInResult'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onResult", "(Lcom/braintreepayments/api/DropInResult;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.IDropInResultCallbackInvoker, PELBENEX.Mobile.Braintree.DropIn.Droid")]
		void OnResult (global::Com.Braintreepayments.Api.DropInResult? dropInResult, global::Java.Lang.Exception? error);

	}

	/// <summary>
	/// Wraps a Java object whose class implements DropInResultCallback, so C# can call onResult on
	/// it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/braintreepayments/api/DropInResultCallback", DoNotGenerateAcw=true)]
	internal class IDropInResultCallbackInvoker : global::Java.Lang.Object, global::Com.Braintreepayments.Api.IDropInResultCallback {

		/// <summary>
		/// Bound to the interface type; java_class_ref below reads its class handle and Validate
		/// uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInResultCallback", typeof (IDropInResultCallbackInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; it is set in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the result is typed as the interface.
		/// </summary>
		public static new global::Com.Braintreepayments.Api.IDropInResultCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IDropInResultCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an incompatible handle throws
		/// InvalidCastException before any wrapper state exists; the message names the handle's
		/// actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.braintreepayments.api.DropInResultCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only while it is still set, and then zeroes it,
			// so a second Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The interface's class handle, which differs from class_ref, the class of the particular
		/// object.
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
			// Reports the object's concrete class rather than the interface, since method IDs are
			// resolved against that class.
			get { return class_ref; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IDropInResultCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; promoting it to a global reference keeps it usable in later calls, and the
			// local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and keeps it for every later request.
		/// </summary>
		static Delegate GetOnResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_Handler ()
		{
			if (cb_onResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_ == null)
				cb_onResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_);
			return cb_onResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_;
		}

		static void n_OnResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Com.Braintreepayments.Api.IDropInResultCallback __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IDropInResultCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Either argument may arrive as a null reference, and GetObject then gives null; the !
			// operators below perform no check.
			global::Com.Braintreepayments.Api.DropInResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance and looked up against class_ref when OnResult is first
		/// called.
		/// </summary>
		IntPtr id_onResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_;
		public unsafe void OnResult (global::Com.Braintreepayments.Api.DropInResult? p0, global::Java.Lang.Exception? p1)
		{
			if (id_onResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/braintreepayments/api/DropInResult;Ljava/lang/Exception;)V");
			// JNI receives the two arguments as a two-slot JValue array, built from the wrappers'
			// handles.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A void virtual call, so the result and the error reach Java together in a single
			// call.
			JNIEnv.CallVoidMethod  (Handle, id_onResult_Lcom_braintreepayments_api_DropInResult_Ljava_lang_Exception_, __args);
		}

	}
}
