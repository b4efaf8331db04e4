/*
 * Lets managed code build a Java com/braintreepayments/api/Card and set its number, expiry month,
 * expiry year and CVV before handing it to CardClient.Tokenize. Each setter makes a new local Java
 * string from the managed value and calls the matching Java setter through _members. It then
 * deletes that local reference in a finally block, so the reference is freed whether or not Java
 * throws. Month and year are strings and are passed exactly as given; the managed side does no
 * parsing or range check. The static n_ methods carry calls from Java to a managed subclass that
 * overrides a setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Card']"
	// Bound as PaymentCard: the name Card is taken by the namespace Com.Braintreepayments.Api.Card.
	[global::Android.Runtime.Register ("com/braintreepayments/api/Card", DoNotGenerateAcw=true)]
	public class PaymentCard : global::Java.Lang.Object {

		/// <summary>
		/// The Java name here is Card, not PaymentCard; lookups use this string, so it must match
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/Card", typeof (PaymentCard));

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
		/// Runtime-only constructor that wraps an existing Java Card handle.
		/// </summary>
		protected PaymentCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Card']/constructor[@name='Card' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PaymentCard ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a peer already exists, for example when Java created the
			// object and the runtime is building its managed side.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are needed for the no-argument Java constructor, so null is passed
			// where CardClient passes an argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle so construction completes on an object already bound to this
			// wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_setNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetNumber. It builds the delegate once for a managed
		/// subclass that overrides SetNumber.
		/// </summary>
		static Delegate GetSetNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setNumber_Ljava_lang_String_ == null)
				cb_setNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNumber_Ljava_lang_String_);
			return cb_setNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point. It copies the Java string argument to a managed string,
		/// leaving the reference with the JNI call, and calls the managed override.
		/// </summary>
		static void n_SetNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_number)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.PaymentCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var number = JNIEnv.GetString (native_number, JniHandleOwnership.DoNotTransfer);
			__this.SetNumber (number);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Card']/method[@name='setNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNumber", "(Ljava/lang/String;)V", "GetSetNumber_Ljava_lang_String_Handler")]
		public unsafe virtual void SetNumber (string? number)
		{
			// Creates a local Java string that this method owns and must free itself, which is why
			// the matching DeleteLocalRef is in the finally block.
			IntPtr native_number = JNIEnv.NewString (number);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_number);
				// For example, SetNumber("4111") makes a Java string with that text, places it in
				// slot 0, and calls Java's setNumber with it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNumber.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local reference even if the Java setter throws; without this, each
				// call would hold one more local reference until the native call returns.
				JNIEnv.DeleteLocalRef (native_number);
			}
		}

		static Delegate? cb_setExpirationMonth_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, build-once pattern as the number handler, for SetExpirationMonth.
		/// </summary>
		static Delegate GetSetExpirationMonth_Ljava_lang_String_Handler ()
		{
			if (cb_setExpirationMonth_Ljava_lang_String_ == null)
				cb_setExpirationMonth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpirationMonth_Ljava_lang_String_);
			return cb_setExpirationMonth_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java month string and calls the managed override unchanged.
		/// </summary>
		static void n_SetExpirationMonth_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationMonth)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.PaymentCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var expirationMonth = JNIEnv.GetString (native_expirationMonth, JniHandleOwnership.DoNotTransfer);
			__this.SetExpirationMonth (expirationMonth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Card']/method[@name='setExpirationMonth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExpirationMonth", "(Ljava/lang/String;)V", "GetSetExpirationMonth_Ljava_lang_String_Handler")]
		public unsafe virtual void SetExpirationMonth (string? expirationMonth)
		{
			// For example, SetExpirationMonth("07") sends the text "07" as is; whether it is valid
			// is left to the Java side.
			IntPtr native_expirationMonth = JNIEnv.NewString (expirationMonth);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expirationMonth);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpirationMonth.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local string from NewString whatever the outcome of the Java call.
				JNIEnv.DeleteLocalRef (native_expirationMonth);
			}
		}

		static Delegate? cb_setExpirationYear_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, build-once pattern, for SetExpirationYear.
		/// </summary>
		static Delegate GetSetExpirationYear_Ljava_lang_String_Handler ()
		{
			if (cb_setExpirationYear_Ljava_lang_String_ == null)
				cb_setExpirationYear_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpirationYear_Ljava_lang_String_);
			return cb_setExpirationYear_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java year string and forwards it to the managed override.
		/// </summary>
		static void n_SetExpirationYear_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationYear)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.PaymentCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var expirationYear = JNIEnv.GetString (native_expirationYear, JniHandleOwnership.DoNotTransfer);
			__this.SetExpirationYear (expirationYear);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Card']/method[@name='setExpirationYear' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExpirationYear", "(Ljava/lang/String;)V", "GetSetExpirationYear_Ljava_lang_String_Handler")]
		public unsafe virtual void SetExpirationYear (string? expirationYear)
		{
			// The year is text, so any length or format the caller passes reaches Java unchanged.
			IntPtr native_expirationYear = JNIEnv.NewString (expirationYear);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expirationYear);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpirationYear.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the local reference created above, whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_expirationYear);
			}
		}

		static Delegate? cb_setCvv_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, build-once pattern, for SetCvv.
		/// </summary>
		static Delegate GetSetCvv_Ljava_lang_String_Handler ()
		{
			if (cb_setCvv_Ljava_lang_String_ == null)
				cb_setCvv_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCvv_Ljava_lang_String_);
			return cb_setCvv_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java CVV string and forwards it to the managed override.
		/// </summary>
		static void n_SetCvv_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvv)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.PaymentCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var cvv = JNIEnv.GetString (native_cvv, JniHandleOwnership.DoNotTransfer);
			__this.SetCvv (cvv);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='Card']/method[@name='setCvv' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCvv", "(Ljava/lang/String;)V", "GetSetCvv_Ljava_lang_String_Handler")]
		public unsafe virtual void SetCvv (string? cvv)
		{
			// The CVV is passed the same way as the other fields, as a local Java string owned by
			// this method.
			IntPtr native_cvv = JNIEnv.NewString (cvv);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cvv);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCvv.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the local CVV string reference in every case.
				JNIEnv.DeleteLocalRef (native_cvv);
			}
		}

	}
}
