/*
 * Lets managed code create the Java class com/braintreepayments/api/CardClient from a
 * BraintreeClient and call its tokenize method with a PaymentCard and an ICardTokenizeCallback.
 * Managed-to-Java calls go through the shared _members table, which finds Java members by
 * name-and-signature strings. Java-to-managed calls, used when a managed subclass overrides
 * Tokenize, enter through the static n_Tokenize method; the runtime gets its delegate once from
 * the handler method named in the Register attribute. The constructor must run
 * StartCreateInstance, SetHandle and FinishCreateInstance in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardClient']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/CardClient", DoNotGenerateAcw=true)]
	public class CardClient : global::Java.Lang.Object {

		/// <summary>
		/// JNI lookup table for every member below. The Java class name must match the Register
		/// attribute, or constructor and method lookups resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/CardClient", typeof (CardClient));

		/// <summary>
		/// Raw class handle owned by _members, so it stays valid as long as that table does and
		/// must not be deleted by callers.
		/// </summary>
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

		/// <summary>
		/// Tells the base class which Java class and managed type this wrapper stands for; both
		/// read _members so they stay consistent.
		/// </summary>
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected CardClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardClient']/constructor[@name='CardClient' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.BraintreeClient']]"
		[Register (".ctor", "(Lcom/braintreepayments/api/BraintreeClient;)V", "")]
		public unsafe CardClient (global::Com.Braintreepayments.Api.BraintreeClient? braintreeClient)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists, for example when Java created
			// the object and the runtime is building its managed side, so a second Java object
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null braintreeClient is sent as IntPtr.Zero, a JNI null; otherwise its
				// existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) braintreeClient).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java class
				// rather than plain CardClient.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", GetType (), __args);
				// TransferLocalRef makes this wrapper take over the local reference returned by
				// StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction only after SetHandle has bound the handle to this object,
				// so the two calls must keep this order.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", this, __args);
			} finally {
				// Keeps braintreeClient reachable until the JNI call ends, so its handle cannot be
				// released while Java is still using it.
				global::System.GC.KeepAlive (braintreeClient);
			}
		}

		static Delegate? cb_tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this, because the Register attribute on Tokenize names it, when a
		/// managed subclass overrides Tokenize; the null check builds the delegate once and then
		/// reuses it.
		/// </summary>
		static Delegate GetTokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_Handler ()
		{
			if (cb_tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_ == null)
				cb_tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_);
			return cb_tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_;
		}

		/// <summary>
		/// Java-to-managed entry point. It turns each raw handle into its managed wrapper and calls
		/// the virtual Tokenize, so the managed override runs.
		/// </summary>
		static void n_Tokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_card, IntPtr native__callback)
		{
			// DoNotTransfer is used because these handles belong to the current JNI call, so the
			// wrappers must neither take them over nor free them.
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.CardClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var card = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.PaymentCard> (native_card, JniHandleOwnership.DoNotTransfer);
			var @callback = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ICardTokenizeCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Tokenize (card, @callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardClient']/method[@name='tokenize' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.Card'] and parameter[2][@type='com.braintreepayments.api.CardTokenizeCallback']]"
		[Register ("tokenize", "(Lcom/braintreepayments/api/Card;Lcom/braintreepayments/api/CardTokenizeCallback;)V", "GetTokenize_Lcom_braintreepayments_api_Card_Lcom_braintreepayments_api_CardTokenizeCallback_Handler")]
		public unsafe virtual void Tokenize (global::Com.Braintreepayments.Api.PaymentCard? card, global::Com.Braintreepayments.Api.ICardTokenizeCallback? @callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each null argument becomes a JNI null; for example, Tokenize(card, null) puts
				// IntPtr.Zero in slot 1 and Java's tokenize receives a null callback.
				__args [0] = new JniArgumentValue ((card == null) ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
				__args [1] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				// The key is the method name and JNI signature joined by a dot. It must match the
				// Java method exactly, or the lookup fails when the call is made.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("tokenize.(Lcom/braintreepayments/api/Card;Lcom/braintreepayments/api/CardTokenizeCallback;)V", this, __args);
			} finally {
				// The finally block keeps both wrappers alive until the call returns, even when
				// the Java method throws.
				global::System.GC.KeepAlive (card);
				global::System.GC.KeepAlive (@callback);
			}
		}

	}
}
