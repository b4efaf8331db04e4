// Stand-in for the managed bindings of Android, AndroidX, org.json, the Google Pay wallet types, the
// card form and the browser-switch result that the bindings and an app use (called members only).
// They reach the Java side in AndroidJava.cs through the VM stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using StandIn.Android;
using StandIn.Jvm;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object {
		internal ComponentName (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public string ClassName => (string) Bind.Call (this, "getClassName.()Ljava/lang/String;")!;
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		public const string ActionView = "android.intent.action.VIEW";

		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Intent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			SetHandle (Bind.Create (this, typeof (Intent), "android/content/Intent", "()V"), JniHandleOwnership.TransferLocalRef);
		public Intent (string? action, Android.Net.Uri? uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			SetHandle (Bind.Create (this, typeof (Intent), "android/content/Intent", "(Ljava/lang/String;Landroid/net/Uri;)V", action, uri), JniHandleOwnership.TransferLocalRef);

		public Intent PutExtra (string name, string? value) => Bind.Wrap<Intent> (Bind.Call (this, "putExtra.(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", name, value))!;
		public string? GetStringExtra (string name) => (string?) Bind.Call (this, "getStringExtra.(Ljava/lang/String;)Ljava/lang/String;", name);
		public Java.Lang.Object? GetParcelableExtra (string name) => Bind.Wrap<Java.Lang.Object> (Bind.Call (this, "getParcelableExtra.(Ljava/lang/String;)Landroid/os/Parcelable;", name));
		public Java.IO.ISerializable? GetSerializableExtra (string name) => Bind.Wrap<Java.IO.ISerializable> (Bind.Call (this, "getSerializableExtra.(Ljava/lang/String;)Ljava/io/Serializable;", name));
		public ComponentName? Component => Bind.Wrap<ComponentName> (Bind.Call (this, "getComponent.()Landroid/content/ComponentName;"));
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Android.Content.Intent? Intent {
			// Only a setter is bound in this stub; the Android binding's Activity.Intent can also
			// be read.
			set => Bind.Call (this, "setIntent.(Landroid/content/Intent;)V", value);
		}

		public bool IsFinishing => (bool) Bind.Call (this, "isFinishing.()Z")!;
	}
}

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity {
		protected FragmentActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public FragmentActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			SetHandle (Bind.Create (this, typeof (FragmentActivity), "androidx/fragment/app/FragmentActivity", "()V"), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		protected Fragment (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace AndroidX.AppCompat.App {
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity {
		protected AppCompatActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace AndroidX.Lifecycle {
	[Register ("androidx/lifecycle/ViewModel", DoNotGenerateAcw = true)]
	public abstract class ViewModel : Java.Lang.Object {
		protected ViewModel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public View (Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			SetHandle (Bind.Create (this, typeof (View), "android/view/View", "(Landroid/content/Context;)V", context), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object {
		internal Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Uri? Parse (string? uriString) => Bind.Wrap<Uri> (Bind.CallStatic ("android/net/Uri", "parse.(Ljava/lang/String;)Landroid/net/Uri;", uriString));
	}
}

namespace Android.OS {
	public enum ParcelableWriteFlags {
		None = 0,
		ReturnValue = 1,
	}

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject, Java.Interop.IJavaPeerable {
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject, Java.Interop.IJavaPeerable {
		Java.Lang.Object? CreateFromParcel (Parcel? source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Java.Lang.Object? CreateFromParcel (Parcel? source) =>
			Bind.Wrap<Java.Lang.Object> (Bind.Call (this, "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", source));
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public static Parcel Obtain () => Bind.Wrap<Parcel> (Bind.CallStatic ("android/os/Parcel", "obtain.()Landroid/os/Parcel;"))!;
		public void WriteInt (int val) => Bind.Call (this, "writeInt.(I)V", val);
		public void WriteString (string? val) => Bind.Call (this, "writeString.(Ljava/lang/String;)V", val);
		public void SetDataPosition (int pos) => Bind.Call (this, "setDataPosition.(I)V", pos);
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public string? GetString (string key) => (string?) Bind.Call (this, "getString.(Ljava/lang/String;)Ljava/lang/String;", key);
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		protected JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JSONObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			SetHandle (Bind.Create (this, typeof (JSONObject), "org/json/JSONObject", "()V"), JniHandleOwnership.TransferLocalRef);

		public JSONObject Put (string name, string? value) => Bind.Wrap<JSONObject> (Bind.Call (this, "put.(Ljava/lang/String;Ljava/lang/Object;)Lorg/json/JSONObject;", name, value))!;
		public JSONObject Put (string name, bool value) => Bind.Wrap<JSONObject> (Bind.Call (this, "put.(Ljava/lang/String;Z)Lorg/json/JSONObject;", name, value))!;
		public string GetString (string name) => (string) Bind.Call (this, "getString.(Ljava/lang/String;)Ljava/lang/String;", name)!;
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object {
		protected JSONArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JSONArray () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			SetHandle (Bind.Create (this, typeof (JSONArray), "org/json/JSONArray", "()V"), JniHandleOwnership.TransferLocalRef);

		public JSONArray Put (string? value) => Bind.Wrap<JSONArray> (Bind.Call (this, "put.(Ljava/lang/Object;)Lorg/json/JSONArray;", value))!;
		public string GetString (int index) => (string) Bind.Call (this, "getString.(I)Ljava/lang/String;", index)!;
	}
}

namespace Android.Gms.Wallet {
	public static class WalletConstants {
		public const int TotalPriceStatusFinal = 3;
		public const int BillingAddressFormatMin = 0;
		public const int BillingAddressFormatFull = 1;
		public const int CardNetworkVisa = 5;
	}

	[Register ("com/google/android/gms/wallet/TransactionInfo", DoNotGenerateAcw = true)]
	public sealed class TransactionInfo : Java.Lang.Object {
		const string Name = "com/google/android/gms/wallet/TransactionInfo";
		internal TransactionInfo (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Builder NewBuilder () => Bind.Wrap<Builder> (Bind.CallStatic (Name, $"newBuilder.()L{Name}$Builder;"))!;
		public string? TotalPrice => (string?) Bind.Call (this, "getTotalPrice.()Ljava/lang/String;");

		[Register ("com/google/android/gms/wallet/TransactionInfo$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object {
			internal Builder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public Builder SetTotalPrice (string? totalPrice) => Bind.Wrap<Builder> (Bind.Call (this, $"setTotalPrice.(Ljava/lang/String;)L{Name}$Builder;", totalPrice))!;
			public Builder SetTotalPriceStatus (int status) => Bind.Wrap<Builder> (Bind.Call (this, $"setTotalPriceStatus.(I)L{Name}$Builder;", status))!;
			public Builder SetCurrencyCode (string? currencyCode) => Bind.Wrap<Builder> (Bind.Call (this, $"setCurrencyCode.(Ljava/lang/String;)L{Name}$Builder;", currencyCode))!;
			public TransactionInfo Build () => Bind.Wrap<TransactionInfo> (Bind.Call (this, $"build.()L{Name};"))!;
		}
	}

	[Register ("com/google/android/gms/wallet/ShippingAddressRequirements", DoNotGenerateAcw = true)]
	public sealed class ShippingAddressRequirements : Java.Lang.Object {
		const string Name = "com/google/android/gms/wallet/ShippingAddressRequirements";
		internal ShippingAddressRequirements (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Builder NewBuilder () => Bind.Wrap<Builder> (Bind.CallStatic (Name, $"newBuilder.()L{Name}$Builder;"))!;
		public IList<string>? AllowedCountryCodes =>
			Bind.Call (this, "getAllowedCountryCodes.()Ljava/util/ArrayList;") is JObject list ? JavaUtil.Items (list).Cast<string> ().ToList () : null;

		[Register ("com/google/android/gms/wallet/ShippingAddressRequirements$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object {
			internal Builder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public Builder AddAllowedCountryCode (string countryCode) => Bind.Wrap<Builder> (Bind.Call (this, $"addAllowedCountryCode.(Ljava/lang/String;)L{Name}$Builder;", countryCode))!;
			public ShippingAddressRequirements Build () => Bind.Wrap<ShippingAddressRequirements> (Bind.Call (this, $"build.()L{Name};"))!;
		}
	}

	[Register ("com/google/android/gms/wallet/PaymentMethodTokenizationParameters", DoNotGenerateAcw = true)]
	public sealed class PaymentMethodTokenizationParameters : Java.Lang.Object {
		internal PaymentMethodTokenizationParameters (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Android.OS.Bundle Parameters => Bind.Wrap<Android.OS.Bundle> (Bind.Call (this, "getParameters.()Landroid/os/Bundle;"))!;
	}
}

namespace Com.Braintreepayments.Cardform {
	[Register ("com/braintreepayments/cardform/OnCardFormFieldFocusedListener", "", "")]
	public interface IOnCardFormFieldFocusedListener : IJavaObject, Java.Interop.IJavaPeerable {
		void OnCardFormFieldFocused (Android.Views.View? field);
	}

	[Register ("com/braintreepayments/cardform/OnCardFormSubmitListener", "", "")]
	public interface IOnCardFormSubmitListener : IJavaObject, Java.Interop.IJavaPeerable {
		void OnCardFormSubmit ();
	}
}

namespace Com.Braintreepayments.Cardform.Utils {
	[Register ("com/braintreepayments/cardform/utils/CardType", DoNotGenerateAcw = true)]
	public sealed class CardType : Java.Lang.Enum {
		internal CardType (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Com.Braintreepayments.Api {
	/// <summary>Statuses of the browser-switch library's result.</summary>
	public static class BrowserSwitchStatus {
		public const int Success = 1;
		public const int Canceled = 2;
	}

	/// <summary>The browser-switch library's result: a status and the URL the browser returned with.</summary>
	[Register ("com/braintreepayments/api/BrowserSwitchResult", DoNotGenerateAcw = true)]
	public sealed class BrowserSwitchResult : Java.Lang.Object {
		internal BrowserSwitchResult (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public BrowserSwitchResult (int status, Android.Net.Uri? deepLinkUrl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			SetHandle (Bind.Create (this, typeof (BrowserSwitchResult), "com/braintreepayments/api/BrowserSwitchResult", "(ILandroid/net/Uri;)V", status, deepLinkUrl), JniHandleOwnership.TransferLocalRef);
	}
}
