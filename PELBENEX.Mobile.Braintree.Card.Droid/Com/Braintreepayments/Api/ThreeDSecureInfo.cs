/*
 * Wraps a Java object that carries a fixed set of result values and can be written to an Android
 * Parcel. Each C# property or method forwards to the matching Java getter, which it looks up in
 * _members under a "name.signature" key. It then converts what comes back: strings become .NET
 * strings and their local reference is released, while booleans and ints pass through as they are.
 * Beside each member sits a lazily built delegate and a static n_ callback, which let Java calls
 * reach an override written in a managed subclass. The constructors either wrap an existing Java
 * handle or create a new Java instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Javax.Net.Ssl;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/ThreeDSecureInfo", DoNotGenerateAcw=true)]
	public class ThreeDSecureInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access, with no caching.
				// TransferLocalRef hands the local reference from the field read to the wrapper
				// that GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared JNI lookup for this class. It caches resolved method and field IDs under the
		/// name.signature strings used below, so each string must match the Java member exactly or
		/// the call fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/ThreeDSecureInfo", typeof (ThreeDSecureInfo));

		/// <summary>
		/// Raw handle of the Java class object, for code in this assembly that needs the class
		/// reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands base-class code the same lookup, so its calls share the cached IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle that the Java.Lang.Object base uses to tell whether a call targets this
			// exact type or a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass. If the runtime type of this object differs,
			// the object is treated as a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when GetObject wraps an existing Java instance of this class. It is protected so
		/// subclasses can pass their own handles through.
		/// </summary>
		protected ThreeDSecureInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ThreeDSecureInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already set, which happens when Java created
			// the object first and the runtime is attaching this managed peer to it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than this class, so a managed subclass gets an instance
			// of its own Java counterpart class instead of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// For a subclass, the Java object is only allocated above and its constructor runs
			// here, after SetHandle. Java code that calls back during construction therefore finds
			// the managed peer already bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lazily built delegate for the Java-to-managed callback. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_getAcsTransactionId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter below. The runtime calls it by that name
		/// when a managed subclass overrides the property, and the delegate is built once and then
		/// reused.
		/// </summary>
		static Delegate GetGetAcsTransactionIdHandler ()
		{
			// There is no lock here, so two threads arriving together may each build a delegate
			// and the last write wins. Both delegates call the same method.
			if (cb_getAcsTransactionId == null)
				cb_getAcsTransactionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcsTransactionId);
			return cb_getAcsTransactionId;
		}

		/// <summary>
		/// Entry point when Java calls getAcsTransactionId on an object backed by a managed
		/// subclass. It finds the managed peer, reads the virtual property so the override runs,
		/// and returns a new Java string.
		/// </summary>
		static IntPtr n_GetAcsTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI caller and
			// must not be released here.
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString returns a local reference that Java takes over. A null property value
			// becomes a Java null.
			return JNIEnv.NewString (__this.AcsTransactionId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getAcsTransactionId' and count(parameter)=0]"
		public unsafe virtual string? AcsTransactionId {
			// Links the getter to the Java method name and JNI signature, and names the handler
			// method above. The runtime wires an override through these strings, so renaming the
			// handler breaks that link.
			[Register ("getAcsTransactionId", "()Ljava/lang/String;", "GetGetAcsTransactionIdHandler")]
			get {
				// Calls getAcsTransactionId and converts the returned java.lang.String. Under
				// TransferLocalRef, GetString deletes the local reference afterwards, and a Java
				// null gives a C# null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcsTransactionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAuthenticationTransactionStatus;
#pragma warning disable 0169
		static Delegate GetGetAuthenticationTransactionStatusHandler ()
		{
			if (cb_getAuthenticationTransactionStatus == null)
				cb_getAuthenticationTransactionStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticationTransactionStatus);
			return cb_getAuthenticationTransactionStatus;
		}

		static IntPtr n_GetAuthenticationTransactionStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AuthenticationTransactionStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getAuthenticationTransactionStatus' and count(parameter)=0]"
		public unsafe virtual string? AuthenticationTransactionStatus {
			[Register ("getAuthenticationTransactionStatus", "()Ljava/lang/String;", "GetGetAuthenticationTransactionStatusHandler")]
			get {
				// When this object is a managed subclass, the call goes non-virtually to the Java
				// base method. An override that calls base therefore does not loop back into
				// itself through Java.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthenticationTransactionStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAuthenticationTransactionStatusReason;
#pragma warning disable 0169
		static Delegate GetGetAuthenticationTransactionStatusReasonHandler ()
		{
			if (cb_getAuthenticationTransactionStatusReason == null)
				cb_getAuthenticationTransactionStatusReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticationTransactionStatusReason);
			return cb_getAuthenticationTransactionStatusReason;
		}

		static IntPtr n_GetAuthenticationTransactionStatusReason (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject returns the managed peer already registered for this handle, so state held
			// in a subclass instance is visible to its override.
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AuthenticationTransactionStatusReason);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getAuthenticationTransactionStatusReason' and count(parameter)=0]"
		public unsafe virtual string? AuthenticationTransactionStatusReason {
			[Register ("getAuthenticationTransactionStatusReason", "()Ljava/lang/String;", "GetGetAuthenticationTransactionStatusReasonHandler")]
			get {
				// Nothing is cached: each read makes a fresh JNI call and allocates a new .NET
				// string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthenticationTransactionStatusReason.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCavv;
#pragma warning disable 0169
		static Delegate GetGetCavvHandler ()
		{
			if (cb_getCavv == null)
				cb_getCavv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCavv);
			return cb_getCavv;
		}

		static IntPtr n_GetCavv (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Cavv);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getCavv' and count(parameter)=0]"
		public unsafe virtual string? Cavv {
			[Register ("getCavv", "()Ljava/lang/String;", "GetGetCavvHandler")]
			get {
				// The key is the name, a dot, then the JNI signature: no parameters, returning
				// java.lang.String.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCavv.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDsTransactionId;
#pragma warning disable 0169
		static Delegate GetGetDsTransactionIdHandler ()
		{
			if (cb_getDsTransactionId == null)
				cb_getDsTransactionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDsTransactionId);
			return cb_getDsTransactionId;
		}

		static IntPtr n_GetDsTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DsTransactionId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getDsTransactionId' and count(parameter)=0]"
		public unsafe virtual string? DsTransactionId {
			[Register ("getDsTransactionId", "()Ljava/lang/String;", "GetGetDsTransactionIdHandler")]
			get {
				// The method ID is resolved on the first read, and later reads reuse the ID cached
				// in _members.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDsTransactionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEciFlag;
#pragma warning disable 0169
		static Delegate GetGetEciFlagHandler ()
		{
			if (cb_getEciFlag == null)
				cb_getEciFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEciFlag);
			return cb_getEciFlag;
		}

		static IntPtr n_GetEciFlag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EciFlag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getEciFlag' and count(parameter)=0]"
		public unsafe virtual string? EciFlag {
			[Register ("getEciFlag", "()Ljava/lang/String;", "GetGetEciFlagHandler")]
			get {
				// Returned as text rather than parsed, so callers get exactly the string the Java
				// getter produced.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEciFlag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEnrolled;
#pragma warning disable 0169
		static Delegate GetGetEnrolledHandler ()
		{
			if (cb_getEnrolled == null)
				cb_getEnrolled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnrolled);
			return cb_getEnrolled;
		}

		static IntPtr n_GetEnrolled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Enrolled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getEnrolled' and count(parameter)=0]"
		public unsafe virtual string? Enrolled {
			[Register ("getEnrolled", "()Ljava/lang/String;", "GetGetEnrolledHandler")]
			get {
				// Returned as a string rather than a bool, matching the Ljava/lang/String; return
				// in the signature.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEnrolled.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isLiabilityShiftPossible;
#pragma warning disable 0169
		static Delegate GetIsLiabilityShiftPossibleHandler ()
		{
			if (cb_isLiabilityShiftPossible == null)
				cb_isLiabilityShiftPossible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLiabilityShiftPossible);
			return cb_isLiabilityShiftPossible;
		}

		static bool n_IsLiabilityShiftPossible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool goes straight back to Java; this getter has no null case.
			return __this.IsLiabilityShiftPossible;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='isLiabilityShiftPossible' and count(parameter)=0]"
		public unsafe virtual bool IsLiabilityShiftPossible {
			[Register ("isLiabilityShiftPossible", "()Z", "GetIsLiabilityShiftPossibleHandler")]
			get {
				// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool directly, so no
				// reference is created or released.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLiabilityShiftPossible.()Z", this, null);
			}
		}

		static Delegate? cb_isLiabilityShifted;
#pragma warning disable 0169
		static Delegate GetIsLiabilityShiftedHandler ()
		{
			if (cb_isLiabilityShifted == null)
				cb_isLiabilityShifted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLiabilityShifted);
			return cb_isLiabilityShifted;
		}

		static bool n_IsLiabilityShifted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property here is what lets a subclass override answer Java's
			// isLiabilityShifted call.
			return __this.IsLiabilityShifted;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='isLiabilityShifted' and count(parameter)=0]"
		public unsafe virtual bool IsLiabilityShifted {
			[Register ("isLiabilityShifted", "()Z", "GetIsLiabilityShiftedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLiabilityShifted.()Z", this, null);
			}
		}

		static Delegate? cb_getLookupTransactionStatus;
#pragma warning disable 0169
		static Delegate GetGetLookupTransactionStatusHandler ()
		{
			if (cb_getLookupTransactionStatus == null)
				cb_getLookupTransactionStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLookupTransactionStatus);
			return cb_getLookupTransactionStatus;
		}

		static IntPtr n_GetLookupTransactionStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LookupTransactionStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getLookupTransactionStatus' and count(parameter)=0]"
		public unsafe virtual string? LookupTransactionStatus {
			[Register ("getLookupTransactionStatus", "()Ljava/lang/String;", "GetGetLookupTransactionStatusHandler")]
			get {
				// Same path as the other string getters: a JNI call by key, then conversion with
				// the local reference deleted.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLookupTransactionStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLookupTransactionStatusReason;
#pragma warning disable 0169
		static Delegate GetGetLookupTransactionStatusReasonHandler ()
		{
			if (cb_getLookupTransactionStatusReason == null)
				cb_getLookupTransactionStatusReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLookupTransactionStatusReason);
			return cb_getLookupTransactionStatusReason;
		}

		static IntPtr n_GetLookupTransactionStatusReason (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LookupTransactionStatusReason);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getLookupTransactionStatusReason' and count(parameter)=0]"
		public unsafe virtual string? LookupTransactionStatusReason {
			[Register ("getLookupTransactionStatusReason", "()Ljava/lang/String;", "GetGetLookupTransactionStatusReasonHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLookupTransactionStatusReason.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getParesStatus;
#pragma warning disable 0169
		static Delegate GetGetParesStatusHandler ()
		{
			if (cb_getParesStatus == null)
				cb_getParesStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParesStatus);
			return cb_getParesStatus;
		}

		static IntPtr n_GetParesStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A subclass override that returns null reaches Java as a null reference, not as an
			// empty string.
			return JNIEnv.NewString (__this.ParesStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getParesStatus' and count(parameter)=0]"
		public unsafe virtual string? ParesStatus {
			[Register ("getParesStatus", "()Ljava/lang/String;", "GetGetParesStatusHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getParesStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe virtual string? Status {
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				// This getter has its own method ID and cache entry, separate from the other
				// status getters above.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getThreeDSecureAuthenticationId;
#pragma warning disable 0169
		static Delegate GetGetThreeDSecureAuthenticationIdHandler ()
		{
			if (cb_getThreeDSecureAuthenticationId == null)
				cb_getThreeDSecureAuthenticationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreeDSecureAuthenticationId);
			return cb_getThreeDSecureAuthenticationId;
		}

		static IntPtr n_GetThreeDSecureAuthenticationId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ThreeDSecureAuthenticationId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getThreeDSecureAuthenticationId' and count(parameter)=0]"
		public unsafe virtual string? ThreeDSecureAuthenticationId {
			[Register ("getThreeDSecureAuthenticationId", "()Ljava/lang/String;", "GetGetThreeDSecureAuthenticationIdHandler")]
			get {
				// A missing value on the Java side arrives as null, which is why the property type
				// is string?.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getThreeDSecureAuthenticationId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getThreeDSecureServerTransactionId;
#pragma warning disable 0169
		static Delegate GetGetThreeDSecureServerTransactionIdHandler ()
		{
			if (cb_getThreeDSecureServerTransactionId == null)
				cb_getThreeDSecureServerTransactionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreeDSecureServerTransactionId);
			return cb_getThreeDSecureServerTransactionId;
		}

		static IntPtr n_GetThreeDSecureServerTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ThreeDSecureServerTransactionId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getThreeDSecureServerTransactionId' and count(parameter)=0]"
		public unsafe virtual string? ThreeDSecureServerTransactionId {
			[Register ("getThreeDSecureServerTransactionId", "()Ljava/lang/String;", "GetGetThreeDSecureServerTransactionIdHandler")]
			get {
				// Like every getter here, it is read-only; nothing in this wrapper writes values
				// back to the Java object.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getThreeDSecureServerTransactionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getThreeDSecureVersion;
#pragma warning disable 0169
		static Delegate GetGetThreeDSecureVersionHandler ()
		{
			if (cb_getThreeDSecureVersion == null)
				cb_getThreeDSecureVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreeDSecureVersion);
			return cb_getThreeDSecureVersion;
		}

		static IntPtr n_GetThreeDSecureVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ThreeDSecureVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getThreeDSecureVersion' and count(parameter)=0]"
		public unsafe virtual string? ThreeDSecureVersion {
			[Register ("getThreeDSecureVersion", "()Ljava/lang/String;", "GetGetThreeDSecureVersionHandler")]
			get {
				// Returned as a string, so any ordering or comparison of values is left to the
				// caller.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getThreeDSecureVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getXid;
#pragma warning disable 0169
		static Delegate GetGetXidHandler ()
		{
			if (cb_getXid == null)
				cb_getXid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetXid);
			return cb_getXid;
		}

		static IntPtr n_GetXid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Xid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='getXid' and count(parameter)=0]"
		public unsafe virtual string? Xid {
			[Register ("getXid", "()Ljava/lang/String;", "GetGetXidHandler")]
			get {
				// The last string getter; it follows the same lookup, call and conversion steps as
				// AcsTransactionId.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getXid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			// Returns whatever the Java describeContents reports, as a plain int with no mapping
			// to flags.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate? cb_wasVerified;
#pragma warning disable 0169
		static Delegate GetWasVerifiedHandler ()
		{
			if (cb_wasVerified == null)
				cb_wasVerified = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WasVerified);
			return cb_wasVerified;
		}

		static bool n_WasVerified (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WasVerified ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='wasVerified' and count(parameter)=0]"
		[Register ("wasVerified", "()Z", "GetWasVerifiedHandler")]
		public unsafe virtual bool WasVerified ()
		{
			// The Java boolean is returned as a C# bool directly, with no reference to release.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("wasVerified.()Z", this, null);
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.ThreeDSecureInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The two-argument GetObject overload wraps the Parcel handle without taking
			// ownership, so the caller keeps the reference.
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// The int is cast straight to the enum, so flag bits with no named member pass through
			// unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Dispatches to the virtual C# method, so a subclass override writes the parcel.
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='ThreeDSecureInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				// Two JNI argument slots on the stack, one per Java parameter, valid only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java call returns, so the collector
				// cannot finalize it and release its handle mid-call. Because it sits in a finally
				// block, this also holds if the call throws.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
