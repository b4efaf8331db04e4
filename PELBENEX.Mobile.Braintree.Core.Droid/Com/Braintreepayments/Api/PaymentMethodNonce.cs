/*
 * Wraps a Java com.braintreepayments.api.PaymentMethodNonce and exposes its getString result as
 * the managed String property. Reading String calls the Java getter via _members and copies the
 * returned text. If a managed subclass overrides String, Java reaches the override through
 * n_GetString. GetGetStringHandler builds that delegate once and caches it in cb_getString.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PaymentMethodNonce']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/PaymentMethodNonce", DoNotGenerateAcw=true)]
	public class PaymentMethodNonce : global::Java.Lang.Object {
		/// <summary>
		/// Member table bound to the Java class name; the getter call and all class-handle
		/// properties use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PaymentMethodNonce", typeof (PaymentMethodNonce));

		static Delegate cb_getString;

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
		/// The only constructor declared; it wraps a Java nonce handle that already exists, with
		/// transfer deciding who owns the reference.
		/// </summary>
		protected PaymentMethodNonce (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers for an unknown type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2067:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		static Delegate GetGetStringHandler ()
		{
			// Lazy creation; later calls return the cached delegate.
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetString);
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer of the Java object without taking ownership of the
			// incoming reference, then returns the override's value as a new Java string.
			var __this = global::Java.Lang.Object.GetObject<PaymentMethodNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.String);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PaymentMethodNonce']/method[@name='getString' and count(parameter)=0]"
		public virtual unsafe string? String {
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				// Key combining the Java method name and its JNI signature; it must match
				// getString exactly.
				const string __id = "getString.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString releases the local reference returned by the call after converting it,
				// and a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
