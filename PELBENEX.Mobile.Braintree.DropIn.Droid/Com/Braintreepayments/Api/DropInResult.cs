/*
 * Exposes a Java DropInResult object to C# by sending each property read and each Parcelable call
 * through JNI to the Java object it wraps. One static JniPeerMembers table, _members, resolves the
 * Java class and caches method lookups. Every managed getter or method finds its Java method by a
 * "name.signature" string and invokes it virtually on this instance's handle. Each static n_
 * method, paired with a lazily cached handler delegate, runs the opposite way: Java calls it, and
 * it finds the managed instance for the raw handle and runs the C# member, so C# subclasses can
 * override behaviour that Java code calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {

	[global::Android.Runtime.RegisterAttribute ("com/braintreepayments/api/DropInResult", DoNotGenerateAcw=true)]
	public class DropInResult : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Key string bound to the Java field EXTRA_DROP_IN_RESULT; it is a compile-time constant,
		/// so its text must stay identical to the Java value for both sides to use the same key.
		/// </summary>
		[Register ("EXTRA_DROP_IN_RESULT")]
		public const string ExtraDropInResult = "com.braintreepayments.api.dropin.EXTRA_DROP_IN_RESULT";

		/// <summary>
		/// Same rule as ExtraDropInResult, bound to the Java field EXTRA_ERROR.
		/// </summary>
		[Register ("EXTRA_ERROR")]
		public const string ExtraError = "com.braintreepayments.api.dropin.EXTRA_ERROR";

		/// <summary>
		/// Reads the static Java field CREATOR anew on every access; the JNI field signature after
		/// the dot must match the field's declared type or the lookup fails.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// The field read returns a local reference that TransferLocalRef hands to the
				// wrapper, so nothing else must delete it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Declared after Creator, but C# runs static initializers before any static member of the
		/// class is used, so Creator never sees it unset.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInResult", typeof (DropInResult));

		/// <summary>
		/// Handle of the Java class for DropInResult, taken from the same peer table that all the
		/// instance calls use.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected DropInResult (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe DropInResult (global::Android.OS.Parcel @in) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object is already attached, for example during
			// activation from Java, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot for the parcel; a null parcel is passed to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// GetType() rather than typeof(DropInResult) lets a managed subclass be created
				// through its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// Java code that calls back into overridden members already finds this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call returns, so its handle
				// cannot be released while Java is still using it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Cached callback delegate; it stays null until Java first asks for the getDeviceData
		/// handler.
		/// </summary>
		static global::System.Delegate? cb_getDeviceData;
#pragma warning disable 0169
		static global::System.Delegate GetGetDeviceDataHandler ()
		{
			if (cb_getDeviceData == null)
				cb_getDeviceData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceData);
			return cb_getDeviceData;
		}

		/// <summary>
		/// Java calls this with a borrowed reference to the instance, so DoNotTransfer leaves
		/// ownership with JNI; the managed string is then turned back into a new Java string.
		/// </summary>
		static IntPtr n_GetDeviceData (nint jnienv, nint native__this)
		{
			global::Com.Braintreepayments.Api.DropInResult __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceData);
		}
#pragma warning restore 0169

		public virtual unsafe string? DeviceData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInResult']/method[@name='getDeviceData' and count(parameter)=0]"
			[Register ("getDeviceData", "()Ljava/lang/String;", "GetGetDeviceDataHandler")]
			get {
				// The id joins the Java method name and its JNI signature; both must match the
				// Java method exactly.
				const string __id = "getDeviceData.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed one and releases the local
				// reference it was given.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getPaymentDescription;
#pragma warning disable 0169
		static global::System.Delegate GetGetPaymentDescriptionHandler ()
		{
			if (cb_getPaymentDescription == null)
				cb_getPaymentDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentDescription);
			return cb_getPaymentDescription;
		}

		/// <summary>
		/// Same reverse path as n_GetDeviceData, but for PaymentDescription.
		/// </summary>
		static IntPtr n_GetPaymentDescription (nint jnienv, nint native__this)
		{
			global::Com.Braintreepayments.Api.DropInResult __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PaymentDescription);
		}
#pragma warning restore 0169

		public virtual unsafe string? PaymentDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInResult']/method[@name='getPaymentDescription' and count(parameter)=0]"
			[Register ("getPaymentDescription", "()Ljava/lang/String;", "GetGetPaymentDescriptionHandler")]
			get {
				const string __id = "getPaymentDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getPaymentMethodNonce;
#pragma warning disable 0169
		static global::System.Delegate GetGetPaymentMethodNonceHandler ()
		{
			if (cb_getPaymentMethodNonce == null)
				cb_getPaymentMethodNonce = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentMethodNonce);
			return cb_getPaymentMethodNonce;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a local reference to the managed nonce's Java object instead
		/// of a string.
		/// </summary>
		static IntPtr n_GetPaymentMethodNonce (nint jnienv, nint native__this)
		{
			global::Com.Braintreepayments.Api.DropInResult __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PaymentMethodNonce);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Braintreepayments.Api.PaymentMethodNonce? PaymentMethodNonce {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInResult']/method[@name='getPaymentMethodNonce' and count(parameter)=0]"
			[Register ("getPaymentMethodNonce", "()Lcom/braintreepayments/api/PaymentMethodNonce;", "GetGetPaymentMethodNonceHandler")]
			get {
				const string __id = "getPaymentMethodNonce.()Lcom/braintreepayments/api/PaymentMethodNonce;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses or creates the managed wrapper for the returned reference and
				// takes over that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PaymentMethodNonce> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getPaymentMethodType;
#pragma warning disable 0169
		static global::System.Delegate GetGetPaymentMethodTypeHandler ()
		{
			if (cb_getPaymentMethodType == null)
				cb_getPaymentMethodType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentMethodType);
			return cb_getPaymentMethodType;
		}

		static IntPtr n_GetPaymentMethodType (nint jnienv, nint native__this)
		{
			// Same pattern as n_GetPaymentMethodNonce, for the payment method type object.
			global::Com.Braintreepayments.Api.DropInResult __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PaymentMethodType);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Braintreepayments.Api.DropInPaymentMethodType? PaymentMethodType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInResult']/method[@name='getPaymentMethodType' and count(parameter)=0]"
			[Register ("getPaymentMethodType", "()Lcom/braintreepayments/api/DropInPaymentMethodType;", "GetGetPaymentMethodTypeHandler")]
			get {
				const string __id = "getPaymentMethodType.()Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInPaymentMethodType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_describeContents;
#pragma warning disable 0169
		static global::System.Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Returns an int directly, so this uses the _JniMarshal_PP_I signature and needs no handle
		/// conversion.
		/// </summary>
		static int n_DescribeContents (nint jnienv, nint native__this)
		{
			global::Com.Braintreepayments.Api.DropInResult __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static global::System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static global::System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (nint jnienv, nint native__this, nint native_dest, int native_flags)
		{
			global::Com.Braintreepayments.Api.DropInResult __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is borrowed from the caller, so its wrapper does not take over the
			// reference.
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// JNI passes the flags as a plain int; casting to ParcelableWriteFlags keeps every
			// bit, including values the enum does not name.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The flags go back to Java as their underlying int value.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest alive until Java has finished writing into it.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
