/*
 * Wraps a Java com.braintreepayments.api.DataCollector. The object is built from a BraintreeClient
 * and asked to collect device data for a Context, with the result delivered to an
 * IDataCollectorCallback. The public constructor creates the Java object and attaches it to this
 * managed peer, and CollectDeviceData then forwards both arguments' handles to the Java method. If
 * a managed subclass overrides CollectDeviceData, Java calls back through n_CollectDeviceData…,
 * whose delegate is built lazily and cached in the static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DataCollector']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/DataCollector", DoNotGenerateAcw=true)]
	public class DataCollector : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class; constructor and method calls are looked up here by
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DataCollector", typeof (DataCollector));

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
		/// Wraps an existing Java DataCollector handle instead of constructing a new Java object.
		/// </summary>
		protected DataCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DataCollector']/constructor[@name='DataCollector' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.BraintreeClient']]"
		[Register (".ctor", "(Lcom/braintreepayments/api/BraintreeClient;)V", "")]
		public unsafe DataCollector (global::Com.Braintreepayments.Api.BraintreeClient? braintreeClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) braintreeClient).Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than the base DataCollector class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", GetType (), __args);
				// The peer takes over the new local reference first; FinishCreateInstance then
				// completes construction with the same signature and arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", this, __args);
			} finally {
				// Keeps braintreeClient's managed peer reachable until the JNI calls finish, so
				// its handle stays valid while Java reads it.
				GC.KeepAlive (braintreeClient);
			}
		}

		static Delegate? cb_collectDeviceData_Landroid_content_Context_Lcom_braintreepayments_api_DataCollectorCallback_;
#pragma warning disable 0169
		static Delegate GetCollectDeviceData_Landroid_content_Context_Lcom_braintreepayments_api_DataCollectorCallback_Handler ()
		{
			if (cb_collectDeviceData_Landroid_content_Context_Lcom_braintreepayments_api_DataCollectorCallback_ == null)
				cb_collectDeviceData_Landroid_content_Context_Lcom_braintreepayments_api_DataCollectorCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CollectDeviceData_Landroid_content_Context_Lcom_braintreepayments_api_DataCollectorCallback_);
			return cb_collectDeviceData_Landroid_content_Context_Lcom_braintreepayments_api_DataCollectorCallback_;
		}

		static void n_CollectDeviceData_Landroid_content_Context_Lcom_braintreepayments_api_DataCollectorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback)
		{
			// Called by Java for an overriding managed subclass. Each handle is borrowed
			// (DoNotTransfer), and the ! operators only silence nullability warnings, so null
			// arguments still reach CollectDeviceData as null.
			var __this = global::Java.Lang.Object.GetObject<DataCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IDataCollectorCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.CollectDeviceData (context!, @callback!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DataCollector']/method[@name='collectDeviceData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.braintreepayments.api.DataCollectorCallback']]"
		[Register ("collectDeviceData", "(Landroid/content/Context;Lcom/braintreepayments/api/DataCollectorCallback;)V", "GetCollectDeviceData_Landroid_content_Context_Lcom_braintreepayments_api_DataCollectorCallback_Handler")]
		public virtual unsafe void CollectDeviceData (global::Android.Content.Context? context, global::Com.Braintreepayments.Api.IDataCollectorCallback? @callback)
		{
			// Name plus JNI signature, used as the lookup key for the Java method.
			const string __id = "collectDeviceData.(Landroid/content/Context;Lcom/braintreepayments/api/DataCollectorCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or callback is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive until the Java call has returned, even if the
				// caller held no other reference to them.
				GC.KeepAlive (context);
				GC.KeepAlive (@callback);
			}
		}
	}
}
