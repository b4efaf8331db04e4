/*
 * Exposes the Java class com/braintreepayments/api/DropInRequest to C# through JNI, so managed
 * code can create one, read and set its options, and hand it on as an Android Parcelable. Every
 * property and method forwards to the Java object: it looks up a method from a "name.signature"
 * string in the shared _members table and invokes it on this instance's handle. Calls also run the
 * other way: each member has a static n_ callback and a lazily built delegate, named in its
 * Register attribute, through which Java calls land on the managed member, so a managed override
 * is what Java sees. The managed side holds no option values of its own, only the Java handle and
 * the cached delegates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
namespace Com.Braintreepayments.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/DropInRequest", DoNotGenerateAcw=true)]
	public partial class DropInRequest : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Shared by every member of the class: it binds the JNI class name to this managed type
		/// and resolves the "name.signature" ids used below. The string must match the Java class
		/// path exactly, or every lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInRequest", typeof (DropInRequest));

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from _members, for other code in the
		/// assembly that needs the class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object routes its JNI calls through this table, so returning _members
		/// here ties inherited behaviour to the same class binding the members below use.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports the JNI class and managed type this wrapper is
		/// bound to; the base class compares them with the runtime type of the instance when it has
		/// to tell this exact type apart from a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call;
		/// transfer tells the base class whether it takes over the given reference or must make its
		/// own.
		/// </summary>
		protected DropInRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/constructor"
		[Register (".ctor", "()V", "")]
		public unsafe DropInRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so creating a second Java object would leave this wrapper pointing
			// at the wrong instance.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives GetType() rather than a fixed type, so a managed
			// subclass gets a Java object of its own registered class; the "()V" descriptor picks
			// the Java constructor with no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because the constructor
			// step operates on this peer's handle; TransferLocalRef lets the wrapper take over the
			// local reference and keep its own lasting one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes construction with the same descriptor that was passed to
			// StartCreateInstance; the two must match, or the two steps would refer to different
			// constructors.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/constructor[@name='DropInRequest' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe DropInRequest (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the constructor with no arguments: a peer that already has a handle
			// is being attached to a Java object that exists, so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single Parcel argument; a null parcel is passed to Java
				// as IntPtr.Zero rather than as a handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// The descriptor "(Landroid/os/Parcel;)V" selects the Java constructor that takes
				// one Parcel, so this builds the object from parcelled data instead of from
				// defaults.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI call has returned, so
				// its handle cannot be released while Java is still reading from it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback; it stays null until the runtime
		/// first asks for the handler named in the getter's Register attribute.
		/// </summary>
		static Delegate? cb_getAllowVaultCardOverride;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute, so the runtime can find
		/// it when a managed subclass overrides the property. It builds the delegate once and
		/// returns the same instance afterwards, so the callback is wrapped only once per process.
		/// </summary>
		static Delegate GetGetAllowVaultCardOverrideHandler ()
		{
			if (cb_getAllowVaultCardOverride == null)
				cb_getAllowVaultCardOverride = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetAllowVaultCardOverride));
			return cb_getAllowVaultCardOverride;
		}

		/// <summary>
		/// Entry point when Java calls getAllowVaultCardOverride on an object that has a managed
		/// peer. It finds the managed object for native__this with DoNotTransfer, leaving the
		/// caller's reference untouched, then reads the virtual property, so an override in a
		/// subclass supplies the value.
		/// </summary>
		static bool n_GetAllowVaultCardOverride (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AllowVaultCardOverride;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getter handler, for the Java setter; the cast to
		/// _JniMarshal_PPZ_V fixes the native shape: env pointer, object pointer and a boolean,
		/// with no return value.
		/// </summary>
		static Delegate GetSetAllowVaultCardOverride_ZHandler ()
		{
			if (cb_setAllowVaultCardOverride_Z == null)
				cb_setAllowVaultCardOverride_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowVaultCardOverride_Z);
			return cb_setAllowVaultCardOverride_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a C# bool and is assigned through the virtual property, so a
		/// managed override of the setter runs instead of calling back into Java.
		/// </summary>
		static void n_SetAllowVaultCardOverride_Z (IntPtr jnienv, IntPtr native__this, bool customerCheckBoxEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AllowVaultCardOverride = customerCheckBoxEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared after the two methods that use it; as a static field it is initialised before
		/// any of them can run, so its position in the class does not matter.
		/// </summary>
		static Delegate? cb_setAllowVaultCardOverride_Z;
		/// <summary>
		/// Each accessor reaches Java by way of a const id made of the Java method name and its JNI
		/// descriptor; "()Z" means no arguments and a boolean result, and "(Z)V" means one boolean
		/// argument and no result. Renaming the Java method or changing its type breaks only at run
		/// time, when the id lookup fails.
		/// </summary>
		public virtual unsafe bool AllowVaultCardOverride {
			[Register ("getAllowVaultCardOverride", "()Z", "GetGetAllowVaultCardOverrideHandler")]
			get {
				const string __id = "getAllowVaultCardOverride.()Z";
				try {
					// A virtual invoke, so if the Java object is a subclass, its own override of
					// getAllowVaultCardOverride answers.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setAllowVaultCardOverride", "(Z)V", "GetSetAllowVaultCardOverride_ZHandler")]
			set {
				const string __id = "setAllowVaultCardOverride.(Z)V";
				try {
					// One stack slot holds the boolean to pass; stackalloc avoids a heap
					// allocation on every set.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isCardDisabled callback; Java names the getter "is…" while the
		/// managed property is CardDisabled, and the Register attribute on the getter is what joins
		/// the two names.
		/// </summary>
		static Delegate? cb_isCardDisabled;
#pragma warning disable 0169
		static Delegate GetIsCardDisabledHandler ()
		{
			if (cb_isCardDisabled == null)
				cb_isCardDisabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCardDisabled));
			return cb_isCardDisabled;
		}

		/// <summary>
		/// Java call into the managed CardDisabled getter; it resolves the peer from native__this
		/// and returns the property's value as a JNI boolean.
		/// </summary>
		static bool n_IsCardDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CardDisabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetCardDisabled_ZHandler ()
		{
			if (cb_setCardDisabled_Z == null)
				cb_setCardDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCardDisabled_Z);
			return cb_setCardDisabled_Z;
		}

		static void n_SetCardDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disableCard)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the property rather than calling Java directly, so a managed
			// override of CardDisabled sees every value Java sets.
			__this.CardDisabled = disableCard;
		}
#pragma warning restore 0169

		static Delegate? cb_setCardDisabled_Z;
		public virtual unsafe bool CardDisabled {
			[Register ("isCardDisabled", "()Z", "GetIsCardDisabledHandler")]
			get {
				// "isCardDisabled.()Z" has to match the Java method name exactly; the managed name
				// CardDisabled plays no part in the lookup.
				const string __id = "isCardDisabled.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setCardDisabled", "(Z)V", "GetSetCardDisabled_ZHandler")]
			set {
				const string __id = "setCardDisabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the int-returning getCardholderNameStatus callback; its marshalling
		/// shape, _JniMarshal_PP_I, returns an int where the boolean members use _PP_Z.
		/// </summary>
		static Delegate? cb_getCardholderNameStatus;
#pragma warning disable 0169
		static Delegate GetGetCardholderNameStatusHandler ()
		{
			if (cb_getCardholderNameStatus == null)
				cb_getCardholderNameStatus = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCardholderNameStatus));
			return cb_getCardholderNameStatus;
		}

		/// <summary>
		/// Passes the property's int to Java unchanged; no mapping or range check is made on either
		/// side of the call.
		/// </summary>
		static int n_GetCardholderNameStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CardholderNameStatus;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetCardholderNameStatus_IHandler ()
		{
			if (cb_setCardholderNameStatus_I == null)
				cb_setCardholderNameStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCardholderNameStatus_I);
			return cb_setCardholderNameStatus_I;
		}

		/// <summary>
		/// fieldStatus is whatever int Java supplies, including values with no agreed meaning; it
		/// is stored through the property without validation.
		/// </summary>
		static void n_SetCardholderNameStatus_I (IntPtr jnienv, IntPtr native__this, int fieldStatus)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CardholderNameStatus = fieldStatus;
		}
#pragma warning restore 0169

		static Delegate? cb_setCardholderNameStatus_I;
		/// <summary>
		/// Exposed as a raw int, not an enum, so callers must use the integer codes the Java class
		/// accepts. The getter uses "()I" and InvokeVirtualInt32Method; the setter passes one int
		/// in a single argument slot.
		/// </summary>
		public virtual unsafe int CardholderNameStatus {
			[Register ("getCardholderNameStatus", "()I", "GetGetCardholderNameStatusHandler")]
			get {
				const string __id = "getCardholderNameStatus.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setCardholderNameStatus", "(I)V", "GetSetCardholderNameStatus_IHandler")]
			set {
				const string __id = "setCardholderNameStatus.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is copied into the slot as it is; for example, setting 2 passes 2 to
					// setCardholderNameStatus.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isGooglePayDisabled callback; like the other boolean flags, it
		/// is built on the first request from the runtime and reused afterwards.
		/// </summary>
		static Delegate? cb_isGooglePayDisabled;
#pragma warning disable 0169
		static Delegate GetIsGooglePayDisabledHandler ()
		{
			if (cb_isGooglePayDisabled == null)
				cb_isGooglePayDisabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsGooglePayDisabled));
			return cb_isGooglePayDisabled;
		}

		/// <summary>
		/// Java call into GooglePayDisabled; the managed property's value is returned to Java as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsGooglePayDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GooglePayDisabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetGooglePayDisabled_ZHandler ()
		{
			if (cb_setGooglePayDisabled_Z == null)
				cb_setGooglePayDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetGooglePayDisabled_Z);
			return cb_setGooglePayDisabled_Z;
		}

		/// <summary>
		/// Stores disableGooglePay through the virtual property, so an override decides what
		/// happens with the value.
		/// </summary>
		static void n_SetGooglePayDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disableGooglePay)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GooglePayDisabled = disableGooglePay;
		}
#pragma warning restore 0169

		static Delegate? cb_setGooglePayDisabled_Z;
		/// <summary>
		/// Forwards to Java's isGooglePayDisabled and setGooglePayDisabled; the managed side keeps
		/// no copy, so each read is a fresh JNI call.
		/// </summary>
		public virtual unsafe bool GooglePayDisabled {
			[Register ("isGooglePayDisabled", "()Z", "GetIsGooglePayDisabledHandler")]
			get {
				const string __id = "isGooglePayDisabled.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setGooglePayDisabled", "(Z)V", "GetSetGooglePayDisabled_ZHandler")]
			set {
				const string __id = "setGooglePayDisabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the object-returning getGooglePayRequest callback, whose marshalling
		/// shape _JniMarshal_PP_L returns a JNI reference rather than a primitive.
		/// </summary>
		static Delegate? cb_getGooglePayRequest;
#pragma warning disable 0169
		static Delegate GetGetGooglePayRequestHandler ()
		{
			if (cb_getGooglePayRequest == null)
				cb_getGooglePayRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGooglePayRequest));
			return cb_getGooglePayRequest;
		}

		/// <summary>
		/// Java asks the managed peer for its GooglePayRequest; the managed result is turned into a
		/// new local JNI reference for Java, since Java cannot hold a managed object.
		/// </summary>
		static IntPtr n_GetGooglePayRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GooglePayRequest);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_Handler ()
		{
			if (cb_setGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_ == null)
				cb_setGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_);
			return cb_setGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_;
		}

		/// <summary>
		/// Both pointers are wrapped with DoNotTransfer, so the references Java passed in stay
		/// owned by Java; the wrapped GooglePayRequest is then assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.GooglePayRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			__this.GooglePayRequest = request;
		}
#pragma warning restore 0169

		static Delegate? cb_setGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getGooglePayRequest' and count(parameter)=0]"
		public virtual unsafe global::Com.Braintreepayments.Api.GooglePayRequest? GooglePayRequest {
			[Register ("getGooglePayRequest", "()Lcom/braintreepayments/api/GooglePayRequest;", "GetGetGooglePayRequestHandler")]
			get {
				const string __id = "getGooglePayRequest.()Lcom/braintreepayments/api/GooglePayRequest;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference returned by the call to the
					// wrapper, which takes over its cleanup.
					return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.GooglePayRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGooglePayRequest", "(Lcom/braintreepayments/api/GooglePayRequest;)V", "GetSetGooglePayRequest_Lcom_braintreepayments_api_GooglePayRequest_Handler")]
			set {
				const string __id = "setGooglePayRequest.(Lcom/braintreepayments/api/GooglePayRequest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero; otherwise the handle of the Java object
					// behind the managed wrapper is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed request wrapper alive until setGooglePayRequest has
					// returned, so its handle stays valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getMaskCardNumber callback; this boolean's Java getter uses the
		/// "get…" prefix, not "is…".
		/// </summary>
		static Delegate? cb_getMaskCardNumber;
#pragma warning disable 0169
		static Delegate GetGetMaskCardNumberHandler ()
		{
			if (cb_getMaskCardNumber == null)
				cb_getMaskCardNumber = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetMaskCardNumber));
			return cb_getMaskCardNumber;
		}

		/// <summary>
		/// Java call into the managed MaskCardNumber getter, through the same peer lookup as the
		/// other boolean callbacks.
		/// </summary>
		static bool n_GetMaskCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaskCardNumber;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetMaskCardNumber_ZHandler ()
		{
			if (cb_setMaskCardNumber_Z == null)
				cb_setMaskCardNumber_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMaskCardNumber_Z);
			return cb_setMaskCardNumber_Z;
		}

		/// <summary>
		/// Java's maskCardNumber flag reaches the managed property setter, so a managed subclass
		/// can see or change the value before it is stored.
		/// </summary>
		static void n_SetMaskCardNumber_Z (IntPtr jnienv, IntPtr native__this, bool maskCardNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaskCardNumber = maskCardNumber;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaskCardNumber_Z;
		/// <summary>
		/// Wraps getMaskCardNumber and setMaskCardNumber; as with every property here, the managed
		/// name drops the Java prefix, and the id strings keep it.
		/// </summary>
		public virtual unsafe bool MaskCardNumber {
			[Register ("getMaskCardNumber", "()Z", "GetGetMaskCardNumberHandler")]
			get {
				const string __id = "getMaskCardNumber.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setMaskCardNumber", "(Z)V", "GetSetMaskCardNumber_ZHandler")]
			set {
				const string __id = "setMaskCardNumber.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMaskSecurityCode callback, created the first time the runtime
		/// resolves the getter's handler name.
		/// </summary>
		static Delegate? cb_getMaskSecurityCode;
#pragma warning disable 0169
		static Delegate GetGetMaskSecurityCodeHandler ()
		{
			if (cb_getMaskSecurityCode == null)
				cb_getMaskSecurityCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetMaskSecurityCode));
			return cb_getMaskSecurityCode;
		}

		/// <summary>
		/// Java call into MaskSecurityCode; it returns the managed property's value.
		/// </summary>
		static bool n_GetMaskSecurityCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaskSecurityCode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetMaskSecurityCode_ZHandler ()
		{
			if (cb_setMaskSecurityCode_Z == null)
				cb_setMaskSecurityCode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMaskSecurityCode_Z);
			return cb_setMaskSecurityCode_Z;
		}

		/// <summary>
		/// Stores Java's maskSecurityCode through the virtual property.
		/// </summary>
		static void n_SetMaskSecurityCode_Z (IntPtr jnienv, IntPtr native__this, bool maskSecurityCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaskSecurityCode = maskSecurityCode;
		}
#pragma warning restore 0169

		static Delegate? cb_setMaskSecurityCode_Z;
		/// <summary>
		/// Boolean option held by the Java object; reads and writes go to getMaskSecurityCode and
		/// setMaskSecurityCode on every access.
		/// </summary>
		public virtual unsafe bool MaskSecurityCode {
			[Register ("getMaskSecurityCode", "()Z", "GetGetMaskSecurityCodeHandler")]
			get {
				const string __id = "getMaskSecurityCode.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setMaskSecurityCode", "(Z)V", "GetSetMaskSecurityCode_ZHandler")]
			set {
				const string __id = "setMaskSecurityCode.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isPayPalDisabled callback.
		/// </summary>
		static Delegate? cb_isPayPalDisabled;
#pragma warning disable 0169
		static Delegate GetIsPayPalDisabledHandler ()
		{
			if (cb_isPayPalDisabled == null)
				cb_isPayPalDisabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsPayPalDisabled));
			return cb_isPayPalDisabled;
		}

		/// <summary>
		/// Java call into PayPalDisabled, resolved through the managed peer of native__this.
		/// </summary>
		static bool n_IsPayPalDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PayPalDisabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPayPalDisabled_ZHandler ()
		{
			if (cb_setPayPalDisabled_Z == null)
				cb_setPayPalDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPayPalDisabled_Z);
			return cb_setPayPalDisabled_Z;
		}

		/// <summary>
		/// Assigns disablePayPal through the property, so an override runs in place of the direct
		/// Java setter.
		/// </summary>
		static void n_SetPayPalDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disablePayPal)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PayPalDisabled = disablePayPal;
		}
#pragma warning restore 0169

		static Delegate? cb_setPayPalDisabled_Z;
		/// <summary>
		/// Forwards to Java's isPayPalDisabled and setPayPalDisabled with boolean descriptors "()Z"
		/// and "(Z)V".
		/// </summary>
		public virtual unsafe bool PayPalDisabled {
			[Register ("isPayPalDisabled", "()Z", "GetIsPayPalDisabledHandler")]
			get {
				const string __id = "isPayPalDisabled.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setPayPalDisabled", "(Z)V", "GetSetPayPalDisabled_ZHandler")]
			set {
				const string __id = "setPayPalDisabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPayPalRequest callback, which returns an object reference.
		/// </summary>
		static Delegate? cb_getPayPalRequest;
#pragma warning disable 0169
		static Delegate GetGetPayPalRequestHandler ()
		{
			if (cb_getPayPalRequest == null)
				cb_getPayPalRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPayPalRequest));
			return cb_getPayPalRequest;
		}

		/// <summary>
		/// Converts the managed PayPalRequest into a local JNI reference for Java to use as the
		/// return value.
		/// </summary>
		static IntPtr n_GetPayPalRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PayPalRequest);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_Handler ()
		{
			if (cb_setPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_ == null)
				cb_setPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_);
			return cb_setPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_;
		}

		/// <summary>
		/// Wraps Java's argument without taking ownership, then assigns it through the virtual
		/// PayPalRequest property.
		/// </summary>
		static void n_SetPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			__this.PayPalRequest = request;
		}
#pragma warning restore 0169

		static Delegate? cb_setPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getPayPalRequest' and count(parameter)=0]"
		public virtual unsafe global::Com.Braintreepayments.Api.PayPalRequest? PayPalRequest {
			[Register ("getPayPalRequest", "()Lcom/braintreepayments/api/PayPalRequest;", "GetGetPayPalRequestHandler")]
			get {
				const string __id = "getPayPalRequest.()Lcom/braintreepayments/api/PayPalRequest;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PayPalRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPayPalRequest", "(Lcom/braintreepayments/api/PayPalRequest;)V", "GetSetPayPalRequest_Lcom_braintreepayments_api_PayPalRequest_Handler")]
			set {
				const string __id = "setPayPalRequest.(Lcom/braintreepayments/api/PayPalRequest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object reaches the Handle of the Java object behind
					// the wrapper; a null request is sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getRequestThreeDSecureVerification callback.
		/// </summary>
		static Delegate? cb_getRequestThreeDSecureVerification;
#pragma warning disable 0169
		static Delegate GetGetRequestThreeDSecureVerificationHandler ()
		{
			if (cb_getRequestThreeDSecureVerification == null)
				cb_getRequestThreeDSecureVerification = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetRequestThreeDSecureVerification));
			return cb_getRequestThreeDSecureVerification;
		}

		/// <summary>
		/// Java call into RequestThreeDSecureVerification, returning the managed property's value.
		/// </summary>
		static bool n_GetRequestThreeDSecureVerification (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestThreeDSecureVerification;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetRequestThreeDSecureVerification_ZHandler ()
		{
			if (cb_setRequestThreeDSecureVerification_Z == null)
				cb_setRequestThreeDSecureVerification_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRequestThreeDSecureVerification_Z);
			return cb_setRequestThreeDSecureVerification_Z;
		}

		/// <summary>
		/// requestThreeDSecure from Java goes through the property setter, where a managed override
		/// can act on it.
		/// </summary>
		static void n_SetRequestThreeDSecureVerification_Z (IntPtr jnienv, IntPtr native__this, bool requestThreeDSecure)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestThreeDSecureVerification = requestThreeDSecure;
		}
#pragma warning restore 0169

		static Delegate? cb_setRequestThreeDSecureVerification_Z;
		/// <summary>
		/// Boolean flag forwarded to getRequestThreeDSecureVerification and
		/// setRequestThreeDSecureVerification. It is a separate option from ThreeDSecureRequest
		/// below, and this wrapper does nothing to link the two.
		/// </summary>
		public virtual unsafe bool RequestThreeDSecureVerification {
			[Register ("getRequestThreeDSecureVerification", "()Z", "GetGetRequestThreeDSecureVerificationHandler")]
			get {
				const string __id = "getRequestThreeDSecureVerification.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setRequestThreeDSecureVerification", "(Z)V", "GetSetRequestThreeDSecureVerification_ZHandler")]
			set {
				const string __id = "setRequestThreeDSecureVerification.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getThreeDSecureRequest callback, which returns an object
		/// reference.
		/// </summary>
		static Delegate? cb_getThreeDSecureRequest;
#pragma warning disable 0169
		static Delegate GetGetThreeDSecureRequestHandler ()
		{
			if (cb_getThreeDSecureRequest == null)
				cb_getThreeDSecureRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetThreeDSecureRequest));
			return cb_getThreeDSecureRequest;
		}

		/// <summary>
		/// Hands Java a new local reference to whatever the managed ThreeDSecureRequest property
		/// returns.
		/// </summary>
		static IntPtr n_GetThreeDSecureRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ThreeDSecureRequest);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_Handler ()
		{
			if (cb_setThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_ == null)
				cb_setThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_);
			return cb_setThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_;
		}

		/// <summary>
		/// Wraps the incoming ThreeDSecureRequest pointer without taking ownership, then assigns it
		/// through the virtual property.
		/// </summary>
		static void n_SetThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_threeDSecureRequest)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var threeDSecureRequest = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (native_threeDSecureRequest, JniHandleOwnership.DoNotTransfer)!;
			__this.ThreeDSecureRequest = threeDSecureRequest;
		}
#pragma warning restore 0169

		static Delegate? cb_setThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='getThreeDSecureRequest' and count(parameter)=0]"
		public virtual unsafe global::Com.Braintreepayments.Api.ThreeDSecureRequest? ThreeDSecureRequest {
			[Register ("getThreeDSecureRequest", "()Lcom/braintreepayments/api/ThreeDSecureRequest;", "GetGetThreeDSecureRequestHandler")]
			get {
				const string __id = "getThreeDSecureRequest.()Lcom/braintreepayments/api/ThreeDSecureRequest;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.ThreeDSecureRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setThreeDSecureRequest", "(Lcom/braintreepayments/api/ThreeDSecureRequest;)V", "GetSetThreeDSecureRequest_Lcom_braintreepayments_api_ThreeDSecureRequest_Handler")]
			set {
				const string __id = "setThreeDSecureRequest.(Lcom/braintreepayments/api/ThreeDSecureRequest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero; otherwise the handle of the wrapped
					// Java object is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper, and so its handle, alive until setThreeDSecureRequest has
					// returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getVaultCardDefaultValue callback.
		/// </summary>
		static Delegate? cb_getVaultCardDefaultValue;
#pragma warning disable 0169
		static Delegate GetGetVaultCardDefaultValueHandler ()
		{
			if (cb_getVaultCardDefaultValue == null)
				cb_getVaultCardDefaultValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetVaultCardDefaultValue));
			return cb_getVaultCardDefaultValue;
		}

		/// <summary>
		/// Java call into VaultCardDefaultValue, through the managed peer.
		/// </summary>
		static bool n_GetVaultCardDefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VaultCardDefaultValue;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetVaultCardDefaultValue_ZHandler ()
		{
			if (cb_setVaultCardDefaultValue_Z == null)
				cb_setVaultCardDefaultValue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVaultCardDefaultValue_Z);
			return cb_setVaultCardDefaultValue_Z;
		}

		/// <summary>
		/// Stores Java's defaultValue argument through the virtual property.
		/// </summary>
		static void n_SetVaultCardDefaultValue_Z (IntPtr jnienv, IntPtr native__this, bool defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VaultCardDefaultValue = defaultValue;
		}
#pragma warning restore 0169

		static Delegate? cb_setVaultCardDefaultValue_Z;
		/// <summary>
		/// Boolean forwarded to getVaultCardDefaultValue and setVaultCardDefaultValue; no managed
		/// copy exists, so each read asks Java.
		/// </summary>
		public virtual unsafe bool VaultCardDefaultValue {
			[Register ("getVaultCardDefaultValue", "()Z", "GetGetVaultCardDefaultValueHandler")]
			get {
				const string __id = "getVaultCardDefaultValue.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setVaultCardDefaultValue", "(Z)V", "GetSetVaultCardDefaultValue_ZHandler")]
			set {
				const string __id = "setVaultCardDefaultValue.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isVaultManagerEnabled callback.
		/// </summary>
		static Delegate? cb_isVaultManagerEnabled;
#pragma warning disable 0169
		static Delegate GetIsVaultManagerEnabledHandler ()
		{
			if (cb_isVaultManagerEnabled == null)
				cb_isVaultManagerEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsVaultManagerEnabled));
			return cb_isVaultManagerEnabled;
		}

		/// <summary>
		/// Java call into VaultManagerEnabled, returning the managed property's value.
		/// </summary>
		static bool n_IsVaultManagerEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VaultManagerEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetVaultManagerEnabled_ZHandler ()
		{
			if (cb_setVaultManagerEnabled_Z == null)
				cb_setVaultManagerEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVaultManagerEnabled_Z);
			return cb_setVaultManagerEnabled_Z;
		}

		/// <summary>
		/// Passes vaultManager from Java to the managed property setter.
		/// </summary>
		static void n_SetVaultManagerEnabled_Z (IntPtr jnienv, IntPtr native__this, bool vaultManager)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VaultManagerEnabled = vaultManager;
		}
#pragma warning restore 0169

		static Delegate? cb_setVaultManagerEnabled_Z;
		/// <summary>
		/// Wraps Java's isVaultManagerEnabled and setVaultManagerEnabled as a single read-write
		/// property.
		/// </summary>
		public virtual unsafe bool VaultManagerEnabled {
			[Register ("isVaultManagerEnabled", "()Z", "GetIsVaultManagerEnabledHandler")]
			get {
				const string __id = "isVaultManagerEnabled.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setVaultManagerEnabled", "(Z)V", "GetSetVaultManagerEnabled_ZHandler")]
			set {
				const string __id = "setVaultManagerEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getVaultVenmoDefaultValue callback.
		/// </summary>
		static Delegate? cb_getVaultVenmoDefaultValue;
#pragma warning disable 0169
		static Delegate GetGetVaultVenmoDefaultValueHandler ()
		{
			if (cb_getVaultVenmoDefaultValue == null)
				cb_getVaultVenmoDefaultValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetVaultVenmoDefaultValue));
			return cb_getVaultVenmoDefaultValue;
		}

		/// <summary>
		/// Java call into VaultVenmoDefaultValue, through the managed peer.
		/// </summary>
		static bool n_GetVaultVenmoDefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VaultVenmoDefaultValue;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetVaultVenmoDefaultValue_ZHandler ()
		{
			if (cb_setVaultVenmoDefaultValue_Z == null)
				cb_setVaultVenmoDefaultValue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVaultVenmoDefaultValue_Z);
			return cb_setVaultVenmoDefaultValue_Z;
		}

		/// <summary>
		/// Assigns Java's defaultValue through the virtual VaultVenmoDefaultValue property.
		/// </summary>
		static void n_SetVaultVenmoDefaultValue_Z (IntPtr jnienv, IntPtr native__this, bool defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VaultVenmoDefaultValue = defaultValue;
		}
#pragma warning restore 0169

		static Delegate? cb_setVaultVenmoDefaultValue_Z;
		/// <summary>
		/// Boolean forwarded to getVaultVenmoDefaultValue and setVaultVenmoDefaultValue; it is
		/// stored apart from VaultCardDefaultValue, and setting one does not change the other.
		/// </summary>
		public virtual unsafe bool VaultVenmoDefaultValue {
			[Register ("getVaultVenmoDefaultValue", "()Z", "GetGetVaultVenmoDefaultValueHandler")]
			get {
				const string __id = "getVaultVenmoDefaultValue.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setVaultVenmoDefaultValue", "(Z)V", "GetSetVaultVenmoDefaultValue_ZHandler")]
			set {
				const string __id = "setVaultVenmoDefaultValue.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isVenmoDisabled callback.
		/// </summary>
		static Delegate? cb_isVenmoDisabled;
#pragma warning disable 0169
		static Delegate GetIsVenmoDisabledHandler ()
		{
			if (cb_isVenmoDisabled == null)
				cb_isVenmoDisabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsVenmoDisabled));
			return cb_isVenmoDisabled;
		}

		/// <summary>
		/// Java call into VenmoDisabled, returning the managed property's value.
		/// </summary>
		static bool n_IsVenmoDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VenmoDisabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetVenmoDisabled_ZHandler ()
		{
			if (cb_setVenmoDisabled_Z == null)
				cb_setVenmoDisabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVenmoDisabled_Z);
			return cb_setVenmoDisabled_Z;
		}

		/// <summary>
		/// Stores disableVenmo through the virtual property.
		/// </summary>
		static void n_SetVenmoDisabled_Z (IntPtr jnienv, IntPtr native__this, bool disableVenmo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VenmoDisabled = disableVenmo;
		}
#pragma warning restore 0169

		static Delegate? cb_setVenmoDisabled_Z;
		/// <summary>
		/// Forwards to Java's isVenmoDisabled and setVenmoDisabled, the last of the option
		/// properties.
		/// </summary>
		public virtual unsafe bool VenmoDisabled {
			[Register ("isVenmoDisabled", "()Z", "GetIsVenmoDisabledHandler")]
			get {
				const string __id = "isVenmoDisabled.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setVenmoDisabled", "(Z)V", "GetSetVenmoDisabled_ZHandler")]
			set {
				const string __id = "setVenmoDisabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Register name "CREATOR" maps this property to the static Java field that Android
		/// reads when it rebuilds a DropInRequest from a Parcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// Each access reads the static field through JNI with its descriptor
				// "Landroid/os/Parcelable$Creator;" and wraps the local reference it gets back;
				// the result is not cached here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the describeContents callback from the Parcelable contract.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// Java call into the managed DescribeContents, so a subclass override supplies the flags
		/// Android reads.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java call for writeToParcel. The destination Parcel is wrapped without taking ownership,
		/// and the raw int flags are cast back to ParcelableWriteFlags before the virtual method is
		/// called.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// The cast keeps any bits Java sets, including ones with no named ParcelableWriteFlags
			// member.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInRequest']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two stack slots, the parcel handle and the flags, in the order the
				// "(Landroid/os/Parcel;I)V" descriptor lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum is flattened to its int value, because the Java signature takes a plain
				// int.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Parcel wrapper alive until writeToParcel has returned, so Java
				// writes to a handle that is still valid.
				global::System.GC.KeepAlive (dest);
			}
		}
	}
}
