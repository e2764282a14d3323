// Stand-in for the Java.Interop members that the bindings call: each class's peer members, and
// calls from managed code into the stand-in Java VM (JavaSide.Vm).
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using JavaSide;

namespace Java.Interop {
	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// One argument of a call, read as the JNI signature says: Z, I or a reference.
	public struct JniArgumentValue {
		internal readonly IntPtr l;
		internal readonly bool z;
		internal readonly int i;

		public JniArgumentValue (IntPtr value) => l = value;
		public JniArgumentValue (bool value) => z = value;
		public JniArgumentValue (int value) => i = value;
	}

	public sealed class JniType {
		public JniType (string classname)
		{
			PeerReference = new JniObjectReference (Vm.NewRef (Vm.FindClass (classname)));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		// Found on first use, as Java loads a class: a missing class throws then.
		public JniType JniPeerType => jniPeerType ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		Type JavaClass => (Type) Vm.Deref (members.JniPeerType.PeerReference.Handle);

		// The stand-in has no callable wrapper classes: a managed subclass's Java object is one of the
		// bound class, and the type of the peer bound to it tells the VM which members it overrides.
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new (Vm.NewRef (RuntimeHelpers.GetUninitializedObject (JavaClass)));

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
			=> Vm.Construct (Vm.Deref (self.Handle), JavaClass, constructorSignature, Arguments (constructorSignature, parameters));

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> new (Vm.NewRef (Invoke (encodedMember, self, parameters, IsBoundType (self))));

		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> (bool) Invoke (encodedMember, self, parameters, IsBoundType (self));

		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> Invoke (encodedMember, self, parameters, IsBoundType (self));

		public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> new (Vm.NewRef (Invoke (encodedMember, self, parameters, true)));

		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> Invoke (encodedMember, self, parameters, true);

		// A virtual Java call on a peer of the bound type itself; on a managed subclass, a non-virtual
		// call of the bound class's own body, so that a base call does not come back to the override.
		bool IsBoundType (IJavaObject self) => self.GetType () == members.ManagedPeerType;

		unsafe object Invoke (string encodedMember, IJavaObject self, JniArgumentValue* parameters, bool isVirtual)
		{
			var (name, signature) = Vm.Member (encodedMember);
			var arguments = Arguments (signature, parameters);
			var target = Vm.Deref (self.Handle);
			return isVirtual
				? Vm.CallVirtual (target, name, signature, arguments)
				: Vm.CallNonvirtual (target, JavaClass, name, signature, arguments);
		}

		static unsafe object [] Arguments (string signature, JniArgumentValue* parameters)
		{
			var descriptors = Vm.Descriptors (signature);
			var arguments = new object [descriptors.Length];
			for (int i = 0; i < arguments.Length; i++)
				arguments [i] = descriptors [i] switch {
					"Z" => parameters [i].z,
					"I" => parameters [i].i,
					_ => Vm.Deref (parameters [i].l),
				};
			return arguments;
		}
	}
}
