/*
 * Wraps a Java com.braintreepayments.api.Configuration object and exposes its getEnvironment and
 * getMerchantId getters as managed string properties. Reading a property calls the Java getter
 * through the shared _members table and converts the returned Java string. The n_ methods and
 * their Get…Handler factories carry calls the other way. When a managed subclass overrides a
 * property, Java calls n_GetEnvironment or n_GetMerchantId, which finds the managed peer and
 * returns its overridden value as a new Java string. The two static delegate fields are filled
 * lazily by the factories and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Configuration']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/Configuration", DoNotGenerateAcw=true)]
	public class Configuration : global::Java.Lang.Object {
		/// <summary>
		/// Member table keyed to the Java class name; every Java call and class-handle lookup in
		/// this type goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/Configuration", typeof (Configuration));

		/// <summary>
		/// Cached native-callback delegates, null until the matching Get…Handler factory first
		/// runs.
		/// </summary>
		static Delegate cb_getEnvironment;
		static Delegate cb_getMerchantId;

		/// <summary>
		/// Hides the base member so that code referring to Configuration.class_ref gets this
		/// class's JNI handle.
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
		/// Wraps an existing Java Configuration handle; no public constructor is declared, so
		/// managed code obtains instances only from handles.
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers for an unknown type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2067:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		static Delegate GetGetEnvironmentHandler ()
		{
			// Builds the delegate only on the first request and returns the same one afterwards;
			// the Register attribute on the Environment getter names this method, so the runtime
			// calls it when registering an override.
			if (cb_getEnvironment == null)
				cb_getEnvironment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnvironment);
			return cb_getEnvironment;
		}

		/// <summary>
		/// Entry point Java uses for getEnvironment on a managed subclass. DoNotTransfer leaves the
		/// incoming reference owned by the JNI caller, and the managed value is returned as a fresh
		/// Java string.
		/// </summary>
		static IntPtr n_GetEnvironment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Environment);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers for an unknown type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2067:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		static Delegate GetGetMerchantIdHandler ()
		{
			// Same lazy caching as GetGetEnvironmentHandler, for getMerchantId.
			if (cb_getMerchantId == null)
				cb_getMerchantId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantId);
			return cb_getMerchantId;
		}

		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the possibly overridden managed MerchantId and hands Java a new string
			// reference as the return value.
			return JNIEnv.NewString (__this.MerchantId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Configuration']/method[@name='getEnvironment' and count(parameter)=0]"
		public virtual unsafe string? Environment {
			[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler")]
			get {
				// Lookup key in name.signature form; it must match the Java method exactly or no
				// method is found.
				const string __id = "getEnvironment.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference returned by the call
				// once the text is copied, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Configuration']/method[@name='getMerchantId' and count(parameter)=0]"
		public virtual unsafe string? MerchantId {
			[Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
