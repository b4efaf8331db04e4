/*
 * Represents the Java class com/braintreepayments/api/PayPalRequest as an abstract managed peer
 * that adds no members of its own beyond what the Java.Lang.Object base needs. A single static
 * JniPeerMembers, built from the Java class name, supplies the class handle, the peer member table
 * and the threshold class and type. The only constructor adopts a Java reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='PayPalRequest']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalRequest", DoNotGenerateAcw=true)]
	public abstract class PayPalRequest : global::Java.Lang.Object {
		/// <summary>
		/// Created once for the type and shared by every instance; the name string must match the
		/// Java class exactly or no member lookup can resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PayPalRequest", typeof (PayPalRequest));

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
			// ThresholdClass and ThresholdType both come from the shared table, pairing this Java
			// class with PayPalRequest as its managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called with a JNI reference to an existing Java object; transfer states whether this
		/// peer takes the reference over or leaves it with the caller.
		/// </summary>
		protected PayPalRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
