/*
 * Gives .NET code the payment intent string values of a Java type and a wrapper for Java objects
 * of that type. The abstract class holds three string constants, and its internal constructor
 * keeps other assemblies from creating or subclassing it. An obsolete alias class causes a compile
 * error wherever it is named. The invoker wraps a Java object seen through IPayPalPaymentIntent
 * and relays annotationType, equals, hashCode and toString. Its n_ methods serve calls from Java
 * into managed peers, and its instance methods call the Java object through method IDs, looked up
 * on first use, against a global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Braintreepayments.Api {
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalPaymentIntent", DoNotGenerateAcw=true)]
	public abstract class PayPalPaymentIntent : global::Java.Lang.Object {

		/// <summary>
		/// Register ties each constant to the Java field it mirrors. Because the value is a C#
		/// const, it is copied into calling assemblies at compile time, so changing it here needs
		/// those callers rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("AUTHORIZE")]
		public const string Authorize = "authorize";
		[global::Android.Runtime.Register ("ORDER")]
		public const string Order = "order";
		[global::Android.Runtime.Register ("SALE")]
		public const string Sale = "sale";
		/// <summary>
		/// Being internal and the only constructor, it stops code outside this assembly from
		/// deriving from the abstract class. The class then serves only as a holder for the
		/// constants.
		/// </summary>
		internal PayPalPaymentIntent () {}
	}
	
	/// <summary>
	/// Marked Obsolete with error set to true, so any reference to this type fails compilation. It
	/// still inherits the three constants, and its private constructor blocks both instances and
	/// subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalPaymentIntent", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PayPalPaymentIntent' type. This type will be removed in a future release.", error: true)]
	public abstract class PayPalPaymentIntentConsts : PayPalPaymentIntent {
		private PayPalPaymentIntentConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a Java object exposed as IPayPalPaymentIntent. It forwards the four methods that
	/// java.lang.annotation.Annotation declares.
	/// </summary>
	[global::Android.Runtime.Register ("com/braintreepayments/api/PayPalPaymentIntent", DoNotGenerateAcw=true)]
	internal class IPayPalPaymentIntentInvoker : global::Java.Lang.Object, IPayPalPaymentIntent {
		
		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose. All four method ID lookups use it.
		/// </summary>
		global::System.IntPtr class_ref;
		
		/// <summary>
		/// Returns the handle typed as IPayPalPaymentIntent. The transfer value decides who owns
		/// the passed reference afterwards.
		/// </summary>
		public static new IPayPalPaymentIntent? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayPalPaymentIntent> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java class throws
		/// InvalidCastException instead of being wrapped.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.braintreepayments.api.PayPalPaymentIntent"));
			return handle;
		}
					
		/// <summary>
		/// The class reference is deleted only when it is set and is zeroed afterwards, so a second
		/// Dispose skips it. Base disposal then frees the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPayPalPaymentIntentInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference tied to the current native frame. It is
			// promoted to a global reference and then freed at once.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate caches like this one are filled on first use by their getter and keep
		/// each delegate referenced while Java may call it.
		/// </summary>
		static Delegate? cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a fresh local reference to the returned Class object, and a
		/// null result becomes a zero handle.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPayPalPaymentIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		/// <summary>
		/// The returned local reference is given to the wrapper with TransferLocalRef, so the
		/// wrapper takes it over. A zero handle yields null.
		/// </summary>
		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument is wrapped with DoNotTransfer because the Java caller owns it. The result
		/// comes from the managed peer's Equals.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPayPalPaymentIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Equality is decided by the Java object's equals method, not by managed reference
		/// identity. The JValue carries the handle of obj.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership and returns its GetHashCode result to
		/// Java as an int.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPayPalPaymentIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// The value comes straight from the Java object's hashCode, called through the cached
		/// method ID.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// NewString turns the managed string into a Java string reference that is returned to the
		/// caller.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IPayPalPaymentIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// GetString reads the returned Java string and, through TransferLocalRef, frees its local
		/// reference. A null Java string comes back as null.
		/// </summary>
		public unsafe string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Names the Java type and records the invoker as its managed peer type. JniPeerMembers,
		/// ThresholdType and java_class_ref all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/PayPalPaymentIntent", typeof (IPayPalPaymentIntentInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Class handle of the Java type itself, used only by Validate. It is shared through
		/// _members and is not released by Dispose.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
