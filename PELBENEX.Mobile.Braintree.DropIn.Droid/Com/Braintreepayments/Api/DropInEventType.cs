/*
 * Makes a Java enum of drop-in event kinds usable from .NET. Each constant is a static property
 * that reads the matching Java static field on every access and wraps the returned reference as a
 * managed peer, instead of caching a managed instance. ValueOf and Values call the enum's standard
 * Java static methods. The constructor is internal, so instances only ever come from Java.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/DropInEventType", DoNotGenerateAcw=true)]
	public sealed partial class DropInEventType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='ADD_CARD_SUBMIT']"
		[Register ("ADD_CARD_SUBMIT")]
		public static global::Com.Braintreepayments.Api.DropInEventType AddCardSubmit {
			// The field id is "NAME.type-signature". GetObjectValue returns a local reference, and
			// TransferLocalRef hands it to GetObject, which releases it after wrapping, so
			// repeated reads do not build up references.
			get {
				const string __id = "ADD_CARD_SUBMIT.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='CARD_DETAILS_SUBMIT']"
		[Register ("CARD_DETAILS_SUBMIT")]
		public static global::Com.Braintreepayments.Api.DropInEventType CardDetailsSubmit {
			// Same pattern as AddCardSubmit; the field name in the id must match the Java constant
			// exactly, or the lookup fails at run time.
			get {
				const string __id = "CARD_DETAILS_SUBMIT.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='DELETE_VAULTED_PAYMENT_METHOD']"
		[Register ("DELETE_VAULTED_PAYMENT_METHOD")]
		public static global::Com.Braintreepayments.Api.DropInEventType DeleteVaultedPaymentMethod {
			// Each access makes a fresh JNI field read, so a caller reading a constant in a loop
			// may want to keep it in a local.
			get {
				const string __id = "DELETE_VAULTED_PAYMENT_METHOD.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='DISMISS_VAULT_MANAGER']"
		[Register ("DISMISS_VAULT_MANAGER")]
		public static global::Com.Braintreepayments.Api.DropInEventType DismissVaultManager {
			// Same field-read pattern, for the DISMISS_VAULT_MANAGER constant.
			get {
				const string __id = "DISMISS_VAULT_MANAGER.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='EDIT_CARD_NUMBER']"
		[Register ("EDIT_CARD_NUMBER")]
		public static global::Com.Braintreepayments.Api.DropInEventType EditCardNumber {
			// Same field-read pattern, for the EDIT_CARD_NUMBER constant.
			get {
				const string __id = "EDIT_CARD_NUMBER.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='SEND_ANALYTICS']"
		[Register ("SEND_ANALYTICS")]
		public static global::Com.Braintreepayments.Api.DropInEventType SendAnalytics {
			// Same field-read pattern, for the SEND_ANALYTICS constant.
			get {
				const string __id = "SEND_ANALYTICS.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='SHOW_VAULT_MANAGER']"
		[Register ("SHOW_VAULT_MANAGER")]
		public static global::Com.Braintreepayments.Api.DropInEventType ShowVaultManager {
			// Same field-read pattern, for the SHOW_VAULT_MANAGER constant.
			get {
				const string __id = "SHOW_VAULT_MANAGER.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='SUPPORTED_PAYMENT_METHOD_SELECTED']"
		[Register ("SUPPORTED_PAYMENT_METHOD_SELECTED")]
		public static global::Com.Braintreepayments.Api.DropInEventType SupportedPaymentMethodSelected {
			// Same field-read pattern, for the SUPPORTED_PAYMENT_METHOD_SELECTED constant.
			get {
				const string __id = "SUPPORTED_PAYMENT_METHOD_SELECTED.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/field[@name='VAULTED_PAYMENT_METHOD_SELECTED']"
		[Register ("VAULTED_PAYMENT_METHOD_SELECTED")]
		public static global::Com.Braintreepayments.Api.DropInEventType VaultedPaymentMethodSelected {
			// Same field-read pattern, for the VAULTED_PAYMENT_METHOD_SELECTED constant.
			get {
				const string __id = "VAULTED_PAYMENT_METHOD_SELECTED.Lcom/braintreepayments/api/DropInEventType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Declared after the properties that use it, but static field initializers run before the
		/// first use of any static member, so _members is set before any property getter reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/DropInEventType", typeof (DropInEventType));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Tells the base peer which Java class and managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so enum values are never created from managed code; the runtime uses it to
		/// wrap references returned by Java.
		/// </summary>
		internal DropInEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/braintreepayments/api/DropInEventType;", "")]
		public static unsafe global::Com.Braintreepayments.Api.DropInEventType ValueOf (string? name)
		{
			// The Java string is created before the try, so the finally block always deletes it.
			// For a null name Java's Enum.valueOf throws NullPointerException, and for a name that
			// matches no constant it throws IllegalArgumentException; either one reaches .NET as a
			// Java exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A static call, so no instance is passed. The result is a local reference that
				// GetObject adopts and releases.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/braintreepayments/api/DropInEventType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.DropInEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='DropInEventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/braintreepayments/api/DropInEventType;", "")]
		public static unsafe global::Com.Braintreepayments.Api.DropInEventType[] Values ()
		{
			const string __id = "values.()[Lcom/braintreepayments/api/DropInEventType;";
			// No arguments, so a null argument pointer is passed; Java's values() returns a new
			// array on each call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies each element into a managed array of peers, in Java declaration
			// order, and TransferLocalRef releases the Java array reference afterwards.
			return (global::Com.Braintreepayments.Api.DropInEventType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Braintreepayments.Api.DropInEventType));
		}
	}
}
