// Stand-in for the java.lang / java.io bindings of Mono.Android that the bindings use
// (Object, Throwable and the exceptions, Enum, Class, Integer, Serializable), and the Java side of
// those classes in the VM stand-in.
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using StandIn.Jvm;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>A managed object made in C# (an app's callback, say) gets its Java object here.</summary>
		public Object ()
		{
			SetHandle (Vm.NewPeerObject (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Vm.Adopt (this, value, transfer);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) Vm.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public override string? ToString () => handle == IntPtr.Zero ? base.ToString () : JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (ThresholdClass, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			Vm.Release (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable, Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		/// <summary>
		/// Throwable has only this handle constructor here. Mono.Android's Throwable binding also
		/// has public constructors taking a message or a cause.
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = Vm.Adopt (this, handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Vm.Adopt (this, value, transfer);
		}

		public override string Message => JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef) ?? "";

		public void Dispose ()
		{
			Vm.Release (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));

		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Exception (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		/// <summary>
		/// Only the handle constructor is here. Mono.Android's RuntimeException binding also has
		/// constructors that take a message or a cause.
		/// </summary>
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Name () => (string) Bind.Call (this, "name.()Ljava/lang/String;")!;
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));

		/// <summary>
		/// The constructor is internal here. Mono.Android's Integer binding also offers a public
		/// constructor that takes an int.
		/// </summary>
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe int IntValue () => _members.InstanceMethods.InvokeVirtualInt32Method ("intValue.()I", this, null);
	}
}

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", "", "")]
	public interface IAnnotation : IJavaObject, IJavaPeerable {
		Java.Lang.Class? AnnotationType ();
	}
}

namespace Java.IO {
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public interface ISerializable : IJavaObject, IJavaPeerable {
	}
}

// Namespaces that the bindings import from Mono.Android but take no type from.
namespace Android.Util { internal static class NamespaceAnchor { } }
namespace Android.Widget { internal static class NamespaceAnchor { } }
namespace Java.Util { internal static class NamespaceAnchor { } }
namespace Javax.Net.Ssl { internal static class NamespaceAnchor { } }

namespace StandIn.Jvm {
	/// <summary>The Java side of java.lang and java.io.</summary>
	public static class JavaCore {
		internal static void Register ()
		{
			Vm.Define ("java/lang/Object", null)
				.Init ("()V", (o, a) => null)
				.Def ("toString.()Ljava/lang/String;", (o, a) => $"{o.Class.Name.Replace ('/', '.')}@{o.GetHashCode ():x}")
				.Def ("equals.(Ljava/lang/Object;)Z", (o, a) => o == a [0])
				.Def ("hashCode.()I", (o, a) => o.GetHashCode ());
			Vm.DefineInterface ("java/io/Serializable");
			Vm.DefineInterface ("java/lang/annotation/Annotation");
			Vm.DefineInterface ("java/lang/Comparable");
			Vm.Define ("java/lang/String", "java/lang/Object", "java/io/Serializable", "java/lang/Comparable");
			Vm.Define ("java/lang/Class");
			Vm.Define ("java/lang/Integer").Def ("intValue.()I", (o, a) => o.Native);

			Vm.Define ("java/lang/Throwable", "java/lang/Object", "java/io/Serializable")
				.Init ("()V", (o, a) => null)
				.Init ("(Ljava/lang/String;)V", (o, a) => o ["message"] = a [0])
				.Def ("getMessage.()Ljava/lang/String;", (o, a) => o ["message"])
				.Def ("toString.()Ljava/lang/String;", (o, a) => o.Class.Name.Replace ('/', '.') + (o ["message"] is string m ? ": " + m : ""));
			Throwable ("java/lang/Exception", "java/lang/Throwable");
			Throwable ("java/lang/Error", "java/lang/Throwable");
			Throwable ("java/lang/RuntimeException", "java/lang/Exception");
			Throwable ("java/lang/IllegalArgumentException", "java/lang/RuntimeException");
			Throwable ("java/lang/IllegalStateException", "java/lang/RuntimeException");
			Throwable ("java/lang/NullPointerException", "java/lang/RuntimeException");
			Throwable ("java/lang/ClassCastException", "java/lang/RuntimeException");
			Throwable ("java/lang/LinkageError", "java/lang/Error");
			Throwable ("java/lang/NoClassDefFoundError", "java/lang/LinkageError");
			Throwable ("java/lang/IncompatibleClassChangeError", "java/lang/LinkageError");
			Throwable ("java/lang/NoSuchMethodError", "java/lang/IncompatibleClassChangeError");
			Throwable ("java/lang/NoSuchFieldError", "java/lang/IncompatibleClassChangeError");
			Throwable ("java/lang/AbstractMethodError", "java/lang/IncompatibleClassChangeError");

			// java.lang.Enum here defines only name() and toString(). The real class also has
			// ordinal() and compareTo(), which this definition lacks.
			Vm.Define ("java/lang/Enum", "java/lang/Object", "java/io/Serializable", "java/lang/Comparable")
				.Def ("name.()Ljava/lang/String;", (o, a) => o ["name"])
				.Def ("toString.()Ljava/lang/String;", (o, a) => o ["name"]);
		}

		/// <summary>A throwable class with a no-argument and a message constructor.</summary>
		public static JClass Throwable (string name, string super) =>
			Vm.Define (name, super)
				.Init ("()V", (o, a) => null)
				.Init ("(Ljava/lang/String;)V", (o, a) => o ["message"] = a [0]);

		public static JObject Box (int value) => new (Vm.Class ("java/lang/Integer")) { Native = value };

		/// <summary>Defines a Java enum: its constants as static fields, values() and valueOf(String).</summary>
		public static JClass Enum (string name, string [] constants, Action<JObject, int>? init = null)
		{
			var c = Vm.Define (name, "java/lang/Enum");
			var all = new JObject [constants.Length];
			for (int i = 0; i < constants.Length; i++) {
				all [i] = new JObject (c) { ["name"] = constants [i] };
				init?.Invoke (all [i], i);
				c.StaticFields [$"{constants [i]}.L{name};"] = all [i];
			}
			c.Static ($"values.()[L{name};", a => new JArray ($"L{name};", all.ToArray<object?> ()));
			c.Static ($"valueOf.(Ljava/lang/String;)L{name};", a => {
				if (a [0] is not string n)
					throw Vm.Throw ("java/lang/NullPointerException", "Name is null");
				return System.Array.Find (all, e => (string?) e ["name"] == n)
					?? throw Vm.Throw ("java/lang/IllegalArgumentException", $"No enum constant {name.Replace ('/', '.')}.{n}");
			});
			return c;
		}
	}
}
