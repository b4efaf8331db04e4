/*
 * Wraps a Java object that is known only to implement the MagnesNetworking interface, so managed
 * code can call its getPayPalDebugId, execute, getResponseContent, setHeader and setUri methods,
 * and Java can call into a managed implementation of the same interface. Construction first checks
 * the handle with Validate, then keeps a global reference to the object's own class in class_ref.
 * Each outbound member looks up its JNI method ID against that class once, caches it in a
 * per-instance field and then calls through JNIEnv. Each static n_ method is the inbound path: it
 * finds the managed peer for the Java this pointer, converts the JNI arguments, calls the
 * interface member and turns any result back into a JNI value. Dispose releases class_ref, so
 * method IDs not yet cached must be looked up before it runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Lib.Android.Paypal.Com.Magnessdk.Network.Base {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type; it exists only
	/// to wrap Java objects that already implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking", DoNotGenerateAcw=true)]
	internal class IMagnesNetworkingInvoker : global::Java.Lang.Object, global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking {

		/// <summary>
		/// Peer-member table keyed by the Java interface name; it supplies java_class_ref for
		/// Validate and backs the JniPeerMembers and ThresholdType overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking", typeof (IMagnesNetworkingInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface;
		/// this instance owns it, method IDs are resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so an object that
		/// does not implement the interface is rejected with an InvalidCastException naming its
		/// real Java class instead of becoming a wrapper whose calls fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "lib.android.paypal.com.magnessdk.network.base.MagnesNetworking"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
			// releasing the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle of the interface class itself, shared by all instances through _members; it is
		/// used only for the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike java_class_ref, this is the concrete class held in class_ref, and it reads as
			// zero once Dispose has run.
			get { return class_ref; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IMagnesNetworkingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native frame, so it is promoted to a global reference for class_ref and the local
			// one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on the first request; holding it in a static field
		/// keeps the delegate reachable, so the native entry point built from it stays valid.
		/// </summary>
		static Delegate? cb_getPayPalDebugId;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetPayPalDebugId in a JNINativeWrapper delegate of the (env, this) returning
		/// reference shape _JniMarshal_PP_L; later calls return the same delegate.
		/// </summary>
		static Delegate GetGetPayPalDebugIdHandler ()
		{
			if (cb_getPayPalDebugId == null)
				cb_getPayPalDebugId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayPalDebugId);
			return cb_getPayPalDebugId;
		}

		/// <summary>
		/// Inbound call from Java: DoNotTransfer finds the managed peer without taking ownership of
		/// the caller's reference, and the managed string result is turned into a new Java string
		/// that is handed back as the return value.
		/// </summary>
		static IntPtr n_GetPayPalDebugId (IntPtr jnienv, IntPtr native__this)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PayPalDebugId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means getPayPalDebugId has not yet been looked up on class_ref; after the first
		/// read the cached ID is reused for the rest of this object's life.
		/// </summary>
		IntPtr id_getPayPalDebugId;
		public unsafe string? PayPalDebugId {
			get {
				if (id_getPayPalDebugId == IntPtr.Zero)
					id_getPayPalDebugId = JNIEnv.GetMethodID (class_ref, "getPayPalDebugId", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to the Java string; TransferLocalRef
				// lets GetString build the managed string and then delete that reference, so
				// repeated reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPayPalDebugId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_execute_arrayB;
#pragma warning disable 0169
		static Delegate GetExecute_arrayBHandler ()
		{
			if (cb_execute_arrayB == null)
				cb_execute_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Execute_arrayB);
			return cb_execute_arrayB;
		}

		/// <summary>
		/// Java passes its byte array by reference; GetArray builds a managed byte[] from it
		/// without taking ownership, and the int returned by the managed Execute goes straight back
		/// to Java.
		/// </summary>
		static int n_Execute_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			return __this.Execute (p0);
		}
#pragma warning restore 0169

		IntPtr id_execute_arrayB;
		public unsafe int Execute (byte[]? p0)
		{
			if (id_execute_arrayB == IntPtr.Zero)
				id_execute_arrayB = JNIEnv.GetMethodID (class_ref, "execute", "([B)I");
			// NewArray makes a new Java byte array with the managed bytes and returns a local
			// reference; the finally block deletes it whether CallIntMethod returns or throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallIntMethod (Handle, id_execute_arrayB, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getResponseContent;
#pragma warning disable 0169
		static Delegate GetGetResponseContentHandler ()
		{
			if (cb_getResponseContent == null)
				cb_getResponseContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponseContent);
			return cb_getResponseContent;
		}

		static IntPtr n_GetResponseContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetResponseContent ());
		}
#pragma warning restore 0169

		IntPtr id_getResponseContent;
		public unsafe byte[]? GetResponseContent ()
		{
			if (id_getResponseContent == IntPtr.Zero)
				id_getResponseContent = JNIEnv.GetMethodID (class_ref, "getResponseContent", "()[B");
			// Same pattern as PayPalDebugId: the local array reference from CallObjectMethod
			// becomes a managed byte[] and is released through TransferLocalRef.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getResponseContent), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_setHeader_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetHeader_Ljava_util_Map_Handler ()
		{
			if (cb_setHeader_Ljava_util_Map_ == null)
				cb_setHeader_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeader_Ljava_util_Map_);
			return cb_setHeader_Ljava_util_Map_;
		}

		static void n_SetHeader_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming java.util.Map is exposed as an IDictionary<string, string> over the
			// caller's reference, which stays owned by Java.
			IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHeader (p0!);
		}
#pragma warning restore 0169

		IntPtr id_setHeader_Ljava_util_Map_;
		public unsafe void SetHeader (IDictionary<string, string>? p0)
		{
			if (id_setHeader_Ljava_util_Map_ == IntPtr.Zero)
				id_setHeader_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setHeader", "(Ljava/util/Map;)V");
			// ToLocalJniHandle yields a local reference to a Java Map with the dictionary's
			// entries; it is created before the try so the finally block deletes only a reference
			// that exists, even when setHeader throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setHeader_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_setUri_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetSetUri_Landroid_net_Uri_Handler ()
		{
			if (cb_setUri_Landroid_net_Uri_ == null)
				cb_setUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUri_Landroid_net_Uri_);
			return cb_setUri_Landroid_net_Uri_;
		}

		static void n_SetUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking __this = global::Java.Lang.Object.GetObject<global::Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUri (p0!);
		}
#pragma warning restore 0169

		IntPtr id_setUri_Landroid_net_Uri_;
		public unsafe void SetUri (global::Android.Net.Uri? p0)
		{
			if (id_setUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_setUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setUri", "(Landroid/net/Uri;)V");
			JValue* __args = stackalloc JValue [1];
			// A Uri is already a Java object, so its existing handle is passed directly and no
			// temporary reference needs freeing; null is sent as IntPtr.Zero, a Java null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setUri_Landroid_net_Uri_, __args);
		}

	}
}
