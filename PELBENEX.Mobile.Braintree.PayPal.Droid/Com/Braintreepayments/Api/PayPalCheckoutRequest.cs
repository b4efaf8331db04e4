/*
 * Exposes the Java class com/braintreepayments/api/PayPalCheckoutRequest, a PayPalRequest built
 * from an amount string. The public constructor creates the Java object: it converts the amount to
 * a Java string, starts the instance for the actual managed type, binds the handle, then finishes
 * construction and frees the temporary string. Amount reads Java getAmount back as a managed
 * string, and n_GetAmount serves Java calls to getAmount from the managed property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalCheckoutRequest']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalCheckoutRequest", DoNotGenerateAcw=true)]
	public class PayPalCheckoutRequest : global::Com.Braintreepayments.Api.PayPalRequest {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PayPalCheckoutRequest", typeof (PayPalCheckoutRequest));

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
		/// Wraps an already existing Java object instead of creating a new one.
		/// </summary>
		protected PayPalCheckoutRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalCheckoutRequest']/constructor[@name='PayPalCheckoutRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PayPalCheckoutRequest (string? amount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given no handle, so Handle is normally zero here. If a handle is already
			// attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to the Java copy of amount. It must stay alive until
			// FinishCreateInstance has used it.
			IntPtr native_amount = JNIEnv.NewString (amount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_amount);
				// Passing GetType() means a managed subclass gets its own matching Java instance
				// rather than a plain PayPalCheckoutRequest.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance, so the managed object is
				// already attached when the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if creation throws, so the amount string's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_amount);
			}
		}

		static Delegate? cb_getAmount;
#pragma warning disable 0169
		static Delegate GetGetAmountHandler ()
		{
			// Delegate for n_GetAmount, built once and reused for every Java call to getAmount.
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAmount);
			return cb_getAmount;
		}

		static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalCheckoutRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Amount, which an override may supply, into a new Java string
			// for the Java caller.
			return JNIEnv.NewString (__this.Amount);
		}
#pragma warning restore 0169

		public virtual unsafe string? Amount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalCheckoutRequest']/method[@name='getAmount' and count(parameter)=0]"
			[Register ("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
			get {
				const string __id = "getAmount.()Ljava/lang/String;";
				// Calls getAmount with no arguments (null argument pointer), keyed by name and
				// descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by Java is transferred to GetString and released
				// after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
