/*
 * Makes the Java drop-in activity, an AppCompatActivity, usable from .NET as a managed peer; apart
 * from construction, its only bound member is OnError. Managed calls to OnError are sent to Java
 * through _members. Java calls come back through the static n_ method, so a .NET subclass that
 * overrides OnError receives them.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInActivity']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/DropInActivity", DoNotGenerateAcw=true)]
	public partial class DropInActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		/// <summary>
		/// Java class lookup shared by every member here; each method is found by its
		/// "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInActivity", typeof (DropInActivity));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Tells the base peer which class this binding stands for, so calls from a .NET subclass
		/// reach the Java implementation non-virtually instead of recursing into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DropInActivity (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DropInActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java created the activity and is binding this
			// peer, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the new local reference as the handle before construction is finished against
			// this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request; the Register attribute on OnError names this getter for
		/// subclasses that override it.
		/// </summary>
		static Delegate GetOnError_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Wraps the Java this and exception handles as peers without owning them, then calls the
		/// virtual OnError so an override gets the error.
		/// </summary>
		static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInActivity']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
		public virtual unsafe void OnError (global::Java.Lang.Exception error)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Although the parameter is declared non-null, a null is still sent as Java null.
				// The cast to Throwable is needed to reach the peer's Handle.
				__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onError.(Ljava/lang/Exception;)V", this, __args);
			} finally {
				// Keeps the exception's peer reachable until Java has returned.
				GC.KeepAlive (error);
			}
		}

	}
}
