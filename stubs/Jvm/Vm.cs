// Stand-in: a small Java VM behind the Mono.Android / Java.Interop surface. It holds the handle
// table, the Java classes (by JNI name, with methods keyed "name.(sig)ret"), managed peers and the
// Java-side objects. There is no real JVM on this host; Java-side code is written in C# against it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace StandIn.Jvm {
	public delegate object? JMethod (JObject self, object?[] args);
	public delegate object? JStatic (object?[] args);

	/// <summary>A Java object: its class, its fields, and native state for Java-side code.</summary>
	public sealed class JObject {
		public JObject (JClass @class) { Class = @class; }
		public JClass Class { get; }
		public Dictionary<string, object?> Fields { get; } = new ();
		public object? Native { get; set; }
		internal IJavaPeerable? Peer;
		public object? this [string field] {
			get => Fields.TryGetValue (field, out var v) ? v : null;
			set => Fields [field] = value;
		}
		public T NativeAs<T> () where T : new () => (T) (Native ??= new T ());
	}

	/// <summary>A Java array; ElementType is the JNI type of its elements ("B", "Ljava/lang/Object;").</summary>
	public sealed class JArray {
		public JArray (string elementType, object?[] items) { ElementType = elementType; Items = items; }
		public string ElementType { get; }
		public object?[] Items { get; }
	}

	/// <summary>A Java exception on its way through Java-side code.</summary>
	public sealed class JavaException : Exception {
		public JavaException (JObject throwable) : base ((string?) throwable ["message"]) { Throwable = throwable; }
		public JObject Throwable { get; }
	}

	public sealed class JClass {
		public JClass (string name, JClass? super) { Name = name; Super = super; }
		public string Name { get; }
		public JClass? Super { get; }
		public List<JClass> Interfaces { get; } = new ();
		/// <summary>Instance methods and constructors ("&lt;init&gt;.(sig)V"); a null entry is abstract.</summary>
		public Dictionary<string, JMethod?> Methods { get; } = new ();
		public Dictionary<string, JStatic> Statics { get; } = new ();
		public Dictionary<string, object?> StaticFields { get; } = new ();
		/// <summary>The fields a Parcelable writes, in order, with their JNI types.</summary>
		public List<(string Name, string Type)> ParcelFields { get; } = new ();

		public JClass Def (string id, JMethod? m) { Methods [id] = m; return this; }
		public JClass Init (string sig, JMethod m) => Def ("<init>." + sig, m);
		public JClass Static (string id, JStatic m) { Statics [id] = m; return this; }

		/// <summary>
		/// Only the superclass chain is searched, never interfaces. A non-null method defined on an
		/// interface is therefore not found, and a call to it raises AbstractMethodError through
		/// Declares. Java would run the inherited default method.
		/// </summary>
		public JMethod? Find (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (id, out var m) && m != null)
					return m;
			return null;
		}

		public bool Declares (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.ContainsKey (id) || c.Interfaces.Any (i => i.Declares (id)))
					return true;
			return false;
		}

		public bool Is (JClass other)
		{
			for (var c = this; c != null; c = c.Super)
				if (c == other || c.Interfaces.Any (i => i.Is (other)))
					return true;
			return false;
		}

		public bool Is (string name) => Is (Vm.Class (name));
		public override string ToString () => Name;
	}

	public static class Vm {
		static readonly object gate = new ();
		static readonly Dictionary<string, JClass> classes = new ();
		static readonly Dictionary<IntPtr, (object Value, bool Global)> refs = new ();
		static readonly List<(JClass Class, string Id)> methodIds = new () { default };
		static readonly Dictionary<Type, JClass> managedClasses = new ();
		static long nextRef = 0x10000;

		static Vm ()
		{
			JavaCore.Register ();
			StandIn.Android.AndroidJava.Register ();
			StandIn.Sdk.SdkJava.Register ();
		}

		// ---- classes -------------------------------------------------------------------------

		public static JClass Define (string name, string? super = "java/lang/Object", params string [] interfaces)
		{
			var c = new JClass (name, super == null ? null : Class (super));
			foreach (var i in interfaces)
				c.Interfaces.Add (Class (i));
			// Defining a name that already exists replaces the earlier class without complaint. A
			// JVM class loader throws LinkageError for a duplicate definition.
			lock (gate)
				classes [name] = c;
			return c;
		}

		public static JClass DefineInterface (string name, params string [] supers)
		{
			var c = new JClass (name, null);
			foreach (var i in supers)
				c.Interfaces.Add (Class (i));
			lock (gate)
				classes [name] = c;
			return c;
		}

		public static JClass Class (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				// An array class is made on first use with Object as its only supertype and no
				// interfaces. In Java, arrays also implement Cloneable and Serializable.
				if (name.StartsWith ("[")) {
					c = new JClass (name, classes ["java/lang/Object"]);
					classes [name] = c;
					return c;
				}
			}
			throw Throw ("java/lang/NoClassDefFoundError", name);
		}

		public static bool HasClass (string name)
		{
			lock (gate)
				return classes.ContainsKey (name);
		}

		public static JClass ClassOf (object value) => value switch {
			JObject o => o.Class,
			string => Class ("java/lang/String"),
			JClass => Class ("java/lang/Class"),
			JArray a => Class ("[" + a.ElementType),
			_ => throw new InvalidOperationException ($"not a Java value: {value.GetType ()}"),
		};

		// ---- objects and calls made by Java-side code ------------------------------------------

		public static JObject New (string className, string sig = "()V", params object?[] args)
		{
			var c = Class (className);
			var o = new JObject (c);
			var ctor = c.Methods.TryGetValue ("<init>." + sig, out var m) ? m : null;
			if (ctor == null)
				throw Throw ("java/lang/NoSuchMethodError", $"{className}.<init>{sig}");
			ctor (o, args);
			return o;
		}

		/// <summary>A virtual call, dispatched on the object's own class.</summary>
		public static object? Call (object target, string id, params object?[] args)
		{
			// Strings, Class values and arrays carry no methods here. Any call on them, even
			// toString or length, raises NoSuchMethodError, whereas Java would run it.
			if (target is not JObject o)
				throw target == null ? Throw ("java/lang/NullPointerException", $"{id} on a null object") : Throw ("java/lang/NoSuchMethodError", $"{ClassOf (target).Name}.{id}");
			var m = o.Class.Find (id) ?? throw Throw (o.Class.Declares (id) ? "java/lang/AbstractMethodError" : "java/lang/NoSuchMethodError", $"{o.Class.Name}.{id}");
			return m (o, args);
		}

		public static object? CallStatic (string className, string id, params object?[] args) => FindStatic (Class (className), id) (args);

		public static object? StaticField (string className, string id) => GetStaticField (Class (className), id);

		internal static JStatic FindStatic (JClass c, string id)
		{
			for (var k = c; k != null; k = k.Super)
				if (k.Statics.TryGetValue (id, out var m))
					return m;
			throw Throw ("java/lang/NoSuchMethodError", $"{c.Name}.{id}");
		}

		internal static object? GetStaticField (JClass c, string id)
		{
			// Only superclasses are searched, so a constant declared on an interface is not found
			// through a class that implements it. Java field resolution also searches
			// superinterfaces.
			for (var k = c; k != null; k = k.Super)
				if (k.StaticFields.TryGetValue (id, out var v))
					return v;
			throw Throw ("java/lang/NoSuchFieldError", $"{c.Name}.{id}");
		}

		/// <summary>Makes a Java throwable of the given class, ready to throw from Java-side code.</summary>
		public static JavaException Throw (string className, string? message)
		{
			return new JavaException (New (className, "(Ljava/lang/String;)V", message));
		}

		// ---- handles --------------------------------------------------------------------------

		public static IntPtr NewRef (object? value, bool global = false)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (refs) {
				var h = (IntPtr) (nextRef += 8);
				refs [h] = (value, global);
				return h;
			}
		}

		public static object? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (refs)
				return refs.TryGetValue (handle, out var r) ? r.Value : throw new InvalidOperationException ($"JNI ERROR: use of invalid or deleted reference 0x{handle:x}");
		}

		public static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (refs) {
				if (!refs.TryGetValue (handle, out var r))
					throw new InvalidOperationException ($"JNI ERROR: delete of invalid or deleted reference 0x{handle:x}");
				if (r.Global != global)
					throw new InvalidOperationException ($"JNI ERROR: {(global ? "DeleteGlobalRef" : "DeleteLocalRef")} on a {(r.Global ? "global" : "local")} reference 0x{handle:x}");
				refs.Remove (handle);
			}
		}

		internal static IntPtr MethodId (JClass c, string id)
		{
			if (!c.Declares (id))
				throw Throw ("java/lang/NoSuchMethodError", $"{c.Name}.{id}");
			lock (methodIds) {
				// Every lookup appends a new entry, so looking up the same method twice gives two
				// different IDs. Entries are never removed, and index 0 is the default
				// placeholder.
				methodIds.Add ((c, id));
				return (IntPtr) (methodIds.Count - 1);
			}
		}

		internal static string MethodIdName (IntPtr methodId)
		{
			lock (methodIds)
				return methodIds [(int) methodId].Id;
		}

		// ---- JNI-level values -----------------------------------------------------------------

		/// <summary>Splits "name.(params)ret" or "(params)ret" into parameter types and return type.</summary>
		public static (string [] Params, string Return) ParseSignature (string idOrSig)
		{
			var sig = idOrSig.Substring (idOrSig.IndexOf ('('));
			var ps = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				ps.Add (sig.Substring (start, i - start));
			}
			return (ps.ToArray (), sig.Substring (i + 1));
		}

		public static unsafe object?[] ReadArgs (string id, JniArgumentValue* args)
		{
			var types = ParseSignature (id).Params;
			var result = new object? [types.Length];
			for (int i = 0; i < types.Length; i++) {
				var a = args [i];
				result [i] = types [i] [0] switch {
					'Z' => a.z,
					'B' => a.b,
					'C' => a.c,
					'S' => a.s,
					'I' => a.i,
					'J' => a.j,
					'F' => a.f,
					'D' => a.d,
					_ => Deref (a.l),
				};
			}
			return result;
		}

		/// <summary>Runs Java-side code for a managed caller: a Java exception surfaces as its bound type.</summary>
		public static T Run<T> (Func<T> call)
		{
			try {
				return call ();
			} catch (JavaException e) {
				throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (NewRef (e.Throwable), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// ---- managed peers --------------------------------------------------------------------

		internal static IntPtr Adopt (IJavaPeerable peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			var value = Deref (handle)!;
			var global = NewRef (value, global: true);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef (handle, global: false);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteRef (handle, global: true);
			if (value is JObject o) {
				lock (gate)
					o.Peer ??= peer;
			}
			return global;
		}

		internal static void Release (IJavaPeerable peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			if (Deref (handle) is JObject o) {
				lock (gate)
					if (o.Peer == peer)
						o.Peer = null;
			}
			DeleteRef (handle, global: true);
		}

		/// <summary>Makes the Java object behind a managed object created in C# (Java.Lang.Object()).</summary>
		internal static IntPtr NewPeerObject (IJavaPeerable peer) => NewRef (new JObject (ClassFor (peer.GetType ())));

		public static IJavaPeerable? PeerOf (object? value) => (value as JObject)?.Peer;

		public static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var value = Deref (handle)!;
			var peer = PeerOf (value);
			if (peer != null) {
				if (!target.IsInstanceOfType (peer))
					throw new InvalidCastException ($"Unable to convert instance of type '{peer.GetType ()}' to type '{target}'.");
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteRef (handle, global: false);
				return peer;
			}
			var type = WrapperType (ClassOf (value), target);
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		/// <summary>The managed type registered for the nearest bound class, or T's Invoker.</summary>
		static Type WrapperType (JClass c, Type target)
		{
			for (var k = c; k != null; k = k.Super) {
				var t = TypeMap.ClassType (k.Name);
				if (t != null && target.IsAssignableFrom (t))
					return t.IsAbstract ? Invoker (t) : t;
			}
			if (target.IsInterface || target.IsAbstract)
				return Invoker (target);
			return target;
		}

		static Type Invoker (Type t)
		{
			var name = t.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
			var invoker = string.IsNullOrEmpty (name) ? null : t.Assembly.GetType (name);
			return invoker ?? t.Assembly.GetType (t.FullName + "Invoker") ?? throw new InvalidOperationException ($"No Invoker for {t}");
		}

		/// <summary>The Java class of a managed type: its bound class, or a generated one whose methods
		/// are the [Register] members the type implements or overrides (as an Android callable wrapper).</summary>
		public static JClass ClassFor (Type type)
		{
			var own = type.GetCustomAttribute<RegisterAttribute> (false);
			if (own != null)
				return Class (own.Name);
			lock (managedClasses)
				if (managedClasses.TryGetValue (type, out var known))
					return known;
			var bound = type.BaseType!;
			while (bound.GetCustomAttribute<RegisterAttribute> (false) == null)
				bound = bound.BaseType!;
			var c = new JClass ("managed/" + type.FullName!.Replace ('.', '/'), ClassFor (bound));
			foreach (var i in type.GetInterfaces ()) {
				var ir = i.GetCustomAttribute<RegisterAttribute> (false);
				if (ir == null || i.IsAssignableFrom (bound))
					continue;
				c.Interfaces.Add (HasClass (ir.Name) ? Class (ir.Name) : DefineInterface (ir.Name));
				foreach (var m in i.GetMethods ())
					AddConnector (c, m);
			}
			for (var t = type; t != bound; t = t.BaseType!) {
				foreach (var m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (!m.IsVirtual || m.GetBaseDefinition () == m)
						continue;
					var types = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
					for (var b = t.BaseType; b != null; b = b.BaseType) {
						var bm = b.GetMethod (m.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, types, null);
						if (bm != null && AddConnector (c, bm))
							break;
					}
				}
			}
			lock (managedClasses)
				managedClasses [type] = c;
			return c;
		}

		static bool AddConnector (JClass c, MethodInfo m)
		{
			var r = m.GetCustomAttribute<RegisterAttribute> (false);
			if (r?.Signature == null || string.IsNullOrEmpty (r.Connector))
				return false;
			var id = r.Name + "." + r.Signature;
			if (c.Methods.ContainsKey (id))
				return true;
			Delegate? native = null;
			c.Methods [id] = (self, args) => CallManaged (native ??= Connect (m.DeclaringType!, r.Connector), r.Signature, self, args);
			return true;
		}

		/// <summary>Resolves "GetXxxHandler" or "GetXxxHandler:Type, Assembly" to the delegate it returns.</summary>
		static Delegate Connect (Type declaring, string connector)
		{
			var colon = connector.IndexOf (':');
			var owner = colon < 0 ? declaring : Type.GetType (connector.Substring (colon + 1), throwOnError: true)!;
			var name = colon < 0 ? connector : connector.Substring (0, colon);
			var getter = owner.GetMethod (name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (owner.FullName, name);
			return (Delegate) getter.Invoke (null, null)!;
		}

		/// <summary>Calls a managed n_ method with JNI-level arguments, as the runtime does for Java callers.</summary>
		static object? CallManaged (Delegate native, string sig, JObject self, object?[] args)
		{
			var (types, ret) = ParseSignature (sig);
			var locals = new List<IntPtr> ();
			IntPtr Local (object? v) { var h = NewRef (v); locals.Add (h); return h; }
			var jni = new object? [types.Length + 2];
			jni [0] = (IntPtr) 1;
			jni [1] = Local (self);
			for (int i = 0; i < types.Length; i++)
				jni [i + 2] = types [i] [0] is 'L' or '[' ? Local (args [i]) : args [i];
			try {
				var r = native.DynamicInvoke (jni);
				if (ret [0] is 'L' or '[') {
					var h = (IntPtr) r!;
					var value = Deref (h);
					DeleteRef (h, global: false);
					return value;
				}
				return r;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				if (e.InnerException is Java.Lang.Throwable t && Deref (t.Handle) is JObject thrown)
					throw new JavaException (thrown);
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			} finally {
				foreach (var h in locals)
					DeleteRef (h, global: false);
			}
		}
	}

	/// <summary>Java name to managed type, from the [Register] attributes of the loaded assemblies.</summary>
	static class TypeMap {
		static readonly Dictionary<string, Type> types = new ();
		static readonly HashSet<Assembly> seen = new ();

		static TypeMap ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (_, e) => Add (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Add (a);
		}

		public static Type? ClassType (string javaName)
		{
			lock (types)
				return types.TryGetValue (javaName, out var t) ? t : null;
		}

		static void Add (Assembly a)
		{
			var n = a.GetName ().Name ?? "";
			lock (types) {
				if (!seen.Add (a) || a.IsDynamic || n.StartsWith ("System") || n.StartsWith ("Microsoft") || n.StartsWith ("xunit") || n is "mscorlib" or "netstandard" or "testhost")
					return;
			}
			Type [] all;
			try { all = a.GetTypes (); } catch (ReflectionTypeLoadException e) { all = e.Types.Where (t => t != null).ToArray ()!; }
			foreach (var t in all) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || t.IsInterface || t.Name.EndsWith ("Invoker") || t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }) == null)
					continue;
				lock (types)
					types.TryAdd (r.Name, t);
			}
			// The runtime asks each assembly to register its Java packages, as the real host does.
			a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			foreach (var name in a.GetReferencedAssemblies ()) {
				try { Add (Assembly.Load (name)); } catch (Exception) { }
			}
		}
	}
}

namespace StandIn.Jvm {
	/// <summary>Calls for the stand-in's own managed bindings of Android and library types: they reach
	/// the Java side directly instead of through generated JNI code.</summary>
	public static class Bind {
		public static object? Call (IJavaObject self, string id, params object?[] args) =>
			Vm.Run (() => Vm.Call (Vm.Deref (self.Handle)!, id, args.Select (JNIEnv.ToJava).ToArray ()));

		public static object? CallStatic (string className, string id, params object?[] args) =>
			Vm.Run (() => Vm.CallStatic (className, id, args.Select (JNIEnv.ToJava).ToArray ()));

		public static T? Wrap<T> (object? value) where T : class => (T?) Vm.GetObject (Vm.NewRef (value), JniHandleOwnership.TransferLocalRef, typeof (T));

		/// <summary>Makes the Java object for a constructor of a bound type (or a managed subclass of it).</summary>
		public static IntPtr Create (IJavaPeerable self, Type bound, string className, string sig, params object?[] args)
		{
			var values = args.Select (JNIEnv.ToJava).ToArray ();
			return Vm.Run (() => {
				if (self.GetType () == bound)
					return Vm.NewRef (Vm.New (className, sig, values));
				var o = new JObject (Vm.ClassFor (self.GetType ()));
				(Vm.Class (className).Methods.GetValueOrDefault ("<init>." + sig) ?? throw Vm.Throw ("java/lang/NoSuchMethodError", className + ".<init>" + sig)) (o, values);
				return Vm.NewRef (o);
			});
		}
	}
}
