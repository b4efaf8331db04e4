/*
 * Wraps the Java class com/braintreepayments/api/BraintreeClient, which is built from an Android
 * Context and an authorization string and is the argument CardClient's constructor takes. The
 * constructor turns the authorization into a local Java string and passes the context's existing
 * handle. In a finally block it frees that string and keeps the context alive until the Java
 * constructor has returned. GetConfiguration passes an IConfigurationCallback on to Java's
 * getConfiguration. A static handler and n_ method route Java calls back into a managed override
 * of GetConfiguration.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BraintreeClient']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/BraintreeClient", DoNotGenerateAcw=true)]
	public class BraintreeClient : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for BraintreeClient, shared by the constructor and GetConfiguration.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/BraintreeClient", typeof (BraintreeClient));

		/// <summary>
		/// Cached delegate for the getConfiguration entry point; it stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate cb_getConfiguration_Lcom_braintreepayments_api_ConfigurationCallback_;

		/// <summary>
		/// Class handle taken from _members; new hides any inherited member of the same name.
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
		/// Runtime-only constructor that wraps an existing Java BraintreeClient handle.
		/// </summary>
		protected BraintreeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BraintreeClient']/constructor[@name='BraintreeClient' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe BraintreeClient (global::Android.Content.Context? context, string? authorization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The authorization becomes a local Java string that this constructor owns and frees
			// in the finally block.
			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The context is passed by its existing handle; a null context is sent as a JNI
				// null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_authorization);
				// Passing GetType() lets a managed subclass be created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction after SetHandle, using the same arguments as
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the authorization string and keeps the context reachable until here, even
				// when the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_authorization);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// These attributes only silence trimming analysis warnings for the delegate creation
		/// below; they change nothing at run time.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers for an unknown type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2067:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		static Delegate GetGetConfiguration_Lcom_braintreepayments_api_ConfigurationCallback_Handler ()
		{
			// Builds the delegate on first request and then reuses it; the Register attribute on
			// GetConfiguration names this method.
			if (cb_getConfiguration_Lcom_braintreepayments_api_ConfigurationCallback_ == null)
				cb_getConfiguration_Lcom_braintreepayments_api_ConfigurationCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetConfiguration_Lcom_braintreepayments_api_ConfigurationCallback_);
			return cb_getConfiguration_Lcom_braintreepayments_api_ConfigurationCallback_;
		}

		/// <summary>
		/// Java-to-managed entry point for a managed override of GetConfiguration. It maps the
		/// receiver and callback handles without taking them over.
		/// </summary>
		static void n_GetConfiguration_Lcom_braintreepayments_api_ConfigurationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<BraintreeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IConfigurationCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The ! checks nothing; a null Java callback reaches GetConfiguration as null.
			__this.GetConfiguration (@callback!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BraintreeClient']/method[@name='getConfiguration' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.ConfigurationCallback']]"
		[Register ("getConfiguration", "(Lcom/braintreepayments/api/ConfigurationCallback;)V", "GetGetConfiguration_Lcom_braintreepayments_api_ConfigurationCallback_Handler")]
		public unsafe virtual void GetConfiguration (global::Com.Braintreepayments.Api.IConfigurationCallback? @callback)
		{
			// The key is the Register name and signature joined by a dot: "getConfiguration" plus
			// "(Lcom/braintreepayments/api/ConfigurationCallback;)V".
			const string __id = "getConfiguration.(Lcom/braintreepayments/api/ConfigurationCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as IntPtr.Zero; otherwise the callback's existing handle
				// is passed.
				__args [0] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive until the JNI call returns, so its handle
				// cannot be released while Java is still receiving it.
				GC.KeepAlive (@callback);
			}
		}
	}
}
