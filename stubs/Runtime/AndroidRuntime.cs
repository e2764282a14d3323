// Stand-in for the Android.Runtime part of the Android runtime for .NET: the members that the
// bindings call, working on the stand-in Java VM (JavaSide.Vm) instead of a device's JNI.
using System;
using System.Collections.Generic;
using Java.Interop;
using JavaSide;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text) => Vm.NewRef (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = (string) Vm.Deref (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return text;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle));

		public static void DeleteLocalRef (IntPtr handle) => Vm.DeleteRef (handle);
	}

	public static class JNINativeWrapper {
		// On a device this wraps the delegate so that a managed exception reaches Java; the stand-in
		// VM lets it propagate as it is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class TypeManager {
		static readonly List<string> packages = new ();
		static readonly List<Converter<string, Type>> lookups = new ();

		// Each call that an assembly's __TypeRegistrations made, in order.
		public static List<(string[] Packages, Converter<string, Type>[] Lookups)> Registrations { get; } = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			Registrations.Add ((packages, lookups));
			TypeManager.packages.AddRange (packages);
			TypeManager.lookups.AddRange (lookups);
		}

		// mappings holds "javaType:managedType" entries.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var entry = Array.Find (mappings, m => m.StartsWith (javaType + ":", StringComparison.Ordinal));
			return entry?.Substring (javaType.Length + 1);
		}

		// The managed type that the lookup registered for the Java class's package gives, or null.
		internal static Type Lookup (string javaType)
		{
			var index = packages.IndexOf (javaType.Substring (0, Math.Max (0, javaType.LastIndexOf ('/'))));
			return index < 0 ? null : lookups [index] (javaType);
		}
	}
}
