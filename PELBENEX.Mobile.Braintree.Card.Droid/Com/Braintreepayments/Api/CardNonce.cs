/*
 * Exposes the card type and last four digits of a Java com/braintreepayments/api/CardNonce, a
 * PaymentMethodNonce subclass, as read-only managed string properties. Each getter calls the Java
 * getter through _members and copies the returned Java string into a managed string. The static n_
 * methods work the other way: they serve Java calls on a managed subclass that overrides a
 * property. The only constructor wraps an existing handle, so instances reach managed code from
 * Java, for example as the first argument of ICardTokenizeCallback.OnResult.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/CardNonce", DoNotGenerateAcw=true)]
	public class CardNonce : global::Com.Braintreepayments.Api.PaymentMethodNonce {

		/// <summary>
		/// This table is separate from the base class's table, so getCardType and getLastFour are
		/// looked up on CardNonce itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/CardNonce", typeof (CardNonce));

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
		/// Runtime-only constructor that wraps a Java CardNonce which already exists.
		/// </summary>
		protected CardNonce (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getCardType;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the CardType getter. It creates the delegate on first
		/// request and caches it in cb_getCardType.
		/// </summary>
		static Delegate GetGetCardTypeHandler ()
		{
			if (cb_getCardType == null)
				cb_getCardType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardType);
			return cb_getCardType;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides CardType. It finds the managed object
		/// without taking over the handle and reads the property through virtual dispatch.
		/// </summary>
		static IntPtr n_GetCardType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local Java string holding the managed value, which JNI hands back to
			// the Java caller.
			return JNIEnv.NewString (__this.CardType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getCardType' and count(parameter)=0]"
		public unsafe virtual string? CardType {
			[Register ("getCardType", "()Ljava/lang/String;", "GetGetCardTypeHandler")]
			get {
				// TransferLocalRef lets GetString release the local reference after copying the
				// text, so repeated reads do not build up local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCardType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLastFour;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, build-once pattern as GetGetCardTypeHandler, for the LastFour getter.
		/// </summary>
		static Delegate GetGetLastFourHandler ()
		{
			if (cb_getLastFour == null)
				cb_getLastFour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastFour);
			return cb_getLastFour;
		}

		static IntPtr n_GetLastFour (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Braintreepayments.Api.CardNonce> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LastFour);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardNonce']/method[@name='getLastFour' and count(parameter)=0]"
		public unsafe virtual string? LastFour {
			[Register ("getLastFour", "()Ljava/lang/String;", "GetGetLastFourHandler")]
			get {
				// Every read calls into Java again; the managed side stores no copy.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLastFour.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
