/*
 * Exposes a Java enum of payment method kinds to managed code, with each member forwarding over
 * JNI to the Java class. Every call goes through the shared static _members table, which resolves
 * Java fields and methods by a "name.signature" key. Returned Java local references are handed to
 * GetObject, JNIEnv.GetString or JNIEnv.GetArray with TransferLocalRef, so the wrapper takes over
 * and frees each one. Arguments built here as local references are deleted in finally blocks, and
 * managed arguments are kept alive with GC.KeepAlive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced, so the Java class must already
	/// exist and this type only wraps its instances.
	/// </summary>
	[Register("com/braintreepayments/api/DropInPaymentMethodType", DoNotGenerateAcw=true)]
	public sealed class DropInPaymentMethodType : global::Java.Lang.Enum {

		/// <summary>
		/// The Register name must match the Java constant exactly, because the lookup below is by
		/// field name.
		/// </summary>
		[Register ("AMEX")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Amex {
			get {
				// The key is the field name, a dot, then the field's JNI type descriptor; here the
				// AMEX field holds a value of this same enum type.
				const string __id = "AMEX.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				// The static field is read anew from Java on every access; nothing is cached on
				// the managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so it is not deleted here.
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DINERS")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Diners {
			get {
				const string __id = "DINERS.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DISCOVER")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Discover {
			get {
				const string __id = "DISCOVER.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GOOGLE_PAYMENT")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType GooglePayment {
			get {
				const string __id = "GOOGLE_PAYMENT.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HIPER")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Hiper {
			get {
				const string __id = "HIPER.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HIPERCARD")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Hipercard {
			get {
				const string __id = "HIPERCARD.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JCB")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Jcb {
			get {
				const string __id = "JCB.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MAESTRO")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Maestro {
			get {
				const string __id = "MAESTRO.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MASTERCARD")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Mastercard {
			get {
				const string __id = "MASTERCARD.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAYPAL")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Paypal {
			get {
				const string __id = "PAYPAL.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAY_WITH_VENMO")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType PayWithVenmo {
			get {
				const string __id = "PAY_WITH_VENMO.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNIONPAY")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Unionpay {
			get {
				const string __id = "UNIONPAY.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A Java constant like the others, reached the same way as the card constants above.
		/// </summary>
		[Register ("UNKNOWN")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VISA")]
		public static Com.Braintreepayments.Api.DropInPaymentMethodType Visa {
			get {
				const string __id = "VISA.Lcom/braintreepayments/api/DropInPaymentMethodType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Single lookup table for this class, shared by every constant getter and method; its
		/// first argument is the JNI class name and must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/braintreepayments/api/DropInPaymentMethodType", typeof (DropInPaymentMethodType));

		/// <summary>
		/// Raw handle of the Java class, taken from the same peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used by GetObject to wrap an existing Java reference; transfer says whether the wrapper
		/// owns that reference.
		/// </summary>
		internal DropInPaymentMethodType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The getter is invoked as an abstract method, so the call dispatches virtually and a
		/// constant that overrides it runs its own version.
		/// </summary>
		public unsafe string CanonicalName {
			[Register ("getCanonicalName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCanonicalName.()Ljava/lang/String;";
				// The returned java.lang.String reference is turned into a managed string and
				// released by GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} 
		}
		/// <summary>
		/// Two Java overloads named forType are told apart only by the signature in the key string,
		/// so each key must keep its exact descriptor.
		/// </summary>
		[Register ("forType", "(Lcom/braintreepayments/api/PaymentMethodNonce;)Lcom/braintreepayments/api/DropInPaymentMethodType;", "")]
		public static unsafe Com.Braintreepayments.Api.DropInPaymentMethodType ForType (Com.Braintreepayments.Api.PaymentMethodNonce paymentMethodNonce)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nonce becomes IntPtr.Zero, which Java receives as null; how forType
				// treats null is decided on the Java side.
				__args [0] = new JniArgumentValue ((paymentMethodNonce == null) ? IntPtr.Zero : ((global::Java.Lang.Object) paymentMethodNonce).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forType.(Lcom/braintreepayments/api/PaymentMethodNonce;)Lcom/braintreepayments/api/DropInPaymentMethodType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed nonce wrapper reachable until the Java call ends, so its
				// handle stays valid during the call.
				global::System.GC.KeepAlive (paymentMethodNonce);
			}
		}

		[Register ("forType", "(Ljava/lang/String;)Lcom/braintreepayments/api/DropInPaymentMethodType;", "")]
		public static unsafe Com.Braintreepayments.Api.DropInPaymentMethodType ForType (string paymentMethodType)
		{
			// A new Java string is created as a local reference and must be deleted once the call
			// is done.
			IntPtr native_paymentMethodType = JNIEnv.NewString (paymentMethodType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_paymentMethodType);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forType.(Ljava/lang/String;)Lcom/braintreepayments/api/DropInPaymentMethodType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string reference never leaks.
				JNIEnv.DeleteLocalRef (native_paymentMethodType);
			}
		}

		/// <summary>
		/// The Java method has signature "()I", returning an int that is passed through unchanged.
		/// </summary>
		public unsafe int Drawable {
			[Register ("getDrawable", "()I", "")]
			get {
				const string __id = "getDrawable.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} 
		}
		/// <summary>
		/// Converts a list of managed strings into an array of CardType values by way of the Java
		/// method.
		/// </summary>
		[Register ("getCardsTypes", "(Ljava/util/List;)[Lcom/braintreepayments/cardform/utils/CardType;", "")]
		public static unsafe Com.Braintreepayments.Cardform.Utils.CardType[] GetCardsTypes (System.Collections.Generic.IList<string> supportedCardTypes)
		{
			// The managed list is copied into a new Java list local reference, which is released
			// in the finally block.
			IntPtr native_supportedCardTypes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (supportedCardTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_supportedCardTypes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCardsTypes.(Ljava/util/List;)[Lcom/braintreepayments/cardform/utils/CardType;", __args);
				// GetArray builds a managed CardType array from the returned Java array and frees
				// that array reference.
				return (Com.Braintreepayments.Cardform.Utils.CardType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Braintreepayments.Cardform.Utils.CardType));
			} finally {
				JNIEnv.DeleteLocalRef (native_supportedCardTypes);
				// Keeps the caller's list reachable until the Java call and the conversion are
				// done.
				global::System.GC.KeepAlive (supportedCardTypes);
			}
		}

		/// <summary>
		/// Another int getter with signature "()I", invoked as abstract so each constant's override
		/// applies.
		/// </summary>
		public unsafe int LocalizedName {
			[Register ("getLocalizedName", "()I", "")]
			get {
				const string __id = "getLocalizedName.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} 
		}
		/// <summary>
		/// Java's enum valueOf matches the exact constant name, for example "VISA", and rejects
		/// names that match no constant.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/braintreepayments/api/DropInPaymentMethodType;", "")]
		public static unsafe Com.Braintreepayments.Api.DropInPaymentMethodType ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/braintreepayments/api/DropInPaymentMethodType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.DropInPaymentMethodType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java copy of the name whether or not valueOf threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Int getter for a separate Java method, dispatched in the same abstract way as Drawable.
		/// </summary>
		public unsafe int VaultedDrawable {
			[Register ("getVaultedDrawable", "()I", "")]
			get {
				const string __id = "getVaultedDrawable.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} 
		}
		[Register ("values", "()[Lcom/braintreepayments/api/DropInPaymentMethodType;", "")]
		public static unsafe Com.Braintreepayments.Api.DropInPaymentMethodType[] Values ()
		{
			// Java's values() returns a fresh array of all constants in declaration order, which
			// GetArray copies into a managed array of wrappers.
			return (Com.Braintreepayments.Api.DropInPaymentMethodType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/braintreepayments/api/DropInPaymentMethodType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Braintreepayments.Api.DropInPaymentMethodType));
		}
	}
}
