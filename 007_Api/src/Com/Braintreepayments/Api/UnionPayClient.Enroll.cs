using System;
using Com.Braintreepayments.Api;

using Android.Runtime;
using Java.Interop;

namespace Com.Braintreepayments.Api {
	public partial class UnionPayClient {

		static Delegate? cb_enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_;
#pragma warning disable 0169
		static Delegate GetEnroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_Handler ()
		{
			if (cb_enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_ == null)
				cb_enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_);
			return cb_enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_;
		}

		static void n_Enroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unionPayCard, IntPtr native__callback)
		{
			global::Com.Braintreepayments.Api.UnionPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Braintreepayments.Api.UnionPayCard? unionPayCard = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (native_unionPayCard, JniHandleOwnership.DoNotTransfer);
			global::Com.Braintreepayments.Api.IUnionPayEnrollCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IUnionPayEnrollCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Enroll (unionPayCard, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayClient']/method[@name='enroll' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.UnionPayCard'] and parameter[2][@type='com.braintreepayments.api.UnionPayEnrollCallback']]"
		[Register ("enroll", "(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayEnrollCallback;)V", "GetEnroll_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayEnrollCallback_Handler")]
		public virtual unsafe void Enroll (global::Com.Braintreepayments.Api.UnionPayCard? unionPayCard, global::Com.Braintreepayments.Api.IUnionPayEnrollCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (unionPayCard == null ? IntPtr.Zero : ((global::Java.Lang.Object) unionPayCard).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enroll.(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayEnrollCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (unionPayCard);
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_;
#pragma warning disable 0169
		static Delegate GetTokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_Handler ()
		{
			if (cb_tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_ == null)
				cb_tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_);
			return cb_tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_;
		}

		static void n_Tokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unionPayCard, IntPtr native__callback)
		{
			global::Com.Braintreepayments.Api.UnionPayClient __this = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Braintreepayments.Api.UnionPayCard? unionPayCard = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.UnionPayCard> (native_unionPayCard, JniHandleOwnership.DoNotTransfer);
			global::Com.Braintreepayments.Api.IUnionPayTokenizeCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.IUnionPayTokenizeCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Tokenize (unionPayCard, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.braintreepayments.api']/class[@name='UnionPayClient']/method[@name='tokenize' and count(parameter)=2 and parameter[1][@type='com.braintreepayments.api.UnionPayCard'] and parameter[2][@type='com.braintreepayments.api.UnionPayTokenizeCallback']]"
		[Register ("tokenize", "(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayTokenizeCallback;)V", "GetTokenize_Lcom_braintreepayments_api_UnionPayCard_Lcom_braintreepayments_api_UnionPayTokenizeCallback_Handler")]
		public virtual unsafe void Tokenize (global::Com.Braintreepayments.Api.UnionPayCard? unionPayCard, global::Com.Braintreepayments.Api.IUnionPayTokenizeCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (unionPayCard == null ? IntPtr.Zero : ((global::Java.Lang.Object) unionPayCard).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("tokenize.(Lcom/braintreepayments/api/UnionPayCard;Lcom/braintreepayments/api/UnionPayTokenizeCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (unionPayCard);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
