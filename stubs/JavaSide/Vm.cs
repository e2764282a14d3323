// Stand-in for the Java VM of an Android device. It holds a table of handles to Java-side objects
// (Java strings are .NET strings), finds Java classes by their JNI names among the [JavaClass]
// classes of this folder, and resolves calls by name and by the parameter types of the JNI
// signature. A Java method is a public non-virtual C# method named as in Java, so the VM does
// Java's virtual dispatch itself, and a virtual call on an object whose peer is a managed subclass
// that overrides the member goes through the member's [Register] connector and n_ method, as an
// Android callable wrapper would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace JavaSide {
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaClassAttribute (string name) : Attribute {
		public string Name { get; } = name;
	}

	// java.lang.Object of the Java side; the runtime binds a managed peer to it.
	public class JavaObject {
		internal Java.Lang.Object Peer;
	}

	public static class Vm {
		const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.ExactBinding;

		static readonly Dictionary<IntPtr, object> references = new ();
		static long lastHandle;
		static readonly Dictionary<string, Type> classes = typeof (Vm).Assembly.GetTypes ()
			.Where (type => type.IsDefined (typeof (JavaClassAttribute), false))
			.ToDictionary (type => type.GetCustomAttribute<JavaClassAttribute> ().Name);
		static readonly Dictionary<string, Type> managedTypes = new ();

		// The app's start: the managed types registered for Java classes, and each assembly's
		// package registrations, as the Android runtime takes them.
		public static void Start (params Assembly [] assemblies)
		{
			foreach (var assembly in assemblies.Append (typeof (Vm).Assembly)) {
				foreach (var type in assembly.GetTypes ()) {
					var register = type.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null && !type.IsInterface)
						managedTypes [register.Name] = type;
				}
				assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages").Invoke (null, null);
			}
		}

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) (++lastHandle);
			references.Add (handle, value);
			return handle;
		}

		public static object Deref (IntPtr handle) => handle == IntPtr.Zero ? null : references [handle];

		public static T Deref<T> (IntPtr handle) => (T) Deref (handle);

		internal static void DeleteRef (IntPtr handle) => references.Remove (handle);

		internal static Type FindClass (string name) => name switch {
			"java/lang/Object" => typeof (object),
			"java/lang/String" => typeof (string),
			_ => classes.TryGetValue (name, out var type) ? type : throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name),
		};

		internal static Type ManagedType (object value)
		{
			var name = value switch {
				JavaObject => value.GetType ().GetCustomAttribute<JavaClassAttribute> ().Name,
				string => "java/lang/String",
				_ => "java/lang/Object",
			};
			return managedTypes.TryGetValue (name, out var type) ? type : TypeManager.Lookup (name);
		}

		// A Java caller's new object of the named class; gives a local reference.
		public static IntPtr NewObject (string className, string signature, params object [] args)
		{
			var self = RuntimeHelpers.GetUninitializedObject (FindClass (className));
			Construct (self, self.GetType (), signature, args);
			return NewRef (self);
		}

		internal static void Construct (object self, Type type, string signature, object [] args)
			=> Invoke (type.GetConstructor (Declared, Parameters (signature)) ?? throw NoSuchMethod ("<init>", signature), self, args);

		// A Java caller's virtual call, such as the ad SDK's, on the Java object of a peer; a peer
		// given as an argument stands for its Java object.
		public static object Call (IJavaObject self, string encodedMember, params object [] args)
		{
			var (name, signature) = Member (encodedMember);
			var values = args.Select (arg => arg is IJavaObject peer ? Deref (peer.Handle) : arg).ToArray ();
			return CallVirtual (Deref (self.Handle), name, signature, values);
		}

		// "name.signature", as the bindings name a member, split in two.
		internal static (string Name, string Signature) Member (string encodedMember)
		{
			var dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		internal static object CallVirtual (object self, string name, string signature, params object [] args)
		{
			if (self is JavaObject { Peer: { } peer } && Connector (peer.GetType (), name, signature) is { } connector)
				return CallManaged (connector, self, signature, args);
			return CallNonvirtual (self, self.GetType (), name, signature, args);
		}

		// Java's invokespecial: the body that the class holds or inherits, whatever self's class.
		internal static object CallNonvirtual (object self, Type type, string name, string signature, object [] args)
		{
			var parameters = Parameters (signature);
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetMethod (name, Declared, parameters) is { } method)
					return Invoke (method, self, args);
			throw NoSuchMethod (name, signature);
		}

		// The parameter descriptors of a JNI signature: "Z", "I" or "Lclass;".
		internal static string [] Descriptors (string signature)
		{
			var descriptors = new List<string> ();
			for (int i = 1; signature [i] != ')'; i++) {
				var end = signature [i] == 'L' ? signature.IndexOf (';', i) : i;
				descriptors.Add (signature.Substring (i, end - i + 1));
				i = end;
			}
			return descriptors.ToArray ();
		}

		static Type [] Parameters (string signature) => Descriptors (signature).Select (descriptor => descriptor switch {
			"Z" => typeof (bool),
			"I" => typeof (int),
			_ when descriptor [0] == 'L' => FindClass (descriptor.Substring (1, descriptor.Length - 2)),
			_ => throw new NotSupportedException (descriptor),
		}).ToArray ();

		// The connector of the [Register]ed member, when the peer's type is a managed subclass that
		// overrides it; a bound type (DoNotGenerateAcw) never is.
		static MethodInfo Connector (Type type, string name, string signature)
		{
			if (IsBound (type))
				return null;
			var hierarchy = Hierarchy (type).ToList ();
			var (registered, register) = hierarchy.SelectMany (t => t.GetMethods (Declared))
				.Select (method => (method, register: method.GetCustomAttribute<RegisterAttribute> (false)))
				.FirstOrDefault (member => member.register?.Name == name && member.register.Signature == signature);
			if (registered == null)
				return null;
			var definition = registered.GetBaseDefinition ();
			var implementer = hierarchy.First (t => t.GetMethods (Declared).Any (method => method.GetBaseDefinition ().HasSameMetadataDefinitionAs (definition)));
			if (IsBound (implementer))
				return null;
			return registered.DeclaringType.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		}

		static IEnumerable<Type> Hierarchy (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
		}

		static bool IsBound (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		// Calls the n_ method through the delegate that the connector gives, with JNI references for
		// this and each object argument, and takes the Java value of a returned reference.
		static object CallManaged (MethodInfo connector, object self, string signature, object [] args)
		{
			var handler = (Delegate) connector.Invoke (null, null);
			var descriptors = Descriptors (signature);
			var native = new object [args.Length + 2];
			native [0] = IntPtr.Zero;
			native [1] = NewRef (self);
			for (int i = 0; i < args.Length; i++)
				native [i + 2] = descriptors [i][0] == 'L' ? NewRef (args [i]) : args [i];
			try {
				var result = Invoke (handler.Method, handler.Target, native);
				if (result is not IntPtr handle)
					return result;
				var value = Deref (handle);
				DeleteRef (handle);
				return value;
			} finally {
				foreach (var handle in native.OfType<IntPtr> ())
					DeleteRef (handle);
			}
		}

		static object Invoke (MethodBase method, object self, object [] args)
			=> method.Invoke (self, BindingFlags.DoNotWrapExceptions, null, args, null);

		static MissingMethodException NoSuchMethod (string name, string signature)
			=> new ("java.lang.NoSuchMethodError: " + name + signature);
	}
}
