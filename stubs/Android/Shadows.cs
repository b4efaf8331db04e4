// Stand-in: Robolectric-like accessors for what Android would show a test or the example (installed
// packages, activities started for result, an activity's result, a pending browser switch, Drop-in
// events a screen received) and for setting up what the Drop-in screen itself would do.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using StandIn.Android;
using StandIn.Jvm;

namespace StandIn {
	public sealed record IntentForResult (Intent Intent, int RequestCode);

	public static class Shadows {
		/// <summary>The extra under which the stand-in Google Pay screen returns its payment data JSON.</summary>
		public const string ExtraPaymentData = "com.google.android.gms.wallet.PaymentData";

		static JObject JavaSide (global::Java.Lang.Object o) => (JObject) Vm.Deref (o.Handle)!;

		public static void InstallPackage (Context context, string packageName) => AndroidJava.State (JavaSide (context)).InstalledPackages.Add (packageName);

		/// <summary>The oldest activity this one started for result and has not been read yet.</summary>
		public static IntentForResult? NextStartedActivityForResult (Activity activity)
		{
			var started = AndroidJava.State (JavaSide (activity)).StartedForResult;
			if (started.Count == 0)
				return null;
			var (intent, code) = started [0];
			started.RemoveAt (0);
			return new IntentForResult (Bind.Wrap<Intent> (intent)!, code);
		}

		public static int ResultCode (Activity activity) => AndroidJava.State (JavaSide (activity)).ResultCode;
		public static Intent? ResultIntent (Activity activity) => Bind.Wrap<Intent> (AndroidJava.State (JavaSide (activity)).ResultData);
		public static string? PendingBrowserSwitchUrl (Activity activity) => AndroidJava.State (JavaSide (activity)).PendingBrowserSwitch;
		public static IReadOnlyList<(string Type, string? Name)> DropInEvents (Activity activity) => AndroidJava.State (JavaSide (activity)).DropInEvents.ToList ();

		/// <summary>The stand-in Google Pay screen's result Intent carrying the given payment data.</summary>
		public static Intent GooglePayResult (string paymentDataJson) => new Intent ().PutExtra (ExtraPaymentData, paymentDataJson);

		/// <summary>Attaches a fragment to the activity that hosts it.</summary>
		public static void AddFragment (FragmentActivity activity, Fragment fragment) => JavaSide (fragment) ["host"] = JavaSide (activity);

		/// <summary>Fills a view model's vaulted payment methods, as the Drop-in screen does.</summary>
		public static void SetVaultedPaymentMethods (ViewModel viewModel, params Java.Lang.Object [] nonces) =>
			JavaSide (viewModel) ["vaultedPaymentMethods"] = JavaUtil.NewList (nonces.Select (JavaSide));

		public static IReadOnlyList<Java.Lang.Object> VaultedPaymentMethods (ViewModel viewModel) =>
			JavaUtil.Items ((JObject) JavaSide (viewModel) ["vaultedPaymentMethods"]!).Select (n => Bind.Wrap<Java.Lang.Object> (n)!).ToList ();
	}
}
