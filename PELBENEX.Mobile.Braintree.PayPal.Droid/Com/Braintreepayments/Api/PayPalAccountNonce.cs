/*
 * Exposes the Java class com/braintreepayments/api/PayPalAccountNonce to managed code, adding an
 * Email property on top of PaymentMethodNonce. Reading Email calls Java getEmail through the
 * shared _members table and turns the returned reference into a managed string. In the other
 * direction, Java calls to getEmail reach n_GetEmail, which reads the managed Email and returns a
 * new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalAccountNonce']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalAccountNonce", DoNotGenerateAcw=true)]
	public class PayPalAccountNonce : global::Com.Braintreepayments.Api.PaymentMethodNonce {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PayPalAccountNonce", typeof (PayPalAccountNonce));

		/// <summary>
		/// Java class handle, resolved through _members. It hides the base class's class_ref so
		/// lookups use this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; used when a handle returned from Java has to be surfaced
		/// as this type.
		/// </summary>
		protected PayPalAccountNonce (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_getEmail;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetEmail on first use and caches it; _JniMarshal_PP_L is env
		/// plus this, returning an object handle.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmail);
			return cb_getEmail;
		}

		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalAccountNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh Java string built from the managed value, so an override of Email is
			// what Java sees.
			return JNIEnv.NewString (__this.Email);
		}
#pragma warning restore 0169

		public virtual unsafe string? Email {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalAccountNonce']/method[@name='getEmail' and count(parameter)=0]"
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				const string __id = "getEmail.()Ljava/lang/String;";
				// The id string joins the Java method name and its descriptor with a dot.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetString, which owns and
				// frees it after copying the characters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
