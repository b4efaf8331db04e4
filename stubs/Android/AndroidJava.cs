// Stand-in: the Java side of the Android, AndroidX, java.util, org.json, Google Pay wallet, card-form
// and browser-switch classes that the bindings and the payment SDK's Java side use. Activities keep
// what Android would show a test (activities started for result, result, finish), as Robolectric does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using StandIn.Jvm;

namespace StandIn.Android {
	/// <summary>What a Context (and an Activity) holds on this host.</summary>
	public sealed class ContextState {
		public HashSet<string> InstalledPackages { get; } = new ();
		public List<(JObject Intent, int RequestCode)> StartedForResult { get; } = new ();
		public int ResultCode { get; set; }
		public JObject? ResultData { get; set; }
		public bool Finishing { get; set; }
		public JObject? Intent { get; set; }
		/// <summary>The URL a browser switch opened, while the app waits for the browser to return.</summary>
		public string? PendingBrowserSwitch { get; set; }
		public List<(string Type, string? Name)> DropInEvents { get; } = new ();
	}

	public sealed class IntentState {
		public Dictionary<string, object?> Extras { get; } = new ();
		public JObject? Data { get; set; }
		public string? ClassName { get; set; }
	}

	public sealed class ParcelState {
		public List<object?> Data { get; } = new ();
		public int Position { get; set; }
	}

	public static class JavaUtil {
		public static JObject NewList (IEnumerable<object?> items) => new (Vm.Class ("java/util/ArrayList")) { Native = items.ToList () };
		public static List<object?> Items (JObject list) => list.NativeAs<List<object?>> ();
		public static JObject NewMap (IEnumerable<(object? Key, object? Value)> entries) =>
			new (Vm.Class ("java/util/HashMap")) { Native = entries.ToDictionary (e => e.Key!, e => e.Value) };
		public static Dictionary<object, object?> Entries (JObject map) => map.NativeAs<Dictionary<object, object?>> ();
	}

	public static class AndroidJava {
		public static ContextState State (object? context) => ((JObject) context!).NativeAs<ContextState> ();
		public static IntentState IntentOf (object? intent) => ((JObject) intent!).NativeAs<IntentState> ();
		public static bool IsInstalled (object? context, string package) => State (context).InstalledPackages.Contains (package);

		internal static void Register ()
		{
			Vm.DefineInterface ("java/util/Collection");
			Vm.DefineInterface ("java/util/List", "java/util/Collection");
			Vm.DefineInterface ("java/util/Map");
			Vm.Define ("java/util/ArrayList", "java/lang/Object", "java/util/List");
			Vm.Define ("java/util/HashMap", "java/lang/Object", "java/util/Map");

			Vm.Define ("android/content/Context").Init ("()V", (o, a) => null);
			// Starting for result only records the intent and request code, and finish only sets a
			// flag; unlike Android, nothing is launched and no result comes back.
			Vm.Define ("android/app/Activity", "android/content/Context")
				.Init ("()V", (o, a) => null)
				.Def ("startActivityForResult.(Landroid/content/Intent;I)V", (o, a) => { State (o).StartedForResult.Add (((JObject) a [0]!, (int) a [1]!)); return null; })
				.Def ("setResult.(ILandroid/content/Intent;)V", (o, a) => { State (o).ResultCode = (int) a [0]!; State (o).ResultData = (JObject?) a [1]; return null; })
				.Def ("finish.()V", (o, a) => State (o).Finishing = true)
				.Def ("isFinishing.()Z", (o, a) => State (o).Finishing)
				.Def ("setIntent.(Landroid/content/Intent;)V", (o, a) => State (o).Intent = (JObject?) a [0]);
			Vm.Define ("androidx/fragment/app/FragmentActivity", "android/app/Activity").Init ("()V", (o, a) => null);
			Vm.Define ("androidx/appcompat/app/AppCompatActivity", "androidx/fragment/app/FragmentActivity").Init ("()V", (o, a) => null);
			Vm.Define ("androidx/fragment/app/Fragment")
				.Init ("()V", (o, a) => null)
				.Def ("getActivity.()Landroidx/fragment/app/FragmentActivity;", (o, a) => o ["host"]);
			Vm.Define ("androidx/lifecycle/ViewModel").Init ("()V", (o, a) => null);
			Vm.Define ("android/view/View").Init ("(Landroid/content/Context;)V", (o, a) => o ["context"] = a [0]);

			Vm.Define ("android/net/Uri")
				.Def ("toString.()Ljava/lang/String;", (o, a) => o.Native)
				.Static ("parse.(Ljava/lang/String;)Landroid/net/Uri;", a => new JObject (Vm.Class ("android/net/Uri")) { Native = a [0] ?? throw Vm.Throw ("java/lang/NullPointerException", "uriString") });
			Vm.Define ("android/content/ComponentName").Def ("getClassName.()Ljava/lang/String;", (o, a) => o ["className"]);
			// The (String, Uri) constructor drops the action, and the component that getComponent
			// builds holds only the class name; Android keeps the action and the package as well.
			Vm.Define ("android/content/Intent")
				.Init ("()V", (o, a) => null)
				.Init ("(Landroid/content/Context;Ljava/lang/Class;)V", (o, a) => IntentOf (o).ClassName = ((JClass) a [1]!).Name.Replace ('/', '.'))
				.Init ("(Ljava/lang/String;Landroid/net/Uri;)V", (o, a) => IntentOf (o).Data = (JObject?) a [1])
				.Def ("putExtra.(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", PutExtra)
				.Def ("putExtra.(Ljava/lang/String;Landroid/os/Parcelable;)Landroid/content/Intent;", PutExtra)
				.Def ("putExtra.(Ljava/lang/String;Ljava/io/Serializable;)Landroid/content/Intent;", PutExtra)
				.Def ("getStringExtra.(Ljava/lang/String;)Ljava/lang/String;", (o, a) => Extra (o, a, "java/lang/String"))
				.Def ("getParcelableExtra.(Ljava/lang/String;)Landroid/os/Parcelable;", (o, a) => Extra (o, a, "android/os/Parcelable"))
				.Def ("getSerializableExtra.(Ljava/lang/String;)Ljava/io/Serializable;", (o, a) => Extra (o, a, "java/io/Serializable"))
				.Def ("getComponent.()Landroid/content/ComponentName;", (o, a) => IntentOf (o).ClassName is string n ? new JObject (Vm.Class ("android/content/ComponentName")) { ["className"] = n } : null);
			Vm.Define ("android/os/Bundle").Def ("getString.(Ljava/lang/String;)Ljava/lang/String;", (o, a) => o.NativeAs<Dictionary<string, object?>> ().GetValueOrDefault ((string) a [0]!) as string);

			Vm.DefineInterface ("android/os/Parcelable");
			Vm.DefineInterface ("android/os/Parcelable$Creator");
			// readParcelable ignores its class loader and finds CREATOR by the class name that
			// writeParcelable wrote first.
			Vm.Define ("android/os/Parcel")
				.Static ("obtain.()Landroid/os/Parcel;", a => new JObject (Vm.Class ("android/os/Parcel")) { Native = new ParcelState () })
				.Def ("writeInt.(I)V", (o, a) => Append (o, a [0]))
				.Def ("writeString.(Ljava/lang/String;)V", (o, a) => Append (o, a [0]))
				.Def ("writeStringList.(Ljava/util/List;)V", (o, a) => Append (o, a [0] == null ? null : new JArray ("Ljava/lang/String;", JavaUtil.Items ((JObject) a [0]!).ToArray ())))
				.Def ("writeParcelable.(Landroid/os/Parcelable;I)V", (o, a) => {
					Append (o, a [0] == null ? null : ((JObject) a [0]!).Class.Name);
					return a [0] == null ? null : Vm.Call (a [0]!, "writeToParcel.(Landroid/os/Parcel;I)V", o, a [1]);
				})
				.Def ("readInt.()I", (o, a) => Next<int> (o, "int"))
				.Def ("readString.()Ljava/lang/String;", (o, a) => Next<string> (o, "String"))
				.Def ("createStringArrayList.()Ljava/util/ArrayList;", (o, a) => Next<JArray> (o, "String list") is JArray l ? JavaUtil.NewList (l.Items) : null)
				.Def ("readParcelable.(Ljava/lang/ClassLoader;)Landroid/os/Parcelable;", (o, a) =>
					Next<string> (o, "Parcelable") is string name ? Vm.Call (Vm.StaticField (name, "CREATOR.Landroid/os/Parcelable$Creator;")!, "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", o) : null)
				.Def ("setDataPosition.(I)V", (o, a) => o.NativeAs<ParcelState> ().Position = (int) a [0]!)
;

			JsonJava.Register ();
			WalletJava.Register ();

			Vm.DefineInterface ("com/braintreepayments/cardform/OnCardFormFieldFocusedListener");
			Vm.DefineInterface ("com/braintreepayments/cardform/OnCardFormSubmitListener");
			JavaCore.Enum ("com/braintreepayments/cardform/utils/CardType", CardTypes);

			Vm.Define ("com/braintreepayments/api/BrowserSwitchResult")
				.Init ("(ILandroid/net/Uri;)V", (o, a) => { o ["status"] = a [0]; return o ["deepLinkUrl"] = a [1]; });
		}

		/// <summary>The card brands the card form knows, in its declaration order.</summary>
		public static readonly string [] CardTypes = { "VISA", "MASTERCARD", "DISCOVER", "AMEX", "DINERS_CLUB", "JCB", "MAESTRO", "UNIONPAY", "HIPER", "HIPERCARD", "UNKNOWN", "EMPTY" };

		public static string? QueryParameter (string uri, string name)
		{
			var q = uri.IndexOf ('?');
			if (q < 0)
				return null;
			foreach (var pair in uri.Substring (q + 1).Split ('&')) {
				var eq = pair.IndexOf ('=');
				if (Uri.UnescapeDataString (eq < 0 ? pair : pair.Substring (0, eq)) == name)
					return eq < 0 ? "" : Uri.UnescapeDataString (pair.Substring (eq + 1));
			}
			return null;
		}

		static object? PutExtra (JObject o, object?[] a)
		{
			IntentOf (o).Extras [(string) a [0]!] = a [1];
			return o;
		}

		/// <summary>
		/// A value of another type throws ClassCastException in this stub, unlike Android, whose
		/// Intent getters log a warning and return null.
		/// </summary>
		static object? Extra (JObject o, object?[] a, string type)
		{
			var v = IntentOf (o).Extras.GetValueOrDefault ((string) a [0]!);
			return v == null || Vm.ClassOf (v).Is (type) ? v : throw Vm.Throw ("java/lang/ClassCastException", $"{Vm.ClassOf (v).Name} cannot be cast to {type}");
		}

		/// <summary>
		/// Inserts at the position and shifts later values; Android's Parcel overwrites the data at
		/// the position.
		/// </summary>
		static object? Append (JObject parcel, object? value)
		{
			var p = parcel.NativeAs<ParcelState> ();
			p.Data.Insert (p.Position++, value);
			return null;
		}

		/// <summary>Reads the next value; reading a value of another kind fails loudly.</summary>
		static object? Next<T> (JObject parcel, string kind)
		{
			// Reading past the end, or reading a value of another kind, throws here; Android's
			// Parcel gives zero or null past the end and reads the raw bytes otherwise.
			var p = parcel.NativeAs<ParcelState> ();
			if (p.Position >= p.Data.Count)
				throw Vm.Throw ("java/lang/RuntimeException", $"Parcel: no {kind} at position {p.Position}");
			var v = p.Data [p.Position++];
			if (v != null && v is not T)
				throw Vm.Throw ("java/lang/RuntimeException", $"Parcel: expected {kind} at position {p.Position - 1}, found {Vm.ClassOf (v).Name}");
			return v;
		}
	}

	/// <summary>The Java side of org.json: objects keep insertion order and print as JSON text.</summary>
	public static class JsonJava {
		public static OrderedDictionary<string, object?> Object (object? o) => ((JObject) o!).NativeAs<OrderedDictionary<string, object?>> ();
		public static List<object?> Array (object? o) => ((JObject) o!).NativeAs<List<object?>> ();
		public static JObject NewObject () => Vm.New ("org/json/JSONObject");
		public static JObject NewArray (IEnumerable<object?> items) => new (Vm.Class ("org/json/JSONArray")) { Native = items.ToList () };

		internal static void Register ()
		{
			JsonException ();
			Vm.Define ("org/json/JSONObject")
				.Init ("()V", (o, a) => o.Native = new OrderedDictionary<string, object?> ())
				.Init ("(Ljava/lang/String;)V", (o, a) => o.Native = ((JObject) Parse ((string) a [0]!, "{")!).Native)
				.Def ("put.(Ljava/lang/String;Ljava/lang/Object;)Lorg/json/JSONObject;", Put)
				.Def ("put.(Ljava/lang/String;Z)Lorg/json/JSONObject;", Put)
				.Def ("getString.(Ljava/lang/String;)Ljava/lang/String;", (o, a) => Object (o).TryGetValue ((string) a [0]!, out var v) && v != null
					? Text (v, quoted: false) : throw Vm.Throw ("org/json/JSONException", $"No value for {a [0]}"))
				.Def ("toString.()Ljava/lang/String;", (o, a) => Text (o, quoted: true));
			Vm.Define ("org/json/JSONArray")
				.Init ("()V", (o, a) => o.Native = new List<object?> ())
				.Def ("put.(Ljava/lang/Object;)Lorg/json/JSONArray;", (o, a) => { Array (o).Add (a [0]); return o; })
				.Def ("getString.(I)Ljava/lang/String;", (o, a) => (int) a [0]! < Array (o).Count && Array (o) [(int) a [0]!] is object v
					? Text (v, quoted: false) : throw Vm.Throw ("org/json/JSONException", $"Index {a [0]} out of range"))
				.Def ("toString.()Ljava/lang/String;", (o, a) => Text (o, quoted: true));
		}

		static void JsonException () => JavaCore.Throwable ("org/json/JSONException", "java/lang/Exception");

		/// <summary>
		/// A null value is stored and printed as null here; Android's put with null removes the
		/// name instead.
		/// </summary>
		static object? Put (JObject o, object?[] a)
		{
			Object (o) [(string) (a [0] ?? throw Vm.Throw ("org/json/JSONException", "Names must be non-null"))] = a [1];
			return o;
		}

		/// <summary>Prints a Java-side JSON value as JSON text (a top-level string unquoted if asked).</summary>
		public static string Text (object? value, bool quoted)
		{
			switch (value) {
			case null: return "null";
			case string s: return quoted ? JsonSerializer.Serialize (s) : s;
			case bool b: return b ? "true" : "false";
			case int or long or double: return Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture)!;
			case JObject o when o.Class.Name == "org/json/JSONObject":
				return "{" + string.Join (",", Object (o).Select (e => JsonSerializer.Serialize (e.Key) + ":" + Text (e.Value, true))) + "}";
			case JObject o when o.Class.Name == "org/json/JSONArray":
				return "[" + string.Join (",", Array (o).Select (e => Text (e, true))) + "]";
			case JObject o when o.Class.Name == "java/lang/Integer":
				return Text (o.Native, quoted);
			default:
				return quoted ? JsonSerializer.Serialize ((string) Vm.Call (value, "toString.()Ljava/lang/String;")!) : (string) Vm.Call (value, "toString.()Ljava/lang/String;")!;
			}
		}

		/// <summary>Parses JSON text into Java-side JSON values (JSONObject, JSONArray, String, Boolean, numbers).</summary>
		public static object? Parse (string json, string expect)
		{
			JsonDocument doc;
			// System.Text.Json is strict, so lenient text that Android's JSONTokener accepts, such
			// as unquoted or single-quoted strings, throws JSONException here.
			try {
				doc = JsonDocument.Parse (json);
			} catch (JsonException e) {
				throw Vm.Throw ("org/json/JSONException", e.Message);
			}
			using (doc) {
				if (!json.TrimStart ().StartsWith (expect))
					throw Vm.Throw ("org/json/JSONException", $"A JSON text must begin with '{expect}'");
				return From (doc.RootElement);
			}
		}

		/// <summary>
		/// Integers beyond the int range become double here, where Android's org.json gives a Long.
		/// </summary>
		static object? From (JsonElement e) => e.ValueKind switch {
			JsonValueKind.Object => new JObject (Vm.Class ("org/json/JSONObject")) { Native = new OrderedDictionary<string, object?> (e.EnumerateObject ().Select (p => KeyValuePair.Create (p.Name, From (p.Value)))) },
			JsonValueKind.Array => NewArray (e.EnumerateArray ().Select (From)),
			JsonValueKind.String => e.GetString (),
			JsonValueKind.True => true,
			JsonValueKind.False => false,
			JsonValueKind.Number => e.TryGetInt32 (out var i) ? i : e.GetDouble (),
			_ => null,
		};
	}

	/// <summary>The Java side of the Google Pay wallet types the SDK and an app use.</summary>
	public static class WalletJava {
		internal static void Register ()
		{
			ValueWithBuilder ("com/google/android/gms/wallet/TransactionInfo", ("Ljava/lang/String;", "getTotalPrice"), ("I", "getTotalPriceStatus"), ("Ljava/lang/String;", "getCurrencyCode"));
			var shipping = ValueWithBuilder ("com/google/android/gms/wallet/ShippingAddressRequirements", ("Ljava/util/ArrayList;", "getAllowedCountryCodes"));
			Vm.Class (shipping.Name + "$Builder").Def ("addAllowedCountryCode.(Ljava/lang/String;)Lcom/google/android/gms/wallet/ShippingAddressRequirements$Builder;", (o, a) => {
				var target = (JObject) o ["target"]!;
				target ["allowedCountryCodes"] ??= JavaUtil.NewList (new object? [0]);
				JavaUtil.Items ((JObject) target ["allowedCountryCodes"]!).Add (a [0]);
				return o;
			});
			Vm.Define ("com/google/android/gms/wallet/PaymentMethodTokenizationParameters")
				.Def ("getParameters.()Landroid/os/Bundle;", (o, a) => o ["parameters"]);
		}

		/// <summary>A Parcelable value class made through newBuilder(), with a builder setter per property.</summary>
		static JClass ValueWithBuilder (string name, params (string Type, string Getter) [] props)
		{
			var c = Vm.Define (name).Parcelable ();
			var b = Vm.Define (name + "$Builder").Def ($"build.()L{name};", (o, a) => o ["target"]);
			foreach (var (type, getter) in props) {
				c.Prop (type, getter, withSetter: false);
				var field = Beans.FieldName (getter);
				b.Def ($"set{getter.Substring (3)}.({type})L{name}$Builder;", (o, a) => { ((JObject) o ["target"]!) [field] = a [0]; return o; });
			}
			c.Static ($"newBuilder.()L{name}$Builder;", a => new JObject (b) { ["target"] = new JObject (c) });
			return c;
		}
	}
}
