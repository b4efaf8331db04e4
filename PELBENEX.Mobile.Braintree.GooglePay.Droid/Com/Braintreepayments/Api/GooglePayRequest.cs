/*
 * Wraps a Java payment-request object so C# code can read and set its fields and call its methods,
 * each call crossing into the Java side through JNI. Every member forwards to one Java method,
 * looked up in the shared `_members` table by a key made of the Java name and its JNI signature.
 * C# callers turn their arguments into JNI values, make the call, and then wrap any returned
 * reference while taking ownership of it. Java callers can also reach managed subclasses: each
 * Register attribute names a Get…Handler method that caches a delegate to a static n_ method. That
 * n_ method finds the managed peer for the Java object and calls the virtual C# member, so an
 * override runs. The default constructor creates a Java object only when none is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api
{
	/// <summary>
	/// <para>Used to configure a Google Pay request.</para>
	/// </summary>
	/// <java-name>
	/// com/braintreepayments/api/GooglePayRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/braintreepayments/api/GooglePayRequest", DoNotGenerateAcw=true)]
	public class GooglePayRequest : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <java-name>
		/// CREATOR
		/// </java-name>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// Reads the Java static field on every access, with no caching. The lookup key is
				// the field name, a dot, then its JNI type descriptor. For example,
				// "CREATOR.Landroid/os/Parcelable$Creator;" names the field CREATOR of type
				// android.os.Parcelable.Creator. The local reference returned by the read is
				// handed to the wrapper with TransferLocalRef, so the wrapper frees it and the
				// caller must not delete it.
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the member table that every call in this class goes through. It is keyed by the
		/// Java class path, so every "name.signature" string below must match a member of that Java
		/// class exactly, or the lookup fails when the call is made. Passing the managed type lets
		/// the table tell instances of this exact class apart from managed subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/GooglePayRequest", typeof (GooglePayRequest));

		/// <summary>
		/// Exposes the Java class handle that the member table has resolved. The keyword new hides
		/// the base class member of the same name, so code elsewhere that uses this type sees this
		/// class rather than its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table, not the base table, makes the inherited
			// Java.Lang.Object machinery resolve members against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the Java class to compare against when it decides whether a
			// call should go through virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Gives the managed type that pairs with ThresholdClass. When the runtime type
			// differs, as it does for a managed subclass, calls made through the base go to this
			// class's own Java method. Without this, a call that reaches base from an override
			// would come back into the same override.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. The
		/// transfer value states whether the new wrapper takes ownership of the reference it is
		/// given and so must release it.
		/// </summary>
		protected GooglePayRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe GooglePayRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this managed object for a Java
			// instance that exists. In that case no second Java object is made, and the
			// constructor keeps the one already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments ("()V"), so the argument buffer is empty. It is
			// still passed to both creation calls, which take a pointer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			// Passing GetType() rather than typeof(GooglePayRequest) gives a managed subclass a
			// Java object of its own registered Java class, not one of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			// The new reference is bound to this object before construction finishes. If the Java
			// constructor calls back into C#, that callback can then find this peer and does not
			// make a new wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java construction step. It runs after SetHandle, as the note on that
			// line requires.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		/// <summary>
		/// Caches the Java-to-C# delegate for getAllowPrepaidCards once it is first built. It stays
		/// null until the runtime asks for the handler.
		/// </summary>
		static Delegate? cb_getAllowPrepaidCards;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this method directly. The runtime finds it by the name given in the
		/// getter's Register attribute when it binds native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetAllowPrepaidCardsHandler ()
		{
			// The delegate is built lazily on first request and reused after that.
			// JNINativeWrapper.CreateDelegate wraps the call so that a managed exception is
			// handled at the boundary and does not unwind through Java frames.
			if (cb_getAllowPrepaidCards == null)
				cb_getAllowPrepaidCards = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowPrepaidCards);
			return cb_getAllowPrepaidCards;
		}

		/// <summary>
		/// Java calls this when a managed subclass stands in for the Java object. Its shape (env
		/// pointer, this pointer) returning bool matches the delegate type used above.
		/// </summary>
		static bool n_GetAllowPrepaidCards (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this reference belongs to the JNI call frame, so DoNotTransfer leaves it
			// alone. The lookup returns the managed peer already bound to that Java object.
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual C# property, so a subclass override answers the Java caller. The
			// base getter then reaches the Java method without virtual dispatch, so the call does
			// not loop.
			return __this.AllowPrepaidCards;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the boolean setter. The suffix _Z in the name records the single
		/// boolean parameter from its JNI signature "(Z)V".
		/// </summary>
		static Delegate? cb_setAllowPrepaidCards_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name in the setter's Register attribute, in the same way
		/// as the getter's handler.
		/// </summary>
		static Delegate GetSetAllowPrepaidCards_ZHandler ()
		{
			if (cb_setAllowPrepaidCards_Z == null)
				cb_setAllowPrepaidCards_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowPrepaidCards_Z);
			return cb_setAllowPrepaidCards_Z;
		}

		/// <summary>
		/// The bool arrives already converted from the JNI boolean. Only the this pointer needs to
		/// be mapped back to a managed object.
		/// </summary>
		static void n_SetAllowPrepaidCards_Z (IntPtr jnienv, IntPtr native__this, bool allowPrepaidCards)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets an overriding setter see each value
			// written from Java.
			__this.AllowPrepaidCards = allowPrepaidCards;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getAllowPrepaidCards
		/// </java-name>
		public virtual unsafe bool AllowPrepaidCards {
			// "()Z" is the JNI signature for no arguments returning boolean. The third argument
			// names the handler method declared above.
			[Register ("getAllowPrepaidCards", "()Z", "GetGetAllowPrepaidCardsHandler")]
			get {
				// The key is the Java method name followed by its signature, the format the member
				// table uses to cache the method ID.
				const string __id = "getAllowPrepaidCards.()Z";

				// null stands for no arguments. The result comes back as a C# bool, so there is no
				// reference to free.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// "(Z)V" means one boolean argument and a void return. The setter is registered
			// separately from the getter, so each can be overridden on its own.
			[Register ("setAllowPrepaidCards", "(Z)V", "GetSetAllowPrepaidCards_ZHandler")]
			set {
				const string __id = "setAllowPrepaidCards.(Z)V";
				// A one-slot stack buffer holds the value. It is freed when the setter returns,
				// which is safe because the call that uses it has finished by then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool needs no local reference, which is why this setter has no try/finally
				// cleanup, unlike the string and object setters.
				__args [0] = new JniArgumentValue (value);
				// Dispatch runs as in the getter: virtual for this exact type, and direct to this
				// class's Java method when the runtime type is a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for the int getter. The suffix _I in the delegate type marks an int
		/// return.
		/// </summary>
		static Delegate? cb_getBillingAddressFormat;
#pragma warning disable 0169
		/// <summary>
		/// This follows the same lazy pattern as the other handlers; the only difference is the int
		/// marshal type.
		/// </summary>
		static Delegate GetGetBillingAddressFormatHandler ()
		{
			if (cb_getBillingAddressFormat == null)
				cb_getBillingAddressFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBillingAddressFormat);
			return cb_getBillingAddressFormat;
		}

		/// <summary>
		/// Returns the int unchanged. The code gives it no meaning or range, and any value Java
		/// stored comes back as-is.
		/// </summary>
		static int n_GetBillingAddressFormat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual property call lets a managed subclass supply the format value to Java
			// callers.
			return __this.BillingAddressFormat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setBillingAddressFormat, whose signature "(I)V" takes one int.
		/// </summary>
		static Delegate? cb_setBillingAddressFormat_I;
#pragma warning disable 0169
		static Delegate GetSetBillingAddressFormat_IHandler ()
		{
			if (cb_setBillingAddressFormat_I == null)
				cb_setBillingAddressFormat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBillingAddressFormat_I);
			return cb_setBillingAddressFormat_I;
		}

		/// <summary>
		/// An int crosses JNI by value, so nothing here has to be released.
		/// </summary>
		static void n_SetBillingAddressFormat_I (IntPtr jnienv, IntPtr native__this, int billingAddressFormat)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Any int is forwarded, negative numbers included. Whether a value is accepted is left
			// to the property implementation it reaches.
			__this.BillingAddressFormat = billingAddressFormat;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getBillingAddressFormat
		/// </java-name>
		public virtual unsafe int BillingAddressFormat {
			// "()I" is the JNI signature for no arguments returning an int.
			[Register ("getBillingAddressFormat", "()I", "GetGetBillingAddressFormatHandler")]
			get {
				const string __id = "getBillingAddressFormat.()I";

				// The Int32 variant of the call returns the Java int directly as a C# int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setBillingAddressFormat", "(I)V", "GetSetBillingAddressFormat_IHandler")]
			set {
				// An int setter needs no cleanup, so it follows the same shape as the boolean
				// setters.
				const string __id = "setBillingAddressFormat.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue has an int overload, so the value is stored in the slot as an
				// int.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for isBillingAddressRequired. Java boolean getters that start with
		/// "is" map to a C# property without that prefix.
		/// </summary>
		static Delegate? cb_isBillingAddressRequired;
#pragma warning disable 0169
		static Delegate GetIsBillingAddressRequiredHandler ()
		{
			if (cb_isBillingAddressRequired == null)
				cb_isBillingAddressRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBillingAddressRequired);
			return cb_isBillingAddressRequired;
		}

		static bool n_IsBillingAddressRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads BillingAddressRequired through virtual dispatch, so an override answers Java
			// callers.
			return __this.BillingAddressRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the matching setter. Its Java name is setBillingAddressRequired
		/// even though the getter's is isBillingAddressRequired.
		/// </summary>
		static Delegate? cb_setBillingAddressRequired_Z;
#pragma warning disable 0169
		static Delegate GetSetBillingAddressRequired_ZHandler ()
		{
			if (cb_setBillingAddressRequired_Z == null)
				cb_setBillingAddressRequired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBillingAddressRequired_Z);
			return cb_setBillingAddressRequired_Z;
		}

		static void n_SetBillingAddressRequired_Z (IntPtr jnienv, IntPtr native__this, bool billingAddressRequired)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writing through the property keeps Java-originated writes on the same path as C#
			// writes.
			__this.BillingAddressRequired = billingAddressRequired;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isBillingAddressRequired
		/// </java-name>
		public virtual unsafe bool BillingAddressRequired {
			// The getter's Java name, isBillingAddressRequired, differs from the property name, so
			// the Register attribute is what links the two.
			[Register ("isBillingAddressRequired", "()Z", "GetIsBillingAddressRequiredHandler")]
			get {
				const string __id = "isBillingAddressRequired.()Z";

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// The setter's Java name starts with "set", even though the getter's starts with "is".
			[Register ("setBillingAddressRequired", "(Z)V", "GetSetBillingAddressRequired_ZHandler")]
			set {
				const string __id = "setBillingAddressRequired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getCountryCode. The suffix _L in the delegate type marks a
		/// reference return, here a Java string.
		/// </summary>
		static Delegate? cb_getCountryCode;
#pragma warning disable 0169
		static Delegate GetGetCountryCodeHandler ()
		{
			if (cb_getCountryCode == null)
				cb_getCountryCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryCode);
			return cb_getCountryCode;
		}

		/// <summary>
		/// Returns a raw JNI handle instead of a managed string, because Java expects a jstring
		/// reference.
		/// </summary>
		static IntPtr n_GetCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new local reference. Once returned, it belongs to the Java
			// caller's frame, so it is not deleted here.
			return JNIEnv.NewString (__this.CountryCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setCountryCode. The suffix in the name spells out its
		/// java.lang.String parameter.
		/// </summary>
		static Delegate? cb_setCountryCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCountryCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCountryCode_Ljava_lang_String_ == null)
				cb_setCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountryCode_Ljava_lang_String_);
			return cb_setCountryCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The string arrives as a JNI reference and must be converted to a managed string before
		/// the property can take it.
		/// </summary>
		static void n_SetCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryCode)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string. DoNotTransfer is used
			// because the caller's frame owns the argument reference.
			string? countryCode = JNIEnv.GetString (native_countryCode, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning. A null Java string still reaches the
			// property as a C# null.
			__this.CountryCode = countryCode!;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getCountryCode
		/// </java-name>
		public virtual unsafe string? CountryCode {
			// "()Ljava/lang/String;" means no arguments and a java.lang.String return; the L…;
			// form is how JNI writes a class type.
			[Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get {
				const string __id = "getCountryCode.()Ljava/lang/String;";

				// Returns a JniObjectReference that holds a new local reference, which must be
				// released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete that local reference after copying it.
				// Without it, each read would leave a reference in the JNI local table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCountryCode", "(Ljava/lang/String;)V", "GetSetCountryCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCountryCode.(Ljava/lang/String;)V";
				// Converts the managed string to a new Java string as a local reference that this
				// method owns.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try starts only after the reference is made, so the finally block frees
				// exactly what was created.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The reference is deleted even when the Java call throws. A loop of failing
					// calls therefore does not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for isEmailRequired.
		/// </summary>
		static Delegate? cb_isEmailRequired;
#pragma warning disable 0169
		static Delegate GetIsEmailRequiredHandler ()
		{
			if (cb_isEmailRequired == null)
				cb_isEmailRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmailRequired);
			return cb_isEmailRequired;
		}

		static bool n_IsEmailRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A subclass override of EmailRequired answers here when the Java side asks.
			return __this.EmailRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setEmailRequired with its one boolean argument.
		/// </summary>
		static Delegate? cb_setEmailRequired_Z;
#pragma warning disable 0169
		static Delegate GetSetEmailRequired_ZHandler ()
		{
			if (cb_setEmailRequired_Z == null)
				cb_setEmailRequired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEmailRequired_Z);
			return cb_setEmailRequired_Z;
		}

		static void n_SetEmailRequired_Z (IntPtr jnienv, IntPtr native__this, bool emailRequired)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean from Java goes straight into the property, with no mapping.
			__this.EmailRequired = emailRequired;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isEmailRequired
		/// </java-name>
		public virtual unsafe bool EmailRequired {
			// A boolean property follows the pattern: "()Z" for the read, then "(Z)V" for the
			// write below.
			[Register ("isEmailRequired", "()Z", "GetIsEmailRequiredHandler")]
			get {
				const string __id = "isEmailRequired.()Z";

				// No argument buffer is needed, so null is passed in place of a pointer.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setEmailRequired", "(Z)V", "GetSetEmailRequired_ZHandler")]
			set {
				const string __id = "setEmailRequired.(Z)V";
				// One slot holds the boolean value passed to setEmailRequired.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getEnvironment. Environment is held as a Java string.
		/// </summary>
		static Delegate? cb_getEnvironment;
#pragma warning disable 0169
		static Delegate GetGetEnvironmentHandler ()
		{
			if (cb_getEnvironment == null)
				cb_getEnvironment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnvironment);
			return cb_getEnvironment;
		}

		static IntPtr n_GetEnvironment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh local reference to the managed string. The Java caller's frame
			// releases it.
			return JNIEnv.NewString (__this.Environment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setEnvironment.
		/// </summary>
		static Delegate? cb_setEnvironment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEnvironment_Ljava_lang_String_Handler ()
		{
			if (cb_setEnvironment_Ljava_lang_String_ == null)
				cb_setEnvironment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnvironment_Ljava_lang_String_);
			return cb_setEnvironment_Ljava_lang_String_;
		}

		static void n_SetEnvironment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_environment)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into managed memory, which lets the argument reference stay
			// owned by the caller's frame.
			string? environment = JNIEnv.GetString (native_environment, JniHandleOwnership.DoNotTransfer);
			// A Java null passes through as a C# null; the ! changes only the compile-time check.
			__this.Environment = environment!;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getEnvironment
		/// </java-name>
		public virtual unsafe string? Environment {
			// This string property has the same shape as CountryCode, with a different Java method
			// pair.
			[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler")]
			get {
				const string __id = "getEnvironment.()Ljava/lang/String;";

				// The call uses virtual dispatch for this exact type, so a Java subclass override
				// of getEnvironment would run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString takes ownership of the returned reference, copies the text and
				// releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnvironment", "(Ljava/lang/String;)V", "GetSetEnvironment_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEnvironment.(Ljava/lang/String;)V";
				// The local reference is made outside the try. If it is never created, the finally
				// block does not run for it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This cleanup runs on both success and exception, so the set leaves no
					// reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getGoogleMerchantId.
		/// </summary>
		static Delegate? cb_getGoogleMerchantId;
#pragma warning disable 0169
		static Delegate GetGetGoogleMerchantIdHandler ()
		{
			if (cb_getGoogleMerchantId == null)
				cb_getGoogleMerchantId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGoogleMerchantId);
			return cb_getGoogleMerchantId;
		}

		static IntPtr n_GetGoogleMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value is converted to a Java string on each call, with no caching
			// between calls.
			return JNIEnv.NewString (__this.GoogleMerchantId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setGoogleMerchantId. Its Java parameter is named merchantId, not
		/// googleMerchantId.
		/// </summary>
		static Delegate? cb_setGoogleMerchantId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGoogleMerchantId_Ljava_lang_String_Handler ()
		{
			if (cb_setGoogleMerchantId_Ljava_lang_String_ == null)
				cb_setGoogleMerchantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGoogleMerchantId_Ljava_lang_String_);
			return cb_setGoogleMerchantId_Ljava_lang_String_;
		}

		static void n_SetGoogleMerchantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantId)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied out of the argument reference before the property assignment,
			// since that reference is valid only during this call.
			string? merchantId = JNIEnv.GetString (native_merchantId, JniHandleOwnership.DoNotTransfer);
			// The value is forwarded through the virtual setter, so a subclass can check or store
			// it.
			__this.GoogleMerchantId = merchantId!;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getGoogleMerchantId
		/// </java-name>
		public virtual unsafe string? GoogleMerchantId {
			// "getGoogleMerchantId" has to match the Java name exactly, including case, for the
			// lookup to succeed.
			[Register ("getGoogleMerchantId", "()Ljava/lang/String;", "GetGetGoogleMerchantIdHandler")]
			get {
				const string __id = "getGoogleMerchantId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is consumed and freed here. The caller gets only the
				// managed copy.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGoogleMerchantId", "(Ljava/lang/String;)V", "GetSetGoogleMerchantId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGoogleMerchantId.(Ljava/lang/String;)V";
				// The Java string made here lives only for the duration of this setter call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting it at this point keeps the local reference table from growing when
					// the setter is called many times.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getGoogleMerchantName.
		/// </summary>
		static Delegate? cb_getGoogleMerchantName;
#pragma warning disable 0169
		static Delegate GetGetGoogleMerchantNameHandler ()
		{
			if (cb_getGoogleMerchantName == null)
				cb_getGoogleMerchantName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGoogleMerchantName);
			return cb_getGoogleMerchantName;
		}

		static IntPtr n_GetGoogleMerchantName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference, built from whatever the C# property returns.
			return JNIEnv.NewString (__this.GoogleMerchantName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setGoogleMerchantName.
		/// </summary>
		static Delegate? cb_setGoogleMerchantName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGoogleMerchantName_Ljava_lang_String_Handler ()
		{
			if (cb_setGoogleMerchantName_Ljava_lang_String_ == null)
				cb_setGoogleMerchantName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGoogleMerchantName_Ljava_lang_String_);
			return cb_setGoogleMerchantName_Ljava_lang_String_;
		}

		static void n_SetGoogleMerchantName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantName)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string conversion does not take the argument reference, because it was only
			// borrowed.
			string? merchantName = JNIEnv.GetString (native_merchantName, JniHandleOwnership.DoNotTransfer);
			// The merchant name goes to the property unchanged, with no length or format check in
			// this code.
			__this.GoogleMerchantName = merchantName!;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getGoogleMerchantName
		/// </java-name>
		public virtual unsafe string? GoogleMerchantName {
			// A string property, with a reference returned by the getter and taken by the setter.
			[Register ("getGoogleMerchantName", "()Ljava/lang/String;", "GetGetGoogleMerchantNameHandler")]
			get {
				const string __id = "getGoogleMerchantName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The getter hands back a managed string, so callers never deal with JNI
				// references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGoogleMerchantName", "(Ljava/lang/String;)V", "GetSetGoogleMerchantName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGoogleMerchantName.(Ljava/lang/String;)V";
				// Makes the temporary Java string that carries value into setGoogleMerchantName.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees that temporary string, whether the call succeeds or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for isPayPalEnabled.
		/// </summary>
		static Delegate? cb_isPayPalEnabled;
#pragma warning disable 0169
		static Delegate GetIsPayPalEnabledHandler ()
		{
			if (cb_isPayPalEnabled == null)
				cb_isPayPalEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPayPalEnabled);
			return cb_isPayPalEnabled;
		}

		static bool n_IsPayPalEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean goes back to Java from the possibly overridden property.
			return __this.PayPalEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setPayPalEnabled. Its Java parameter is named enablePayPal.
		/// </summary>
		static Delegate? cb_setPayPalEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPayPalEnabled_ZHandler ()
		{
			if (cb_setPayPalEnabled_Z == null)
				cb_setPayPalEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPayPalEnabled_Z);
			return cb_setPayPalEnabled_Z;
		}

		static void n_SetPayPalEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enablePayPal)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Writes the Java-side value through the virtual property.
			__this.PayPalEnabled = enablePayPal;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isPayPalEnabled
		/// </java-name>
		public virtual unsafe bool PayPalEnabled {
			// Boolean read with the "is" prefix on the Java side.
			[Register ("isPayPalEnabled", "()Z", "GetIsPayPalEnabledHandler")]
			get {
				const string __id = "isPayPalEnabled.()Z";

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// "(Z)V" here means the setter takes only the flag.
			[Register ("setPayPalEnabled", "(Z)V", "GetSetPayPalEnabled_ZHandler")]
			set {
				const string __id = "setPayPalEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for isPhoneNumberRequired.
		/// </summary>
		static Delegate? cb_isPhoneNumberRequired;
#pragma warning disable 0169
		static Delegate GetIsPhoneNumberRequiredHandler ()
		{
			if (cb_isPhoneNumberRequired == null)
				cb_isPhoneNumberRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPhoneNumberRequired);
			return cb_isPhoneNumberRequired;
		}

		static bool n_IsPhoneNumberRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed override decide what Java sees for this flag.
			return __this.PhoneNumberRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setPhoneNumberRequired.
		/// </summary>
		static Delegate? cb_setPhoneNumberRequired_Z;
#pragma warning disable 0169
		static Delegate GetSetPhoneNumberRequired_ZHandler ()
		{
			if (cb_setPhoneNumberRequired_Z == null)
				cb_setPhoneNumberRequired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPhoneNumberRequired_Z);
			return cb_setPhoneNumberRequired_Z;
		}

		static void n_SetPhoneNumberRequired_Z (IntPtr jnienv, IntPtr native__this, bool phoneNumberRequired)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's boolean goes directly to the managed setter.
			__this.PhoneNumberRequired = phoneNumberRequired;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isPhoneNumberRequired
		/// </java-name>
		public virtual unsafe bool PhoneNumberRequired {
			// Boolean getter with no arguments; no cleanup is needed.
			[Register ("isPhoneNumberRequired", "()Z", "GetIsPhoneNumberRequiredHandler")]
			get {
				const string __id = "isPhoneNumberRequired.()Z";

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setPhoneNumberRequired", "(Z)V", "GetSetPhoneNumberRequired_ZHandler")]
			set {
				// The key combines the Java name and the one-boolean signature.
				const string __id = "setPhoneNumberRequired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for isShippingAddressRequired.
		/// </summary>
		static Delegate? cb_isShippingAddressRequired;
#pragma warning disable 0169
		static Delegate GetIsShippingAddressRequiredHandler ()
		{
			if (cb_isShippingAddressRequired == null)
				cb_isShippingAddressRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShippingAddressRequired);
			return cb_isShippingAddressRequired;
		}

		static bool n_IsShippingAddressRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads ShippingAddressRequired virtually, so an override can answer.
			return __this.ShippingAddressRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setShippingAddressRequired.
		/// </summary>
		static Delegate? cb_setShippingAddressRequired_Z;
#pragma warning disable 0169
		static Delegate GetSetShippingAddressRequired_ZHandler ()
		{
			if (cb_setShippingAddressRequired_Z == null)
				cb_setShippingAddressRequired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShippingAddressRequired_Z);
			return cb_setShippingAddressRequired_Z;
		}

		static void n_SetShippingAddressRequired_Z (IntPtr jnienv, IntPtr native__this, bool shippingAddressRequired)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the flag on without changing it.
			__this.ShippingAddressRequired = shippingAddressRequired;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isShippingAddressRequired
		/// </java-name>
		public virtual unsafe bool ShippingAddressRequired {
			[Register ("isShippingAddressRequired", "()Z", "GetIsShippingAddressRequiredHandler")]
			get {
				// Key for the boolean getter of the shipping-address flag.
				const string __id = "isShippingAddressRequired.()Z";

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setShippingAddressRequired", "(Z)V", "GetSetShippingAddressRequired_ZHandler")]
			set {
				const string __id = "setShippingAddressRequired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag goes into the single argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getShippingAddressRequirements, which returns a wrapped Java
		/// object rather than a primitive.
		/// </summary>
		static Delegate? cb_getShippingAddressRequirements;
#pragma warning disable 0169
		static Delegate GetGetShippingAddressRequirementsHandler ()
		{
			if (cb_getShippingAddressRequirements == null)
				cb_getShippingAddressRequirements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShippingAddressRequirements);
			return cb_getShippingAddressRequirements;
		}

		static IntPtr n_GetShippingAddressRequirements (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// returned wrapper.
			return JNIEnv.ToLocalJniHandle (__this.ShippingAddressRequirements);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setShippingAddressRequirements, whose parameter type is spelled
		/// out in the name.
		/// </summary>
		static Delegate? cb_setShippingAddressRequirements_Lcom_google_android_gms_wallet_ShippingAddressRequirements_;
#pragma warning disable 0169
		static Delegate GetSetShippingAddressRequirements_Lcom_google_android_gms_wallet_ShippingAddressRequirements_Handler ()
		{
			if (cb_setShippingAddressRequirements_Lcom_google_android_gms_wallet_ShippingAddressRequirements_ == null)
				cb_setShippingAddressRequirements_Lcom_google_android_gms_wallet_ShippingAddressRequirements_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShippingAddressRequirements_Lcom_google_android_gms_wallet_ShippingAddressRequirements_);
			return cb_setShippingAddressRequirements_Lcom_google_android_gms_wallet_ShippingAddressRequirements_;
		}

		static void n_SetShippingAddressRequirements_Lcom_google_android_gms_wallet_ShippingAddressRequirements_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shippingAddressRequirements)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the incoming Java reference to a managed wrapper without taking ownership.
			// Repeated calls with the same Java object can reuse the existing wrapper.
			var shippingAddressRequirements = Java.Lang.Object.GetObject<Android.Gms.Wallet.ShippingAddressRequirements> (native_shippingAddressRequirements, JniHandleOwnership.DoNotTransfer);
			// A Java null becomes a C# null; the ! affects only nullable analysis.
			__this.ShippingAddressRequirements = shippingAddressRequirements!;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getShippingAddressRequirements
		/// </java-name>
		public virtual unsafe global::Android.Gms.Wallet.ShippingAddressRequirements? ShippingAddressRequirements {
			// The return type in the JNI signature is written with slashes in place of the dots of
			// the package name.
			[Register ("getShippingAddressRequirements", "()Lcom/google/android/gms/wallet/ShippingAddressRequirements;", "GetGetShippingAddressRequirementsHandler")]
			get {
				const string __id = "getShippingAddressRequirements.()Lcom/google/android/gms/wallet/ShippingAddressRequirements;";

				// The call returns a new local reference to the Java requirements object, or a
				// null reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference. It returns an existing managed peer
				// if one is already bound to that Java object.
				return Java.Lang.Object.GetObject<Android.Gms.Wallet.ShippingAddressRequirements> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShippingAddressRequirements", "(Lcom/google/android/gms/wallet/ShippingAddressRequirements;)V", "GetSetShippingAddressRequirements_Lcom_google_android_gms_wallet_ShippingAddressRequirements_Handler")]
			set {
				const string __id = "setShippingAddressRequirements.(Lcom/google/android/gms/wallet/ShippingAddressRequirements;)V";
				// This setter has no local reference to delete. The finally block serves only to
				// keep value alive.
				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null. Otherwise the
					// wrapper's own handle is passed, and no new reference is made.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the call has returned, so its handle
					// cannot be released mid-call by garbage collection.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getTransactionInfo.
		/// </summary>
		static Delegate? cb_getTransactionInfo;
#pragma warning disable 0169
		static Delegate GetGetTransactionInfoHandler ()
		{
			if (cb_getTransactionInfo == null)
				cb_getTransactionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransactionInfo);
			return cb_getTransactionInfo;
		}

		static IntPtr n_GetTransactionInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a local reference for the Java caller from the managed property's object.
			return JNIEnv.ToLocalJniHandle (__this.TransactionInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setTransactionInfo.
		/// </summary>
		static Delegate? cb_setTransactionInfo_Lcom_google_android_gms_wallet_TransactionInfo_;
#pragma warning disable 0169
		static Delegate GetSetTransactionInfo_Lcom_google_android_gms_wallet_TransactionInfo_Handler ()
		{
			if (cb_setTransactionInfo_Lcom_google_android_gms_wallet_TransactionInfo_ == null)
				cb_setTransactionInfo_Lcom_google_android_gms_wallet_TransactionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransactionInfo_Lcom_google_android_gms_wallet_TransactionInfo_);
			return cb_setTransactionInfo_Lcom_google_android_gms_wallet_TransactionInfo_;
		}

		static void n_SetTransactionInfo_Lcom_google_android_gms_wallet_TransactionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionInfo)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed reference. The Java caller keeps ownership of the argument.
			var transactionInfo = Java.Lang.Object.GetObject<Android.Gms.Wallet.TransactionInfo> (native_transactionInfo, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapper, or null, to the virtual setter.
			__this.TransactionInfo = transactionInfo!;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getTransactionInfo
		/// </java-name>
		public virtual unsafe global::Android.Gms.Wallet.TransactionInfo? TransactionInfo {
			// The return type is a wallet TransactionInfo class, written in JNI descriptor form.
			[Register ("getTransactionInfo", "()Lcom/google/android/gms/wallet/TransactionInfo;", "GetGetTransactionInfoHandler")]
			get {
				const string __id = "getTransactionInfo.()Lcom/google/android/gms/wallet/TransactionInfo;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and gives back a managed
				// wrapper, or null.
				return Java.Lang.Object.GetObject<Android.Gms.Wallet.TransactionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTransactionInfo", "(Lcom/google/android/gms/wallet/TransactionInfo;)V", "GetSetTransactionInfo_Lcom_google_android_gms_wallet_TransactionInfo_Handler")]
			set {
				const string __id = "setTransactionInfo.(Lcom/google/android/gms/wallet/TransactionInfo;)V";
				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the existing handle is read. If value is null, Java receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents the wrapper from being collected while Java is still using its
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for billingAddressFormatToString, a method with no arguments rather
		/// than a property.
		/// </summary>
		static Delegate? cb_billingAddressFormatToString;
#pragma warning disable 0169
		static Delegate GetBillingAddressFormatToStringHandler ()
		{
			if (cb_billingAddressFormatToString == null)
				cb_billingAddressFormatToString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BillingAddressFormatToString);
			return cb_billingAddressFormatToString;
		}

		static IntPtr n_BillingAddressFormatToString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual C# method and returns its text to Java as a new local string
			// reference.
			return JNIEnv.NewString (__this.BillingAddressFormatToString ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// billingAddressFormatToString
		/// </java-name>
		[Register ("billingAddressFormatToString", "()Ljava/lang/String;", "GetBillingAddressFormatToStringHandler")]
		public virtual unsafe string? BillingAddressFormatToString ()
		{
			// Key for a method with no arguments that returns java.lang.String.
			const string __id = "billingAddressFormatToString.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned string reference is copied and released before returning, the same way
			// the string getters work.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for describeContents, part of the Android Parcelable contract that
		/// this class implements.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed subclass supply the Parcelable contents description to Java.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// describeContents
		/// </java-name>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			// Returns the Java int unchanged. The code itself defines no particular flags.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for a lookup method that takes a string and returns a JSONArray. The
		/// delegate type PPL_L has one reference argument and a reference result.
		/// </summary>
		static Delegate? cb_getAllowedAuthMethodsForType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAllowedAuthMethodsForType_Ljava_lang_String_Handler ()
		{
			if (cb_getAllowedAuthMethodsForType_Ljava_lang_String_ == null)
				cb_getAllowedAuthMethodsForType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAllowedAuthMethodsForType_Ljava_lang_String_);
			return cb_getAllowedAuthMethodsForType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the type as a borrowed string reference and expects a new reference back.
		/// </summary>
		static IntPtr n_GetAllowedAuthMethodsForType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the type key into a managed string before the lookup.
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// Converts the managed JSONArray result to a local handle that the Java caller takes
			// ownership of.
			return JNIEnv.ToLocalJniHandle (__this.GetAllowedAuthMethodsForType (type!));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getAllowedAuthMethodsForType
		/// </java-name>
		[Register ("getAllowedAuthMethodsForType", "(Ljava/lang/String;)Lorg/json/JSONArray;", "GetGetAllowedAuthMethodsForType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONArray? GetAllowedAuthMethodsForType (string? type)
		{
			// The signature "(Ljava/lang/String;)Lorg/json/JSONArray;" has one string in and an
			// org.json array out.
			const string __id = "getAllowedAuthMethodsForType.(Ljava/lang/String;)Lorg/json/JSONArray;";
			// The argument string is made as a local reference that must be freed in the finally
			// block.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				// The result is a separate local reference from the argument, and each has its own
				// cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result reference goes to the wrapper with TransferLocalRef, so only the
				// argument reference remains to be deleted.
				return Java.Lang.Object.GetObject<Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string whether the call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Caches the delegate for getAllowedCardNetworksForType.
		/// </summary>
		static Delegate? cb_getAllowedCardNetworksForType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAllowedCardNetworksForType_Ljava_lang_String_Handler ()
		{
			if (cb_getAllowedCardNetworksForType_Ljava_lang_String_ == null)
				cb_getAllowedCardNetworksForType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAllowedCardNetworksForType_Ljava_lang_String_);
			return cb_getAllowedCardNetworksForType_Ljava_lang_String_;
		}

		static IntPtr n_GetAllowedCardNetworksForType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// Returns the card network array for the given type as a new local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.GetAllowedCardNetworksForType (type!));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getAllowedCardNetworksForType
		/// </java-name>
		[Register ("getAllowedCardNetworksForType", "(Ljava/lang/String;)Lorg/json/JSONArray;", "GetGetAllowedCardNetworksForType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONArray? GetAllowedCardNetworksForType (string? type)
		{
			// Same string-to-JSONArray shape as the auth-methods lookup, against a different Java
			// method.
			const string __id = "getAllowedCardNetworksForType.(Ljava/lang/String;)Lorg/json/JSONArray;";
			// The type key becomes a temporary Java string.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The caller receives a managed JSONArray wrapper, or null when Java returns null.
				return Java.Lang.Object.GetObject<Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary key string is released here.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Caches the delegate for getAllowedPaymentMethod, which returns a JSONObject rather than
		/// an array.
		/// </summary>
		static Delegate? cb_getAllowedPaymentMethod_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAllowedPaymentMethod_Ljava_lang_String_Handler ()
		{
			if (cb_getAllowedPaymentMethod_Ljava_lang_String_ == null)
				cb_getAllowedPaymentMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAllowedPaymentMethod_Ljava_lang_String_);
			return cb_getAllowedPaymentMethod_Ljava_lang_String_;
		}

		static IntPtr n_GetAllowedPaymentMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// The managed JSONObject goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetAllowedPaymentMethod (type!));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getAllowedPaymentMethod
		/// </java-name>
		[Register ("getAllowedPaymentMethod", "(Ljava/lang/String;)Lorg/json/JSONObject;", "GetGetAllowedPaymentMethod_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject? GetAllowedPaymentMethod (string? type)
		{
			// The return descriptor here is org/json/JSONObject, not JSONArray.
			const string __id = "getAllowedPaymentMethod.(Ljava/lang/String;)Lorg/json/JSONObject;";
			// The lookup key is marshalled as a Java string owned by this method.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object and takes ownership of its local reference.
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleans up only the argument string; the returned object now belongs to its
				// wrapper.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Caches the delegate for getTokenizationSpecificationForType.
		/// </summary>
		static Delegate? cb_getTokenizationSpecificationForType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTokenizationSpecificationForType_Ljava_lang_String_Handler ()
		{
			if (cb_getTokenizationSpecificationForType_Ljava_lang_String_ == null)
				cb_getTokenizationSpecificationForType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTokenizationSpecificationForType_Ljava_lang_String_);
			return cb_getTokenizationSpecificationForType_Ljava_lang_String_;
		}

		static IntPtr n_GetTokenizationSpecificationForType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// Passes the managed JSONObject result back to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.GetTokenizationSpecificationForType (type!));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getTokenizationSpecificationForType
		/// </java-name>
		[Register ("getTokenizationSpecificationForType", "(Ljava/lang/String;)Lorg/json/JSONObject;", "GetGetTokenizationSpecificationForType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Json.JSONObject? GetTokenizationSpecificationForType (string? type)
		{
			// Another lookup keyed by a string that returns a JSON object.
			const string __id = "getTokenizationSpecificationForType.(Ljava/lang/String;)Lorg/json/JSONObject;";
			// The managed type key is copied into a Java string for the call.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes the returned reference and releases it when it is disposed.
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block keeps the argument reference from leaking if the call throws.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Caches the delegate for a two-argument setter, a string key and a JSONArray. The
		/// delegate type PPLL_V has two references in and void out.
		/// </summary>
		static Delegate? cb_setAllowedAuthMethods_Ljava_lang_String_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetSetAllowedAuthMethods_Ljava_lang_String_Lorg_json_JSONArray_Handler ()
		{
			if (cb_setAllowedAuthMethods_Ljava_lang_String_Lorg_json_JSONArray_ == null)
				cb_setAllowedAuthMethods_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAllowedAuthMethods_Ljava_lang_String_Lorg_json_JSONArray_);
			return cb_setAllowedAuthMethods_Ljava_lang_String_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Both arguments are borrowed from the Java caller, so each is wrapped with DoNotTransfer.
		/// </summary>
		static void n_SetAllowedAuthMethods_Ljava_lang_String_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethodType, IntPtr native_authMethods)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key is copied as a string; the array comes next as a wrapper.
			string? paymentMethodType = JNIEnv.GetString (native_paymentMethodType, JniHandleOwnership.DoNotTransfer);
			var authMethods = Java.Lang.Object.GetObject<Org.Json.JSONArray> (native_authMethods, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method, so a managed override receives the arguments Java
			// passed.
			__this.SetAllowedAuthMethods (paymentMethodType!, authMethods!);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setAllowedAuthMethods
		/// </java-name>
		[Register ("setAllowedAuthMethods", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetSetAllowedAuthMethods_Ljava_lang_String_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void SetAllowedAuthMethods (string? paymentMethodType, global::Org.Json.JSONArray? authMethods)
		{
			// The two parameters appear in the signature in the same order as the argument slots
			// below.
			const string __id = "setAllowedAuthMethods.(Ljava/lang/String;Lorg/json/JSONArray;)V";
			// Only the string argument needs a new local reference. The JSONArray already has its
			// own handle.
			IntPtr native_paymentMethodType = JNIEnv.NewString (paymentMethodType);
			try {
				// Two slots, one for each Java parameter in signature order. Swapping them would
				// send mismatched types to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paymentMethodType);
				// A null array is sent as a Java null. Otherwise the wrapper's handle is passed
				// without making a new reference.
				__args [1] = new JniArgumentValue (authMethods == null ? IntPtr.Zero : ((global::Java.Lang.Object) authMethods).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary key string made above.
				JNIEnv.DeleteLocalRef (native_paymentMethodType);
				// Keeps the array wrapper alive until the call is done. Both cleanups run even if
				// Java throws.
				GC.KeepAlive (authMethods);
			}
		}

		/// <summary>
		/// Caches the delegate for setAllowedCardNetworks, which takes a string and a JSONArray.
		/// </summary>
		static Delegate? cb_setAllowedCardNetworks_Ljava_lang_String_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetSetAllowedCardNetworks_Ljava_lang_String_Lorg_json_JSONArray_Handler ()
		{
			if (cb_setAllowedCardNetworks_Ljava_lang_String_Lorg_json_JSONArray_ == null)
				cb_setAllowedCardNetworks_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAllowedCardNetworks_Ljava_lang_String_Lorg_json_JSONArray_);
			return cb_setAllowedCardNetworks_Ljava_lang_String_Lorg_json_JSONArray_;
		}

		static void n_SetAllowedCardNetworks_Ljava_lang_String_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethodType, IntPtr native_cardNetworks)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the payment method type key from the borrowed reference.
			string? paymentMethodType = JNIEnv.GetString (native_paymentMethodType, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed networks array without taking it over.
			var cardNetworks = Java.Lang.Object.GetObject<Org.Json.JSONArray> (native_cardNetworks, JniHandleOwnership.DoNotTransfer);
			// Forwards both values to the virtual method; Java nulls arrive as C# nulls.
			__this.SetAllowedCardNetworks (paymentMethodType!, cardNetworks!);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setAllowedCardNetworks
		/// </java-name>
		[Register ("setAllowedCardNetworks", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetSetAllowedCardNetworks_Ljava_lang_String_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void SetAllowedCardNetworks (string? paymentMethodType, global::Org.Json.JSONArray? cardNetworks)
		{
			const string __id = "setAllowedCardNetworks.(Ljava/lang/String;Lorg/json/JSONArray;)V";
			// A temporary Java string for the key, released in the finally block.
			IntPtr native_paymentMethodType = JNIEnv.NewString (paymentMethodType);
			try {
				// Slot 0 holds the key and slot 1 the array, matching
				// "(Ljava/lang/String;Lorg/json/JSONArray;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paymentMethodType);
				// The array's own handle is passed, with IntPtr.Zero standing for null.
				__args [1] = new JniArgumentValue (cardNetworks == null ? IntPtr.Zero : ((global::Java.Lang.Object) cardNetworks).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the key string's local reference.
				JNIEnv.DeleteLocalRef (native_paymentMethodType);
				// Holds the networks wrapper until after the call.
				GC.KeepAlive (cardNetworks);
			}
		}

		/// <summary>
		/// Caches the delegate for setAllowedPaymentMethod, whose second parameter is a JSONObject.
		/// </summary>
		static Delegate? cb_setAllowedPaymentMethod_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetAllowedPaymentMethod_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setAllowedPaymentMethod_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_setAllowedPaymentMethod_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetAllowedPaymentMethod_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_setAllowedPaymentMethod_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		static void n_SetAllowedPaymentMethod_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethodType, IntPtr native_parameters)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key string is copied out of the borrowed reference.
			string? paymentMethodType = JNIEnv.GetString (native_paymentMethodType, JniHandleOwnership.DoNotTransfer);
			// The parameters object is wrapped without taking ownership.
			var parameters = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_parameters, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override sees Java's arguments.
			__this.SetAllowedPaymentMethod (paymentMethodType!, parameters!);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setAllowedPaymentMethod
		/// </java-name>
		[Register ("setAllowedPaymentMethod", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetSetAllowedPaymentMethod_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SetAllowedPaymentMethod (string? paymentMethodType, global::Org.Json.JSONObject? parameters)
		{
			// The second parameter's descriptor is org/json/JSONObject.
			const string __id = "setAllowedPaymentMethod.(Ljava/lang/String;Lorg/json/JSONObject;)V";
			// Makes the key string that this method will delete.
			IntPtr native_paymentMethodType = JNIEnv.NewString (paymentMethodType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paymentMethodType);
				// Passes the parameters object's handle, or null when none was given.
				__args [1] = new JniArgumentValue (parameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the key reference after the call.
				JNIEnv.DeleteLocalRef (native_paymentMethodType);
				// Keeps the parameters wrapper alive across the JNI call.
				GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Caches the delegate for setTokenizationSpecificationForType.
		/// </summary>
		static Delegate? cb_setTokenizationSpecificationForType_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetTokenizationSpecificationForType_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setTokenizationSpecificationForType_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_setTokenizationSpecificationForType_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTokenizationSpecificationForType_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_setTokenizationSpecificationForType_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		static void n_SetTokenizationSpecificationForType_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentMethodType, IntPtr native_parameters)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming type key into managed memory.
			string? paymentMethodType = JNIEnv.GetString (native_paymentMethodType, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed JSON object reference.
			var parameters = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_parameters, JniHandleOwnership.DoNotTransfer);
			// Sends both values to the virtual method, so a subclass can handle them.
			__this.SetTokenizationSpecificationForType (paymentMethodType!, parameters!);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setTokenizationSpecificationForType
		/// </java-name>
		[Register ("setTokenizationSpecificationForType", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetSetTokenizationSpecificationForType_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SetTokenizationSpecificationForType (string? paymentMethodType, global::Org.Json.JSONObject? parameters)
		{
			// Key for a string-and-JSONObject setter with a void return.
			const string __id = "setTokenizationSpecificationForType.(Ljava/lang/String;Lorg/json/JSONObject;)V";
			// The temporary key string lives until the finally block.
			IntPtr native_paymentMethodType = JNIEnv.NewString (paymentMethodType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paymentMethodType);
				// Uses the wrapper's existing handle; IntPtr.Zero sends Java null.
				__args [1] = new JniArgumentValue (parameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary key string.
				JNIEnv.DeleteLocalRef (native_paymentMethodType);
				// Keeps the JSONObject wrapper reachable through the call.
				GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Caches the delegate for toJson.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed JSON text to Java as a new local string reference.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// toJson
		/// </java-name>
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";

			// Calls the Java toJson method, which takes no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the returned text and frees the reference. A Java null comes back as a C#
			// null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for writeToParcel, the Parcelable method that takes a Parcel and an
		/// int of flags.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			// Finds the managed peer of the object being written.
			var __this = Java.Lang.Object.GetObject<Com.Braintreepayments.Api.GooglePayRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the destination parcel without taking ownership, because the Java caller still
			// owns it.
			var dest = Java.Lang.Object.GetObject<Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// The raw int is cast to the flags enum. Any bit pattern is accepted, including ones
			// that match no named value.
			var flags = (Android.OS.ParcelableWriteFlags) native_flags;
			// Calls the virtual method, so a subclass can change what is written.
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <java-name>
		/// writeToParcel
		/// </java-name>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// "(Landroid/os/Parcel;I)V" means one Parcel and one int, with a void return.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			// The finally block here only keeps dest alive; there is no local reference to free.
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is sent as Java null. Otherwise its existing handle is used.
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has finished writing into it.
				GC.KeepAlive (dest);
			}
		}
	}
}
