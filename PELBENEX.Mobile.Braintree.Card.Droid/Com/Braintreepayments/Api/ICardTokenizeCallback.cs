/*
 * Declares the managed binding for a Java callback that receives the result of card tokenization,
 * registered so Java can call managed implementations through the named invoker type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Braintreepayments.Api
{
    /// <summary>
    /// Interface for card tokenization callbacks.
    /// </summary>
    [Register("com/braintreepayments/api/CardTokenizeCallback", "", "Com.Braintreepayments.Api.ICardTokenizeCallbackInvoker")]
    public interface ICardTokenizeCallback : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// The JNI signature maps this to a void Java method taking a CardNonce and a Java
        /// exception; the handler string names the invoker method that forwards Java calls here.
        /// </summary>
        [Register("onResult", "(Lcom/braintreepayments/api/CardNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_braintreepayments_api_CardNonce_Ljava_lang_Exception_Handler:Com.Braintreepayments.Api.ICardTokenizeCallbackInvoker, PELBENEX.Mobile.Braintree.Card.Droid")]
        void OnResult(CardNonce p0, Java.Lang.Exception p1);
    }
}
