/*
 * Exposes the Java class com/braintreepayments/api/PayPalClient to managed code. The public
 * constructor creates the Java object around a BraintreeClient. TokenizePayPalAccount and
 * OnBrowserSwitchResult pass their arguments to the matching Java methods as handles, with null
 * sent as a Java null. Each static n_ method is the entry point for calls arriving from Java: it
 * resolves the managed peer and converts each handle to its managed wrapper. It then calls the
 * virtual managed method, so a managed override handles the call. Each n_ entry point is reached
 * through a delegate that is built on first request and cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalClient']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalClient", DoNotGenerateAcw=true)]
	public class PayPalClient : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PayPalClient", typeof (PayPalClient));

		/// <summary>
		/// Handle of the Java PayPalClient class, taken from _members and shared by all instances.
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
			// Reports this class, not the runtime class of the instance, as the class that method
			// lookups start from.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a PayPalClient object that already exists on the Java side.
		/// </summary>
		protected PayPalClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalClient']/constructor[@name='PayPalClient' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.BraintreeClient']]"
		[Register (".ctor", "(Lcom/braintreepayments/api/BraintreeClient;)V", "")]
		public unsafe PayPalClient (global::Com.Braintreepayments.Api.BraintreeClient? braintreeClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so the Java object is not created
			// twice.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null braintreeClient is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) braintreeClient).Handle);
				// Starts creation for the runtime managed type, so a subclass gets a matching Java
				// instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", GetType (), __args);
				// Takes ownership of the returned local reference, and binds it before the Java
				// constructor completes in FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", this, __args);
			} finally {
				// Keeps braintreeClient reachable until the JNI calls that use its raw handle have
				// returned.
				GC.KeepAlive (braintreeClient);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of tokenizePayPalAccount; null until first
		/// requested.
		/// </summary>
		static Delegate? cb_tokenizePayPalAccount_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_PayPalRequest_Lcom_braintreepayments_api_PayPalFlowStartedCallback_;
#pragma warning disable 0169
		static Delegate GetTokenizePayPalAccount_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_PayPalRequest_Lcom_braintreepayments_api_PayPalFlowStartedCallback_Handler ()
		{
			// Built on the first request, then reused. _JniMarshal_PPLLL_V carries env, this and
			// three object handles: activity, request and callback.
			if (cb_tokenizePayPalAccount_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_PayPalRequest_Lcom_braintreepayments_api_PayPalFlowStartedCallback_ == null)
				cb_tokenizePayPalAccount_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_PayPalRequest_Lcom_braintreepayments_api_PayPalFlowStartedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TokenizePayPalAccount_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_PayPalRequest_Lcom_braintreepayments_api_PayPalFlowStartedCallback_);
			return cb_tokenizePayPalAccount_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_PayPalRequest_Lcom_braintreepayments_api_PayPalFlowStartedCallback_;
		}

		static void n_TokenizePayPalAccount_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_PayPalRequest_Lcom_braintreepayments_api_PayPalFlowStartedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_payPalRequest, IntPtr native__callback)
		{
			// Finds the managed PayPalClient bound to the Java object, so the call below reaches
			// its most-derived override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var payPalRequest = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalRequest> (native_payPalRequest, JniHandleOwnership.DoNotTransfer);
			// Every argument handle is borrowed (DoNotTransfer); the Java caller keeps ownership
			// of each reference.
			var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPayPalFlowStartedCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.TokenizePayPalAccount (activity, payPalRequest, @callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalClient']/method[@name='tokenizePayPalAccount' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.braintreepayments.api.PayPalRequest'] and parameter[3][@type='com.braintreepayments.api.PayPalFlowStartedCallback']]"
		[Register ("tokenizePayPalAccount", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/PayPalRequest;Lcom/braintreepayments/api/PayPalFlowStartedCallback;)V", "GetTokenizePayPalAccount_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_PayPalRequest_Lcom_braintreepayments_api_PayPalFlowStartedCallback_Handler")]
		public virtual unsafe void TokenizePayPalAccount (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.PayPalRequest? payPalRequest, global::Com.Braintreepayments.Api.IPayPalFlowStartedCallback? @callback)
		{
			// Method key: the Java name, a dot, then the JNI descriptor for (FragmentActivity,
			// PayPalRequest, PayPalFlowStartedCallback) returning void.
			const string __id = "tokenizePayPalAccount.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/PayPalRequest;Lcom/braintreepayments/api/PayPalFlowStartedCallback;)V";
			try {
				// One slot per parameter, in the order of the descriptor; the stack memory lasts
				// only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each object is passed by its raw handle, with null mapped to IntPtr.Zero.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((payPalRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payPalRequest).Handle);
				__args [2] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				// Result and errors come back through the callback argument; this call returns
				// nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each argument stays reachable until the Java call has finished with its raw
				// handle.
				GC.KeepAlive (activity);
				GC.KeepAlive (payPalRequest);
				GC.KeepAlive (@callback);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of onBrowserSwitchResult; null until first
		/// requested, then reused.
		/// </summary>
		static Delegate? cb_onBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_PayPalBrowserSwitchResultCallback_;
#pragma warning disable 0169
		static Delegate GetOnBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_PayPalBrowserSwitchResultCallback_Handler ()
		{
			// _JniMarshal_PPLL_V matches two object arguments: the browser switch result and the
			// callback.
			if (cb_onBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_PayPalBrowserSwitchResultCallback_ == null)
				cb_onBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_PayPalBrowserSwitchResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_PayPalBrowserSwitchResultCallback_);
			return cb_onBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_PayPalBrowserSwitchResultCallback_;
		}

		static void n_OnBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_PayPalBrowserSwitchResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_browserSwitchResult, IntPtr native__callback)
		{
			// Finds the managed PayPalClient bound to the Java object, so the call below reaches
			// its most-derived override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var browserSwitchResult = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BrowserSwitchResult> (native_browserSwitchResult, JniHandleOwnership.DoNotTransfer);
			// Both handles are borrowed (DoNotTransfer), so the Java caller keeps ownership of its
			// references.
			var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPayPalBrowserSwitchResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnBrowserSwitchResult (browserSwitchResult, @callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalClient']/method[@name='onBrowserSwitchResult' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.BrowserSwitchResult'] and parameter[2][@type='com.braintreepayments.api.PayPalBrowserSwitchResultCallback']]"
		[Register ("onBrowserSwitchResult", "(Lcom/braintreepayments/api/BrowserSwitchResult;Lcom/braintreepayments/api/PayPalBrowserSwitchResultCallback;)V", "GetOnBrowserSwitchResult_Lcom_braintreepayments_api_BrowserSwitchResult_Lcom_braintreepayments_api_PayPalBrowserSwitchResultCallback_Handler")]
		public virtual unsafe void OnBrowserSwitchResult (global::Com.Braintreepayments.Api.BrowserSwitchResult? browserSwitchResult, global::Com.Braintreepayments.Api.IPayPalBrowserSwitchResultCallback? @callback)
		{
			// Key for onBrowserSwitchResult(BrowserSwitchResult,
			// PayPalBrowserSwitchResultCallback) with a void return.
			const string __id = "onBrowserSwitchResult.(Lcom/braintreepayments/api/BrowserSwitchResult;Lcom/braintreepayments/api/PayPalBrowserSwitchResultCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null browser switch result or callback reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((browserSwitchResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) browserSwitchResult).Handle);
				__args [1] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				// Void call; any result the Java method produces goes to the callback object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds both arguments until the Java call returns, so their handles stay valid
				// during it.
				GC.KeepAlive (browserSwitchResult);
				GC.KeepAlive (@callback);
			}
		}
	}
}
