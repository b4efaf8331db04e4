// Stand-in helpers for Java-side code: bean properties that keep what is set, and Parcelable
// support (writeToParcel, the Parcel constructor and CREATOR) that writes every property in order.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn.Jvm {
	public static class Beans {
		/// <summary>A getter (and, unless withSetter is false, a setter "setXxx") over one field; the field
		/// takes part in the class's Parcelable form.</summary>
		public static JClass Prop (this JClass c, string type, string getter, bool withSetter = true)
		{
			var field = FieldName (getter);
			c.Def ($"{getter}.(){type}", (o, a) => o.Fields.TryGetValue (field, out var v) ? v : Default (type));
			if (withSetter)
				c.Def ($"set{char.ToUpperInvariant (field [0])}{field.Substring (1)}.({type})V", (o, a) => o [field] = a [0]);
			c.ParcelFields.Add ((field, type));
			return c;
		}

		public static string FieldName (string getter)
		{
			var name = getter.StartsWith ("get") ? getter.Substring (3) : getter.StartsWith ("is") ? getter.Substring (2) : getter;
			return char.ToLowerInvariant (name [0]) + name.Substring (1);
		}

		public static object? Default (string type) => type switch {
			"Z" => false,
			"I" => 0,
			"J" => 0L,
			_ => null,
		};

		/// <summary>Makes the class Parcelable over its ParcelFields (and those of its superclasses).</summary>
		public static JClass Parcelable (this JClass c)
		{
			c.Interfaces.Add (Vm.Class ("android/os/Parcelable"));
			c.Def ("describeContents.()I", (o, a) => 0);
			c.Def ("writeToParcel.(Landroid/os/Parcel;I)V", (o, a) => {
				// The superclass's fields are written before the subclass's own fields, and the
				// Parcel constructor reads them back in that same order. Adding to ParcelFields
				// after objects have been parcelled changes the layout for both directions.
				foreach (var (name, type) in Fields (o.Class))
					Write ((JObject) a [0]!, type, o.Fields.TryGetValue (name, out var v) ? v : Default (type), (int) a [1]!);
				return null;
			});
			c.Init ("(Landroid/os/Parcel;)V", (o, a) => {
				foreach (var (name, type) in Fields (o.Class))
					o [name] = Read ((JObject) a [0]!, type);
				return null;
			});
			var creator = Vm.Define (c.Name + "$Creator", "java/lang/Object", "android/os/Parcelable$Creator")
				.Def ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", (o, a) => Vm.New (c.Name, "(Landroid/os/Parcel;)V", a [0]));
			c.StaticFields ["CREATOR.Landroid/os/Parcelable$Creator;"] = new JObject (creator);
			return c;
		}

		static IEnumerable<(string, string)> Fields (JClass c)
		{
			var chain = new List<JClass> ();
			for (var k = c; k != null; k = k.Super)
				chain.Insert (0, k);
			return chain.SelectMany (k => k.ParcelFields);
		}

		static void Write (JObject parcel, string type, object? value, int flags)
		{
			switch (type) {
			case "Z": Vm.Call (parcel, "writeInt.(I)V", (bool) value! ? 1 : 0); break;
			case "I": Vm.Call (parcel, "writeInt.(I)V", value); break;
			case "Ljava/lang/String;": Vm.Call (parcel, "writeString.(Ljava/lang/String;)V", value); break;
			case "Lorg/json/JSONObject;": Vm.Call (parcel, "writeString.(Ljava/lang/String;)V", value == null ? null : Vm.Call (value, "toString.()Ljava/lang/String;")); break;
			case "Ljava/util/ArrayList;": Vm.Call (parcel, "writeStringList.(Ljava/util/List;)V", value); break;
			default:
				if (IsEnum (type))
					Vm.Call (parcel, "writeString.(Ljava/lang/String;)V", ((JObject?) value)?["name"]);
				else
					Vm.Call (parcel, "writeParcelable.(Landroid/os/Parcelable;I)V", value, flags);
				break;
			}
		}

		static object? Read (JObject parcel, string type) => type switch {
			"Z" => (int) Vm.Call (parcel, "readInt.()I")! != 0,
			"I" => Vm.Call (parcel, "readInt.()I"),
			"Ljava/lang/String;" => Vm.Call (parcel, "readString.()Ljava/lang/String;"),
			"Lorg/json/JSONObject;" => Vm.Call (parcel, "readString.()Ljava/lang/String;") is string json ? Vm.New ("org/json/JSONObject", "(Ljava/lang/String;)V", json) : null,
			"Ljava/util/ArrayList;" => Vm.Call (parcel, "createStringArrayList.()Ljava/util/ArrayList;"),
			_ when IsEnum (type) => Vm.Call (parcel, "readString.()Ljava/lang/String;") is string name ? Vm.CallStatic (type [1..^1], $"valueOf.(Ljava/lang/String;){type}", name) : null,
			_ => Vm.Call (parcel, "readParcelable.(Ljava/lang/ClassLoader;)Landroid/os/Parcelable;", (object?) null),
		};

		/// <summary>Enums are not Parcelable: a Parcelable writes an enum property by its name.</summary>
		static bool IsEnum (string type) => type.StartsWith ("L") && Vm.HasClass (type [1..^1]) && Vm.Class (type [1..^1]).Super?.Name == "java/lang/Enum";
	}
}
