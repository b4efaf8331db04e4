/*
 * Maps a Java networking object onto C# so managed code can set a URI and headers, send a byte
 * payload, and read back the response bytes and a debug id. Each Register attribute binds a member
 * to its Java method name and JNI signature, and names the invoker handler that bridges the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace Lib.Android.Paypal.Com.Magnessdk.Network.Base
{
	[Register ("lib/android/paypal/com/magnessdk/network/base/MagnesNetworking", "", "Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker")]
	public interface IMagnesNetworking : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		string PayPalDebugId {
			[Register ("getPayPalDebugId", "()Ljava/lang/String;", "GetGetPayPalDebugIdHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, PELBENEX.Mobile.Braintree.DataCollector.Droid")] get;
		}

		[Register ("execute", "([B)I", "GetExecute_arrayBHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, PELBENEX.Mobile.Braintree.DataCollector.Droid")]
		int Execute (byte[] p0);

		[Register ("getResponseContent", "()[B", "GetGetResponseContentHandler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, PELBENEX.Mobile.Braintree.DataCollector.Droid")]
		byte[] GetResponseContent ();

		[Register ("setHeader", "(Ljava/util/Map;)V", "GetSetHeader_Ljava_util_Map_Handler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, PELBENEX.Mobile.Braintree.DataCollector.Droid")]
		void SetHeader (IDictionary<string, string> p0);

		/// <summary>
		/// The global:: prefix is needed because inside namespace Lib.Android..., a bare
		/// Android.Net would resolve under Lib.Android instead.
		/// </summary>
		[Register ("setUri", "(Landroid/net/Uri;)V", "GetSetUri_Landroid_net_Uri_Handler:Lib.Android.Paypal.Com.Magnessdk.Network.Base.IMagnesNetworkingInvoker, PELBENEX.Mobile.Braintree.DataCollector.Droid")]
		void SetUri (global::Android.Net.Uri p0);

	}
}
