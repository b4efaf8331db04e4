/*
 * Wraps the Java class com/braintreepayments/api/UnionPayCard so managed code can create one and
 * fill in its card and enrollment fields. Each of the eight String setters follows the same path:
 * the managed string is copied into a JNI local string reference, passed by
 * InvokeVirtualVoidMethod to the Java setter named by a name-plus-signature key, and freed in a
 * finally block. In the other direction, each setter's Register attribute names a handler getter
 * whose cached delegate lets Java calls reach an n_Set method. That method turns the Java string
 * into a managed one and calls the managed setter virtually.
 */
using System;
using Com.Braintreepayments.Api;

using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/UnionPayCard", DoNotGenerateAcw=true)]
	public partial class UnionPayCard : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle from the shared peer table, the same value ThresholdClass returns.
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
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
		/// the reference.
		/// </summary>
		protected UnionPayCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/constructor[@name='UnionPayCard' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UnionPayCard () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created under its own Java type; the
			// ()V signature selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the constructor on this
			// object; TransferLocalRef hands the local reference over to the peer, so it is not
			// freed separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached handler delegate for setNumber; null until the runtime first asks for it.
		/// </summary>
		static Delegate? cb_setNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in SetNumber's Register attribute; the (String)V signature matches
		/// _JniMarshal_PPL_V, which takes the environment, the receiver and one reference and
		/// returns nothing.
		/// </summary>
		static Delegate GetSetNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setNumber_Ljava_lang_String_ == null)
				cb_setNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNumber_Ljava_lang_String_);
			return cb_setNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calls to setNumber: JNI owns both references for the duration of the
		/// call, so neither is taken over, and the Java string is copied into a managed one before
		/// the managed setter runs.
		/// </summary>
		static void n_SetNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_number)
		{
			global::Com.Braintreepayments.Api.UnionPayCard __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? number = JNIEnv.GetString (native_number, JniHandleOwnership.DoNotTransfer);
			__this.SetNumber (number);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/method[@name='setNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNumber", "(Ljava/lang/String;)V", "GetSetNumber_Ljava_lang_String_Handler")]
		public virtual unsafe void SetNumber (string? number)
		{
			// The key pairs the Java method name with its JNI signature: one String argument and a
			// void result.
			const string __id = "setNumber.(Ljava/lang/String;)V";
			// The local string reference would otherwise linger until the surrounding native frame
			// ends; the finally block frees it even when the Java setter throws.
			IntPtr native_number = JNIEnv.NewString (number);
			try {
				// One-slot argument array on the stack, alive only for this call, which is all the
				// invoke needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_number);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_number);
			}
		}

		static Delegate? cb_setExpirationMonth_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused after that; the static field keeps the delegate
		/// reachable for Java callers of setExpirationMonth.
		/// </summary>
		static Delegate GetSetExpirationMonth_Ljava_lang_String_Handler ()
		{
			if (cb_setExpirationMonth_Ljava_lang_String_ == null)
				cb_setExpirationMonth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpirationMonth_Ljava_lang_String_);
			return cb_setExpirationMonth_Ljava_lang_String_;
		}

		static void n_SetExpirationMonth_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationMonth)
		{
			// Resolves the managed peer for the Java receiver without taking the reference, then
			// converts the month string before delegating.
			global::Com.Braintreepayments.Api.UnionPayCard __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? expirationMonth = JNIEnv.GetString (native_expirationMonth, JniHandleOwnership.DoNotTransfer);
			__this.SetExpirationMonth (expirationMonth);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/method[@name='setExpirationMonth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExpirationMonth", "(Ljava/lang/String;)V", "GetSetExpirationMonth_Ljava_lang_String_Handler")]
		public virtual unsafe void SetExpirationMonth (string? expirationMonth)
		{
			// Lookup key for setExpirationMonth, which takes a single String and returns nothing.
			const string __id = "setExpirationMonth.(Ljava/lang/String;)V";
			// The month stays a string all the way to Java; this code does no parsing or range
			// checking of it.
			IntPtr native_expirationMonth = JNIEnv.NewString (expirationMonth);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expirationMonth);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so an exception from Java cannot leak the local reference.
				JNIEnv.DeleteLocalRef (native_expirationMonth);
			}
		}

		static Delegate? cb_setExpirationYear_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExpirationYear_Ljava_lang_String_Handler ()
		{
			// Cached the same way as the other setter handlers, under the name given in
			// SetExpirationYear's Register attribute.
			if (cb_setExpirationYear_Ljava_lang_String_ == null)
				cb_setExpirationYear_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpirationYear_Ljava_lang_String_);
			return cb_setExpirationYear_Ljava_lang_String_;
		}

		static void n_SetExpirationYear_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationYear)
		{
			global::Com.Braintreepayments.Api.UnionPayCard __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into managed form without freeing the JNI reference, which
			// belongs to the caller.
			string? expirationYear = JNIEnv.GetString (native_expirationYear, JniHandleOwnership.DoNotTransfer);
			__this.SetExpirationYear (expirationYear);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/method[@name='setExpirationYear' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExpirationYear", "(Ljava/lang/String;)V", "GetSetExpirationYear_Ljava_lang_String_Handler")]
		public virtual unsafe void SetExpirationYear (string? expirationYear)
		{
			// Key for setExpirationYear with one String argument and a void result.
			const string __id = "setExpirationYear.(Ljava/lang/String;)V";
			// Like the month, the year is passed as text, unchanged and unchecked here.
			IntPtr native_expirationYear = JNIEnv.NewString (expirationYear);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expirationYear);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released whether or not the Java call succeeded, keeping the local reference
				// count from growing across repeated calls.
				JNIEnv.DeleteLocalRef (native_expirationYear);
			}
		}

		static Delegate? cb_setCvv_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCvv_Ljava_lang_String_Handler ()
		{
			// Lazily created delegate for Java calls of setCvv, stored so every later request gets
			// the same instance.
			if (cb_setCvv_Ljava_lang_String_ == null)
				cb_setCvv_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCvv_Ljava_lang_String_);
			return cb_setCvv_Ljava_lang_String_;
		}

		static void n_SetCvv_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvv)
		{
			global::Com.Braintreepayments.Api.UnionPayCard __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Conversion leaves the JNI-owned string untouched; the managed copy goes straight to
			// the virtual SetCvv.
			string? cvv = JNIEnv.GetString (native_cvv, JniHandleOwnership.DoNotTransfer);
			__this.SetCvv (cvv);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/method[@name='setCvv' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCvv", "(Ljava/lang/String;)V", "GetSetCvv_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCvv (string? cvv)
		{
			// setCvv key: method name, a dot, then the one-String, void-result signature.
			const string __id = "setCvv.(Ljava/lang/String;)V";
			// The value goes to Java exactly as given; nothing here checks its length or content.
			IntPtr native_cvv = JNIEnv.NewString (cvv);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cvv);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block frees the local string whichever way the call ends.
				JNIEnv.DeleteLocalRef (native_cvv);
			}
		}

		static Delegate? cb_setMobileCountryCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMobileCountryCode_Ljava_lang_String_Handler ()
		{
			// First request creates the wrapper delegate for setMobileCountryCode; later requests
			// return the stored one.
			if (cb_setMobileCountryCode_Ljava_lang_String_ == null)
				cb_setMobileCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMobileCountryCode_Ljava_lang_String_);
			return cb_setMobileCountryCode_Ljava_lang_String_;
		}

		static void n_SetMobileCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileCountryCode)
		{
			global::Com.Braintreepayments.Api.UnionPayCard __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The receiver and string are read without taking ownership, then the managed setter
			// runs, including any override.
			string? mobileCountryCode = JNIEnv.GetString (native_mobileCountryCode, JniHandleOwnership.DoNotTransfer);
			__this.SetMobileCountryCode (mobileCountryCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/method[@name='setMobileCountryCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMobileCountryCode", "(Ljava/lang/String;)V", "GetSetMobileCountryCode_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMobileCountryCode (string? mobileCountryCode)
		{
			// Name-plus-signature key for setMobileCountryCode, one String in and nothing out.
			const string __id = "setMobileCountryCode.(Ljava/lang/String;)V";
			// Allocates a Java string local reference that must be deleted once the call has
			// returned.
			IntPtr native_mobileCountryCode = JNIEnv.NewString (mobileCountryCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mobileCountryCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally, so the reference is released even when
				// InvokeVirtualVoidMethod throws.
				JNIEnv.DeleteLocalRef (native_mobileCountryCode);
			}
		}

		static Delegate? cb_setMobilePhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMobilePhoneNumber_Ljava_lang_String_Handler ()
		{
			// Delegate for Java calls of setMobilePhoneNumber, created on first use and kept in
			// the static field.
			if (cb_setMobilePhoneNumber_Ljava_lang_String_ == null)
				cb_setMobilePhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMobilePhoneNumber_Ljava_lang_String_);
			return cb_setMobilePhoneNumber_Ljava_lang_String_;
		}

		static void n_SetMobilePhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobilePhoneNumber)
		{
			global::Com.Braintreepayments.Api.UnionPayCard __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java phone number string into a managed string; JNI keeps ownership of
			// the original reference.
			string? mobilePhoneNumber = JNIEnv.GetString (native_mobilePhoneNumber, JniHandleOwnership.DoNotTransfer);
			__this.SetMobilePhoneNumber (mobilePhoneNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/method[@name='setMobilePhoneNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMobilePhoneNumber", "(Ljava/lang/String;)V", "GetSetMobilePhoneNumber_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMobilePhoneNumber (string? mobilePhoneNumber)
		{
			// Key for setMobilePhoneNumber; the signature takes one String and returns void.
			const string __id = "setMobilePhoneNumber.(Ljava/lang/String;)V";
			// The number is passed through as text in whatever format the caller supplied.
			IntPtr native_mobilePhoneNumber = JNIEnv.NewString (mobilePhoneNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mobilePhoneNumber);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference on every exit path from the try block.
				JNIEnv.DeleteLocalRef (native_mobilePhoneNumber);
			}
		}

		static Delegate? cb_setEnrollmentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEnrollmentId_Ljava_lang_String_Handler ()
		{
			// Handler cache for setEnrollmentId, filled on the first request and reused
			// afterwards.
			if (cb_setEnrollmentId_Ljava_lang_String_ == null)
				cb_setEnrollmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnrollmentId_Ljava_lang_String_);
			return cb_setEnrollmentId_Ljava_lang_String_;
		}

		static void n_SetEnrollmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enrollmentId)
		{
			global::Com.Braintreepayments.Api.UnionPayCard __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string without taking it over, then forwards it to the managed
			// SetEnrollmentId.
			string? enrollmentId = JNIEnv.GetString (native_enrollmentId, JniHandleOwnership.DoNotTransfer);
			__this.SetEnrollmentId (enrollmentId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/method[@name='setEnrollmentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEnrollmentId", "(Ljava/lang/String;)V", "GetSetEnrollmentId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetEnrollmentId (string? enrollmentId)
		{
			// setEnrollmentId key with a single String parameter and a void result.
			const string __id = "setEnrollmentId.(Ljava/lang/String;)V";
			// Local Java string holding the enrollment id for the duration of the call only.
			IntPtr native_enrollmentId = JNIEnv.NewString (enrollmentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_enrollmentId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally, so neither success nor an exception leaves the reference
				// behind.
				JNIEnv.DeleteLocalRef (native_enrollmentId);
			}
		}

		static Delegate? cb_setSmsCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSmsCode_Ljava_lang_String_Handler ()
		{
			// Lazily built, cached delegate for Java calls of setSmsCode, the last of the eight
			// setters.
			if (cb_setSmsCode_Ljava_lang_String_ == null)
				cb_setSmsCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSmsCode_Ljava_lang_String_);
			return cb_setSmsCode_Ljava_lang_String_;
		}

		static void n_SetSmsCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_smsCode)
		{
			global::Com.Braintreepayments.Api.UnionPayCard __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string belongs to the caller, so it is copied rather than taken over before
			// SetSmsCode runs.
			string? smsCode = JNIEnv.GetString (native_smsCode, JniHandleOwnership.DoNotTransfer);
			__this.SetSmsCode (smsCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayCard']/method[@name='setSmsCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSmsCode", "(Ljava/lang/String;)V", "GetSetSmsCode_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSmsCode (string? smsCode)
		{
			// Key for setSmsCode: one String argument and no result.
			const string __id = "setSmsCode.(Ljava/lang/String;)V";
			// The code is handed to Java as a string, with no checks of its content here.
			IntPtr native_smsCode = JNIEnv.NewString (smsCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_smsCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block frees the local string even if the Java setter throws.
				JNIEnv.DeleteLocalRef (native_smsCode);
			}
		}

		/// <summary>
		/// Shared peer table for UnionPayCard, set up when the type is initialised; its string keys
		/// resolve against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/UnionPayCard", typeof (UnionPayCard));
	}
}
