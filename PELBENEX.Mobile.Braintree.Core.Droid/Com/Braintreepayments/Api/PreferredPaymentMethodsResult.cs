/*
 * Wraps a Java PreferredPaymentMethodsResult so managed code can read two boolean flags and call
 * the boolean-taking Java overloads that return another result object. The read-only properties
 * IsPayPalPreferred and IsVenmoPreferred call the no-argument Java methods, while
 * InvokeIsPayPalPreferred and InvokeIsVenmoPreferred call the same-named Java methods with a (Z)
 * signature. Each of these four members has its own handler getter, n_ entry point and cached
 * delegate, so the Java side can reach a managed override. Every outgoing call is resolved through
 * the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PreferredPaymentMethodsResult']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/PreferredPaymentMethodsResult", DoNotGenerateAcw=true)]
	public class PreferredPaymentMethodsResult : global::Java.Lang.Object {
		/// <summary>
		/// One table for this Java class, shared by all instances; every property and method below
		/// looks up its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PreferredPaymentMethodsResult", typeof (PreferredPaymentMethodsResult));

		/// <summary>
		/// Delegate caches for the no-argument getters; each stays null until its handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_isPayPalPreferred;
		static Delegate cb_isVenmoPreferred;
		/// <summary>
		/// The _Z fields cache delegates for the boolean-taking overloads, kept apart from the
		/// getters' caches because the Java names are shared but the signatures differ.
		/// </summary>
		static Delegate cb_isPayPalPreferred_Z;
		static Delegate cb_isVenmoPreferred_Z;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes base-class calls resolve against
		/// PreferredPaymentMethodsResult's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref; with ThresholdType it tells the base Java.Lang.Object
		/// which binding level this is.
		/// </summary>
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
		/// The only constructor, so managed code obtains instances from Java, for example from
		/// InvokeIsPayPalPreferred or IPreferredPaymentMethodsCallback.OnResult, or through a
		/// subclass.
		/// </summary>
		protected PreferredPaymentMethodsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers for an unknown type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2067:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		static Delegate GetIsPayPalPreferredHandler ()
		{
			// Built once on first request; the cast fixes the native shape (env, receiver)
			// returning a boolean.
			if (cb_isPayPalPreferred == null)
				cb_isPayPalPreferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPayPalPreferred);
			return cb_isPayPalPreferred;
		}

		/// <summary>
		/// Java-to-managed entry that reads the managed property, so a subclass override of
		/// IsPayPalPreferred supplies the value Java sees.
		/// </summary>
		static bool n_IsPayPalPreferred (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the receiver reference stays owned by the Java caller.
			var __this = global::Java.Lang.Object.GetObject<PreferredPaymentMethodsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPayPalPreferred;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers for an unknown type")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2067:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
		static Delegate GetIsVenmoPreferredHandler ()
		{
			if (cb_isVenmoPreferred == null)
				cb_isVenmoPreferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVenmoPreferred);
			return cb_isVenmoPreferred;
		}

		/// <summary>
		/// Venmo counterpart of n_IsPayPalPreferred, with the same ownership rule.
		/// </summary>
		static bool n_IsVenmoPreferred (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PreferredPaymentMethodsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsVenmoPreferred;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PreferredPaymentMethodsResult']/method[@name='isPayPalPreferred' and count(parameter)=0]"
		public virtual unsafe bool IsPayPalPreferred {
			// Ties this getter to Java isPayPalPreferred with signature ()Z and names the handler
			// Java uses to reach an override.
			[Register ("isPayPalPreferred", "()Z", "GetIsPayPalPreferredHandler")]
			get {
				const string __id = "isPayPalPreferred.()Z";

				// The Java method takes no arguments, so null stands in for the argument array;
				// the Java boolean is returned as is.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PreferredPaymentMethodsResult']/method[@name='isVenmoPreferred' and count(parameter)=0]"
		public virtual unsafe bool IsVenmoPreferred {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Java.Interop.JniPeerMembers.GetMetadataConstructorInfo() is retained during linking")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers for an unknown type")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Requirements", "IL2067:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "MarshalMemberBuilder.GetConstructorInfo() handles linker scenarios")]
			[Register ("isVenmoPreferred", "()Z", "GetIsVenmoPreferredHandler")]
			get {
				const string __id = "isVenmoPreferred.()Z";

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy caching for the boolean overload; this delegate shape takes a bool and returns
		/// an object reference.
		/// </summary>
		static Delegate GetInvokeIsPayPalPreferred_ZHandler ()
		{
			if (cb_isPayPalPreferred_Z == null)
				cb_isPayPalPreferred_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_InvokeIsPayPalPreferred_Z);
			return cb_isPayPalPreferred_Z;
		}

		static IntPtr n_InvokeIsPayPalPreferred_Z (IntPtr jnienv, IntPtr native__this, bool payPalPreferred)
		{
			var __this = global::Java.Lang.Object.GetObject<PreferredPaymentMethodsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned wrapper, or a zero
			// handle when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.InvokeIsPayPalPreferred (payPalPreferred));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PreferredPaymentMethodsResult']/method[@name='isPayPalPreferred' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("isPayPalPreferred", "(Z)Lcom/braintreepayments/api/PreferredPaymentMethodsResult;", "GetInvokeIsPayPalPreferred_ZHandler")]
		public virtual unsafe global::Com.Braintreepayments.Api.PreferredPaymentMethodsResult? InvokeIsPayPalPreferred (bool payPalPreferred)
		{
			// Same Java name as the getter but the (Z) signature returning an object; the C#
			// property holds the name IsPayPalPreferred, and this overload carries the Invoke
			// prefix instead.
			const string __id = "isPayPalPreferred.(Z)Lcom/braintreepayments/api/PreferredPaymentMethodsResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag goes to Java as a JNI boolean in a one-slot stack array.
				__args [0] = new JniArgumentValue (payPalPreferred);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference; a null
				// Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PreferredPaymentMethodsResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetInvokeIsVenmoPreferred_ZHandler ()
		{
			if (cb_isVenmoPreferred_Z == null)
				cb_isVenmoPreferred_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_InvokeIsVenmoPreferred_Z);
			return cb_isVenmoPreferred_Z;
		}

		static IntPtr n_InvokeIsVenmoPreferred_Z (IntPtr jnienv, IntPtr native__this, bool venmoPreferred)
		{
			var __this = global::Java.Lang.Object.GetObject<PreferredPaymentMethodsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors the PayPal entry point: a null result from the override reaches Java as a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.InvokeIsVenmoPreferred (venmoPreferred));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PreferredPaymentMethodsResult']/method[@name='isVenmoPreferred' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("isVenmoPreferred", "(Z)Lcom/braintreepayments/api/PreferredPaymentMethodsResult;", "GetInvokeIsVenmoPreferred_ZHandler")]
		public virtual unsafe global::Com.Braintreepayments.Api.PreferredPaymentMethodsResult? InvokeIsVenmoPreferred (bool venmoPreferred)
		{
			// Venmo overload, found by its own (Z) signature; argument passing and reference
			// ownership match InvokeIsPayPalPreferred.
			const string __id = "isVenmoPreferred.(Z)Lcom/braintreepayments/api/PreferredPaymentMethodsResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (venmoPreferred);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.PreferredPaymentMethodsResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
