/*
 * Makes the Java card details fragment usable from .NET as a managed peer: a Fragment that also
 * acts as the card form's field-focus and submit listener. Each managed method packs its arguments
 * into JNI values and calls the Java method through the shared _members table. A paired cached
 * delegate and static n_ method let Java call back into the managed virtual method, so a .NET
 * subclass can override the Java behaviour. The runtime gets a peer either by wrapping an existing
 * Java object or by creating a new one through the default constructor.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']"
	[global::Android.Runtime.Register ("com/braintreepayments/api/CardDetailsFragment", DoNotGenerateAcw=true)]
	public partial class CardDetailsFragment : global::AndroidX.Fragment.App.Fragment, global::Com.Braintreepayments.Cardform.IOnCardFormFieldFocusedListener, global::Com.Braintreepayments.Cardform.IOnCardFormSubmitListener {
		/// <summary>
		/// Resolves the Java class by its JNI name and caches its method and field lookups. Every
		/// call below looks itself up here with a "name.signature" string, so a mistyped string
		/// fails only at run time, when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/braintreepayments/api/CardDetailsFragment", typeof (CardDetailsFragment));

		internal static new IntPtr class_ref {
			// The JNI class handle, taken from the cached peer type rather than looked up again.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer which Java class and managed type
		/// this binding stands for. When the instance's runtime type differs, as with a .NET
		/// subclass, the virtual calls below go non-virtually to the Java implementation, so an
		/// override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this peer adopts the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected CardDetailsFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CardDetailsFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java created the object first and is now binding this
			// managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object with the no-argument constructor. For a .NET
			// subclass the type passed is the subclass, not this class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the returned local reference as this peer's handle; this must happen before
			// FinishCreateInstance, which runs against this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once on first request and reused for every later registration.
		/// </summary>
		static Delegate? cb_onCardFormFieldFocused_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnCardFormFieldFocused. The runtime asks for it when
		/// a .NET subclass overrides that method and binds the delegate as the Java method's native
		/// code.
		/// </summary>
		static Delegate GetOnCardFormFieldFocused_Landroid_view_View_Handler ()
		{
			if (cb_onCardFormFieldFocused_Landroid_view_View_ == null)
				cb_onCardFormFieldFocused_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCardFormFieldFocused_Landroid_view_View_);
			return cb_onCardFormFieldFocused_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point from Java. Wraps the this and view handles as peers without taking
		/// ownership, since Java still holds those references, then calls the virtual method so a
		/// managed override runs.
		/// </summary>
		static void n_OnCardFormFieldFocused_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCardFormFieldFocused (view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']/method[@name='onCardFormFieldFocused' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onCardFormFieldFocused", "(Landroid/view/View;)V", "GetOnCardFormFieldFocused_Landroid_view_View_Handler")]
		public virtual unsafe void OnCardFormFieldFocused (global::Android.Views.View? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as Java null (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((object?) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCardFormFieldFocused.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps the view's peer reachable until Java has returned, so its handle is not
				// released mid-call.
				GC.KeepAlive (view);
			}
		}

		static Delegate? cb_onCardFormSubmit;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the focus handler, for OnCardFormSubmit.
		/// </summary>
		static Delegate GetOnCardFormSubmitHandler ()
		{
			if (cb_onCardFormSubmit == null)
				cb_onCardFormSubmit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCardFormSubmit);
			return cb_onCardFormSubmit;
		}

		/// <summary>
		/// Java passes no arguments here, so only the this handle needs wrapping before dispatch.
		/// </summary>
		static void n_OnCardFormSubmit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCardFormSubmit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']/method[@name='onCardFormSubmit' and count(parameter)=0]"
		[Register ("onCardFormSubmit", "()V", "GetOnCardFormSubmitHandler")]
		public virtual unsafe void OnCardFormSubmit ()
		{
			// The method takes no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCardFormSubmit.()V", this, null);
		}

		static Delegate? cb_sendAnalyticsEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAnalyticsEvent_Ljava_lang_String_Handler ()
		{
			// Same lazy caching, for the protected SendAnalyticsEvent.
			if (cb_sendAnalyticsEvent_Ljava_lang_String_ == null)
				cb_sendAnalyticsEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendAnalyticsEvent_Ljava_lang_String_);
			return cb_sendAnalyticsEvent_Ljava_lang_String_;
		}

		static void n_SendAnalyticsEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.CardDetailsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; the Java reference stays with the caller.
			var eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer)!;
			__this.SendAnalyticsEvent (eventName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='CardDetailsFragment']/method[@name='sendAnalyticsEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendAnalyticsEvent", "(Ljava/lang/String;)V", "GetSendAnalyticsEvent_Ljava_lang_String_Handler")]
		protected virtual unsafe void SendAnalyticsEvent (string? eventName)
		{
			// Creates a Java string as a local reference before the try, so the finally block can
			// always delete it even if the Java call throws. A null eventName gives IntPtr.Zero.
			var native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendAnalyticsEvent.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

	}
}
