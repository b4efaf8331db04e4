/*
 * Wraps the Java class com/braintreepayments/api/ThreeDSecureRequest. It offers a public
 * no-argument constructor and one read-write string property, Amount, backed by Java's getAmount
 * and setAmount. Every read and write calls into Java, and the managed side stores nothing, so the
 * Java object holds the only copy of the amount. The getter and the setter each have their own n_
 * entry point and cached delegate, so a managed subclass can override either one for calls that
 * come from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureRequest']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/ThreeDSecureRequest", DoNotGenerateAcw=true)]
	public class ThreeDSecureRequest : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for this class; getAmount and setAmount are resolved through it by their
		/// signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/ThreeDSecureRequest", typeof (ThreeDSecureRequest));

		internal static IntPtr class_ref {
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

		protected ThreeDSecureRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureRequest']/constructor[@name='ThreeDSecureRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ThreeDSecureRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer is already bound, as when the runtime
			// builds the managed side of a Java-created object.
			if (Handle != IntPtr.Zero)
				return;

			// Start, SetHandle, Finish: the handle must be bound before construction is completed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getAmount;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Amount getter. It builds the delegate on first
		/// request and then reuses it.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAmount);
			return cb_getAmount;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides the Amount getter. It reads the
		/// property virtually and returns a new Java string.
		/// </summary>
		static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Amount);
		}
#pragma warning restore 0169

		static Delegate? cb_setAmount_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Amount setter and cached the same way, separately
		/// from the getter's delegate.
		/// </summary>
		static Delegate GetSetAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setAmount_Ljava_lang_String_ == null)
				cb_setAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAmount_Ljava_lang_String_);
			return cb_setAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter entry point. It copies the Java string without taking over its
		/// reference and assigns it through the virtual setter.
		/// </summary>
		static void n_SetAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var amount = JNIEnv.GetString (native_amount, JniHandleOwnership.DoNotTransfer);
			__this.Amount = amount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureRequest']/method[@name='getAmount' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureRequest']/method[@name='setAmount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe virtual string? Amount {
			[Register ("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
			get {
				// TransferLocalRef lets GetString free the returned local reference once the text
				// is copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAmount.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAmount", "(Ljava/lang/String;)V", "GetSetAmount_Ljava_lang_String_Handler")]
			set {
				// The amount stays text: setting "10.00" sends exactly those characters to
				// setAmount, with no numeric parsing or rounding on the managed side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Writes straight to the Java object; a later get reads the value back from
					// Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAmount.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deletes the local string in the finally block so a throwing setAmount does
					// not leave the reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
