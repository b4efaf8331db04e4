/*
 * Gives managed code a typed wrapper for Java com.braintreepayments.api.BraintreeException
 * objects, so they can be caught and passed around as Java.Lang.Exception. It exposes only its JNI
 * class lookup and the handle-wrapping constructor; no Java methods are bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='BraintreeException']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/BraintreeException", DoNotGenerateAcw=true)]
	public class BraintreeException : global::Java.Lang.Exception {
		/// <summary>
		/// Resolves the Java class by its JNI name and ties it to this managed type; the
		/// class-handle and threshold properties below all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/BraintreeException", typeof (BraintreeException));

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
		/// Wraps an existing Java exception handle; transfer says whether this peer takes over the
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected BraintreeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
