// Stand-in for the Java.Interop surface the bindings call (JniPeerMembers and its method and field
// tables, JniObjectReference, JniArgumentValue, IJavaPeerable), backed by the VM stand-in.
using System;
using System.Runtime.InteropServices;
using StandIn.Jvm;

namespace Java.Interop {
	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>
	/// This carries only the handle. Java.Interop's JniObjectReference also records the reference
	/// type (local, global or weak global), so nothing that receives one of these can tell which
	/// kind of release its handle needs.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) { this = default; z = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
	}

	public sealed class JniType {
		internal JniType (JClass c) { Class = c; PeerReference = new JniObjectReference (Vm.NewRef (c, global: true)); }
		internal JClass Class { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (Vm.Class (JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		internal JClass Class => JniPeerType.Class;

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>For the bound type itself this makes and constructs the Java object; for a managed
			/// subclass it only allocates one of the subclass's Java class (the constructor runs in Finish).</summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var args = Vm.ReadArgs (constructorSignature, parameters);
				return Vm.Run (() => {
					if (declaringType != members.ManagedPeerType)
						return new JniObjectReference (Vm.NewRef (new JObject (Vm.ClassFor (declaringType))));
					var o = new JObject (members.Class);
					Constructor (constructorSignature) (o, args);
					return new JniObjectReference (Vm.NewRef (o));
				});
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				if (self.GetType () == members.ManagedPeerType)
					return;
				var args = Vm.ReadArgs (constructorSignature, parameters);
				Vm.Run (() => Constructor (constructorSignature) ((JObject) Vm.Deref (self.PeerReference.Handle)!, args));
			}

			JMethod Constructor (string sig)
			{
				members.Class.Methods.TryGetValue ("<init>." + sig, out var ctor);
				return ctor ?? throw Vm.Throw ("java/lang/NoSuchMethodError", $"{members.JniPeerTypeName}.<init>{sig}");
			}

			/// <summary>Virtual for the bound type (and Invokers), and always for an abstract method; for a subclass
			/// of the bound type, a call on the class of its own peer members, so a managed override does not loop
			/// back into itself.</summary>
			unsafe object? Invoke (string id, IJavaPeerable self, JniArgumentValue* parameters, bool isAbstract)
			{
				var args = Vm.ReadArgs (id, parameters);
				return Vm.Run (() => {
					if (!members.Class.Declares (id))
						throw Vm.Throw ("java/lang/NoSuchMethodError", $"{members.JniPeerTypeName}.{id}");
					var o = Vm.Deref (self.PeerReference.Handle) as JObject
						?? throw Vm.Throw ("java/lang/NullPointerException", $"{id} on a disposed or null peer");
					var target = isAbstract || self.GetType () == members.ManagedPeerType ? o.Class : self.JniPeerMembers.Class;
					var m = target.Find (id) ?? throw Vm.Throw ("java/lang/AbstractMethodError", $"{target.Name}.{id}");
					return m (o, args);
				});
			}

			public unsafe void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (id, self, parameters, false);
			public unsafe bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (id, self, parameters, false)!;
			public unsafe int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (id, self, parameters, false)!;
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => new (Vm.NewRef (Invoke (id, self, parameters, false)));
			public unsafe int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (id, self, parameters, true)!;
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => new (Vm.NewRef (Invoke (id, self, parameters, true)));
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			unsafe object? Invoke (string id, JniArgumentValue* parameters)
			{
				var args = Vm.ReadArgs (id, parameters);
				return Vm.Run (() => Vm.FindStatic (members.Class, id) (args));
			}

			public unsafe JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* parameters) => new (Vm.NewRef (Invoke (id, parameters)));
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string id) => new (Vm.NewRef (Vm.Run (() => Vm.GetStaticField (members.Class, id))));
		}
	}
}
