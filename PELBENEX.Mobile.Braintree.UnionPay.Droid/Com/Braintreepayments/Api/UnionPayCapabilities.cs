/*
 * Exposes the Java class com/braintreepayments/api/UnionPayCapabilities as a managed peer with two
 * read-only boolean properties. Each getter calls the matching Java method through the shared
 * _members table. Each property's Register attribute names a handler getter whose cached delegate
 * routes Java calls to n_IsUnionPay or n_IsSupported, which read the property on the managed peer.
 * Only a protected constructor exists, so instances come from wrapping existing Java references or
 * from subclasses.
 */
using System;
using Com.Braintreepayments.Api;

using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCapabilities']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/UnionPayCapabilities", DoNotGenerateAcw=true)]
	public partial class UnionPayCapabilities : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle from the shared table; it reads _members, which is declared at the end
		/// of the class but set up when the type is initialised.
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
		/// Adopts an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		protected UnionPayCapabilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_isUnionPay;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in IsUnionPay's Register attribute; the delegate is built on first
		/// request and cached in the static field.
		/// </summary>
		static Delegate GetIsUnionPayHandler ()
		{
			if (cb_isUnionPay == null)
				cb_isUnionPay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUnionPay);
			return cb_isUnionPay;
		}

		/// <summary>
		/// Java-to-managed entry point: the receiver is looked up without taking ownership, and the
		/// property read is virtual, so a managed override supplies the answer.
		/// </summary>
		static bool n_IsUnionPay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Braintreepayments.Api.UnionPayCapabilities __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsUnionPay;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsUnionPay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCapabilities']/method[@name='isUnionPay' and count(parameter)=0]"
			[Register ("isUnionPay", "()Z", "GetIsUnionPayHandler")]
			get {
				// The key is the Java name, a dot and the JNI signature; ()Z means no arguments
				// and a boolean result, the same shape as the _JniMarshal_PP_Z cast above.
				const string __id = "isUnionPay.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_isSupported;
#pragma warning disable 0169
		static Delegate GetIsSupportedHandler ()
		{
			// Same lazy caching as the IsUnionPay handler, keyed to isSupported.
			if (cb_isSupported == null)
				cb_isSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSupported);
			return cb_isSupported;
		}

		static bool n_IsSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Braintreepayments.Api.UnionPayCapabilities __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns whatever the managed IsSupported property yields, including any override, to
			// the Java caller.
			return __this.IsSupported;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSupported {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCapabilities']/method[@name='isSupported' and count(parameter)=0]"
			[Register ("isSupported", "()Z", "GetIsSupportedHandler")]
			get {
				const string __id = "isSupported.()Z";
				// Calls Java isSupported with no arguments and returns its boolean unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Initialised with the type, before any member can run; the class name must match the Java
		/// class for the string-keyed lookups above to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/UnionPayCapabilities", typeof (UnionPayCapabilities));
	}
}
