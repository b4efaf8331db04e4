/*
 * Binds the Java GooglePayClient class so managed code can build one from a BraintreeClient and
 * call isReadyToPay, requestPayment, onActivityResult and getTokenizationParameters; all four
 * return void and take a callback argument. Outbound calls go through _members, which finds each
 * Java method by a name-plus-signature key and invokes it on this instance. Arguments travel as
 * raw handles, so GC.KeepAlive holds the managed reference arguments until the call finishes.
 * Because the four methods are virtual, each one also has a static n_ connector and a cached
 * delegate, so Java calls on a managed subclass reach the managed override. Unlike the invoker
 * classes, this type holds no per-instance class reference; class lookups use the static handle
 * from _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
	/// <java-name>
	/// com/braintreepayments/api/GooglePayClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/braintreepayments/api/GooglePayClient", DoNotGenerateAcw=true)]
	public class GooglePayClient : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table for the Java class; it provides the class handle, the constructor
		/// calls and the instance-method dispatch that every member below relies on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/GooglePayClient", typeof (GooglePayClient));

		/// <summary>
		/// Static class handle shared by every instance; the new modifier hides an inherited member
		/// of the same name, so code that reaches this type through a base-typed reference gets the
		/// base member instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The same static handle as class_ref, whichever instance asks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed peer is made for an existing Java object; the handle and its
		/// ownership mode go straight to the base, with no type check.
		/// </summary>
		protected GooglePayClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcom/braintreepayments/api/BraintreeClient;)V", "")]
		public unsafe GooglePayClient (global::Com.Braintreepayments.Api.BraintreeClient? braintreeClient)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is nonzero here only if a Java
			// object is already attached to this peer; in that case no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (braintreeClient == null ? IntPtr.Zero : ((global::Java.Lang.Object) braintreeClient).Handle);
				// StartCreateInstance gets GetType(), so a managed subclass is created as its own
				// Java type; SetHandle must attach the new object, taking over its local
				// reference, before FinishCreateInstance completes the constructor call with the
				// same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", this, __args);
			} finally {
				// Only braintreeClient's handle went to Java, so the managed wrapper is kept
				// reachable until the constructor call has finished.
				GC.KeepAlive (braintreeClient);
			}
		}

		/// <summary>
		/// Static delegate for the isReadyToPay connector, built once on first request; the third
		/// argument of the Register attribute on IsReadyToPay names its getter, so the two names
		/// must stay in step.
		/// </summary>
		static Delegate? cb_isReadyToPay_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayIsReadyToPayCallback_;
#pragma warning disable 0169
		static Delegate GetIsReadyToPay_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayIsReadyToPayCallback_Handler ()
		{
			if (cb_isReadyToPay_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayIsReadyToPayCallback_ == null)
				cb_isReadyToPay_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayIsReadyToPayCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IsReadyToPay_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayIsReadyToPayCallback_);
			return cb_isReadyToPay_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayIsReadyToPayCallback_;
		}

		/// <summary>
		/// Entry point when Java calls isReadyToPay on an object whose managed peer is this type or
		/// a subclass; the activity and callback handles are wrapped without taking ownership and
		/// passed to the virtual IsReadyToPay, so any override runs.
		/// </summary>
		static void n_IsReadyToPay_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayIsReadyToPayCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native__callback)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = Java.Lang.Object.GetObject<AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var @callback = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.IGooglePayIsReadyToPayCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.IsReadyToPay (activity!, @callback!);
		}
#pragma warning restore 0169

		/// <java-name>
		/// isReadyToPay
		/// </java-name>
		[Register ("isReadyToPay", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayIsReadyToPayCallback;)V", "GetIsReadyToPay_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayIsReadyToPayCallback_Handler")]
		public virtual unsafe void IsReadyToPay (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.IGooglePayIsReadyToPayCallback? @callback)
		{
			// Key that _members uses to find and cache the Java method: the name, a dot, then the
			// JNI signature, which must match the Register attribute above.
			const string __id = "isReadyToPay.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayIsReadyToPayCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null activity or callback is sent to Java as IntPtr.Zero, a Java null.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (@callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (@callback);
			}
		}

		/// <summary>
		/// Its delegate has the shape _JniMarshal_PPLLL_V: env and this, then three references for
		/// activity, request and callback.
		/// </summary>
		static Delegate? cb_requestPayment_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayRequest_Lcom_braintreepayments_api_GooglePayRequestPaymentCallback_;
#pragma warning disable 0169
		static Delegate GetRequestPayment_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayRequest_Lcom_braintreepayments_api_GooglePayRequestPaymentCallback_Handler ()
		{
			if (cb_requestPayment_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayRequest_Lcom_braintreepayments_api_GooglePayRequestPaymentCallback_ == null)
				cb_requestPayment_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayRequest_Lcom_braintreepayments_api_GooglePayRequestPaymentCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RequestPayment_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayRequest_Lcom_braintreepayments_api_GooglePayRequestPaymentCallback_);
			return cb_requestPayment_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayRequest_Lcom_braintreepayments_api_GooglePayRequestPaymentCallback_;
		}

		/// <summary>
		/// Same inbound pattern as isReadyToPay, with a GooglePayRequest handle between activity
		/// and callback; all three are wrapped without ownership.
		/// </summary>
		static void n_RequestPayment_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayRequest_Lcom_braintreepayments_api_GooglePayRequestPaymentCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_request, IntPtr native__callback)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = Java.Lang.Object.GetObject<AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var request = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var @callback = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.IGooglePayRequestPaymentCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.RequestPayment (activity!, request!, @callback!);
		}
#pragma warning restore 0169

		/// <java-name>
		/// requestPayment
		/// </java-name>
		[Register ("requestPayment", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayRequest;Lcom/braintreepayments/api/GooglePayRequestPaymentCallback;)V", "GetRequestPayment_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayRequest_Lcom_braintreepayments_api_GooglePayRequestPaymentCallback_Handler")]
		public virtual unsafe void RequestPayment (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.GooglePayRequest? request, global::Com.Braintreepayments.Api.IGooglePayRequestPaymentCallback? @callback)
		{
			const string __id = "requestPayment.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayRequest;Lcom/braintreepayments/api/GooglePayRequestPaymentCallback;)V";
			try {
				// Three slots, filled in the signature's order activity, request, callback;
				// swapping them would hand Java objects of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new JniArgumentValue (@callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each reference argument whose handle went to Java stays reachable until
				// InvokeVirtualVoidMethod returns.
				GC.KeepAlive (activity);
				GC.KeepAlive (request);
				GC.KeepAlive (@callback);
			}
		}

		/// <summary>
		/// Its delegate shape, _JniMarshal_PPILL_V, carries the int resultCode by value between
		/// env/this and the two references.
		/// </summary>
		static Delegate? cb_onActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_GooglePayOnActivityResultCallback_;
#pragma warning disable 0169
		static Delegate GetOnActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_GooglePayOnActivityResultCallback_Handler ()
		{
			if (cb_onActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_GooglePayOnActivityResultCallback_ == null)
				cb_onActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_GooglePayOnActivityResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_OnActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_GooglePayOnActivityResultCallback_);
			return cb_onActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_GooglePayOnActivityResultCallback_;
		}

		/// <summary>
		/// resultCode arrives as a plain int and needs no conversion; only data and callback are
		/// wrapped from handles, without taking ownership.
		/// </summary>
		static void n_OnActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_GooglePayOnActivityResultCallback_ (IntPtr jnienv, IntPtr native__this, int resultCode, IntPtr native_data, IntPtr native__callback)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = Java.Lang.Object.GetObject<Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			var @callback = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.IGooglePayOnActivityResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (resultCode, data, @callback!);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onActivityResult
		/// </java-name>
		[Register ("onActivityResult", "(ILandroid/content/Intent;Lcom/braintreepayments/api/GooglePayOnActivityResultCallback;)V", "GetOnActivityResult_ILandroid_content_Intent_Lcom_braintreepayments_api_GooglePayOnActivityResultCallback_Handler")]
		public virtual unsafe void OnActivityResult (int resultCode, global::Android.Content.Intent? data, global::Com.Braintreepayments.Api.IGooglePayOnActivityResultCallback? @callback)
		{
			const string __id = "onActivityResult.(ILandroid/content/Intent;Lcom/braintreepayments/api/GooglePayOnActivityResultCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The int goes straight into its slot; only the Intent and the callback need
				// handles, null checks and GC.KeepAlive.
				__args [0] = new JniArgumentValue (resultCode);
				__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [2] = new JniArgumentValue (@callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (@callback);
			}
		}

		/// <summary>
		/// Delegate for the getTokenizationParameters connector, with the same two-reference shape
		/// as isReadyToPay.
		/// </summary>
		static Delegate? cb_getTokenizationParameters_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayGetTokenizationParametersCallback_;
#pragma warning disable 0169
		static Delegate GetGetTokenizationParameters_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayGetTokenizationParametersCallback_Handler ()
		{
			if (cb_getTokenizationParameters_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayGetTokenizationParametersCallback_ == null)
				cb_getTokenizationParameters_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayGetTokenizationParametersCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetTokenizationParameters_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayGetTokenizationParametersCallback_);
			return cb_getTokenizationParameters_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayGetTokenizationParametersCallback_;
		}

		/// <summary>
		/// Wraps the activity handle and the IGooglePayGetTokenizationParametersCallback handle
		/// without ownership and calls the virtual GetTokenizationParameters.
		/// </summary>
		static void n_GetTokenizationParameters_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayGetTokenizationParametersCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native__callback)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = Java.Lang.Object.GetObject<AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var @callback = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetTokenizationParameters (activity!, @callback!);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getTokenizationParameters
		/// </java-name>
		[Register ("getTokenizationParameters", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayGetTokenizationParametersCallback;)V", "GetGetTokenizationParameters_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_GooglePayGetTokenizationParametersCallback_Handler")]
		public virtual unsafe void GetTokenizationParameters (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.IGooglePayGetTokenizationParametersCallback? @callback)
		{
			// Dispatches like IsReadyToPay under a different key; the callback argument is an
			// IGooglePayGetTokenizationParametersCallback, whose Java implementations are wrapped
			// by IGooglePayGetTokenizationParametersCallbackInvoker.
			const string __id = "getTokenizationParameters.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/GooglePayGetTokenizationParametersCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (@callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (activity);
				GC.KeepAlive (@callback);
			}
		}
	}
}
