/*
 * Wraps the Java UnionPayClient so managed code can build one from a BraintreeClient and call
 * fetchCapabilities, enroll and tokenize. Each of these returns void, takes a callback interface,
 * and passes its arguments to Java as JNI handles. Outgoing calls go through the shared static
 * _members table, which resolves and caches Java method IDs by their name-plus-signature strings.
 * Each method also has a static connector pair: a lazily built delegate and an n_ method that Java
 * invokes when a managed subclass overrides that method. The n_ method turns raw handles back into
 * managed objects before calling the virtual member.
 */
using System;
using Com.Braintreepayments.Api;

using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayClient']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/UnionPayClient", DoNotGenerateAcw=true)]
	public partial class UnionPayClient : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for com/braintreepayments/api/UnionPayClient, taken from _members; it
		/// hides the base class_ref so lookups here name this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited calls resolve
		/// against UnionPayClient rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Explicit binding preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// wraps; the runtime compares them with an instance's actual type to tell this class from
		/// a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object; transfer says whether the
		/// managed wrapper adopts the passed reference or leaves it with the caller.
		/// </summary>
		protected UnionPayClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector delegate for fetchCapabilities, left null until Java first asks for it and
		/// then reused.
		/// </summary>
		static Delegate cb_fetchCapabilities_Ljava_lang_String_Lcom_braintreepayments_api_UnionPayFetchCapabilitiesCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on FetchCapabilities; it wraps n_FetchCapabilities
		/// through JNINativeWrapper.CreateDelegate so the method can be called across the JNI
		/// boundary.
		/// </summary>
		static Delegate GetFetchCapabilities_Ljava_lang_String_Lcom_braintreepayments_api_UnionPayFetchCapabilitiesCallback_Handler ()
		{
			if (cb_fetchCapabilities_Ljava_lang_String_Lcom_braintreepayments_api_UnionPayFetchCapabilitiesCallback_ == null)
				cb_fetchCapabilities_Ljava_lang_String_Lcom_braintreepayments_api_UnionPayFetchCapabilitiesCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FetchCapabilities_Ljava_lang_String_Lcom_braintreepayments_api_UnionPayFetchCapabilitiesCallback_);
			return cb_fetchCapabilities_Ljava_lang_String_Lcom_braintreepayments_api_UnionPayFetchCapabilitiesCallback_;
		}

		/// <summary>
		/// Runs when Java calls fetchCapabilities on an object whose managed type overrides it.
		/// Each handle is looked up or wrapped with DoNotTransfer, because the references belong to
		/// the Java caller. The virtual FetchCapabilities is then called so the override runs.
		/// </summary>
		static void n_FetchCapabilities_Ljava_lang_String_Lcom_braintreepayments_api_UnionPayFetchCapabilitiesCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNumber, IntPtr native__callback)
		{
			global::Com.Braintreepayments.Api.UnionPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string cardNumber = JNIEnv.GetString (native_cardNumber, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallback callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.FetchCapabilities (cardNumber, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayClient']/constructor[@name='UnionPayClient' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.BraintreeClient']]"
		[Register (".ctor", "(Lcom/braintreepayments/api/BraintreeClient;)V", "")]
		public unsafe UnionPayClient (global::Com.Braintreepayments.Api.BraintreeClient braintreeClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when Java created this
			// instance and the runtime is activating its managed peer, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null braintreeClient is passed as a null JNI reference; the Java constructor
				// decides what that means.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((braintreeClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) braintreeClient).Handle);
				// Creation is split in two around SetHandle so this object owns its Java handle
				// before construction completes; GetType() lets a managed subclass be created as
				// its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/braintreepayments/api/BraintreeClient;)V", this, __args);
			} finally {
				// Keeps braintreeClient reachable until the JNI call has used its handle;
				// otherwise the garbage collector could finalize it while the raw handle is still
				// in use.
				global::System.GC.KeepAlive (braintreeClient);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayClient']/method[@name='fetchCapabilities' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.braintreepayments.api.UnionPayFetchCapabilitiesCallback']]"
		[Register ("fetchCapabilities", "(Ljava/lang/String;Lcom/braintreepayments/api/UnionPayFetchCapabilitiesCallback;)V", "GetFetchCapabilities_Ljava_lang_String_Lcom_braintreepayments_api_UnionPayFetchCapabilitiesCallback_Handler")]
		public virtual unsafe void FetchCapabilities (string? cardNumber, global::Com.Braintreepayments.Api.IUnionPayFetchCapabilitiesCallback? callback)
		{
			// The managed string becomes a JNI local reference that must be released; the finally
			// block below deletes it even if the Java call throws.
			IntPtr native_cardNumber = JNIEnv.NewString (cardNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cardNumber);
				// A null callback becomes a null Java reference; interface values are cast to
				// Java.Lang.Object to reach their Handle.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The id string is the Java method name, a dot, then its JNI signature; _members
				// caches the resolved method ID under it and dispatches virtually, so a Java
				// override is honored.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fetchCapabilities.(Ljava/lang/String;Lcom/braintreepayments/api/UnionPayFetchCapabilitiesCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cardNumber);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Connector cache for enroll, filled on first request like the one for fetchCapabilities.
		/// </summary>
		static Delegate? cb_enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_;
#pragma warning disable 0169
		static Delegate GetEnroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_Handler ()
		{
			if (cb_enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_ == null)
				cb_enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_);
			return cb_enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_;
		}

		/// <summary>
		/// Unlike the fetchCapabilities connector, both arguments stay nullable here, so a null
		/// card or callback from Java reaches Enroll as null.
		/// </summary>
		static void n_Enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unionPayCard, IntPtr native__callback)
		{
			global::Com.Braintreepayments.Api.UnionPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Braintreepayments.Api.UnionPayCard? unionPayCard = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (native_unionPayCard, JniHandleOwnership.DoNotTransfer);
			global::Com.Braintreepayments.Api.IUnionPayEnrollCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IUnionPayEnrollCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Enroll (unionPayCard, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayClient']/method[@name='enroll' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.UnionPayCard'] and parameter[2][@type='com.braintreepayments.api.UnionPayEnrollCallback']]"
		[Register ("enroll", "(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayEnrollCallback;)V", "GetEnroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_Handler")]
		public virtual unsafe void Enroll (global::Com.Braintreepayments.Api.UnionPayCard? unionPayCard, global::Com.Braintreepayments.Api.IUnionPayEnrollCallback? callback)
		{
			// No string conversion is needed, so there is no local reference to free; the finally
			// only keeps both arguments alive across the JNI call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (unionPayCard == null ? IntPtr.Zero : ((global::Java.Lang.Object) unionPayCard).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enroll.(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayEnrollCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (unionPayCard);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Tokenize connector delegate, built once on first request and then reused.
		/// </summary>
		static Delegate? cb_tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_;
#pragma warning disable 0169
		static Delegate GetTokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_Handler ()
		{
			if (cb_tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_ == null)
				cb_tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_);
			return cb_tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for tokenize overrides; it wraps this, the card and the callback
		/// without taking ownership of their references.
		/// </summary>
		static void n_Tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unionPayCard, IntPtr native__callback)
		{
			global::Com.Braintreepayments.Api.UnionPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Braintreepayments.Api.UnionPayCard? unionPayCard = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (native_unionPayCard, JniHandleOwnership.DoNotTransfer);
			global::Com.Braintreepayments.Api.IUnionPayTokenizeCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IUnionPayTokenizeCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Tokenize (unionPayCard, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayClient']/method[@name='tokenize' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.UnionPayCard'] and parameter[2][@type='com.braintreepayments.api.UnionPayTokenizeCallback']]"
		[Register ("tokenize", "(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayTokenizeCallback;)V", "GetTokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_Handler")]
		public virtual unsafe void Tokenize (global::Com.Braintreepayments.Api.UnionPayCard? unionPayCard, global::Com.Braintreepayments.Api.IUnionPayTokenizeCallback? callback)
		{
			// Same marshaling as Enroll: null arguments become null references, and a virtual Java
			// call passes them to tokenize.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (unionPayCard == null ? IntPtr.Zero : ((global::Java.Lang.Object) unionPayCard).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("tokenize.(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayTokenizeCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (unionPayCard);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Member table shared by every accessor and call in this class, pairing the JNI class name
		/// with the managed type; it is set when the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/UnionPayClient", typeof (UnionPayClient));
	}
}
