/*
 * Makes the Java drop-in client usable from .NET: a plain Java object built from a Context, an
 * authorization string and a DropInRequest, which the caller then uses with a FragmentActivity.
 * Each managed method packs its arguments into a stack array of JNI values and calls the Java
 * method by name and signature through _members. It keeps its managed arguments alive until the
 * call returns. Results of the fetch and browser-switch calls come back through Java callback
 * objects passed in, not through return values. Each method also has a cached delegate and a
 * static n_ entry point, so Java can reach a .NET override.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/DropInClient", DoNotGenerateAcw=true)]
	public partial class DropInClient : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/field[@name='EXTRA_AUTHORIZATION']"
		[Register ("EXTRA_AUTHORIZATION")]
		public const string ExtraAuthorization = "com.braintreepayments.api.EXTRA_AUTHORIZATION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/field[@name='EXTRA_CHECKOUT_REQUEST']"
		[Register ("EXTRA_CHECKOUT_REQUEST")]
		public const string ExtraCheckoutRequest = "com.braintreepayments.api.EXTRA_CHECKOUT_REQUEST";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/field[@name='EXTRA_SESSION_ID']"
		[Register ("EXTRA_SESSION_ID")]
		public const string ExtraSessionId = "com.braintreepayments.api.EXTRA_SESSION_ID";
		/// <summary>
		/// Resolves the Java class once and caches method lookups. The string constants above are
		/// C# consts, so their values are copied into calling assemblies at compile time rather
		/// than read from Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInClient", typeof (DropInClient));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Tells the base peer which class this binding stands for, so calls made on a .NET
		/// subclass reach the Java implementation non-virtually instead of looping through the
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java client that already exists; transfer says whether this peer adopts the
		/// given reference.
		/// </summary>
		protected DropInClient (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/constructor[@name='DropInClient' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.braintreepayments.api.DropInRequest']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/braintreepayments/api/DropInRequest;)V", "")]
		public unsafe DropInClient (global::Android.Content.Context? context, string? authorization, global::Com.Braintreepayments.Api.DropInRequest? dropInRequest)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java created the object and is only binding this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// The authorization string becomes a Java local reference before the try, so the
			// finally block can always delete it; null becomes IntPtr.Zero.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context or request is sent as Java null; how that is handled is decided
				// by the Java constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				__args [2] = new JniArgumentValue ((dropInRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dropInRequest).Handle);
				// The signature string must match the Java constructor exactly, or the lookup
				// fails at run time. The same arguments go to both start and finish, and the
				// handle is adopted in between.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/braintreepayments/api/DropInRequest;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/braintreepayments/api/DropInRequest;)V", this, __args);
			} finally {
				// Runs whether or not construction threw. It frees the Java string and keeps the
				// context and request peers alive until Java is done with them.
				JNIEnv.DeleteLocalRef (native_authorization);
				GC.KeepAlive (context);
				GC.KeepAlive (dropInRequest);
			}
		}

		static Delegate? cb_deliverBrowserSwitchResult_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_DropInResultCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused; the Register attribute on DeliverBrowserSwitchResult
		/// names this getter, which the runtime uses when a .NET subclass overrides the method.
		/// </summary>
		static Delegate GetDeliverBrowserSwitchResult_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_DropInResultCallback_Handler ()
		{
			if (cb_deliverBrowserSwitchResult_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_DropInResultCallback_ == null)
				cb_deliverBrowserSwitchResult_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_DropInResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeliverBrowserSwitchResult_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_DropInResultCallback_);
			return cb_deliverBrowserSwitchResult_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_DropInResultCallback_;
		}

		/// <summary>
		/// Called from Java. Wraps the activity and callback handles as peers without owning them,
		/// then calls the virtual method. The callback is requested as the interface type, so the
		/// peer found or made for it must implement that interface.
		/// </summary>
		static void n_DeliverBrowserSwitchResult_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_DropInResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IDropInResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.DeliverBrowserSwitchResult (activity, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/method[@name='deliverBrowserSwitchResult' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.braintreepayments.api.DropInResultCallback']]"
		[Register ("deliverBrowserSwitchResult", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInResultCallback;)V", "GetDeliverBrowserSwitchResult_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_DropInResultCallback_Handler")]
		public virtual unsafe void DeliverBrowserSwitchResult (global::AndroidX.Fragment.App.FragmentActivity? activity, global::Com.Braintreepayments.Api.IDropInResultCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The (object?) casts make these null tests plain reference checks, so no equality
				// operator overload is involved.
				__args [0] = new JniArgumentValue ((object?) activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The interface is cast to Java.Lang.Object to reach its handle. A callback that
				// implements the interface without deriving from Java.Lang.Object therefore throws
				// InvalidCastException here, before any Java call.
				__args [1] = new JniArgumentValue ((object?) callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deliverBrowserSwitchResult.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/DropInResultCallback;)V", this, __args);
			} finally {
				// Both peers stay reachable until Java returns, so their handles stay valid for
				// the whole call.
				GC.KeepAlive (activity);
				GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_fetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching, for FetchMostRecentPaymentMethod.
		/// </summary>
		static Delegate GetFetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_Handler ()
		{
			if (cb_fetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_ == null)
				cb_fetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_);
			return cb_fetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_;
		}

		/// <summary>
		/// Same unwrapping as the browser-switch entry point, but the callback is wrapped as the
		/// fetch callback interface.
		/// </summary>
		static void n_FetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IFetchMostRecentPaymentMethodCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.FetchMostRecentPaymentMethod (activity, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/method[@name='fetchMostRecentPaymentMethod' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='com.braintreepayments.api.FetchMostRecentPaymentMethodCallback']]"
		[Register ("fetchMostRecentPaymentMethod", "(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/FetchMostRecentPaymentMethodCallback;)V", "GetFetchMostRecentPaymentMethod_Landroidx_fragment_app_FragmentActivity_Lcom_braintreepayments_api_FetchMostRecentPaymentMethodCallback_Handler")]
		public virtual unsafe void FetchMostRecentPaymentMethod (global::AndroidX.Fragment.App.FragmentActivity activity, global::Com.Braintreepayments.Api.IFetchMostRecentPaymentMethodCallback callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The parameters are declared non-null, but a null is still sent as Java null
				// rather than rejected here.
				__args [0] = new JniArgumentValue ((object?) activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// As in DeliverBrowserSwitchResult, the callback must derive from Java.Lang.Object
				// or this cast throws.
				__args [1] = new JniArgumentValue ((object?) callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fetchMostRecentPaymentMethod.(Landroidx/fragment/app/FragmentActivity;Lcom/braintreepayments/api/FetchMostRecentPaymentMethodCallback;)V", this, __args);
			} finally {
				// Keeps both arguments alive until the Java call returns.
				GC.KeepAlive (activity);
				GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_launchDropInForResult_Landroidx_fragment_app_FragmentActivity_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching, for LaunchDropInForResult; the delegate type differs because the
		/// second argument is an int.
		/// </summary>
		static Delegate GetLaunchDropInForResult_Landroidx_fragment_app_FragmentActivity_IHandler ()
		{
			if (cb_launchDropInForResult_Landroidx_fragment_app_FragmentActivity_I == null)
				cb_launchDropInForResult_Landroidx_fragment_app_FragmentActivity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_LaunchDropInForResult_Landroidx_fragment_app_FragmentActivity_I);
			return cb_launchDropInForResult_Landroidx_fragment_app_FragmentActivity_I;
		}

		/// <summary>
		/// The request code arrives as a plain JNI int, so only the this and activity handles need
		/// wrapping.
		/// </summary>
		static void n_LaunchDropInForResult_Landroidx_fragment_app_FragmentActivity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentActivity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.LaunchDropInForResult (activity, requestCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInClient']/method[@name='launchDropInForResult' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentActivity'] and parameter[2][@type='int']]"
		[Register ("launchDropInForResult", "(Landroidx/fragment/app/FragmentActivity;I)V", "GetLaunchDropInForResult_Landroidx_fragment_app_FragmentActivity_IHandler")]
		public virtual unsafe void LaunchDropInForResult (global::AndroidX.Fragment.App.FragmentActivity? activity, int requestCode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// requestCode is passed by value, so it needs no reference handling.
				__args [1] = new JniArgumentValue (requestCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("launchDropInForResult.(Landroidx/fragment/app/FragmentActivity;I)V", this, __args);
			} finally {
				// Only activity is a reference argument, so it is the only one kept alive.
				GC.KeepAlive (activity);
			}
		}

	}
}
