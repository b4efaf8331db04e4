// Stand-in for the Android.Runtime surface of Mono.Android that the bindings call (Register,
// JNIEnv, JNINativeWrapper, XAPeerMembers, JValue, the Java collection helpers, TypeManager),
// backed by the VM stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;
using StandIn.Jvm;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		DoNotRegister = 0x10,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// This returns the delegate unchanged. Mono.Android wraps it so that a managed exception
		/// thrown in a Java-to-managed callback is caught and raised on the Java side. No such
		/// wrapping happens here.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (bool value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject? value) { this.value = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }
	}

	public static class JNIEnv {
		public static IntPtr NewString (string? text) => Vm.NewRef (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = Vm.Deref (value);
			Release (value, transfer);
			return s == null ? null : s as string ?? throw new InvalidCastException ($"{Vm.ClassOf (s).Name} is not a java.lang.String");
		}

		public static void DeleteLocalRef (IntPtr handle) => Vm.DeleteRef (handle, global: false);
		public static void DeleteGlobalRef (IntPtr handle) => Vm.DeleteRef (handle, global: true);
		public static IntPtr NewGlobalRef (IntPtr handle) => Vm.NewRef (Vm.Deref (handle), global: true);
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle));
		public static IntPtr GetObjectClass (IntPtr handle) => Vm.NewRef (Vm.ClassOf (Vm.Deref (handle)!));
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => Vm.ClassOf (Vm.Deref (handle)!).Is ((JClass) Vm.Deref (klass)!);
		public static string GetClassNameFromInstance (IntPtr handle) => Vm.ClassOf (Vm.Deref (handle)!).Name.Replace ('/', '.');
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Vm.Run (() => Vm.MethodId ((JClass) Vm.Deref (klass)!, name + "." + signature));

		static unsafe object? Call (IntPtr handle, IntPtr methodId, JValue* args)
		{
			var id = Vm.MethodIdName (methodId);
			var values = Vm.ReadArgs (id, (JniArgumentValue*) args);
			return Vm.Run (() => Vm.Call (Vm.Deref (handle)!, id, values));
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => Call (handle, methodId, args);
		public static unsafe bool CallBooleanMethod (IntPtr handle, IntPtr methodId, JValue* args) => (bool) Call (handle, methodId, args)!;
		public static unsafe int CallIntMethod (IntPtr handle, IntPtr methodId) => (int) Call (handle, methodId, null)!;
		public static unsafe int CallIntMethod (IntPtr handle, IntPtr methodId, JValue* args) => (int) Call (handle, methodId, args)!;
		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => Vm.NewRef (Call (handle, methodId, null));

		public static IntPtr NewArray (byte[]? array) => array == null ? IntPtr.Zero : Vm.NewRef (new JArray ("B", array.Select (b => (object?) (sbyte) b).ToArray ()));

		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (Vm.Deref (handle) is not JArray a)
				return null;
			var result = Array.CreateInstance (elementType, a.Items.Length);
			for (int i = 0; i < a.Items.Length; i++)
				result.SetValue (ToManaged (a.Items [i], elementType), i);
			Release (handle, transfer);
			return result;
		}

		internal static object? ToManaged (object? value, Type type)
		{
			if (value == null || type == typeof (string))
				return value;
			if (type == typeof (byte))
				return (byte) (sbyte) value;
			if (type.IsPrimitive)
				return value;
			return Vm.GetObject (Vm.NewRef (value), JniHandleOwnership.TransferLocalRef, type);
		}

		internal static object? ToJava (object? value) => value switch {
			null => null,
			IJavaObject o => Vm.Deref (o.Handle),
			_ => value,
		};

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}
	}

	/// <summary>Marshals between a managed list and a java.util.List (an ArrayList on the Java side).</summary>
	public static class JavaList<T> {
		public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaCollection<T>.ToLocalJniHandle (items);
	}

	/// <summary>Marshals between a managed collection and a java.util.Collection (an ArrayList on the Java side).</summary>
	public static class JavaCollection<T> {
		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => items == null ? IntPtr.Zero : Vm.NewRef (StandIn.Android.JavaUtil.NewList (items.Select (i => JNIEnv.ToJava (i))));

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (Vm.Deref (handle) is not JObject list)
				return null;
			// The items are copied into a new List, so a later change on one side is not seen on
			// the other. Mono.Android instead returns a wrapper over the Java collection itself.
			var items = StandIn.Android.JavaUtil.Items (list).Select (i => (T) JNIEnv.ToManaged (i, typeof (T))!).ToList ();
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return items;
		}
	}

	/// <summary>Marshals between a managed dictionary and a java.util.Map (a HashMap on the Java side).</summary>
	public static class JavaDictionary<K, V> where K : notnull {
		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? map) =>
			map == null ? IntPtr.Zero : Vm.NewRef (StandIn.Android.JavaUtil.NewMap (map.Select (e => (JNIEnv.ToJava (e.Key), JNIEnv.ToJava (e.Value)))));

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (Vm.Deref (handle) is not JObject map)
				return null;
			// As with collections, this builds a separate Dictionary copy rather than
			// Mono.Android's live wrapper over the Java map.
			var result = StandIn.Android.JavaUtil.Entries (map).ToDictionary (e => (K) JNIEnv.ToManaged (e.Key, typeof (K))!, e => (V) JNIEnv.ToManaged (e.Value, typeof (V))!);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return result;
		}
	}

	public static class TypeManager {
		/// <summary>
		/// The body is empty, so the packages and lookups are ignored here. Mono.Android's
		/// TypeManager records them and uses them to map Java type names to managed types.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
		}

		/// <summary>Mappings are "java/name:Managed.Type, Assembly" lines.</summary>
		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
		}
	}
}
