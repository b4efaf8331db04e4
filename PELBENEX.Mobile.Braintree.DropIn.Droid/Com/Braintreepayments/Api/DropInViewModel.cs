/*
 * Binds the Java DropInViewModel, which extends the AndroidX ViewModel, to C#. The public
 * parameterless constructor creates a new Java instance through the shared _members peer table,
 * and RemoveVaultedPaymentMethodNonce sends the nonce to the Java method of that name. The static
 * n_ method and its cached handler delegate route calls from Java back to a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {

	[global::Android.Runtime.RegisterAttribute ("com/braintreepayments/api/DropInViewModel", DoNotGenerateAcw=true)]
	public class DropInViewModel : global::AndroidX.Lifecycle.ViewModel {

		/// <summary>
		/// Single peer table for this class; it resolves the Java class once and is shared by the
		/// constructor and every method call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInViewModel", typeof (DropInViewModel));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected DropInViewModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DropInViewModel () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, such as when Java has created the
			// object and activated the managed side.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass construct its own Java peer class
			// instead of the base one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// The handle is attached before the Java constructor runs, so callbacks made during
			// construction reach this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate cached after the first request, so later registrations reuse it.
		/// </summary>
		static global::System.Delegate? cb_removeVaultedPaymentMethodNonce_Lcom_braintreepayments_api_PaymentMethodNonce_;
#pragma warning disable 0169
		static global::System.Delegate GetRemoveVaultedPaymentMethodNonce_Lcom_braintreepayments_api_PaymentMethodNonce_Handler ()
		{
			if (cb_removeVaultedPaymentMethodNonce_Lcom_braintreepayments_api_PaymentMethodNonce_ == null)
				cb_removeVaultedPaymentMethodNonce_Lcom_braintreepayments_api_PaymentMethodNonce_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveVaultedPaymentMethodNonce_Lcom_braintreepayments_api_PaymentMethodNonce_);
			return cb_removeVaultedPaymentMethodNonce_Lcom_braintreepayments_api_PaymentMethodNonce_;
		}

		static void n_RemoveVaultedPaymentMethodNonce_Lcom_braintreepayments_api_PaymentMethodNonce_ (nint jnienv, nint native__this, nint native_paymentMethodNonceToDelete)
		{
			global::Com.Braintreepayments.Api.DropInViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The nonce comes from a borrowed reference, so its wrapper does not take ownership;
			// the ! only silences nullable warnings and performs no check.
			global::Com.Braintreepayments.Api.PaymentMethodNonce paymentMethodNonceToDelete = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PaymentMethodNonce> (native_paymentMethodNonceToDelete, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveVaultedPaymentMethodNonce (paymentMethodNonceToDelete);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInViewModel']/method[@name='removeVaultedPaymentMethodNonce' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.PaymentMethodNonce']]"
		[Register ("removeVaultedPaymentMethodNonce", "(Lcom/braintreepayments/api/PaymentMethodNonce;)V", "GetRemoveVaultedPaymentMethodNonce_Lcom_braintreepayments_api_PaymentMethodNonce_Handler")]
		public virtual unsafe void RemoveVaultedPaymentMethodNonce (global::Com.Braintreepayments.Api.PaymentMethodNonce paymentMethodNonceToDelete)
		{
			// The JNI signature names PaymentMethodNonce; it must stay in step with the Register
			// attribute above.
			const string __id = "removeVaultedPaymentMethodNonce.(Lcom/braintreepayments/api/PaymentMethodNonce;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nonce is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((paymentMethodNonceToDelete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodNonceToDelete).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the nonce wrapper, and so its handle, alive until the Java call has
				// returned.
				global::System.GC.KeepAlive (paymentMethodNonceToDelete);
			}
		}

	}
}
