/*
 * Wraps a Java PreferredPaymentMethodsClient so managed code can build one from a BraintreeClient
 * and call fetchPreferredPaymentMethods through JNI. Outgoing calls go through the shared _members
 * table, which finds each Java constructor or method by name and JNI signature. The handler getter
 * and n_ method run the other way, letting the Java side reach a managed override by turning raw
 * JNI handles back into wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PreferredPaymentMethodsClient']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/PreferredPaymentMethodsClient", DoNotGenerateAcw=true)]
	public class PreferredPaymentMethodsClient : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared by every instance; it holds the Java class reference and resolves each
		/// constructor and method used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PreferredPaymentMethodsClient", typeof (PreferredPaymentMethodsClient));

		/// <summary>
		/// Cached marshaling delegate for the Java-to-managed entry point; it stays null until the
		/// handler getter first runs, then is reused.
		/// </summary>
		static Delegate cb_fetchPreferredPaymentMethods_Landroid_content_Context_Lcom_braintreepayments_api_PreferredPaymentMethodsCallback_;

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

		/// <summary>
		/// ThresholdClass and ThresholdType hand the base Java.Lang.Object this level's Java class
		/// and managed type, both read from _members so they agree with JniPeerMembers.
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
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected PreferredPaymentMethodsClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers for an unknown type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2067:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		static Delegate GetFetchPreferredPaymentMethods_Landroid_content_Context_Lcom_braintreepayments_api_PreferredPaymentMethodsCallback_Handler ()
		{
			// Built on the first request only; the cast fixes the native shape JNI calls with:
			// env, receiver, two object references, no return value.
			if (cb_fetchPreferredPaymentMethods_Landroid_content_Context_Lcom_braintreepayments_api_PreferredPaymentMethodsCallback_ == null)
				cb_fetchPreferredPaymentMethods_Landroid_content_Context_Lcom_braintreepayments_api_PreferredPaymentMethodsCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FetchPreferredPaymentMethods_Landroid_content_Context_Lcom_braintreepayments_api_PreferredPaymentMethodsCallback_);
			return cb_fetchPreferredPaymentMethods_Landroid_content_Context_Lcom_braintreepayments_api_PreferredPaymentMethodsCallback_;
		}

		/// <summary>
		/// jnienv and native__this identify the call and receiving object; the other two handles
		/// are the Java context and callback.
		/// </summary>
		static void n_FetchPreferredPaymentMethods_Landroid_content_Context_Lcom_braintreepayments_api_PreferredPaymentMethodsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback)
		{
			// DoNotTransfer leaves each incoming reference owned by the Java caller, so these
			// lookups do not release it.
			var __this = global::Java.Lang.Object.GetObject<PreferredPaymentMethodsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPreferredPaymentMethodsCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch means a managed subclass override receives the call; the ! marks
			// only quiet nullability warnings, so a null Java argument still arrives as null.
			__this.FetchPreferredPaymentMethods (context!, @callback!);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PreferredPaymentMethodsClient']/constructor[@name='PreferredPaymentMethodsClient' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.BraintreeClient']]"
		[Register (".ctor", "(Lcom/braintreepayments/api/BraintreeClient;)V", "")]
		public unsafe PreferredPaymentMethodsClient (global::Com.Braintreepayments.Api.BraintreeClient? braintreeClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle; a non-zero handle here means a Java
			// object already exists for this instance, so a second one is not built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) braintreeClient).Handle);
				// GetType() rather than a fixed class lets a managed subclass have its own Java
				// type created; this step only allocates the object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference, and the handle must be
				// set before FinishCreateInstance, which passes this instance to the Java
				// constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", this, __args);
			} finally {
				// Only the raw handle went into __args, so this keeps the wrapper from being
				// collected and its Java reference released before the call returns.
				GC.KeepAlive (braintreeClient);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PreferredPaymentMethodsClient']/method[@name='fetchPreferredPaymentMethods' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.braintreepayments.api.PreferredPaymentMethodsCallback']]"
		[Register ("fetchPreferredPaymentMethods", "(Landroid/content/Context;Lcom/braintreepayments/api/PreferredPaymentMethodsCallback;)V", "GetFetchPreferredPaymentMethods_Landroid_content_Context_Lcom_braintreepayments_api_PreferredPaymentMethodsCallback_Handler")]
		public unsafe virtual void FetchPreferredPaymentMethods (global::Android.Content.Context? context, global::Com.Braintreepayments.Api.IPreferredPaymentMethodsCallback? @callback)
		{
			const string __id = "fetchPreferredPaymentMethods.(Landroid/content/Context;Lcom/braintreepayments/api/PreferredPaymentMethodsCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or callback is sent as a Java null; nothing here rejects it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				// Nothing is returned here; the callback interface's OnResult takes a
				// PreferredPaymentMethodsResult.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (@callback);
			}
		}
	}
}
