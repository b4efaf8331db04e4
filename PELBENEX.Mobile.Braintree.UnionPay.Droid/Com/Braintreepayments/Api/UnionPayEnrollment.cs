/*
 * Wraps a Java UnionPayEnrollment and exposes its id as a nullable string and its SMS-code flag as
 * a bool. Each value is read by a virtual JNI call through the shared _members table. The static
 * connector pairs let Java read these values from a managed subclass that overrides them,
 * converting the results back into JNI values.
 */
using System;
using Com.Braintreepayments.Api;

using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayEnrollment']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/UnionPayEnrollment", DoNotGenerateAcw=true)]
	public partial class UnionPayEnrollment : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for com/braintreepayments/api/UnionPayEnrollment, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Explicit binding preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// This is the only constructor, so instances come from the runtime wrapping Java objects,
		/// such as those handed to IUnionPayEnrollCallback.OnResult, not from managed construction.
		/// </summary>
		protected UnionPayEnrollment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached connector for getId, built on first request.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java calls this for a managed override of Id; the managed string is copied into a new
		/// Java string whose local reference Java receives as the return value.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Braintreepayments.Api.UnionPayEnrollment? __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayEnrollment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_isSmsCodeRequired;
#pragma warning disable 0169
		static Delegate GetIsSmsCodeRequiredHandler ()
		{
			if (cb_isSmsCodeRequired == null)
				cb_isSmsCodeRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSmsCodeRequired);
			return cb_isSmsCodeRequired;
		}

		/// <summary>
		/// Returns the managed IsSmsCodeRequired to Java; the bool is marshaled as a JNI boolean
		/// through _JniMarshal_PP_Z.
		/// </summary>
		static bool n_IsSmsCodeRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Braintreepayments.Api.UnionPayEnrollment __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayEnrollment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSmsCodeRequired;
		}
#pragma warning restore 0169

		public virtual unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayEnrollment']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// There are no arguments, so null is passed; the result is a local reference that
				// GetString converts and then releases because of TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe bool IsSmsCodeRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayEnrollment']/method[@name='isSmsCodeRequired' and count(parameter)=0]"
			[Register ("isSmsCodeRequired", "()Z", "GetIsSmsCodeRequiredHandler")]
			get {
				const string __id = "isSmsCodeRequired.()Z";
				// Returns the Java boolean directly; no references are created, so none need
				// releasing.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Shared member table pairing the Java class name with this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/UnionPayEnrollment", typeof (UnionPayEnrollment));
	}
}
